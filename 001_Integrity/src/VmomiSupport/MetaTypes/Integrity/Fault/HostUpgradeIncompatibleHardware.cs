/*
 * Path descriptor for Integrity.Fault.HostUpgradeIncompatibleHardware, extending RemediateFailure
 * with one string field.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class HostUpgradeIncompatibleHardware : RemediateFailure {

		public HostUpgradeIncompatibleHardware(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new HostUpgradeIncompatibleHardware PropertyPath {
			get {
				return new HostUpgradeIncompatibleHardware(MirroredType, "");
			}
		}

		/// <summary>
		/// Builds the leaf path for "hostName" by appending _Resolver and the name to this
		/// descriptor's path, and types it as string.
		/// </summary>
		public VirtualInfrastructure.PropertyPath HostName {
			get {
				return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "hostName", typeof(string));
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.HostUpgradeIncompatibleHardware);
	}
}
