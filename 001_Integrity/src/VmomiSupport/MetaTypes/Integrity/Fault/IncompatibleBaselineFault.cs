/*
 * Path descriptor for Integrity.Fault.IncompatibleBaselineFault, a RemediateFailure with one added
 * field.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class IncompatibleBaselineFault : RemediateFailure {

		public IncompatibleBaselineFault(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new IncompatibleBaselineFault PropertyPath {
			get {
				return new IncompatibleBaselineFault(MirroredType, "");
			}
		}

		/// <summary>
		/// Leaf path ending in "vm", typed as string, built from _Provider and this descriptor's
		/// current path.
		/// </summary>
		public VirtualInfrastructure.PropertyPath Vm {
			get {
				return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vm", typeof(string));
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.IncompatibleBaselineFault);
	}
}
