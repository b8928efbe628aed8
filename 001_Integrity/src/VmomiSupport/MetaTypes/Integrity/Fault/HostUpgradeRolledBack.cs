/*
 * Path descriptor for Integrity.Fault.HostUpgradeRolledBack; it supplies only an empty-path root
 * and the mirrored type, and leaves every field accessor to RemediateFailure.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class HostUpgradeRolledBack : RemediateFailure {

		public HostUpgradeRolledBack(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new HostUpgradeRolledBack PropertyPath {
			get {
				return new HostUpgradeRolledBack(MirroredType, "");
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.HostUpgradeRolledBack);
	}
}
