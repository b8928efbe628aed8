/*
 * Path descriptor for Integrity.Fault.HostPatchPxeRebootSkipFailure that adds nothing to
 * RemediateFailure beyond its own root via PropertyPath and a GetMyType override returning the
 * mirrored fault type.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class HostPatchPxeRebootSkipFailure : RemediateFailure {

		public HostPatchPxeRebootSkipFailure(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new HostPatchPxeRebootSkipFailure PropertyPath {
			get {
				return new HostPatchPxeRebootSkipFailure(MirroredType, "");
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.HostPatchPxeRebootSkipFailure);
	}
}
