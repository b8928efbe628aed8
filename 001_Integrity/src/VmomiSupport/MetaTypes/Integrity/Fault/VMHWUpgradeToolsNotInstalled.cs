/*
 * Path descriptor for Integrity.Fault.VMHWUpgradeToolsNotInstalled that declares no fields, so
 * inherited accessors serve it, and GetMyType reports this mirrored fault type.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class VMHWUpgradeToolsNotInstalled : RemediateFailure {

		public VMHWUpgradeToolsNotInstalled(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new VMHWUpgradeToolsNotInstalled PropertyPath {
			get {
				return new VMHWUpgradeToolsNotInstalled(MirroredType, "");
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.VMHWUpgradeToolsNotInstalled);
	}
}
