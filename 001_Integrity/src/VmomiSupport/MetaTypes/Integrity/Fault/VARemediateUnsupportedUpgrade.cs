/*
 * Path descriptor for Integrity.Fault.VARemediateUnsupportedUpgrade that adds no fields; its root
 * and GetMyType both use the static MirroredType, which hides the base class's field of that name.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class VARemediateUnsupportedUpgrade : RemediateFailure {

		public VARemediateUnsupportedUpgrade(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new VARemediateUnsupportedUpgrade PropertyPath {
			get {
				return new VARemediateUnsupportedUpgrade(MirroredType, "");
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.VARemediateUnsupportedUpgrade);
	}
}
