/*
 * Field-less RemediateFailure descriptor for Integrity.Fault.VMHWUpgradeToolsNotLatest; the
 * constructor forwards type and path unchanged, and PropertyPath starts from an empty path.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class VMHWUpgradeToolsNotLatest : RemediateFailure {

		public VMHWUpgradeToolsNotLatest(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new VMHWUpgradeToolsNotLatest PropertyPath {
			get {
				return new VMHWUpgradeToolsNotLatest(MirroredType, "");
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.VMHWUpgradeToolsNotLatest);
	}
}
