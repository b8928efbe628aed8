/*
 * Tells an IReflector how to create, and read or write by field name, a set of fault, option and
 * upgrade data types, so that callers can handle these objects without compile-time knowledge of
 * them. Each DefineN method builds a list of ReflectorFieldInfo entries, each pairing a field name
 * string with a getter and a setter delegate, and passes the list to AddFields for the type. It
 * then registers a parameterless factory through AddConstructor and a capacity-taking factory for
 * the matching array type through AddArrayConstructor. The getters and setters take and return
 * object and cast to the concrete type. No static state is kept; each Define call only touches the
 * reflector it is given.
 */
using System.Collections.Generic;
using VirtualInfrastructure;

namespace VmomiSupport.Reflection {
  public partial class ReflectorMapIntegrityObjects : IReflectorDefinition {
    #region Reflector definitions.

    /// <summary>
    /// Describes VmFtEnabledFault with two string fields. The quoted names are what the reflector
    /// sees, while the delegates reach the C# properties Vm and Host, so renaming a property means
    /// changing the delegate, and changing a string changes the name the reflector uses for the
    /// field.
    /// </summary>
    private static void Define138(IReflector r) {
      ReflectorFieldInfo f;
      List<ReflectorFieldInfo> l;

      var t = typeof(global::Integrity.Fault.VmFtEnabledFault);
      // The capacity of 2 matches the two Add calls below. It is only a sizing hint: adding a
      // third entry still works, the list just grows.
      l = new List<ReflectorFieldInfo>(2);

      f = new ReflectorFieldInfo("vm", Get138__Vm, Set138__Vm);
      l.Add(f);
      f = new ReflectorFieldInfo("host", Get138__Host, Set138__Host);
      l.Add(f);

      // The reflector receives the fields in the order they were added: vm, then host.
      r.AddFields(t, l);
      // The parameterless factory lets the reflector create an empty fault whose fields are then
      // filled through the Set138 helpers.
      r.AddConstructor(typeof(global::Integrity.Fault.VmFtEnabledFault)
                     , Create138);
      // The array type is a separate type from its element, so it needs its own registration and
      // factory.
      r.AddArrayConstructor(typeof(global::Integrity.Fault.VmFtEnabledFaultArray)
                          , CreateArrayOf138);
    }

    /// <summary>
    /// The cast throws InvalidCastException when src is not a VmFtEnabledFault. A null src gets
    /// through the cast and fails on the property access.
    /// </summary>
    private static object Get138__Vm(object src) {
      return ((global::Integrity.Fault.VmFtEnabledFault)src).Vm;
    }

    /// <summary>
    /// Casting null to string yields null, so the field can be cleared. Any non-string value throws
    /// InvalidCastException.
    /// </summary>
    private static void Set138__Vm(object dst, object fieldValue) {
      ((global::Integrity.Fault.VmFtEnabledFault)dst).Vm = (string)fieldValue;
    }

    private static object Get138__Host(object src) {
      return ((global::Integrity.Fault.VmFtEnabledFault)src).Host;
    }

    private static void Set138__Host(object dst, object fieldValue) {
      ((global::Integrity.Fault.VmFtEnabledFault)dst).Host = (string)fieldValue;
    }

    /// <summary>
    /// Returns a new instance holding whatever defaults the type's own constructor sets.
    /// </summary>
    private static object Create138() {
      return new global::Integrity.Fault.VmFtEnabledFault();
    }

    /// <summary>
    /// The capacity goes straight to the array type's constructor. How it is used is up to that
    /// type.
    /// </summary>
    private static object CreateArrayOf138(int capacity) {
      return new global::Integrity.Fault.VmFtEnabledFaultArray(capacity);
    }

    /// <summary>
    /// Same pattern as Define138 for VmMigrationFault, with three string fields (vm, sourceHost,
    /// destinationHost), so the list is sized 3.
    /// </summary>
    private static void Define139(IReflector r) {
      ReflectorFieldInfo f;
      List<ReflectorFieldInfo> l;

      var t = typeof(global::Integrity.Fault.VmMigrationFault);
      l = new List<ReflectorFieldInfo>(3);

      f = new ReflectorFieldInfo("vm", Get139__Vm, Set139__Vm);
      l.Add(f);
      f = new ReflectorFieldInfo("sourceHost", Get139__SourceHost, Set139__SourceHost);
      l.Add(f);
      f = new ReflectorFieldInfo("destinationHost", Get139__DestinationHost, Set139__DestinationHost);
      l.Add(f);

      r.AddFields(t, l);
      r.AddConstructor(typeof(global::Integrity.Fault.VmMigrationFault)
                     , Create139);
      r.AddArrayConstructor(typeof(global::Integrity.Fault.VmMigrationFaultArray)
                          , CreateArrayOf139);
    }

