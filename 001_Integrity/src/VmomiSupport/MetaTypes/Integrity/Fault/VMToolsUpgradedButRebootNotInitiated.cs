/*
 * Path descriptor for Integrity.Fault.VMToolsUpgradedButRebootNotInitiated. Because it derives
 * from VMToolsRemediationFault, its root exposes that class's string vm accessor, and GetMyType
 * reports this subtype.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class VMToolsUpgradedButRebootNotInitiated : VMToolsRemediationFault {

		public VMToolsUpgradedButRebootNotInitiated(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new VMToolsUpgradedButRebootNotInitiated PropertyPath {
			get {
				return new VMToolsUpgradedButRebootNotInitiated(MirroredType, "");
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.VMToolsUpgradedButRebootNotInitiated);
	}
}
