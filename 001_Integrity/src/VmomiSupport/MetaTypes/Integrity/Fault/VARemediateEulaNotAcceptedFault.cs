/*
 * Describes Integrity.Fault.VARemediateEulaNotAcceptedFault as a RemediateFailure path descriptor
 * with three string fields.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {

	public class VARemediateEulaNotAcceptedFault : RemediateFailure {

		public VARemediateEulaNotAcceptedFault(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new VARemediateEulaNotAcceptedFault PropertyPath {
			get {
				return new VARemediateEulaNotAcceptedFault(MirroredType, "");
			}
		}

		/// <summary>
		/// Each of the three accessors builds a new leaf from the current path, _Resolver and its
		/// wire name; from the root, this one yields the empty path, then _Resolver, then "vendor".
		/// </summary>
		public VirtualInfrastructure.PropertyPath Vendor {
			get {
				return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vendor", typeof(string));
			}
		}

		public VirtualInfrastructure.PropertyPath Product {
			get {
				return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "product", typeof(string));
			}
		}

		/// <summary>
		/// Tagged string, so the version is carried as text rather than as a numeric type.
		/// </summary>
		public VirtualInfrastructure.PropertyPath TargetVersion {
			get {
				return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "targetVersion", typeof(string));
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Fault.VARemediateEulaNotAcceptedFault);
	}
}
