/*
 * Mirrors Integrity.Fault.VCVARemediationFault as a RemediateFailure descriptor with no added
 * fields, only an empty-path root and the mirrored type.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class VCVARemediationFault : RemediateFailure {

		public VCVARemediationFault(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new VCVARemediationFault PropertyPath {
			get {
				return new VCVARemediationFault(MirroredType, "");
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.VCVARemediationFault);
	}
}