    /// <summary>
    /// This getter casts to VmMigrationFault, not VmFtEnabledFault. Get138__Vm and Get139__Vm are
    /// therefore not interchangeable, even though both are registered under the name "vm".
    /// </summary>
    private static object Get139__Vm(object src) {
      return ((global::Integrity.Fault.VmMigrationFault)src).Vm;
    }

    private static void Set139__Vm(object dst, object fieldValue) {
      ((global::Integrity.Fault.VmMigrationFault)dst).Vm = (string)fieldValue;
    }

    private static object Get139__SourceHost(object src) {
      return ((global::Integrity.Fault.VmMigrationFault)src).SourceHost;
    }

    /// <summary>
    /// Same rule as every string setter here: null clears the property, and a non-string throws.
    /// </summary>
    private static void Set139__SourceHost(object dst, object fieldValue) {
      ((global::Integrity.Fault.VmMigrationFault)dst).SourceHost = (string)fieldValue;
    }

    private static object Get139__DestinationHost(object src) {
      return ((global::Integrity.Fault.VmMigrationFault)src).DestinationHost;
    }

    private static void Set139__DestinationHost(object dst, object fieldValue) {
      ((global::Integrity.Fault.VmMigrationFault)dst).DestinationHost = (string)fieldValue;
    }

    /// <summary>
    /// Returns a new empty VmMigrationFault for the reflector to fill.
    /// </summary>
    private static object Create139() {
      return new global::Integrity.Fault.VmMigrationFault();
    }

    private static object CreateArrayOf139(int capacity) {
      return new global::Integrity.Fault.VmMigrationFaultArray(capacity);
    }

    /// <summary>
    /// Describes VmPowerOrDevicesRestoreFailure with one string field, "cluster", so the list is
    /// sized 1.
    /// </summary>
    private static void Define140(IReflector r) {
      ReflectorFieldInfo f;
      List<ReflectorFieldInfo> l;

      var t = typeof(global::Integrity.Fault.VmPowerOrDevicesRestoreFailure);
      l = new List<ReflectorFieldInfo>(1);

      f = new ReflectorFieldInfo("cluster", Get140__Cluster, Set140__Cluster);
      l.Add(f);

      r.AddFields(t, l);
      r.AddConstructor(typeof(global::Integrity.Fault.VmPowerOrDevicesRestoreFailure)
                     , Create140);
      r.AddArrayConstructor(typeof(global::Integrity.Fault.VmPowerOrDevicesRestoreFailureArray)
                          , CreateArrayOf140);
    }

    private static object Get140__Cluster(object src) {
      return ((global::Integrity.Fault.VmPowerOrDevicesRestoreFailure)src).Cluster;
    }

    /// <summary>
    /// Only string or null is accepted for the cluster value.
    /// </summary>
    private static void Set140__Cluster(object dst, object fieldValue) {
      ((global::Integrity.Fault.VmPowerOrDevicesRestoreFailure)dst).Cluster = (string)fieldValue;
    }

    private static object Create140() {
      return new global::Integrity.Fault.VmPowerOrDevicesRestoreFailure();
    }

    private static object CreateArrayOf140(int capacity) {
      return new global::Integrity.Fault.VmPowerOrDevicesRestoreFailureArray(capacity);
    }

    /// <summary>
    /// Describes VmotionCompatibilityQueryFault with vm and destinationHost. These names also occur
    /// in Define139, but they are registered against a different type with different delegates.
    /// </summary>
    private static void Define141(IReflector r) {
      ReflectorFieldInfo f;
      List<ReflectorFieldInfo> l;

      var t = typeof(global::Integrity.Fault.VmotionCompatibilityQueryFault);
      l = new List<ReflectorFieldInfo>(2);

      f = new ReflectorFieldInfo("vm", Get141__Vm, Set141__Vm);
      l.Add(f);
      f = new ReflectorFieldInfo("destinationHost", Get141__DestinationHost, Set141__DestinationHost);
      l.Add(f);

      r.AddFields(t, l);
      r.AddConstructor(typeof(global::Integrity.Fault.VmotionCompatibilityQueryFault)
                     , Create141);
      r.AddArrayConstructor(typeof(global::Integrity.Fault.VmotionCompatibilityQueryFaultArray)
                          , CreateArrayOf141);
    }

