namespace Integrity.Option {
   using System;
   using VirtualInfrastructure;

   /// <summary>
   /// Definition of one option: its key and the OptionType that gives the kind of value, its
   /// limits and its default.
   /// </summary>
   [Serializable]
   [VmodlVersion("integrity.version.version1")]
   public class OptionDef : Vmomi.DynamicData {

      public static OptionDef NewInstance() {
         return (OptionDef) DataObject.New(typeof(OptionDef));
      }

      protected string mKey = "";
      protected OptionType mOptionType;

      [FilteredAs("key")]
      public string Key {
         get { return mKey; }
         set { mKey = value; }
      }

      [FilteredAs("optionType")]
      public OptionType OptionType {
         get { return mOptionType; }
         set { mOptionType = value; }
      }
   }
}
