/*
 * Describes the Integrity.Fault.ClusterRemediationPrecheckFailure fault as a RemediateFailure path
 * descriptor: GetMyType reports the mirrored fault type and PropertyPath gives an empty-path root.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class ClusterRemediationPrecheckFailure : RemediateFailure {

		public ClusterRemediationPrecheckFailure(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new ClusterRemediationPrecheckFailure PropertyPath {
			get {
				return new ClusterRemediationPrecheckFailure(MirroredType, "");
			}
		}

		/// <summary>
		/// Appends _Resolver and "host" to the current path and tags the leaf with string as its
		/// value type.
		/// </summary>
		public VirtualInfrastructure.PropertyPath Host {
			get {
				return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "host", typeof(string));
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.ClusterRemediationPrecheckFailure);
	}
}