    private static object Get141__Vm(object src) {
      return ((global::Integrity.Fault.VmotionCompatibilityQueryFault)src).Vm;
    }

    private static void Set141__Vm(object dst, object fieldValue) {
      ((global::Integrity.Fault.VmotionCompatibilityQueryFault)dst).Vm = (string)fieldValue;
    }

    private static object Get141__DestinationHost(object src) {
      return ((global::Integrity.Fault.VmotionCompatibilityQueryFault)src).DestinationHost;
    }

    /// <summary>
    /// The cast targets VmotionCompatibilityQueryFault, so passing a VmMigrationFault here throws
    /// even though both types have a DestinationHost property.
    /// </summary>
    private static void Set141__DestinationHost(object dst, object fieldValue) {
      ((global::Integrity.Fault.VmotionCompatibilityQueryFault)dst).DestinationHost = (string)fieldValue;
    }

    private static object Create141() {
      return new global::Integrity.Fault.VmotionCompatibilityQueryFault();
    }

    private static object CreateArrayOf141(int capacity) {
      return new global::Integrity.Fault.VmotionCompatibilityQueryFaultArray(capacity);
    }

    /// <summary>
    /// Describes ArrayUpdateSpec. The field name "operation" maps to the property Operation_, which
    /// is distinct from the nested type ArrayUpdateSpec.Operation named in the setter's cast.
    /// </summary>
    private static void Define142(IReflector r) {
      ReflectorFieldInfo f;
      List<ReflectorFieldInfo> l;

      var t = typeof(global::Integrity.Option.ArrayUpdateSpec);
      l = new List<ReflectorFieldInfo>(2);

      // The reflector sees the name without the trailing underscore, while the delegates use the
      // underscored property.
      f = new ReflectorFieldInfo("operation", Get142__Operation_, Set142__Operation_);
      l.Add(f);
      f = new ReflectorFieldInfo("removeKey", Get142__RemoveKey, Set142__RemoveKey);
      l.Add(f);

      r.AddFields(t, l);
      r.AddConstructor(typeof(global::Integrity.Option.ArrayUpdateSpec)
                     , Create142);
      r.AddArrayConstructor(typeof(global::Integrity.Option.ArrayUpdateSpecArray)
                          , CreateArrayOf142);
    }

    private static object Get142__Operation_(object src) {
      return ((global::Integrity.Option.ArrayUpdateSpec)src).Operation_;
    }

    /// <summary>
    /// The cast requires fieldValue to already be an ArrayUpdateSpec.Operation value; other types
    /// throw InvalidCastException.
    /// </summary>
    private static void Set142__Operation_(object dst, object fieldValue) {
      ((global::Integrity.Option.ArrayUpdateSpec)dst).Operation_ = (global::Integrity.Option.ArrayUpdateSpec.Operation)fieldValue;
    }

    private static object Get142__RemoveKey(object src) {
      return ((global::Integrity.Option.ArrayUpdateSpec)src).RemoveKey;
    }

    /// <summary>
    /// RemoveKey is assigned with no cast, so this setter passes any object, null included,
    /// straight to the property, and no type check happens here.
    /// </summary>
    private static void Set142__RemoveKey(object dst, object fieldValue) {
      ((global::Integrity.Option.ArrayUpdateSpec)dst).RemoveKey = fieldValue;
    }

    private static object Create142() {
      return new global::Integrity.Option.ArrayUpdateSpec();
    }

    private static object CreateArrayOf142(int capacity) {
      return new global::Integrity.Option.ArrayUpdateSpecArray(capacity);
    }

    /// <summary>
    /// Registers only an array factory for ArrayUpdateSpec.OperationArray. No fields and no
    /// single-element constructor are registered for Operation in this map.
    /// </summary>
    private static void Define143(IReflector r) {
      r.AddArrayConstructor(typeof(global::Integrity.Option.ArrayUpdateSpec.OperationArray)
                          , CreateArrayOf143);
    }

