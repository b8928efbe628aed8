/*
 * Path descriptor for Integrity.Option.BoolOption, an OptionType with two boolean fields.
 */
namespace VmomiSupport.MetaTypes.Integrity.Option {

	public class BoolOption : OptionType {

		public BoolOption(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new BoolOption PropertyPath {
			get {
				return new BoolOption(MirroredType, "");
			}
		}

		/// <summary>
		/// Tagged bool, not bool?, as is defaultValue below; the path ends in "supported".
		/// </summary>
		public VirtualInfrastructure.PropertyPath Supported {
			get {
				return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "supported", typeof(bool));
			}
		}

		/// <summary>
		/// Built from the same current path as Supported, so both leaves share one parent path.
		/// </summary>
		public VirtualInfrastructure.PropertyPath DefaultValue {
			get {
				return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "defaultValue", typeof(bool));
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Option.BoolOption);
	}
}
