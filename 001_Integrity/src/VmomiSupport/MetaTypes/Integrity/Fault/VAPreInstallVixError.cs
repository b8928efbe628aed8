/*
 * Path descriptor for Integrity.Fault.VAPreInstallVixError with no fields of its own, so it offers
 * inherited accessors under its own root and mirrored type.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class VAPreInstallVixError : RemediateFailure {

		public VAPreInstallVixError(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new VAPreInstallVixError PropertyPath {
			get {
				return new VAPreInstallVixError(MirroredType, "");
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.VAPreInstallVixError);
	}
}
