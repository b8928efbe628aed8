/*
 * Mirrors Integrity.Fault.VAPreInstallScriptTimedoutError under VcIntegrityFault, not
 * RemediateFailure; it declares no fields and supplies just an empty-path root and the mirrored
 * type.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class VAPreInstallScriptTimedoutError : VcIntegrityFault {

		public VAPreInstallScriptTimedoutError(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new VAPreInstallScriptTimedoutError PropertyPath {
			get {
				return new VAPreInstallScriptTimedoutError(MirroredType, "");
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.VAPreInstallScriptTimedoutError);
	}
}
