/*
 * Describes Integrity.Fault.VMHardwareScanFault, which derives from ScanFailure rather than
 * RemediateFailure and adds one string field.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class VMHardwareScanFault : ScanFailure {

		public VMHardwareScanFault(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new VMHardwareScanFault PropertyPath {
			get {
				return new VMHardwareScanFault(MirroredType, "");
			}
		}

		/// <summary>
		/// Appends _Resolver and "vm" to the current path and tags the leaf as string.
		/// </summary>
		public VirtualInfrastructure.PropertyPath Vm {
			get {
				return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vm", typeof(string));
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.VMHardwareScanFault);
	}
}
