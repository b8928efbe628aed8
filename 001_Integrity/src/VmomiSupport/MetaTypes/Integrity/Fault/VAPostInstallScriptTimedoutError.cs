/*
 * Path descriptor for Integrity.Fault.VAPostInstallScriptTimedoutError. Unlike most faults here,
 * it derives from VcIntegrityFault rather than RemediateFailure, so only that base's accessors
 * apply.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class VAPostInstallScriptTimedoutError : VcIntegrityFault {

		public VAPostInstallScriptTimedoutError(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new VAPostInstallScriptTimedoutError PropertyPath {
			get {
				return new VAPostInstallScriptTimedoutError(MirroredType, "");
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.VAPostInstallScriptTimedoutError);
	}
}
