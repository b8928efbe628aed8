/*
 * Path descriptor for Integrity.Fault.VMToolsRemediationFault;
 * VMToolsUpgradedButRebootNotInitiated inherits its vm accessor.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class VMToolsRemediationFault : RemediateFailure {

		public VMToolsRemediationFault(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new VMToolsRemediationFault PropertyPath {
			get {
				return new VMToolsRemediationFault(MirroredType, "");
			}
		}

		/// <summary>
		/// Leaf path for "vm" typed as string; derived descriptors get the same leaf under their
		/// own root.
		/// </summary>
		public VirtualInfrastructure.PropertyPath Vm {
			get {
				return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vm", typeof(string));
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.VMToolsRemediationFault);
	}
}
