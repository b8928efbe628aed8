/*
 * Represents Integrity.Fault.HostPatchRebootFailure for path building; it declares no fields and
 * relies on inherited accessors, and the static MirroredType feeds both PropertyPath and
 * GetMyType.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class HostPatchRebootFailure : RemediateFailure {

		public HostPatchRebootFailure(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new HostPatchRebootFailure PropertyPath {
			get {
				return new HostPatchRebootFailure(MirroredType, "");
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.HostPatchRebootFailure);
	}
}