    /// <summary>
    /// Returns a new OperationArray built with the requested capacity.
    /// </summary>
    private static object CreateArrayOf143(int capacity) {
      return new global::Integrity.Option.ArrayUpdateSpec.OperationArray(capacity);
    }

    /// <summary>
    /// Describes OptionDef: a string key and an optionType that holds an OptionType, the type whose
    /// fields Define146 registers.
    /// </summary>
    private static void Define144(IReflector r) {
      ReflectorFieldInfo f;
      List<ReflectorFieldInfo> l;

      var t = typeof(global::Integrity.Option.OptionDef);
      l = new List<ReflectorFieldInfo>(2);

      f = new ReflectorFieldInfo("key", Get144__Key, Set144__Key);
      l.Add(f);
      f = new ReflectorFieldInfo("optionType", Get144__OptionType, Set144__OptionType);
      l.Add(f);

      r.AddFields(t, l);
      r.AddConstructor(typeof(global::Integrity.Option.OptionDef)
                     , Create144);
      r.AddArrayConstructor(typeof(global::Integrity.Option.OptionDefArray)
                          , CreateArrayOf144);
    }

    private static object Get144__Key(object src) {
      return ((global::Integrity.Option.OptionDef)src).Key;
    }

    private static void Set144__Key(object dst, object fieldValue) {
      ((global::Integrity.Option.OptionDef)dst).Key = (string)fieldValue;
    }

    private static object Get144__OptionType(object src) {
      return ((global::Integrity.Option.OptionDef)src).OptionType;
    }

    /// <summary>
    /// The value must be an Integrity.Option.OptionType, or the cast throws.
    /// </summary>
    private static void Set144__OptionType(object dst, object fieldValue) {
      ((global::Integrity.Option.OptionDef)dst).OptionType = (global::Integrity.Option.OptionType)fieldValue;
    }

    /// <summary>
    /// Returns a new OptionDef with default key and optionType.
    /// </summary>
    private static object Create144() {
      return new global::Integrity.Option.OptionDef();
    }

    private static object CreateArrayOf144(int capacity) {
      return new global::Integrity.Option.OptionDefArray(capacity);
    }

    /// <summary>
    /// OptionManager gets a constructor and an array constructor but no field list, so through this
    /// map the reflector can create it but has no named fields to read or write.
    /// </summary>
    private static void Define145(IReflector r) {
      r.AddConstructor(typeof(global::Integrity.Option.OptionManager)
                     , Create145);
      r.AddArrayConstructor(typeof(global::Integrity.Option.OptionManagerArray)
                          , CreateArrayOf145);
    }

    /// <summary>
    /// Returns a new OptionManager.
    /// </summary>
    private static object Create145() {
      return new global::Integrity.Option.OptionManager();
    }

    private static object CreateArrayOf145(int capacity) {
      return new global::Integrity.Option.OptionManagerArray(capacity);
    }

    /// <summary>
    /// Describes OptionType with one field, valueIsReadonly, a nullable bool.
    /// </summary>
    private static void Define146(IReflector r) {
      ReflectorFieldInfo f;
      List<ReflectorFieldInfo> l;

      var t = typeof(global::Integrity.Option.OptionType);
      l = new List<ReflectorFieldInfo>(1);

      f = new ReflectorFieldInfo("valueIsReadonly", Get146__ValueIsReadonly, Set146__ValueIsReadonly);
      l.Add(f);

      r.AddFields(t, l);
      r.AddConstructor(typeof(global::Integrity.Option.OptionType)
                     , Create146);
      r.AddArrayConstructor(typeof(global::Integrity.Option.OptionTypeArray)
                          , CreateArrayOf146);
    }

    /// <summary>
    /// A bool? property returns null when unset and a boxed bool otherwise.
    /// </summary>
    private static object Get146__ValueIsReadonly(object src) {
      return ((global::Integrity.Option.OptionType)src).ValueIsReadonly;
    }

    /// <summary>
    /// Casting to bool? turns null into an unset value and unboxes a boxed bool. A boxed value of
    /// another type, such as an int 1, throws InvalidCastException rather than converting.
    /// </summary>
    private static void Set146__ValueIsReadonly(object dst, object fieldValue) {
      ((global::Integrity.Option.OptionType)dst).ValueIsReadonly = (bool?)fieldValue;
    }

