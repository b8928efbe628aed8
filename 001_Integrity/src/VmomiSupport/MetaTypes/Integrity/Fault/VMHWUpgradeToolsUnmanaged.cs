/*
 * Path descriptor for Integrity.Fault.VMHWUpgradeToolsUnmanaged with only an empty-path root and a
 * GetMyType override; its field accessors come from RemediateFailure.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class VMHWUpgradeToolsUnmanaged : RemediateFailure {

		public VMHWUpgradeToolsUnmanaged(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new VMHWUpgradeToolsUnmanaged PropertyPath {
			get {
				return new VMHWUpgradeToolsUnmanaged(MirroredType, "");
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.VMHWUpgradeToolsUnmanaged);
	}
}
