/*
 * Field-less descriptor for Integrity.Fault.HostUpgradeGrubUpdateFailure under RemediateFailure;
 * each PropertyPath read constructs a new root rather than caching one, and GetMyType reports the
 * mirrored type.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class HostUpgradeGrubUpdateFailure : RemediateFailure {

		public HostUpgradeGrubUpdateFailure(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new HostUpgradeGrubUpdateFailure PropertyPath {
			get {
				return new HostUpgradeGrubUpdateFailure(MirroredType, "");
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.HostUpgradeGrubUpdateFailure);
	}
}
