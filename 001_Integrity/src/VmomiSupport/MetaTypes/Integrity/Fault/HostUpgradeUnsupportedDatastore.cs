/*
 * Describes Integrity.Fault.HostUpgradeUnsupportedDatastore for property paths; it inherits all
 * field accessors, and its own members give only an empty-path root and the mirrored fault type.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class HostUpgradeUnsupportedDatastore : RemediateFailure {

		public HostUpgradeUnsupportedDatastore(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new HostUpgradeUnsupportedDatastore PropertyPath {
			get {
				return new HostUpgradeUnsupportedDatastore(MirroredType, "");
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.HostUpgradeUnsupportedDatastore);
	}
}
