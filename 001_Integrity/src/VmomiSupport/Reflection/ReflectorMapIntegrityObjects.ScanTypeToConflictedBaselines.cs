/*
 * Registers a set of Integrity update-manager data types, and types from the Integrity.Fault
 * namespace, with a reflector, so that generic code can create instances and read or write their
 * fields through untyped delegates. For each numbered type, getter and setter methods cast an
 * untyped object to the concrete type and touch one property, and Create and CreateArrayOf methods
 * build a new instance or a typed array. A DefineNNN method wraps these methods in delegates and
 * hands them to the IReflector passed in. The shared numeric suffix is what ties one type's
 * accessors, factories and Define method together. All members are static and keep no state of
 * their own; only the reflector holds anything after registration.
 */
using System;
using System.Collections.Generic;

using Vmomi;

using Integrity;

namespace VmomiSupport.Reflection {
   /// <summary>
   /// Class that defines Reflector class definitions.
   /// </summary>
   public partial class ReflectorMapIntegrityObjects : VirtualInfrastructure.IReflectorDefinition {
      // Field getter methods
      private static object
      Get169__Vendor(object src)
      {
         // Reads SearchSpec.Vendor for the reflector: src must be a SearchSpec, or the cast throws
         // InvalidCastException, and a null src throws NullReferenceException when the property is
         // read. A null Vendor comes back as null. The paired setter below casts fieldValue to
         // StringArray; null passes that reference cast and clears the property.
         return ((Integrity.UpdateManager.SearchSpec)src).Vendor;
      }

