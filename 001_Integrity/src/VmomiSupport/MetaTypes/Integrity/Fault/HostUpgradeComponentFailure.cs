/*
 * Mirrors Integrity.Fault.HostUpgradeComponentFailure for property-path use; it inherits all field
 * accessors from RemediateFailure and supplies only its own root and mirrored type.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class HostUpgradeComponentFailure : RemediateFailure {

		public HostUpgradeComponentFailure(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new HostUpgradeComponentFailure PropertyPath {
			get {
				return new HostUpgradeComponentFailure(MirroredType, "");
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.HostUpgradeComponentFailure);
	}
}
