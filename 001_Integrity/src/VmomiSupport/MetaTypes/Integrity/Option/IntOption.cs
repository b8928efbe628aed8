/*
 * Path descriptor for Integrity.Option.IntOption, shaped like FloatOption and LongOption but with
 * int-typed leaves.
 */
namespace VmomiSupport.MetaTypes.Integrity.Option {

	public class IntOption : OptionType {

		public IntOption(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new IntOption PropertyPath {
			get {
				return new IntOption(MirroredType, "");
			}
		}

		/// <summary>
		/// Non-nullable int, unlike ChoiceOption's int? defaultIndex; the leaf path ends in "min".
		/// </summary>
		public VirtualInfrastructure.PropertyPath Min {
			get {
				return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "min", typeof(int));
			}
		}

		public VirtualInfrastructure.PropertyPath Max {
			get {
				return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "max", typeof(int));
			}
		}

		/// <summary>
		/// Each read builds a new leaf descriptor from _Provider and the current path; nothing is
		/// cached.
		/// </summary>
		public VirtualInfrastructure.PropertyPath DefaultValue {
			get {
				return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "defaultValue", typeof(int));
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Option.IntOption);
	}
}