    /// <summary>
    /// Returns a new OptionType.
    /// </summary>
    private static object Create146() {
      return new global::Integrity.Option.OptionType();
    }

    private static object CreateArrayOf146(int capacity) {
      return new global::Integrity.Option.OptionTypeArray(capacity);
    }

    /// <summary>
    /// Describes OptionValue with a string key and a value of any type.
    /// </summary>
    private static void Define147(IReflector r) {
      ReflectorFieldInfo f;
      List<ReflectorFieldInfo> l;

      var t = typeof(global::Integrity.Option.OptionValue);
      l = new List<ReflectorFieldInfo>(2);

      f = new ReflectorFieldInfo("key", Get147__Key, Set147__Key);
      l.Add(f);
      f = new ReflectorFieldInfo("value", Get147__Value, Set147__Value);
      l.Add(f);

      r.AddFields(t, l);
      r.AddConstructor(typeof(global::Integrity.Option.OptionValue)
                     , Create147);
      r.AddArrayConstructor(typeof(global::Integrity.Option.OptionValueArray)
                          , CreateArrayOf147);
    }

    private static object Get147__Key(object src) {
      return ((global::Integrity.Option.OptionValue)src).Key;
    }

    private static void Set147__Key(object dst, object fieldValue) {
      ((global::Integrity.Option.OptionValue)dst).Key = (string)fieldValue;
    }

    /// <summary>
    /// Returns Value exactly as stored; the caller must know or test its runtime type.
    /// </summary>
    private static object Get147__Value(object src) {
      return ((global::Integrity.Option.OptionValue)src).Value;
    }

    /// <summary>
    /// Like RemoveKey, Value is assigned without a cast, so any object or null is accepted.
    /// </summary>
    private static void Set147__Value(object dst, object fieldValue) {
      ((global::Integrity.Option.OptionValue)dst).Value = fieldValue;
    }

    private static object Create147() {
      return new global::Integrity.Option.OptionValue();
    }

    private static object CreateArrayOf147(int capacity) {
      return new global::Integrity.Option.OptionValueArray(capacity);
    }

    /// <summary>
    /// Describes StringOption with two string fields, defaultValue and validCharacters.
    /// </summary>
    private static void Define148(IReflector r) {
      ReflectorFieldInfo f;
      List<ReflectorFieldInfo> l;

      var t = typeof(global::Integrity.Option.StringOption);
      l = new List<ReflectorFieldInfo>(2);

      f = new ReflectorFieldInfo("defaultValue", Get148__DefaultValue, Set148__DefaultValue);
      l.Add(f);
      f = new ReflectorFieldInfo("validCharacters", Get148__ValidCharacters, Set148__ValidCharacters);
      l.Add(f);

      r.AddFields(t, l);
      r.AddConstructor(typeof(global::Integrity.Option.StringOption)
                     , Create148);
      r.AddArrayConstructor(typeof(global::Integrity.Option.StringOptionArray)
                          , CreateArrayOf148);
    }

    private static object Get148__DefaultValue(object src) {
      return ((global::Integrity.Option.StringOption)src).DefaultValue;
    }

    private static void Set148__DefaultValue(object dst, object fieldValue) {
      ((global::Integrity.Option.StringOption)dst).DefaultValue = (string)fieldValue;
    }

    private static object Get148__ValidCharacters(object src) {
      return ((global::Integrity.Option.StringOption)src).ValidCharacters;
    }

    /// <summary>
    /// Stores validCharacters as a single string; nothing here checks defaultValue against it.
    /// </summary>
    private static void Set148__ValidCharacters(object dst, object fieldValue) {
      ((global::Integrity.Option.StringOption)dst).ValidCharacters = (string)fieldValue;
    }

    /// <summary>
    /// Returns a new StringOption with both fields at their defaults.
    /// </summary>
    private static object Create148() {
      return new global::Integrity.Option.StringOption();
    }

    private static object CreateArrayOf148(int capacity) {
      return new global::Integrity.Option.StringOptionArray(capacity);
    }

