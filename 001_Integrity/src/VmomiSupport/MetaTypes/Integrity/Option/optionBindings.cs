/*
 * Builds typed property-path expressions over the option types in global::Integrity.Option, so
 * callers can name a nested property by chaining getters instead of writing path strings. Each
 * builder holds a provider and a path. Every getter returns a new object whose path is the current
 * path, then _Resolver, then the wire name. The result is either a leaf PropertyPath carrying the
 * CLR type of the value, or another builder that can be chained further. Array builders append QK
 * of an element key and expose a length leaf. OptionManager also publishes method names, filled
 * once by its static constructor.
 */
namespace VmomiSupport.MetaTypes.Integrity.Option {
   using VmomiSupport;
   using VirtualInfrastructure;
   using T = global::Integrity.Option;
   /// <summary>
   /// Path builder for ArrayUpdateSpec, with two leaves: the operation and the key to remove.
   /// </summary>
   public class ArrayUpdateSpec : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      public ArrayUpdateSpec(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MyType; }
      /// <summary>
      /// Root of every chain for this type: the path starts empty and MyType is passed where other
      /// getters pass _Provider, so a chain such as ArrayUpdateSpec.PropertyPath.Operation_ starts
      /// from this type.
      /// </summary>
      static public ArrayUpdateSpec PropertyPath { get { return new ArrayUpdateSpec(MyType, ""); } }
      #region Managed Type Members
      /// <summary>
      /// Each call allocates a new PropertyPath and leaves this builder's path unchanged, so one
      /// prefix can branch into several leaves; the third argument records the leaf's declared
      /// type, here the nested Operation type.
      /// </summary>
      public PropertyPath Operation_ { get { return new PropertyPath(_Provider, _Path + _Resolver + "operation", typeof(global::Integrity.Option.ArrayUpdateSpec.Operation)); } }
      /// <summary>
      /// Typed as object, so the leaf carries no narrower type for the removed key.
      /// </summary>
      public PropertyPath RemoveKey { get { return new PropertyPath(_Provider, _Path + _Resolver + "removeKey", typeof(object)); } }
      #endregion
      #region Unmanaged Type Members
      #endregion
      private readonly static System.Type MyType = typeof(global::Integrity.Option.ArrayUpdateSpec);
   }
   public class OptionDef : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      public OptionDef(System.Type pt, string pp) : base(pt, pp) {}
      /// <summary>
      /// Gives the base class the concrete type through the static MyType rather than through the
      /// instance.
      /// </summary>
      protected override System.Type GetMyType() { return MyType; }
      static public OptionDef PropertyPath { get { return new OptionDef(MyType, ""); } }
      #region Managed Type Members
      public PropertyPath Key { get { return new PropertyPath(_Provider, _Path + _Resolver + "key", typeof(string)); } }
      /// <summary>
      /// Returns a chainable builder instead of a leaf:
      /// OptionDef.PropertyPath.OptionType.ValueIsReadonly yields "" + _Resolver + "optionType" +
      /// _Resolver + "valueIsReadonly".
      /// </summary>
      public VmomiSupport.MetaTypes.Integrity.Option.OptionType OptionType { get { return new VmomiSupport.MetaTypes.Integrity.Option.OptionType(_Provider, _Path + _Resolver + "optionType"); } }
      #endregion
      #region Unmanaged Type Members
      #endregion
      private readonly static System.Type MyType = typeof(global::Integrity.Option.OptionDef);
   }
   public class OptionDefArray : PropertyContainer {
      public OptionDefArray(System.Type pt, string pp) : base(pt, pp) {}
      /// <summary>
      /// Selects one element by its string Key; a null key object throws NullReferenceException
      /// before QK runs. QK's text is appended straight to _Path with no _Resolver in between.
      /// </summary>
      public OptionDef this[global::Integrity.Option.OptionDef key] { get { return new OptionDef(_Provider, _Path + QK(key.Key)); } }
      /// <summary>
      /// Leaf for the array length, built with no type argument, unlike the typed leaves above.
      /// </summary>
      public PropertyPath Length { get { return new PropertyPath(_Provider, _Path + _Resolver + "length"); } }
   }
   public class OptionManager : PropertyContainer {
      #region Managed Type Members
      /// <summary>
      /// Declared null, then assigned by the static constructor. That constructor runs before any
      /// static member is first used, so readers see the provider's values unless it throws.
      /// </summary>
      static public readonly MethodName QueryView = null;
      static public readonly MethodName UpdateValue = null;
      static public readonly MethodName RemoveValue = null;
      static public readonly MethodName SetUpdateURLs = null;
      static public readonly MethodName DeleteUpdateURLs = null;
      static public readonly MethodName TestUpdateURL = null;
      static public readonly MethodName TestUpdateDepotURL = null;
      static public readonly MethodName SetURLEnabledByType = null;
      static public readonly MethodName SetURLEnabledByName = null;
      static public readonly MethodName GetSupportedOption = null;
      static public readonly MethodName GetSetting = null;
      static public readonly MethodName GetUpdateURLs = null;
      #endregion
      public OptionManager(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MyType; }
      static public OptionManager PropertyPath { get { return new OptionManager(MyType, ""); } }
      /// <summary>
      /// Typed array builder, so a caller can go on to index a single OptionDef or read the length.
      /// </summary>
      public OptionDefArray SupportedOption { get { return new OptionDefArray(_Provider, _Path + _Resolver + "supportedOption"); } }
      public OptionValueArray Setting { get { return new OptionValueArray(_Provider, _Path + _Resolver + "setting"); } }
      /// <summary>
      /// Leaf typed as the whole SoftwareUpdateURLArray; there is no per-element indexer here,
      /// unlike SupportedOption and Setting.
      /// </summary>
      public PropertyPath UpdateURLs { get { return new PropertyPath(_Provider, _Path + _Resolver + "updateURLs", typeof(global::Integrity.SoftwareUpdateURLArray)); } }
      /// <summary>
      /// Assigned in the static constructor rather than inline, so it is set before
      /// MethodNameProvider is built from it.
      /// </summary>
      private readonly static System.Type MyType;
      static OptionManager() {
         MyType = typeof(T.OptionManager);
         // The provider is bound to MyType and looks up each name pair through its two-string
         // indexer.
         MethodNameProvider nameProvider = new MethodNameProvider(MyType);
         QueryView = nameProvider["QueryView", "queryView"];
         UpdateValue = nameProvider["UpdateValue", "updateValue"];
         RemoveValue = nameProvider["RemoveValue", "removeValue"];
         SetUpdateURLs = nameProvider["SetUpdateURLs", "setUpdateURLs"];
         DeleteUpdateURLs = nameProvider["DeleteUpdateURLs", "deleteUpdateURLs"];
         TestUpdateURL = nameProvider["TestUpdateURL", "testUpdateURL"];
         TestUpdateDepotURL = nameProvider["TestUpdateDepotURL", "testUpdateDepotURL"];
         SetURLEnabledByType = nameProvider["SetURLEnabledByType", "setURLEnabledByType"];
         SetURLEnabledByName = nameProvider["SetURLEnabledByName", "setURLEnabledByName"];
         // Here the second string equals the first, as in the next two entries; the earlier
         // entries pass a second string with a lowercase initial. Each pair goes to the provider
         // exactly as written.
         GetSupportedOption = nameProvider["GetSupportedOption", "GetSupportedOption"];
         GetSetting = nameProvider["GetSetting", "GetSetting"];
         GetUpdateURLs = nameProvider["GetUpdateURLs", "GetUpdateURLs"];
      }
   }
   public class OptionManagerArray : PropertyContainer {
      public OptionManagerArray(System.Type pt, string pp) : base(pt, pp) {}
      /// <summary>
      /// Keyed by the managed object itself, passed whole to QK, not by a Key property as the
      /// data-object arrays are.
      /// </summary>
      public OptionManager this[global::Integrity.Option.OptionManager key] { get { return new OptionManager(_Provider, _Path + QK(key)); } }
      public PropertyPath Length { get { return new PropertyPath(_Provider, _Path + _Resolver + "length"); } }
   }
   public class OptionType : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      public OptionType(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MyType; }
      static public OptionType PropertyPath { get { return new OptionType(MyType, ""); } }
      #region Managed Type Members
      /// <summary>
      /// The leaf type is bool?, so the value may be absent.
      /// </summary>
      public PropertyPath ValueIsReadonly { get { return new PropertyPath(_Provider, _Path + _Resolver + "valueIsReadonly", typeof(bool?)); } }
      #endregion
      #region Unmanaged Type Members
      #endregion
      private readonly static System.Type MyType = typeof(global::Integrity.Option.OptionType);
   }
   public class OptionValue : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      public OptionValue(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MyType; }
      static public OptionValue PropertyPath { get { return new OptionValue(MyType, ""); } }
      #region Managed Type Members
      public PropertyPath Key { get { return new PropertyPath(_Provider, _Path + _Resolver + "key", typeof(string)); } }
      public PropertyPath Value { get { return new PropertyPath(_Provider, _Path + _Resolver + "value", typeof(object)); } }
      #endregion
      #region Unmanaged Type Members
      #endregion
      private readonly static System.Type MyType = typeof(global::Integrity.Option.OptionValue);
   }
   public class OptionValueArray : PropertyContainer {
      public OptionValueArray(System.Type pt, string pp) : base(pt, pp) {}
      /// <summary>
      /// Same pattern as OptionDefArray: the element is chosen by OptionValue.Key, and a null key
      /// object throws.
      /// </summary>
      public OptionValue this[global::Integrity.Option.OptionValue key] { get { return new OptionValue(_Provider, _Path + QK(key.Key)); } }
      public PropertyPath Length { get { return new PropertyPath(_Provider, _Path + _Resolver + "length"); } }
   }
   /// <summary>
   /// Derives from the OptionType builder, so it keeps the ValueIsReadonly getter and adds two
   /// string leaves; its GetMyType override reports StringOption to the base.
   /// </summary>
   public class StringOption : VmomiSupport.MetaTypes.Integrity.Option.OptionType {
      public StringOption(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MyType; }
      static public StringOption PropertyPath { get { return new StringOption(MyType, ""); } }
      #region Managed Type Members
      public PropertyPath DefaultValue { get { return new PropertyPath(_Provider, _Path + _Resolver + "defaultValue", typeof(string)); } }
      public PropertyPath ValidCharacters { get { return new PropertyPath(_Provider, _Path + _Resolver + "validCharacters", typeof(string)); } }
      #endregion
      #region Unmanaged Type Members
      #endregion
      private readonly static System.Type MyType = typeof(global::Integrity.Option.StringOption);
   }
}
