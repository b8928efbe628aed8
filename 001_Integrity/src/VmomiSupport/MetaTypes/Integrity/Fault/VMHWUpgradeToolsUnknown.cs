/*
 * Describes Integrity.Fault.VMHWUpgradeToolsUnknown for path building; it adds no fields, and
 * GetMyType returns the same static MirroredType that PropertyPath uses.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class VMHWUpgradeToolsUnknown : RemediateFailure {

		public VMHWUpgradeToolsUnknown(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new VMHWUpgradeToolsUnknown PropertyPath {
			get {
				return new VMHWUpgradeToolsUnknown(MirroredType, "");
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.VMHWUpgradeToolsUnknown);
	}
}