    /// <summary>
    /// Describes ProductId with two string fields, vendorUuid and productRid. The string setters
    /// below do not check what the strings contain.
    /// </summary>
    private static void Define149(IReflector r) {
      ReflectorFieldInfo f;
      List<ReflectorFieldInfo> l;

      var t = typeof(global::Integrity.Va.ProductId);
      l = new List<ReflectorFieldInfo>(2);

      f = new ReflectorFieldInfo("vendorUuid", Get149__VendorUuid, Set149__VendorUuid);
      l.Add(f);
      f = new ReflectorFieldInfo("productRid", Get149__ProductRid, Set149__ProductRid);
      l.Add(f);

      r.AddFields(t, l);
      r.AddConstructor(typeof(global::Integrity.Va.ProductId)
                     , Create149);
      r.AddArrayConstructor(typeof(global::Integrity.Va.ProductIdArray)
                          , CreateArrayOf149);
    }

    private static object Get149__VendorUuid(object src) {
      return ((global::Integrity.Va.ProductId)src).VendorUuid;
    }

    /// <summary>
    /// Any string is accepted for vendorUuid, null included.
    /// </summary>
    private static void Set149__VendorUuid(object dst, object fieldValue) {
      ((global::Integrity.Va.ProductId)dst).VendorUuid = (string)fieldValue;
    }

    private static object Get149__ProductRid(object src) {
      return ((global::Integrity.Va.ProductId)src).ProductRid;
    }

    private static void Set149__ProductRid(object dst, object fieldValue) {
      ((global::Integrity.Va.ProductId)dst).ProductRid = (string)fieldValue;
    }

    /// <summary>
    /// Returns a new ProductId. Define150 and Define154 both hold instances of this type in their
    /// productId fields.
    /// </summary>
    private static object Create149() {
      return new global::Integrity.Va.ProductId();
    }

    private static object CreateArrayOf149(int capacity) {
      return new global::Integrity.Va.ProductIdArray(capacity);
    }

    /// <summary>
    /// Describes UpgradeBaselineSelector with six fields. productId holds a ProductId (see
    /// Define149), typeConstraints holds a VirtualInfrastructure StringArray, and the other four
    /// are strings.
    /// </summary>
    private static void Define150(IReflector r) {
      ReflectorFieldInfo f;
      List<ReflectorFieldInfo> l;

      var t = typeof(global::Integrity.Va.UpgradeBaselineSelector);
      // The capacity of 6 matches the six Add calls that follow.
      l = new List<ReflectorFieldInfo>(6);

      f = new ReflectorFieldInfo("productId", Get150__ProductId, Set150__ProductId);
      l.Add(f);
      f = new ReflectorFieldInfo("action", Get150__Action, Set150__Action);
      l.Add(f);
      f = new ReflectorFieldInfo("vendorName", Get150__VendorName, Set150__VendorName);
      l.Add(f);
      f = new ReflectorFieldInfo("productName", Get150__ProductName, Set150__ProductName);
      l.Add(f);
      f = new ReflectorFieldInfo("version", Get150__Version, Set150__Version);
      l.Add(f);
      f = new ReflectorFieldInfo("typeConstraints", Get150__TypeConstraints, Set150__TypeConstraints);
      l.Add(f);

      r.AddFields(t, l);
      r.AddConstructor(typeof(global::Integrity.Va.UpgradeBaselineSelector)
                     , Create150);
      r.AddArrayConstructor(typeof(global::Integrity.Va.UpgradeBaselineSelectorArray)
                          , CreateArrayOf150);
    }

    private static object Get150__ProductId(object src) {
      return ((global::Integrity.Va.UpgradeBaselineSelector)src).ProductId;
    }

    /// <summary>
    /// The cast ties this field to the ProductId type described by Define149; any other type
    /// throws.
    /// </summary>
    private static void Set150__ProductId(object dst, object fieldValue) {
      ((global::Integrity.Va.UpgradeBaselineSelector)dst).ProductId = (global::Integrity.Va.ProductId)fieldValue;
    }

    private static object Get150__Action(object src) {
      return ((global::Integrity.Va.UpgradeBaselineSelector)src).Action;
    }

    /// <summary>
    /// Action is stored as a plain string, even though Define151 registers an UpgradeActionArray
    /// type nested in this class.
    /// </summary>
    private static void Set150__Action(object dst, object fieldValue) {
      ((global::Integrity.Va.UpgradeBaselineSelector)dst).Action = (string)fieldValue;
    }

    private static object Get150__VendorName(object src) {
      return ((global::Integrity.Va.UpgradeBaselineSelector)src).VendorName;
    }

    private static void Set150__VendorName(object dst, object fieldValue) {
      ((global::Integrity.Va.UpgradeBaselineSelector)dst).VendorName = (string)fieldValue;
    }

