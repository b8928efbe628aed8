/*
 * Path descriptor for Integrity.Fault.HostPatchReconnectFailure: the constructor forwards type and
 * path to RemediateFailure, PropertyPath creates the empty-path root, and GetMyType returns the
 * mirrored fault type.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class HostPatchReconnectFailure : RemediateFailure {

		public HostPatchReconnectFailure(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new HostPatchReconnectFailure PropertyPath {
			get {
				return new HostPatchReconnectFailure(MirroredType, "");
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.HostPatchReconnectFailure);
	}
}
