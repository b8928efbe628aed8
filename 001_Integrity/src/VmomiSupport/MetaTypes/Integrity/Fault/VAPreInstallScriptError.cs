/*
 * Path descriptor for Integrity.Fault.VAPreInstallScriptError, adding an integer field to
 * RemediateFailure.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class VAPreInstallScriptError : RemediateFailure {

		public VAPreInstallScriptError(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new VAPreInstallScriptError PropertyPath {
			get {
				return new VAPreInstallScriptError(MirroredType, "");
			}
		}

		/// <summary>
		/// Leaf path for "errorCode" with int as its value type, the same shape as the post-install
		/// script error's accessor.
		/// </summary>
		public VirtualInfrastructure.PropertyPath ErrorCode {
			get {
				return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "errorCode", typeof(int));
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.VAPreInstallScriptError);
	}
}
