/*
 * Describes Integrity.Fault.VMToolsRemediationSetPolicyFault under VcIntegrityFault, not the
 * similarly named remediation fault, so it declares its own vm field.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class VMToolsRemediationSetPolicyFault : VcIntegrityFault {

		public VMToolsRemediationSetPolicyFault(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new VMToolsRemediationSetPolicyFault PropertyPath {
			get {
				return new VMToolsRemediationSetPolicyFault(MirroredType, "");
			}
		}

		/// <summary>
		/// Builds the "vm" leaf path with string as its value type.
		/// </summary>
		public VirtualInfrastructure.PropertyPath Vm {
			get {
				return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vm", typeof(string));
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.VMToolsRemediationSetPolicyFault);
	}
}
