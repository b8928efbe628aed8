/*
 * Path descriptor for Integrity.Option.LongOption, with min, max and defaultValue leaves typed as
 * long.
 */
namespace VmomiSupport.MetaTypes.Integrity.Option {

	public class LongOption : OptionType {

		public LongOption(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new LongOption PropertyPath {
			get {
				return new LongOption(MirroredType, "");
			}
		}

		/// <summary>
		/// Tagged long rather than int, which is the only difference from IntOption's matching
		/// accessor.
		/// </summary>
		public VirtualInfrastructure.PropertyPath Min {
			get {
				return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "min", typeof(long));
			}
		}

		public VirtualInfrastructure.PropertyPath Max {
			get {
				return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "max", typeof(long));
			}
		}

		/// <summary>
		/// Like the bounds, built by appending _Resolver and "defaultValue" to the current path.
		/// </summary>
		public VirtualInfrastructure.PropertyPath DefaultValue {
			get {
				return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "defaultValue", typeof(long));
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Option.LongOption);
	}
}
