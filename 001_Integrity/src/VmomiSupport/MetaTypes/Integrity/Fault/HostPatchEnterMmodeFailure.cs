/*
 * Mirrors Integrity.Fault.HostPatchEnterMmodeFailure as a field-less RemediateFailure descriptor:
 * PropertyPath starts an empty path, and GetMyType overrides the base to return this fault's
 * mirrored type.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class HostPatchEnterMmodeFailure : RemediateFailure {

		public HostPatchEnterMmodeFailure(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new HostPatchEnterMmodeFailure PropertyPath {
			get {
				return new HostPatchEnterMmodeFailure(MirroredType, "");
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.HostPatchEnterMmodeFailure);
	}
}
