/*
 * Field-less RemediateFailure descriptor for Integrity.Fault.VAPostInstallVixError; PropertyPath
 * yields a new empty-path root on each call, and GetMyType returns the mirrored fault type.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class VAPostInstallVixError : RemediateFailure {

		public VAPostInstallVixError(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new VAPostInstallVixError PropertyPath {
			get {
				return new VAPostInstallVixError(MirroredType, "");
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.VAPostInstallVixError);
	}
}
