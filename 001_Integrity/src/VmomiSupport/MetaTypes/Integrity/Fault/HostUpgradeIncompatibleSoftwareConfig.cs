/*
 * Describes Integrity.Fault.HostUpgradeIncompatibleSoftwareConfig as a RemediateFailure path
 * descriptor with a single added field.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class HostUpgradeIncompatibleSoftwareConfig : RemediateFailure {

		public HostUpgradeIncompatibleSoftwareConfig(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new HostUpgradeIncompatibleSoftwareConfig PropertyPath {
			get {
				return new HostUpgradeIncompatibleSoftwareConfig(MirroredType, "");
			}
		}

		/// <summary>
		/// Leaf path for "hostName" with string as its value type; from the PropertyPath root its
		/// path is the empty string, then _Resolver, then the name.
		/// </summary>
		public VirtualInfrastructure.PropertyPath HostName {
			get {
				return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "hostName", typeof(string));
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.HostUpgradeIncompatibleSoftwareConfig);
	}
}
