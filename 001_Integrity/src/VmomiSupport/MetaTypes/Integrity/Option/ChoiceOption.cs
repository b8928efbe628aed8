/*
 * Path descriptor for Integrity.Option.ChoiceOption, covering a list of choices and a default
 * index.
 */
namespace VmomiSupport.MetaTypes.Integrity.Option {

	public class ChoiceOption : OptionType {

		public ChoiceOption(System.Type pt, string pp) : base(pt, pp) {}

		protected override System.Type GetMyType() {
			return MirroredType;
		}

		public static new ChoiceOption PropertyPath {
			get {
				return new ChoiceOption(MirroredType, "");
			}
		}

		/// <summary>
		/// Returns the array descriptor type rather than a leaf PropertyPath, rooted at
		/// "choiceInfo".
		/// </summary>
		public VumElementDescriptionArray ChoiceInfo {
			get {
				return new VumElementDescriptionArray(_Provider, _Path + _Resolver + "choiceInfo");
			}
		}

		/// <summary>
		/// Typed int?, so the default index is nullable.
		/// </summary>
		public VirtualInfrastructure.PropertyPath DefaultIndex {
			get {
				return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "defaultIndex", typeof(int?));
			}
		}

		private static new System.Type MirroredType = typeof(global::Integrity.Option.ChoiceOption);
	}
}
