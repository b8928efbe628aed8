/*
 * Option type with two boolean properties, Supported and DefaultValue, both false until set;
 * instances come from NewInstance or the public constructor.
 */
using System;
using VirtualInfrastructure;

namespace Integrity.Option {
   [SerializableAttribute, VmodlVersionAttribute("integrity.version.version1")]
   public class BoolOption : Integrity.Option.OptionType
   {
      protected bool mSupported;
      [FilteredAsAttribute("supported")]
      public bool Supported
      {
         get { return mSupported; }
         set { mSupported = value; }
      }
      protected bool mDefaultValue;
      [FilteredAsAttribute("defaultValue")]
      public bool DefaultValue
      {
         get { return mDefaultValue; }
         set { mDefaultValue = value; }
      }
      new public static BoolOption NewInstance()
      {
         // Hides the inherited NewInstance so callers get a BoolOption; the cast throws
         // InvalidCastException if DataObject.New returns another type.
         return (BoolOption)DataObject.New(typeof(BoolOption));
      }

      public BoolOption()
         : base() {}
   }
}
