/*
 * Describes Integrity.Fault.VAPostInstallScriptError as a RemediateFailure path descriptor with
 * one integer field.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class VAPostInstallScriptError : RemediateFailure {

		public VAPostInstallScriptError(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new VAPostInstallScriptError PropertyPath {
			get {
				return new VAPostInstallScriptError(MirroredType, "");
			}
		}

		/// <summary>
		/// The leaf is typed as non-nullable int, unlike the int? requiredSpace leaf, and its path
		/// ends in "errorCode".
		/// </summary>
		public VirtualInfrastructure.PropertyPath ErrorCode {
			get {
				return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "errorCode", typeof(int));
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.VAPostInstallScriptError);
	}
}
