/*
 * Path descriptor for Integrity.Option.FloatOption; Min, Max and DefaultValue build float-typed
 * leaf paths under the current path.
 */
namespace VmomiSupport.MetaTypes.Integrity.Option {

	public class FloatOption : OptionType {

		public FloatOption(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new FloatOption PropertyPath {
			get {
				return new FloatOption(MirroredType, "");
			}
		}

		/// <summary>
		/// From the PropertyPath root, the result is the empty path, then _Resolver, then "min";
		/// from a nested descriptor, the prefix is that descriptor's path.
		/// </summary>
		public VirtualInfrastructure.PropertyPath Min {
			get {
				return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "min", typeof(float));
			}
		}

		public VirtualInfrastructure.PropertyPath Max {
			get {
				return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "max", typeof(float));
			}
		}

		/// <summary>
		/// Non-nullable float, like the two bounds.
		/// </summary>
		public VirtualInfrastructure.PropertyPath DefaultValue {
			get {
				return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "defaultValue", typeof(float));
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Option.FloatOption);
	}
}