    private static object Get150__ProductName(object src) {
      return ((global::Integrity.Va.UpgradeBaselineSelector)src).ProductName;
    }

    private static void Set150__ProductName(object dst, object fieldValue) {
      ((global::Integrity.Va.UpgradeBaselineSelector)dst).ProductName = (string)fieldValue;
    }

    private static object Get150__Version(object src) {
      return ((global::Integrity.Va.UpgradeBaselineSelector)src).Version;
    }

    private static void Set150__Version(object dst, object fieldValue) {
      ((global::Integrity.Va.UpgradeBaselineSelector)dst).Version = (string)fieldValue;
    }

    private static object Get150__TypeConstraints(object src) {
      return ((global::Integrity.Va.UpgradeBaselineSelector)src).TypeConstraints;
    }

    /// <summary>
    /// The type name is written in full with global::, even though the using directive already
    /// imports VirtualInfrastructure.
    /// </summary>
    private static void Set150__TypeConstraints(object dst, object fieldValue) {
      ((global::Integrity.Va.UpgradeBaselineSelector)dst).TypeConstraints = (global::VirtualInfrastructure.StringArray)fieldValue;
    }

    /// <summary>
    /// Returns a new selector; its six fields are set afterwards one at a time through the setters.
    /// </summary>
    private static object Create150() {
      return new global::Integrity.Va.UpgradeBaselineSelector();
    }

    /// <summary>
    /// CreateArrayOf152 does not use this factory; Set152__Selectors only receives arrays of this
    /// type.
    /// </summary>
    private static object CreateArrayOf150(int capacity) {
      return new global::Integrity.Va.UpgradeBaselineSelectorArray(capacity);
    }

    /// <summary>
    /// Like Define143, this registers only an array factory, here for the nested
    /// UpgradeActionArray, with no fields or element constructor.
    /// </summary>
    private static void Define151(IReflector r) {
      r.AddArrayConstructor(typeof(global::Integrity.Va.UpgradeBaselineSelector.UpgradeActionArray)
                          , CreateArrayOf151);
    }

    /// <summary>
    /// Returns a new UpgradeActionArray built with the requested capacity.
    /// </summary>
    private static object CreateArrayOf151(int capacity) {
      return new global::Integrity.Va.UpgradeBaselineSelector.UpgradeActionArray(capacity);
    }

    /// <summary>
    /// Describes UpgradeBaselineSpec with one field, selectors, which holds the
    /// UpgradeBaselineSelectorArray type that CreateArrayOf150 builds.
    /// </summary>
    private static void Define152(IReflector r) {
      ReflectorFieldInfo f;
      List<ReflectorFieldInfo> l;

      var t = typeof(global::Integrity.Va.UpgradeBaselineSpec);
      l = new List<ReflectorFieldInfo>(1);

      f = new ReflectorFieldInfo("selectors", Get152__Selectors, Set152__Selectors);
      l.Add(f);

      r.AddFields(t, l);
      r.AddConstructor(typeof(global::Integrity.Va.UpgradeBaselineSpec)
                     , Create152);
      r.AddArrayConstructor(typeof(global::Integrity.Va.UpgradeBaselineSpecArray)
                          , CreateArrayOf152);
    }

    private static object Get152__Selectors(object src) {
      return ((global::Integrity.Va.UpgradeBaselineSpec)src).Selectors;
    }

    /// <summary>
    /// Anything other than an UpgradeBaselineSelectorArray throws on the cast. Selector objects
    /// cannot be assigned here one by one; they must come wrapped in the array type.
    /// </summary>
    private static void Set152__Selectors(object dst, object fieldValue) {
      ((global::Integrity.Va.UpgradeBaselineSpec)dst).Selectors = (global::Integrity.Va.UpgradeBaselineSelectorArray)fieldValue;
    }

    private static object Create152() {
      return new global::Integrity.Va.UpgradeBaselineSpec();
    }

    private static object CreateArrayOf152(int capacity) {
      return new global::Integrity.Va.UpgradeBaselineSpecArray(capacity);
    }

    /// <summary>
    /// UpgradeBaselineInfo, like OptionManager, gets a constructor and an array constructor but no
    /// field list.
    /// </summary>
    private static void Define153(IReflector r) {
      r.AddConstructor(typeof(global::Integrity.Va.UpgradeBaselineInfo)
                     , Create153);
      r.AddArrayConstructor(typeof(global::Integrity.Va.UpgradeBaselineInfoArray)
                          , CreateArrayOf153);
    }

