/*
 * Path descriptor for Integrity.Fault.HostUpgradeNoSpaceOnDatastore, adding one numeric field to
 * RemediateFailure.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class HostUpgradeNoSpaceOnDatastore : RemediateFailure {

		public HostUpgradeNoSpaceOnDatastore(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new HostUpgradeNoSpaceOnDatastore PropertyPath {
			get {
				return new HostUpgradeNoSpaceOnDatastore(MirroredType, "");
			}
		}

		/// <summary>
		/// The leaf is tagged int? rather than int, so its value type is a nullable integer; the
		/// path ends in "requiredSpace".
		/// </summary>
		public VirtualInfrastructure.PropertyPath RequiredSpace {
			get {
				return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "requiredSpace", typeof(int?));
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.HostUpgradeNoSpaceOnDatastore);
	}
}
