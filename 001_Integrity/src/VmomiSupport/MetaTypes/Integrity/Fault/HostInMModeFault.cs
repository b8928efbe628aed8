/*
 * Path descriptor for Integrity.Fault.HostInMModeFault that declares no fields, so a root from
 * PropertyPath offers only inherited accessors, while GetMyType reports the mirrored type.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class HostInMModeFault : RemediateFailure {

		public HostInMModeFault(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new HostInMModeFault PropertyPath {
			get {
				return new HostInMModeFault(MirroredType, "");
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.HostInMModeFault);
	}
}
