/*
 * Path descriptor for Integrity.Fault.VMHardwareRemediationFault, adding one string field to
 * RemediateFailure.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class VMHardwareRemediationFault : RemediateFailure {

		public VMHardwareRemediationFault(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new VMHardwareRemediationFault PropertyPath {
			get {
				return new VMHardwareRemediationFault(MirroredType, "");
			}
		}

		/// <summary>
		/// Leaf path for "vm" typed as string; each read builds a new descriptor, so results are
		/// not shared between calls.
		/// </summary>
		public VirtualInfrastructure.PropertyPath Vm {
			get {
				return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vm", typeof(string));
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.VMHardwareRemediationFault);
	}
}