      // Field setter methods
      private static void
      Set169__Vendor(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.SearchSpec)dst).Vendor = (VirtualInfrastructure.StringArray)fieldValue;
      }

      // Field getter methods
      private static object
      Get169__Product(object src)
      {
         // Same contract as the Vendor getter. In the matching setter, a fieldValue of any type
         // other than StringArray, or one derived from it, makes the cast throw before the
         // property is touched.
         return ((Integrity.UpdateManager.SearchSpec)src).Product;
      }

      // Field setter methods
      private static void
      Set169__Product(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.SearchSpec)dst).Product = (VirtualInfrastructure.StringArray)fieldValue;
      }

      // Field getter methods
      private static object
      Get169__TargetType(object src)
      {
         // SearchSpec.TargetType is a StringArray here, which holds several values.
         // UpdateManagerProductDescription.TargetType further down is a single string, so a value
         // read from one cannot be passed to the other's setter.
         return ((Integrity.UpdateManager.SearchSpec)src).TargetType;
      }

      // Field setter methods
      private static void
      Set169__TargetType(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.SearchSpec)dst).TargetType = (VirtualInfrastructure.StringArray)fieldValue;
      }

      // Field getter methods
      private static object
      Get169__StartTime(object src)
      {
         // StartTime is Nullable<DateTime>, so returning it as object boxes it. An empty value
         // becomes null, and a set value becomes a boxed DateTime rather than a boxed Nullable.
         // The setter's cast reverses this: null gives an empty StartTime, and a boxed DateTime
         // gives a StartTime holding that moment.
         return ((Integrity.UpdateManager.SearchSpec)src).StartTime;
      }

      // Field setter methods
      private static void
      Set169__StartTime(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.SearchSpec)dst).StartTime = (System.Nullable<System.DateTime>)fieldValue;
      }

      // Field getter methods
      private static object
      Get169__EndTime(object src)
      {
         // Same boxing rules as StartTime. Nothing in these accessors compares EndTime with
         // StartTime, so an end earlier than the start is stored exactly as given.
         return ((Integrity.UpdateManager.SearchSpec)src).EndTime;
      }

      // Field setter methods
      private static void
      Set169__EndTime(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.SearchSpec)dst).EndTime = (System.Nullable<System.DateTime>)fieldValue;
      }

      // Field getter methods
      private static object
      Get169__FailOnTooManyUpdates(object src)
      {
         // FailOnTooManyUpdates is a plain bool, and the getter returns it boxed as true or false.
         // The setter unboxes with (bool), so unlike the nullable fields above, a null fieldValue
         // throws NullReferenceException. A boxed value of another type, even an int 1, throws
         // InvalidCastException because unboxing needs the exact type.
         return ((Integrity.UpdateManager.SearchSpec)src).FailOnTooManyUpdates;
      }

      // Field setter methods
      private static void
      Set169__FailOnTooManyUpdates(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.SearchSpec)dst).FailOnTooManyUpdates = (bool)fieldValue;
      }

      /// <summary>
      /// Factory the reflector can call to get an empty SearchSpec. Each call builds a new object
      /// through the parameterless constructor, and the setters above can then fill it field by
      /// field.
      /// </summary>
      private static object
      Create169()
      {
         return (new Integrity.UpdateManager.SearchSpec());
      }

      /// <summary>
      /// Builds the typed collection class for SearchSpec elements. capacity is forwarded unchanged
      /// to the SearchSpecArray constructor; no range check happens here, so a zero or negative
      /// value is handled however that constructor handles it.
      /// </summary>
      private static object
      CreateArrayOf169(int capacity)
      {
         return (new Integrity.UpdateManager.SearchSpecArray(capacity));
      }
      // end of type Integrity.UpdateManager.SearchSpec

      // Field getter methods
      private static object
      Get170__Type(object src)
      {
         // Reads ScanType.Type, a string. A null result is returned as null, and the paired setter
         // accepts null or a string and throws InvalidCastException for anything else.
         return ((Integrity.UpdateManager.ScanType)src).Type;
      }

      // Field setter methods
      private static void
      Set170__Type(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.ScanType)dst).Type = (string)fieldValue;
      }

      // Field getter methods
      private static object
      Get170__TargetComponent(object src)
      {
         // Same string contract as Type. The two ScanType fields are independent here: setting one
         // never touches the other.
         return ((Integrity.UpdateManager.ScanType)src).TargetComponent;
      }

      // Field setter methods
      private static void
      Set170__TargetComponent(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.ScanType)dst).TargetComponent = (string)fieldValue;
      }

      /// <summary>
      /// Lets the reflector make a blank ScanType, for example before filling an element read into
      /// a ScanSpec.ScanTypes array.
      /// </summary>
      private static object
      Create170()
      {
         return (new Integrity.UpdateManager.ScanType());
      }

      private static object
      CreateArrayOf170(int capacity)
      {
         // ScanTypeArray is the type that Set171__ScanTypes casts to. Registering this factory
         // lets the reflector build the exact collection type that setter will accept.
         return (new Integrity.UpdateManager.ScanTypeArray(capacity));
      }
      // end of type Integrity.UpdateManager.ScanType

      /** Define a type Integrity.UpdateManager.ScanType **/
      private static void Define170(VirtualInfrastructure.IReflector r) {
         // rfi is reused for every field entry: each ReflectorFieldInfo is built, added to
         // fieldDef, and then the variable is overwritten by the next one, so the list keeps every
         // entry.
         VirtualInfrastructure.ReflectorFieldInfo rfi = null;
         List<VirtualInfrastructure.ReflectorFieldInfo> fieldDef = null;

         // typ is the key under which the field list is registered. It must be the same type the
         // Get170 and Set170 methods cast to, or those delegates would throw InvalidCastException
         // when the reflector invokes them on instances of typ.
         Type typ = typeof(Integrity.UpdateManager.ScanType);

         // Define type's fields
         fieldDef = new List<VirtualInfrastructure.ReflectorFieldInfo>(2);

         // The list was sized for two entries, which matches the two fields added below, so it
         // never has to grow. The string "type" is the field's registered name, kept separate from
         // the C# property name Type, so the two can differ in case.
         rfi = new VirtualInfrastructure.ReflectorFieldInfo("type",
                              new VirtualInfrastructure.ReflectorFieldGetter(Get170__Type),
                              new VirtualInfrastructure.ReflectorFieldSetter(Set170__Type));
         fieldDef.Add(rfi);

         // The second and last ScanType entry pairs the name "targetComponent" with its getter and
         // setter delegates.
         rfi = new VirtualInfrastructure.ReflectorFieldInfo("targetComponent",
                              new VirtualInfrastructure.ReflectorFieldGetter(Get170__TargetComponent),
                              new VirtualInfrastructure.ReflectorFieldSetter(Set170__TargetComponent));
         fieldDef.Add(rfi);

         // AddFields receives the complete list in one call after every entry has been added. The
         // entries are in the same order as the Add calls above.
         r.AddFields(typ, fieldDef);

         // Define type's constructors

         r.AddConstructor(typeof(Integrity.UpdateManager.ScanType),
                          new VirtualInfrastructure.ReflectorConstructor(Create170));

         // The array constructor is registered under the array type ScanTypeArray, not the element
         // type. A caller asking for an array of ScanType has to look it up by that collection
         // type.
         r.AddArrayConstructor(typeof(Integrity.UpdateManager.ScanTypeArray),
                         new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf170));
      }

      // Field getter methods
      private static object
      Get171__ScanTypes(object src)
      {
         // ScanSpec.ScanTypes holds a ScanTypeArray, whose element type and factories are
         // registered by Define170. The setter only accepts that exact collection type or null.
         return ((Integrity.UpdateManager.ScanSpec)src).ScanTypes;
      }

      // Field setter methods
      private static void
      Set171__ScanTypes(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.ScanSpec)dst).ScanTypes = (Integrity.UpdateManager.ScanTypeArray)fieldValue;
      }

      // Field getter methods
      private static object
      Get171__Baselinegroup(object src)
      {
         // ScanSpec.Baselinegroup is Nullable<int>. Worked through the setter: null gives an empty
         // value, and a boxed int 5 gives 5. A boxed long 5 throws InvalidCastException, because
         // unboxing to int? needs a boxed int.
         return ((Integrity.UpdateManager.ScanSpec)src).Baselinegroup;
      }

      // Field setter methods
      private static void
      Set171__Baselinegroup(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.ScanSpec)dst).Baselinegroup = (System.Nullable<int>)fieldValue;
      }

      // Field getter methods
      private static object
      Get171__BaselineId(object src)
      {
         // BaselineId is an IntArray of identifiers. Nothing here checks the ids for duplicates or
         // emptiness; whatever array is set is stored.
         return ((Integrity.UpdateManager.ScanSpec)src).BaselineId;
      }

      // Field setter methods
      private static void
      Set171__BaselineId(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.ScanSpec)dst).BaselineId = (VirtualInfrastructure.IntArray)fieldValue;
      }

      // Field getter methods
      private static object
      Get171__UpdateId(object src)
      {
         // Same IntArray contract as BaselineId. UpdateId is read and written independently of it.
         return ((Integrity.UpdateManager.ScanSpec)src).UpdateId;
      }

      // Field setter methods
      private static void
      Set171__UpdateId(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.ScanSpec)dst).UpdateId = (VirtualInfrastructure.IntArray)fieldValue;
      }

      // Field getter methods
      private static object
      Get171__Option(object src)
      {
         // Returns the Option object boxed as object. The setter casts to VcIntegrityScanOption
         // specifically, so an option object of another type is rejected with
         // InvalidCastException.
         return ((Integrity.UpdateManager.ScanSpec)src).Option;
      }

      // Field setter methods
      private static void
      Set171__Option(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.ScanSpec)dst).Option = (Integrity.VcIntegrityScanOption)fieldValue;
      }

      /// <summary>
      /// Factory for an empty ScanSpec. Its five fields start at whatever the ScanSpec constructor
      /// gives them until the setters run.
      /// </summary>
      private static object
      Create171()
      {
         return (new Integrity.UpdateManager.ScanSpec());
      }

      /// <summary>
      /// Forwards capacity unchanged to ScanSpecArray. It is registered below under ScanSpecArray
      /// so the reflector can build collections of ScanSpec.
      /// </summary>
      private static object
      CreateArrayOf171(int capacity)
      {
         return (new Integrity.UpdateManager.ScanSpecArray(capacity));
      }
      // end of type Integrity.UpdateManager.ScanSpec

      /** Define a type Integrity.UpdateManager.ScanSpec **/
      private static void Define171(VirtualInfrastructure.IReflector r) {
         // Same reuse pattern as Define170: one rfi variable is overwritten for each of the five
         // fields after the previous entry has been added.
         VirtualInfrastructure.ReflectorFieldInfo rfi = null;
         List<VirtualInfrastructure.ReflectorFieldInfo> fieldDef = null;

         // The getters and setters registered here all cast to ScanSpec, so typ must stay ScanSpec
         // for them to work on the instances the reflector passes in.
         Type typ = typeof(Integrity.UpdateManager.ScanSpec);

         // Define type's fields
         fieldDef = new List<VirtualInfrastructure.ReflectorFieldInfo>(5);

         // Capacity 5 matches the five Add calls that follow. Adding a field means adding one more
         // entry and raising this number, or the list simply grows.
         rfi = new VirtualInfrastructure.ReflectorFieldInfo("scanTypes",
                              new VirtualInfrastructure.ReflectorFieldGetter(Get171__ScanTypes),
                              new VirtualInfrastructure.ReflectorFieldSetter(Set171__ScanTypes));
         fieldDef.Add(rfi);

         // The registered name "baselinegroup" keeps a lower-case g, mirroring the property
         // Baselinegroup. It is a different name from "baselineGroupUnit" used by StageSpec and
         // RemediationSpec.
         rfi = new VirtualInfrastructure.ReflectorFieldInfo("baselinegroup",
                              new VirtualInfrastructure.ReflectorFieldGetter(Get171__Baselinegroup),
                              new VirtualInfrastructure.ReflectorFieldSetter(Set171__Baselinegroup));
         fieldDef.Add(rfi);

         rfi = new VirtualInfrastructure.ReflectorFieldInfo("baselineId",
                              new VirtualInfrastructure.ReflectorFieldGetter(Get171__BaselineId),
                              new VirtualInfrastructure.ReflectorFieldSetter(Set171__BaselineId));
         fieldDef.Add(rfi);

         // "updateId" pairs with the UpdateId accessors. The name strings must be distinct within
         // one list so that each resolves to its own delegates.
         rfi = new VirtualInfrastructure.ReflectorFieldInfo("updateId",
                              new VirtualInfrastructure.ReflectorFieldGetter(Get171__UpdateId),
                              new VirtualInfrastructure.ReflectorFieldSetter(Set171__UpdateId));
         fieldDef.Add(rfi);

         rfi = new VirtualInfrastructure.ReflectorFieldInfo("option",
                              new VirtualInfrastructure.ReflectorFieldGetter(Get171__Option),
                              new VirtualInfrastructure.ReflectorFieldSetter(Set171__Option));
         fieldDef.Add(rfi);

         // Registers all five ScanSpec fields with the reflector in a single call.
         r.AddFields(typ, fieldDef);

         // Define type's constructors

         r.AddConstructor(typeof(Integrity.UpdateManager.ScanSpec),
                          new VirtualInfrastructure.ReflectorConstructor(Create171));

         // Registered under ScanSpecArray, the same collection type CreateArrayOf171 returns.
         r.AddArrayConstructor(typeof(Integrity.UpdateManager.ScanSpecArray),
                         new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf171));
      }

      // Field getter methods
      private static object
      Get172__BaselineGroupUnit(object src)
      {
         // StageSpec.BaselineGroupUnit holds a nested BaselineGroupUnit object, whose own fields
         // are registered by Define173. The setter is a reference cast, so null clears the nested
         // object.
         return ((Integrity.UpdateManager.StageSpec)src).BaselineGroupUnit;
      }

      // Field setter methods
      private static void
      Set172__BaselineGroupUnit(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.StageSpec)dst).BaselineGroupUnit = (Integrity.UpdateManager.BaselineGroupUnit)fieldValue;
      }

      // Field getter methods
      private static object
      Get172__BaselineId(object src)
      {
         // Same IntArray contract as ScanSpec.BaselineId, but the cast here is to StageSpec, so
         // this getter works only on StageSpec instances.
         return ((Integrity.UpdateManager.StageSpec)src).BaselineId;
      }

      // Field setter methods
      private static void
      Set172__BaselineId(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.StageSpec)dst).BaselineId = (VirtualInfrastructure.IntArray)fieldValue;
      }

      // Field getter methods
      private static object
      Get172__ExcludedUpdateId(object src)
      {
         // ExcludedUpdateId is a separate IntArray from BaselineId. Nothing here checks whether
         // the same ids appear in both.
         return ((Integrity.UpdateManager.StageSpec)src).ExcludedUpdateId;
      }

      // Field setter methods
      private static void
      Set172__ExcludedUpdateId(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.StageSpec)dst).ExcludedUpdateId = (VirtualInfrastructure.IntArray)fieldValue;
      }

      // Field getter methods
      private static object
      Get172__Option(object src)
      {
         // The setter casts to VcIntegrityStageOption. This option type is used only by StageSpec;
         // ScanSpec and RemediationSpec cast to their own option types.
         return ((Integrity.UpdateManager.StageSpec)src).Option;
      }

      // Field setter methods
      private static void
      Set172__Option(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.StageSpec)dst).Option = (Integrity.VcIntegrityStageOption)fieldValue;
      }

      /// <summary>
      /// Factory for an empty StageSpec.
      /// </summary>
      private static object
      Create172()
      {
         return (new Integrity.UpdateManager.StageSpec());
      }

      /// <summary>
      /// Forwards capacity to StageSpecArray, registered below under that collection type.
      /// </summary>
      private static object
      CreateArrayOf172(int capacity)
      {
         return (new Integrity.UpdateManager.StageSpecArray(capacity));
      }
      // end of type Integrity.UpdateManager.StageSpec

      /** Define a type Integrity.UpdateManager.StageSpec **/
      private static void Define172(VirtualInfrastructure.IReflector r) {
         // Same build-then-register pattern as the previous Define methods, with four StageSpec
         // fields.
         VirtualInfrastructure.ReflectorFieldInfo rfi = null;
         List<VirtualInfrastructure.ReflectorFieldInfo> fieldDef = null;

         Type typ = typeof(Integrity.UpdateManager.StageSpec);

         // Define type's fields
         fieldDef = new List<VirtualInfrastructure.ReflectorFieldInfo>(4);

         // The list was sized for four entries, matching the four Add calls. "baselineGroupUnit"
         // names the nested-object field.
         rfi = new VirtualInfrastructure.ReflectorFieldInfo("baselineGroupUnit",
                              new VirtualInfrastructure.ReflectorFieldGetter(Get172__BaselineGroupUnit),
                              new VirtualInfrastructure.ReflectorFieldSetter(Set172__BaselineGroupUnit));
         fieldDef.Add(rfi);

         // The name "baselineId" also appears in Define171 and Define174. Each registration
         // carries its own typ, and this entry's delegates only cast to StageSpec.
         rfi = new VirtualInfrastructure.ReflectorFieldInfo("baselineId",
                              new VirtualInfrastructure.ReflectorFieldGetter(Get172__BaselineId),
                              new VirtualInfrastructure.ReflectorFieldSetter(Set172__BaselineId));
         fieldDef.Add(rfi);

         rfi = new VirtualInfrastructure.ReflectorFieldInfo("excludedUpdateId",
                              new VirtualInfrastructure.ReflectorFieldGetter(Get172__ExcludedUpdateId),
                              new VirtualInfrastructure.ReflectorFieldSetter(Set172__ExcludedUpdateId));
         fieldDef.Add(rfi);

         rfi = new VirtualInfrastructure.ReflectorFieldInfo("option",
                              new VirtualInfrastructure.ReflectorFieldGetter(Get172__Option),
                              new VirtualInfrastructure.ReflectorFieldSetter(Set172__Option));
         fieldDef.Add(rfi);

         // Hands the four StageSpec field entries to the reflector.
         r.AddFields(typ, fieldDef);

         // Define type's constructors

         r.AddConstructor(typeof(Integrity.UpdateManager.StageSpec),
                          new VirtualInfrastructure.ReflectorConstructor(Create172));

         // Array factory registered under StageSpecArray.
         r.AddArrayConstructor(typeof(Integrity.UpdateManager.StageSpecArray),
                         new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf172));
      }

      // Field getter methods
      private static object
      Get173__Baselinegroup(object src)
      {
         // Unlike ScanSpec.Baselinegroup, BaselineGroupUnit.Baselinegroup is a plain int. The
         // setter unboxes with (int), so a null fieldValue throws NullReferenceException instead
         // of producing an empty value.
         return ((Integrity.UpdateManager.BaselineGroupUnit)src).Baselinegroup;
      }

      // Field setter methods
      private static void
      Set173__Baselinegroup(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.BaselineGroupUnit)dst).Baselinegroup = (int)fieldValue;
      }

      // Field getter methods
      private static object
      Get173__BaselineSubSet(object src)
      {
         // BaselineSubSet is an IntArray. Nothing here checks it against Baselinegroup; any array
         // or null is stored.
         return ((Integrity.UpdateManager.BaselineGroupUnit)src).BaselineSubSet;
      }

      // Field setter methods
      private static void
      Set173__BaselineSubSet(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.BaselineGroupUnit)dst).BaselineSubSet = (VirtualInfrastructure.IntArray)fieldValue;
      }

      /// <summary>
      /// Factory for an empty BaselineGroupUnit. The reflector can use it when it fills the nested
      /// BaselineGroupUnit field of StageSpec or RemediationSpec.
      /// </summary>
      private static object
      Create173()
      {
         return (new Integrity.UpdateManager.BaselineGroupUnit());
      }

      /// <summary>
      /// Forwards capacity to BaselineGroupUnitArray.
      /// </summary>
      private static object
      CreateArrayOf173(int capacity)
      {
         return (new Integrity.UpdateManager.BaselineGroupUnitArray(capacity));
      }
      // end of type Integrity.UpdateManager.BaselineGroupUnit

      /** Define a type Integrity.UpdateManager.BaselineGroupUnit **/
      private static void Define173(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo rfi = null;
         List<VirtualInfrastructure.ReflectorFieldInfo> fieldDef = null;

         Type typ = typeof(Integrity.UpdateManager.BaselineGroupUnit);

         // Define type's fields
         fieldDef = new List<VirtualInfrastructure.ReflectorFieldInfo>(2);

         // The list was sized for two entries. "baselinegroup" is the same name string ScanSpec
         // uses, but here it is bound to delegates that cast to BaselineGroupUnit and handle a
         // non-nullable int.
         rfi = new VirtualInfrastructure.ReflectorFieldInfo("baselinegroup",
                              new VirtualInfrastructure.ReflectorFieldGetter(Get173__Baselinegroup),
                              new VirtualInfrastructure.ReflectorFieldSetter(Set173__Baselinegroup));
         fieldDef.Add(rfi);

         // The second and last BaselineGroupUnit entry, for the subset id array.
         rfi = new VirtualInfrastructure.ReflectorFieldInfo("baselineSubSet",
                              new VirtualInfrastructure.ReflectorFieldGetter(Get173__BaselineSubSet),
                              new VirtualInfrastructure.ReflectorFieldSetter(Set173__BaselineSubSet));
         fieldDef.Add(rfi);

         // Registers the two BaselineGroupUnit fields.
         r.AddFields(typ, fieldDef);

         // Define type's constructors

         r.AddConstructor(typeof(Integrity.UpdateManager.BaselineGroupUnit),
                          new VirtualInfrastructure.ReflectorConstructor(Create173));

         // Array factory registered under BaselineGroupUnitArray.
         r.AddArrayConstructor(typeof(Integrity.UpdateManager.BaselineGroupUnitArray),
                         new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf173));
      }

      // Field getter methods
      private static object
      Get174__BaselineGroupUnit(object src)
      {
         // RemediationSpec has the same four fields as StageSpec. These accessors cast to
         // RemediationSpec, so a StageSpec instance passed here throws InvalidCastException unless
         // it derives from RemediationSpec.
         return ((Integrity.UpdateManager.RemediationSpec)src).BaselineGroupUnit;
      }

      // Field setter methods
      private static void
      Set174__BaselineGroupUnit(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.RemediationSpec)dst).BaselineGroupUnit = (Integrity.UpdateManager.BaselineGroupUnit)fieldValue;
      }

      // Field getter methods
      private static object
      Get174__BaselineId(object src)
      {
         // Same IntArray contract as the other BaselineId getters, this time on RemediationSpec.
         return ((Integrity.UpdateManager.RemediationSpec)src).BaselineId;
      }

      // Field setter methods
      private static void
      Set174__BaselineId(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.RemediationSpec)dst).BaselineId = (VirtualInfrastructure.IntArray)fieldValue;
      }

      // Field getter methods
      private static object
      Get174__ExcludedUpdateId(object src)
      {
         // ExcludedUpdateId for RemediationSpec, stored independently of BaselineId with no
         // overlap check.
         return ((Integrity.UpdateManager.RemediationSpec)src).ExcludedUpdateId;
      }

      // Field setter methods
      private static void
      Set174__ExcludedUpdateId(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.RemediationSpec)dst).ExcludedUpdateId = (VirtualInfrastructure.IntArray)fieldValue;
      }

      // Field getter methods
      private static object
      Get174__Option(object src)
      {
         // The setter casts to VcIntegrityRemediateOption. This is where RemediationSpec differs
         // from StageSpec, whose setter casts to VcIntegrityStageOption.
         return ((Integrity.UpdateManager.RemediationSpec)src).Option;
      }

      // Field setter methods
      private static void
      Set174__Option(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.RemediationSpec)dst).Option = (Integrity.VcIntegrityRemediateOption)fieldValue;
      }

      /// <summary>
      /// Factory for an empty RemediationSpec.
      /// </summary>
      private static object
      Create174()
      {
         return (new Integrity.UpdateManager.RemediationSpec());
      }

      /// <summary>
      /// Forwards capacity to RemediationSpecArray.
      /// </summary>
      private static object
      CreateArrayOf174(int capacity)
      {
         return (new Integrity.UpdateManager.RemediationSpecArray(capacity));
      }
      // end of type Integrity.UpdateManager.RemediationSpec

      /** Define a type Integrity.UpdateManager.RemediationSpec **/
      private static void Define174(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo rfi = null;
         List<VirtualInfrastructure.ReflectorFieldInfo> fieldDef = null;

         Type typ = typeof(Integrity.UpdateManager.RemediationSpec);

         // Define type's fields
         fieldDef = new List<VirtualInfrastructure.ReflectorFieldInfo>(4);

         // The list was sized for four entries. The entry layout matches Define172 exactly; only
         // the bound delegates and typ differ.
         rfi = new VirtualInfrastructure.ReflectorFieldInfo("baselineGroupUnit",
                              new VirtualInfrastructure.ReflectorFieldGetter(Get174__BaselineGroupUnit),
                              new VirtualInfrastructure.ReflectorFieldSetter(Set174__BaselineGroupUnit));
         fieldDef.Add(rfi);

         rfi = new VirtualInfrastructure.ReflectorFieldInfo("baselineId",
                              new VirtualInfrastructure.ReflectorFieldGetter(Get174__BaselineId),
                              new VirtualInfrastructure.ReflectorFieldSetter(Set174__BaselineId));
         fieldDef.Add(rfi);

         rfi = new VirtualInfrastructure.ReflectorFieldInfo("excludedUpdateId",
                              new VirtualInfrastructure.ReflectorFieldGetter(Get174__ExcludedUpdateId),
                              new VirtualInfrastructure.ReflectorFieldSetter(Set174__ExcludedUpdateId));
         fieldDef.Add(rfi);

         // "option" binds to the remediation option accessors above.
         rfi = new VirtualInfrastructure.ReflectorFieldInfo("option",
                              new VirtualInfrastructure.ReflectorFieldGetter(Get174__Option),
                              new VirtualInfrastructure.ReflectorFieldSetter(Set174__Option));
         fieldDef.Add(rfi);

         // Registers the four RemediationSpec fields.
         r.AddFields(typ, fieldDef);

         // Define type's constructors

         r.AddConstructor(typeof(Integrity.UpdateManager.RemediationSpec),
                          new VirtualInfrastructure.ReflectorConstructor(Create174));

         // Array factory registered under RemediationSpecArray.
         r.AddArrayConstructor(typeof(Integrity.UpdateManager.RemediationSpecArray),
                         new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf174));
      }

      // Field getter methods
      private static object
      Get175__Cluster(object src)
      {
         // PrecheckResult.Cluster is a plain string. Cluster, Host and Vm are each read and
         // written separately, and the setters do no consistency check between them.
         return ((Integrity.UpdateManager.PrecheckResult)src).Cluster;
      }

      // Field setter methods
      private static void
      Set175__Cluster(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.PrecheckResult)dst).Cluster = (string)fieldValue;
      }

      // Field getter methods
      private static object
      Get175__Host(object src)
      {
         // Same string contract as Cluster.
         return ((Integrity.UpdateManager.PrecheckResult)src).Host;
      }

      // Field setter methods
      private static void
      Set175__Host(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.PrecheckResult)dst).Host = (string)fieldValue;
      }

      // Field getter methods
      private static object
      Get175__Vm(object src)
      {
         // Same string contract. Any of the three location strings may be null here.
         return ((Integrity.UpdateManager.PrecheckResult)src).Vm;
      }

      // Field setter methods
      private static void
      Set175__Vm(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.PrecheckResult)dst).Vm = (string)fieldValue;
      }

      // Field getter methods
      private static object
      Get175__Problems(object src)
      {
         // Problems is a LocalizableMessageArray from the Vmomi namespace. The setter accepts that
         // exact collection type or null.
         return ((Integrity.UpdateManager.PrecheckResult)src).Problems;
      }

      // Field setter methods
      private static void
      Set175__Problems(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.PrecheckResult)dst).Problems = (Vmomi.LocalizableMessageArray)fieldValue;
      }

      // Field getter methods
      private static object
      Get175__Resolutions(object src)
      {
         // Resolutions has the same array type as Problems. Nothing here checks that the two
         // arrays have equal length or line up by index.
         return ((Integrity.UpdateManager.PrecheckResult)src).Resolutions;
      }

      // Field setter methods
      private static void
      Set175__Resolutions(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.PrecheckResult)dst).Resolutions = (Vmomi.LocalizableMessageArray)fieldValue;
      }

      /// <summary>
      /// Factory for an empty PrecheckResult.
      /// </summary>
      private static object
      Create175()
      {
         return (new Integrity.UpdateManager.PrecheckResult());
      }

      /// <summary>
      /// Forwards capacity to PrecheckResultArray. That collection type is what
      /// PrecheckResults.Results holds.
      /// </summary>
      private static object
      CreateArrayOf175(int capacity)
      {
         return (new Integrity.UpdateManager.PrecheckResultArray(capacity));
      }
      // end of type Integrity.UpdateManager.PrecheckResult

      /** Define a type Integrity.UpdateManager.PrecheckResult **/
      private static void Define175(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo rfi = null;
         List<VirtualInfrastructure.ReflectorFieldInfo> fieldDef = null;

         Type typ = typeof(Integrity.UpdateManager.PrecheckResult);

         // Define type's fields
         fieldDef = new List<VirtualInfrastructure.ReflectorFieldInfo>(5);

         // The list was sized for five entries, matching the five Adds: three strings and two
         // message arrays.
         rfi = new VirtualInfrastructure.ReflectorFieldInfo("cluster",
                              new VirtualInfrastructure.ReflectorFieldGetter(Get175__Cluster),
                              new VirtualInfrastructure.ReflectorFieldSetter(Set175__Cluster));
         fieldDef.Add(rfi);

         rfi = new VirtualInfrastructure.ReflectorFieldInfo("host",
                              new VirtualInfrastructure.ReflectorFieldGetter(Get175__Host),
                              new VirtualInfrastructure.ReflectorFieldSetter(Set175__Host));
         fieldDef.Add(rfi);

         rfi = new VirtualInfrastructure.ReflectorFieldInfo("vm",
                              new VirtualInfrastructure.ReflectorFieldGetter(Get175__Vm),
                              new VirtualInfrastructure.ReflectorFieldSetter(Set175__Vm));
         fieldDef.Add(rfi);

         rfi = new VirtualInfrastructure.ReflectorFieldInfo("problems",
                              new VirtualInfrastructure.ReflectorFieldGetter(Get175__Problems),
                              new VirtualInfrastructure.ReflectorFieldSetter(Set175__Problems));
         fieldDef.Add(rfi);

         rfi = new VirtualInfrastructure.ReflectorFieldInfo("resolutions",
                              new VirtualInfrastructure.ReflectorFieldGetter(Get175__Resolutions),
                              new VirtualInfrastructure.ReflectorFieldSetter(Set175__Resolutions));
         fieldDef.Add(rfi);

         // Registers the five PrecheckResult fields.
         r.AddFields(typ, fieldDef);

         // Define type's constructors

         r.AddConstructor(typeof(Integrity.UpdateManager.PrecheckResult),
                          new VirtualInfrastructure.ReflectorConstructor(Create175));

         // Registered under PrecheckResultArray. The Results setter in the next type casts to this
         // same collection type.
         r.AddArrayConstructor(typeof(Integrity.UpdateManager.PrecheckResultArray),
                         new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf175));
      }

      // Field getter methods
      private static object
      Get176__Results(object src)
      {
         // PrecheckResults only wraps a PrecheckResultArray. Its element type is registered by
         // Define175.
         return ((Integrity.UpdateManager.PrecheckResults)src).Results;
      }

      // Field setter methods
      private static void
      Set176__Results(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.PrecheckResults)dst).Results = (Integrity.UpdateManager.PrecheckResultArray)fieldValue;
      }

      private static object
      Create176()
      {
         // Factory for an empty PrecheckResults.
         return (new Integrity.UpdateManager.PrecheckResults());
      }

      private static object
      CreateArrayOf176(int capacity)
      {
         return (new Integrity.UpdateManager.PrecheckResultsArray(capacity));
      }
      // end of type Integrity.UpdateManager.PrecheckResults

      /** Define a type Integrity.UpdateManager.PrecheckResults **/
      private static void Define176(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo rfi = null;
         List<VirtualInfrastructure.ReflectorFieldInfo> fieldDef = null;

         Type typ = typeof(Integrity.UpdateManager.PrecheckResults);

         // Define type's fields
         fieldDef = new List<VirtualInfrastructure.ReflectorFieldInfo>(1);

         // The list was sized for the single "results" entry.
         rfi = new VirtualInfrastructure.ReflectorFieldInfo("results",
                              new VirtualInfrastructure.ReflectorFieldGetter(Get176__Results),
                              new VirtualInfrastructure.ReflectorFieldSetter(Set176__Results));
         fieldDef.Add(rfi);

         // Registers the one field of PrecheckResults.
         r.AddFields(typ, fieldDef);

         // Define type's constructors

         r.AddConstructor(typeof(Integrity.UpdateManager.PrecheckResults),
                          new VirtualInfrastructure.ReflectorConstructor(Create176));

         // Array factory registered under PrecheckResultsArray, a collection of the wrapper
         // objects themselves.
         r.AddArrayConstructor(typeof(Integrity.UpdateManager.PrecheckResultsArray),
                         new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf176));
      }

      // Field getter methods
      private static object
      Get177__TargetType(object src)
      {
         // Here TargetType is a single string, unlike SearchSpec.TargetType, which is a
         // StringArray.
         return ((Integrity.UpdateManager.UpdateManagerProductDescription)src).TargetType;
      }

      // Field setter methods
      private static void
      Set177__TargetType(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.UpdateManagerProductDescription)dst).TargetType = (string)fieldValue;
      }

      // Field getter methods
      private static object
      Get177__Vendor(object src)
      {
         // Vendor is also a single string here, while SearchSpec.Vendor is a StringArray.
         return ((Integrity.UpdateManager.UpdateManagerProductDescription)src).Vendor;
      }

      // Field setter methods
      private static void
      Set177__Vendor(object dst, object fieldValue)
      {
         ((Integrity.UpdateManager.UpdateManagerProductDescription)dst).Vendor = (string)fieldValue;
      }

      private static object
      Create177()
      {
         // Factory for an empty UpdateManagerProductDescription.
         return (new Integrity.UpdateManager.UpdateManagerProductDescription());
      }

      private static object
      CreateArrayOf177(int capacity)
      {
         return (new Integrity.UpdateManager.UpdateManagerProductDescriptionArray(capacity));
      }
      // end of type Integrity.UpdateManager.UpdateManagerProductDescription

      /** Define a type Integrity.UpdateManager.UpdateManagerProductDescription **/
      private static void Define177(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo rfi = null;
         List<VirtualInfrastructure.ReflectorFieldInfo> fieldDef = null;

         Type typ = typeof(Integrity.UpdateManager.UpdateManagerProductDescription);

         // Define type's fields
         fieldDef = new List<VirtualInfrastructure.ReflectorFieldInfo>(2);

         // The list was sized for the two entries "targetType" and "vendor".
         rfi = new VirtualInfrastructure.ReflectorFieldInfo("targetType",
                              new VirtualInfrastructure.ReflectorFieldGetter(Get177__TargetType),
                              new VirtualInfrastructure.ReflectorFieldSetter(Set177__TargetType));
         fieldDef.Add(rfi);

         rfi = new VirtualInfrastructure.ReflectorFieldInfo("vendor",
                              new VirtualInfrastructure.ReflectorFieldGetter(Get177__Vendor),
                              new VirtualInfrastructure.ReflectorFieldSetter(Set177__Vendor));
         fieldDef.Add(rfi);

         // Registers the two product-description fields.
         r.AddFields(typ, fieldDef);

         // Define type's constructors

         r.AddConstructor(typeof(Integrity.UpdateManager.UpdateManagerProductDescription),
                          new VirtualInfrastructure.ReflectorConstructor(Create177));

         // Array factory registered under UpdateManagerProductDescriptionArray.
         r.AddArrayConstructor(typeof(Integrity.UpdateManager.UpdateManagerProductDescriptionArray),
                         new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf177));
      }

      /// <summary>
      /// UpgradeComplianceStatusCollector has no getter or setter methods, so its Define method
      /// registers only the two factories.
      /// </summary>
      private static object
      Create178()
      {
         return (new Integrity.UpgradeComplianceStatusCollector());
      }

      private static object
      CreateArrayOf178(int capacity)
      {
         return (new Integrity.UpgradeComplianceStatusCollectorArray(capacity));
      }
      // end of type Integrity.UpgradeComplianceStatusCollector

      /** Define a type Integrity.UpgradeComplianceStatusCollector **/
      private static void Define178(VirtualInfrastructure.IReflector r) {
         // Define type's constructors

         r.AddConstructor(typeof(Integrity.UpgradeComplianceStatusCollector),
                          new VirtualInfrastructure.ReflectorConstructor(Create178));

         // Define178 makes no AddFields call, so this method gives the reflector no field list for
         // UpgradeComplianceStatusCollector, only ways to create it and its array.
         r.AddArrayConstructor(typeof(Integrity.UpgradeComplianceStatusCollectorArray),
                         new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf178));
      }

      private static object
      Create179()
      {
         // Same constructor-only pattern as type 178: a new VmStatusCollector for each call.
         return (new Integrity.VmStatusCollector());
      }

      private static object
      CreateArrayOf179(int capacity)
      {
         return (new Integrity.VmStatusCollectorArray(capacity));
      }
      // end of type Integrity.VmStatusCollector

      /** Define a type Integrity.VmStatusCollector **/
      private static void Define179(VirtualInfrastructure.IReflector r) {
         // Define type's constructors

         r.AddConstructor(typeof(Integrity.VmStatusCollector),
                          new VirtualInfrastructure.ReflectorConstructor(Create179));

         // Only the array factory and the instance factory are registered for VmStatusCollector.
         r.AddArrayConstructor(typeof(Integrity.VmStatusCollectorArray),
                         new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf179));
      }

      private static object
      Create180()
      {
         // BaselinesAttachedToRelease is created through its parameterless constructor and has no
         // registered fields.
         return (new Integrity.Fault.BaselinesAttachedToRelease());
      }

      private static object
      CreateArrayOf180(int capacity)
      {
         return (new Integrity.Fault.BaselinesAttachedToReleaseArray(capacity));
      }
      // end of type Integrity.Fault.BaselinesAttachedToRelease

      /** Define a type Integrity.Fault.BaselinesAttachedToRelease **/
      private static void Define180(VirtualInfrastructure.IReflector r) {
         // Define type's constructors

         r.AddConstructor(typeof(Integrity.Fault.BaselinesAttachedToRelease),
                          new VirtualInfrastructure.ReflectorConstructor(Create180));

         // Constructor-only registration, keyed by the array type BaselinesAttachedToReleaseArray.
         r.AddArrayConstructor(typeof(Integrity.Fault.BaselinesAttachedToReleaseArray),
                         new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf180));
      }

      private static object
      Create181()
      {
         // CheckPXEHostFault follows the same constructor-only pattern.
         return (new Integrity.Fault.CheckPXEHostFault());
      }

      private static object
      CreateArrayOf181(int capacity)
      {
         return (new Integrity.Fault.CheckPXEHostFaultArray(capacity));
      }
      // end of type Integrity.Fault.CheckPXEHostFault

      /** Define a type Integrity.Fault.CheckPXEHostFault **/
      private static void Define181(VirtualInfrastructure.IReflector r) {
         // Define type's constructors

         r.AddConstructor(typeof(Integrity.Fault.CheckPXEHostFault),
                          new VirtualInfrastructure.ReflectorConstructor(Create181));

         // Array factory registered under CheckPXEHostFaultArray, with no field list.
         r.AddArrayConstructor(typeof(Integrity.Fault.CheckPXEHostFaultArray),
                         new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf181));
      }

      // Field getter methods
      private static object
      Get182__Cluster(object src)
      {
         // ClusterConfigRestoreFailure carries one string field, Cluster. null is accepted, and
         // any non-string fieldValue makes the setter throw InvalidCastException.
         return ((Integrity.Fault.ClusterConfigRestoreFailure)src).Cluster;
      }

      // Field setter methods
      private static void
      Set182__Cluster(object dst, object fieldValue)
      {
         ((Integrity.Fault.ClusterConfigRestoreFailure)dst).Cluster = (string)fieldValue;
      }

      private static object
      Create182()
      {
         // Factory for an empty ClusterConfigRestoreFailure.
         return (new Integrity.Fault.ClusterConfigRestoreFailure());
      }

      private static object
      CreateArrayOf182(int capacity)
      {
         return (new Integrity.Fault.ClusterConfigRestoreFailureArray(capacity));
      }
      // end of type Integrity.Fault.ClusterConfigRestoreFailure

      /** Define a type Integrity.Fault.ClusterConfigRestoreFailure **/
      private static void Define182(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo rfi = null;
         List<VirtualInfrastructure.ReflectorFieldInfo> fieldDef = null;

         Type typ = typeof(Integrity.Fault.ClusterConfigRestoreFailure);

         // Define type's fields
         fieldDef = new List<VirtualInfrastructure.ReflectorFieldInfo>(1);

         // The list was sized for the single "cluster" entry.
         rfi = new VirtualInfrastructure.ReflectorFieldInfo("cluster",
                              new VirtualInfrastructure.ReflectorFieldGetter(Get182__Cluster),
                              new VirtualInfrastructure.ReflectorFieldSetter(Set182__Cluster));
         fieldDef.Add(rfi);

         // Registers the one ClusterConfigRestoreFailure field.
         r.AddFields(typ, fieldDef);

         // Define type's constructors

         r.AddConstructor(typeof(Integrity.Fault.ClusterConfigRestoreFailure),
                          new VirtualInfrastructure.ReflectorConstructor(Create182));

         // Array factory registered under ClusterConfigRestoreFailureArray.
         r.AddArrayConstructor(typeof(Integrity.Fault.ClusterConfigRestoreFailureArray),
                         new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf182));
      }

      // Field getter methods
      private static object
      Get183__Vm(object src)
      {
         // ConfigInfoFault carries one string field, Vm, with the same null and cast behaviour as
         // the other string setters.
         return ((Integrity.Fault.ConfigInfoFault)src).Vm;
      }

      // Field setter methods
      private static void
      Set183__Vm(object dst, object fieldValue)
      {
         ((Integrity.Fault.ConfigInfoFault)dst).Vm = (string)fieldValue;
      }

      private static object
      Create183()
      {
         // Factory for an empty ConfigInfoFault.
         return (new Integrity.Fault.ConfigInfoFault());
      }

      private static object
      CreateArrayOf183(int capacity)
      {
         return (new Integrity.Fault.ConfigInfoFaultArray(capacity));
      }
      // end of type Integrity.Fault.ConfigInfoFault

      /** Define a type Integrity.Fault.ConfigInfoFault **/
      private static void Define183(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo rfi = null;
         List<VirtualInfrastructure.ReflectorFieldInfo> fieldDef = null;

         Type typ = typeof(Integrity.Fault.ConfigInfoFault);

         // Define type's fields
         fieldDef = new List<VirtualInfrastructure.ReflectorFieldInfo>(1);

         // The list was sized for the single "vm" entry, bound to the ConfigInfoFault accessors
         // rather than PrecheckResult's Vm accessors.
         rfi = new VirtualInfrastructure.ReflectorFieldInfo("vm",
                              new VirtualInfrastructure.ReflectorFieldGetter(Get183__Vm),
                              new VirtualInfrastructure.ReflectorFieldSetter(Set183__Vm));
         fieldDef.Add(rfi);

         // Registers the one ConfigInfoFault field.
         r.AddFields(typ, fieldDef);

         // Define type's constructors

         r.AddConstructor(typeof(Integrity.Fault.ConfigInfoFault),
                          new VirtualInfrastructure.ReflectorConstructor(Create183));

         // Array factory registered under ConfigInfoFaultArray.
         r.AddArrayConstructor(typeof(Integrity.Fault.ConfigInfoFaultArray),
                         new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf183));
      }

      private static object
      Create184()
      {
         // ConflictedBaselines has no accessors, so only a new instance is produced here.
         return (new Integrity.Fault.ConflictedBaselines());
      }

      private static object
      CreateArrayOf184(int capacity)
      {
         return (new Integrity.Fault.ConflictedBaselinesArray(capacity));
      }
      // end of type Integrity.Fault.ConflictedBaselines

      /** Define a type Integrity.Fault.ConflictedBaselines **/
      private static void Define184(VirtualInfrastructure.IReflector r) {
         // Define type's constructors

         r.AddConstructor(typeof(Integrity.Fault.ConflictedBaselines),
                          new VirtualInfrastructure.ReflectorConstructor(Create184));

         // Constructor-only registration, as for types 178 to 181. Like those, no field list is
         // added for ConflictedBaselines.
         r.AddArrayConstructor(typeof(Integrity.Fault.ConflictedBaselinesArray),
                         new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf184));
      }
   }
}
