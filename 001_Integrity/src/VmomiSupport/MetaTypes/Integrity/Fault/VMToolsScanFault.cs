/*
 * Path descriptor for Integrity.Fault.VMToolsScanFault, a ScanFailure with one added field.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class VMToolsScanFault : ScanFailure {

		public VMToolsScanFault(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new VMToolsScanFault PropertyPath {
			get {
				return new VMToolsScanFault(MirroredType, "");
			}
		}

		/// <summary>
		/// Leaf path ending in "vm", typed as string, the same shape as VMHardwareScanFault's
		/// accessor.
		/// </summary>
		public VirtualInfrastructure.PropertyPath Vm {
			get {
				return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vm", typeof(string));
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.VMToolsScanFault);
	}
}