    /// <summary>
    /// Returns a new UpgradeBaselineInfo.
    /// </summary>
    private static object Create153() {
      return new global::Integrity.Va.UpgradeBaselineInfo();
    }

    private static object CreateArrayOf153(int capacity) {
      return new global::Integrity.Va.UpgradeBaselineInfoArray(capacity);
    }

    /// <summary>
    /// Describes UpgradeProduct with five fields: productId (ProductId), updates (an Integrity
    /// SoftwareUpdateArray), severity (string), containsNewSecurityUpdate (bool?) and releaseDate.
    /// </summary>
    private static void Define154(IReflector r) {
      ReflectorFieldInfo f;
      List<ReflectorFieldInfo> l;

      var t = typeof(global::Integrity.Va.UpgradeProduct);
      // The capacity of 5 matches the five fields added below.
      l = new List<ReflectorFieldInfo>(5);

      f = new ReflectorFieldInfo("productId", Get154__ProductId, Set154__ProductId);
      l.Add(f);
      f = new ReflectorFieldInfo("updates", Get154__Updates, Set154__Updates);
      l.Add(f);
      f = new ReflectorFieldInfo("severity", Get154__Severity, Set154__Severity);
      l.Add(f);
      f = new ReflectorFieldInfo("containsNewSecurityUpdate", Get154__ContainsNewSecurityUpdate, Set154__ContainsNewSecurityUpdate);
      l.Add(f);
      f = new ReflectorFieldInfo("releaseDate", Get154__ReleaseDate, Set154__ReleaseDate);
      l.Add(f);

      r.AddFields(t, l);
      r.AddConstructor(typeof(global::Integrity.Va.UpgradeProduct)
                     , Create154);
      r.AddArrayConstructor(typeof(global::Integrity.Va.UpgradeProductArray)
                          , CreateArrayOf154);
    }

    private static object Get154__ProductId(object src) {
      return ((global::Integrity.Va.UpgradeProduct)src).ProductId;
    }

    /// <summary>
    /// Same ProductId cast as Set150__ProductId, so a ProductId can be moved between a selector and
    /// a product through the reflector.
    /// </summary>
    private static void Set154__ProductId(object dst, object fieldValue) {
      ((global::Integrity.Va.UpgradeProduct)dst).ProductId = (global::Integrity.Va.ProductId)fieldValue;
    }

    private static object Get154__Updates(object src) {
      return ((global::Integrity.Va.UpgradeProduct)src).Updates;
    }

    /// <summary>
    /// SoftwareUpdateArray comes from the Integrity namespace, not Integrity.Va, so the full name
    /// is spelled out here.
    /// </summary>
    private static void Set154__Updates(object dst, object fieldValue) {
      ((global::Integrity.Va.UpgradeProduct)dst).Updates = (global::Integrity.SoftwareUpdateArray)fieldValue;
    }

    private static object Get154__Severity(object src) {
      return ((global::Integrity.Va.UpgradeProduct)src).Severity;
    }

    /// <summary>
    /// severity is kept as free text; nothing here limits which strings are accepted.
    /// </summary>
    private static void Set154__Severity(object dst, object fieldValue) {
      ((global::Integrity.Va.UpgradeProduct)dst).Severity = (string)fieldValue;
    }

    private static object Get154__ContainsNewSecurityUpdate(object src) {
      return ((global::Integrity.Va.UpgradeProduct)src).ContainsNewSecurityUpdate;
    }

    /// <summary>
    /// Behaves like Set146__ValueIsReadonly: null means unset, a boxed bool is unboxed, and any
    /// other boxed type throws.
    /// </summary>
    private static void Set154__ContainsNewSecurityUpdate(object dst, object fieldValue) {
      ((global::Integrity.Va.UpgradeProduct)dst).ContainsNewSecurityUpdate = (bool?)fieldValue;
    }

    /// <summary>
    /// Like every getter here, this returns the property typed as object, so a caller has to cast
    /// the result back to the property's own type.
    /// </summary>
    private static object Get154__ReleaseDate(object src) {
      return ((global::Integrity.Va.UpgradeProduct)src).ReleaseDate;
    }

    #endregion
  }
}
