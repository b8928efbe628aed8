/*
 * Describes a set of Integrity data types to a VirtualInfrastructure.IReflector, so that their
 * fields can be read, written and instantiated through untyped delegates. Where a type has fields,
 * its DefineN method builds a list of ReflectorFieldInfo entries. Each entry pairs a lower-camel
 * field name string with a GetN__ getter and a SetN__ setter, and the list goes to AddFields with
 * the type. DefineN then hands over CreateN as a parameterless factory and CreateArrayOfN as a
 * capacity-taking array factory, so the numeric suffix ties each Define method to the members it
 * references. Accessors take and return object and cast to the concrete type, and every member is
 * static with no shared state.
 */
namespace VmomiSupport.Reflection
{
   using Integrity;
   public partial class ReflectorMapIntegrityObjects : VirtualInfrastructure.IReflectorDefinition
   {
      /// <summary>
      /// Casts the untyped target to TargetBaselineGroup and stores the value as a single
      /// Vmomi.ManagedEntity. A null value passes the reference cast and reaches the property
      /// setter as null. A target or value of any other type throws InvalidCastException.
      /// </summary>
      private static void Set13__Entity(object dst, object fieldValue)
      {
         ((Integrity.BaselineManager.TargetBaselineGroup)dst).Entity = (Vmomi.ManagedEntity)fieldValue;
      }
      /// <summary>
      /// Returns BaselineId typed only as object. A src that is not a TargetBaselineGroup throws
      /// InvalidCastException before the property is read.
      /// </summary>
      private static object Get13__BaselineId(object src)
      {
         return ((Integrity.BaselineManager.TargetBaselineGroup)src).BaselineId;
      }
      /// <summary>
      /// Accepts only a VirtualInfrastructure.IntArray or null. A cast from object performs no
      /// user-defined conversion, so passing a plain int[] or a single boxed int throws
      /// InvalidCastException.
      /// </summary>
      private static void Set13__BaselineId(object dst, object fieldValue)
      {
         ((Integrity.BaselineManager.TargetBaselineGroup)dst).BaselineId = (VirtualInfrastructure.IntArray)fieldValue;
      }
      /// <summary>
      /// Parameterless factory. Each call returns a fresh TargetBaselineGroup, so no instance is
      /// shared between callers through it.
      /// </summary>
      private static object Create13()
      {
         return new Integrity.BaselineManager.TargetBaselineGroup();
      }
      /// <summary>
      /// Forwards capacity unchanged to the TargetBaselineGroupArray constructor; what the number
      /// means for that collection is decided there, not here.
      /// </summary>
      private static object CreateArrayOf13(int capacity)
      {
         return new Integrity.BaselineManager.TargetBaselineGroupArray(capacity);
      }
      /// <summary>
      /// Describes AssignedEntityGroup as two fields: an int "baseline" and a ManagedEntityArray
      /// "entity". It then supplies the element factory and the array factory.
      /// </summary>
      private static void Define14(VirtualInfrastructure.IReflector r)
      {
         // Both locals start as null and are filled below. fieldInfo is reused for every entry,
         // which is sound because Add keeps the reference it was given before the variable is
         // reassigned.
         VirtualInfrastructure.ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fieldInfoList = null;
         System.Type type = typeof(Integrity.BaselineManager.AssignedEntityGroup);
         // A capacity of 2 equals the number of entries added below, so the list never has to
         // grow. Keep this number in step when adding or removing a field.
         fieldInfoList = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(2);
         // The string is the name handed to the reflector, while the delegates reach the Baseline
         // property. The two spellings are linked only here, so renaming either side means
         // updating this line.
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("baseline", new VirtualInfrastructure.ReflectorFieldGetter(Get14__Baseline), new VirtualInfrastructure.ReflectorFieldSetter(Set14__Baseline));
         fieldInfoList.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("entity", new VirtualInfrastructure.ReflectorFieldGetter(Get14__Entity), new VirtualInfrastructure.ReflectorFieldSetter(Set14__Entity));
         fieldInfoList.Add(fieldInfo);
         // AddFields is called only after every entry has been added. The list is a local and is
         // not touched again after this call.
         r.AddFields(type, fieldInfoList);
         // typeof is written out again rather than reusing type, but both name
         // AssignedEntityGroup.
         r.AddConstructor(typeof(Integrity.BaselineManager.AssignedEntityGroup), new VirtualInfrastructure.ReflectorConstructor(Create14));
         // The array factory is keyed by the separate AssignedEntityGroupArray type, not by the
         // element type.
         r.AddArrayConstructor(typeof(Integrity.BaselineManager.AssignedEntityGroupArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf14));
      }
      /// <summary>
      /// Reads Baseline from the AssignedEntityGroup and hands it back as object, boxing it if it
      /// is a value type.
      /// </summary>
      private static object Get14__Baseline(object src)
      {
         return ((Integrity.BaselineManager.AssignedEntityGroup)src).Baseline;
      }
      /// <summary>
      /// Unboxes to int, so the value must be a boxed int exactly. For example, a boxed short 5 or
      /// a boxed long 5 throws InvalidCastException, and null throws NullReferenceException, even
      /// though ordinary C# assignment would accept the short.
      /// </summary>
      private static void Set14__Baseline(object dst, object fieldValue)
      {
         ((Integrity.BaselineManager.AssignedEntityGroup)dst).Baseline = (int)fieldValue;
      }
      /// <summary>
      /// Returns the Entity collection typed as object. It is the same reference the property
      /// returns, not a copy made here.
      /// </summary>
      private static object Get14__Entity(object src)
      {
         return ((Integrity.BaselineManager.AssignedEntityGroup)src).Entity;
      }
      /// <summary>
      /// The field name "entity" is singular, but the cast expects a ManagedEntityArray, unlike
      /// Set13__Entity, which takes a single ManagedEntity.
      /// </summary>
      private static void Set14__Entity(object dst, object fieldValue)
      {
         ((Integrity.BaselineManager.AssignedEntityGroup)dst).Entity = (Vmomi.ManagedEntityArray)fieldValue;
      }
      /// <summary>
      /// Returns a new AssignedEntityGroup on every call.
      /// </summary>
      private static object Create14()
      {
         return new Integrity.BaselineManager.AssignedEntityGroup();
      }
      /// <summary>
      /// Passes capacity straight through to AssignedEntityGroupArray.
      /// </summary>
      private static object CreateArrayOf14(int capacity)
      {
         return new Integrity.BaselineManager.AssignedEntityGroupArray(capacity);
      }
      /// <summary>
      /// Describes TargetMissingPatchGroup as an int "updateId" and a ManagedEntityArray
      /// "entities", then supplies its two factories.
      /// </summary>
      private static void Define15(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fieldInfoList = null;
         System.Type type = typeof(Integrity.BaselineManager.TargetMissingPatchGroup);
         // Capacity 2 matches the two entries added below.
         fieldInfoList = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(2);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("updateId", new VirtualInfrastructure.ReflectorFieldGetter(Get15__UpdateId), new VirtualInfrastructure.ReflectorFieldSetter(Set15__UpdateId));
         fieldInfoList.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("entities", new VirtualInfrastructure.ReflectorFieldGetter(Get15__Entities), new VirtualInfrastructure.ReflectorFieldSetter(Set15__Entities));
         fieldInfoList.Add(fieldInfo);
         // The type and its two-entry list go to the reflector together.
         r.AddFields(type, fieldInfoList);
         r.AddConstructor(typeof(Integrity.BaselineManager.TargetMissingPatchGroup), new VirtualInfrastructure.ReflectorConstructor(Create15));
         // The array factory is keyed by TargetMissingPatchGroupArray.
         r.AddArrayConstructor(typeof(Integrity.BaselineManager.TargetMissingPatchGroupArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf15));
      }
      /// <summary>
      /// Returns UpdateId as object, boxing it if the property is a value type.
      /// </summary>
      private static object Get15__UpdateId(object src)
      {
         return ((Integrity.BaselineManager.TargetMissingPatchGroup)src).UpdateId;
      }
      /// <summary>
      /// Unboxes to int, so only a boxed int is accepted. Null throws NullReferenceException, and
      /// any other boxed numeric type throws InvalidCastException.
      /// </summary>
      private static void Set15__UpdateId(object dst, object fieldValue)
      {
         ((Integrity.BaselineManager.TargetMissingPatchGroup)dst).UpdateId = (int)fieldValue;
      }
      /// <summary>
      /// Returns the Entities collection reference typed as object.
      /// </summary>
      private static object Get15__Entities(object src)
      {
         return ((Integrity.BaselineManager.TargetMissingPatchGroup)src).Entities;
      }
      /// <summary>
      /// Takes a ManagedEntityArray or null. A lone ManagedEntity or a plain .NET array fails the
      /// cast.
      /// </summary>
      private static void Set15__Entities(object dst, object fieldValue)
      {
         ((Integrity.BaselineManager.TargetMissingPatchGroup)dst).Entities = (Vmomi.ManagedEntityArray)fieldValue;
      }
      /// <summary>
      /// Returns a new TargetMissingPatchGroup on each call.
      /// </summary>
      private static object Create15()
      {
         return new Integrity.BaselineManager.TargetMissingPatchGroup();
      }
      /// <summary>
      /// Forwards capacity to TargetMissingPatchGroupArray.
      /// </summary>
      private static object CreateArrayOf15(int capacity)
      {
         return new Integrity.BaselineManager.TargetMissingPatchGroupArray(capacity);
      }
      /// <summary>
      /// Describes UpdateBaselinesGroup as a single int "update" paired with an IntArray
      /// "baseline". The shape is the mirror of UpdateGroup in Define17, where the update side is
      /// the array.
      /// </summary>
      private static void Define16(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fieldInfoList = null;
         System.Type type = typeof(Integrity.BaselineManager.UpdateBaselinesGroup);
         // Two entries follow, matching this capacity.
         fieldInfoList = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(2);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("update", new VirtualInfrastructure.ReflectorFieldGetter(Get16__Update), new VirtualInfrastructure.ReflectorFieldSetter(Set16__Update));
         fieldInfoList.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("baseline", new VirtualInfrastructure.ReflectorFieldGetter(Get16__Baseline), new VirtualInfrastructure.ReflectorFieldSetter(Set16__Baseline));
         fieldInfoList.Add(fieldInfo);
         // The list is handed over only after both entries are in it.
         r.AddFields(type, fieldInfoList);
         r.AddConstructor(typeof(Integrity.BaselineManager.UpdateBaselinesGroup), new VirtualInfrastructure.ReflectorConstructor(Create16));
         r.AddArrayConstructor(typeof(Integrity.BaselineManager.UpdateBaselinesGroupArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf16));
      }
      /// <summary>
      /// Returns Update as object.
      /// </summary>
      private static object Get16__Update(object src)
      {
         return ((Integrity.BaselineManager.UpdateBaselinesGroup)src).Update;
      }
      /// <summary>
      /// Expects exactly a boxed int. A null or a differently typed number throws before the
      /// property is touched.
      /// </summary>
      private static void Set16__Update(object dst, object fieldValue)
      {
         ((Integrity.BaselineManager.UpdateBaselinesGroup)dst).Update = (int)fieldValue;
      }
      /// <summary>
      /// Returns the Baseline collection typed as object.
      /// </summary>
      private static object Get16__Baseline(object src)
      {
         return ((Integrity.BaselineManager.UpdateBaselinesGroup)src).Baseline;
      }
      /// <summary>
      /// Here "baseline" is an IntArray, whereas Set14__Baseline and Set18__Baseline take a single
      /// int under the same field name.
      /// </summary>
      private static void Set16__Baseline(object dst, object fieldValue)
      {
         ((Integrity.BaselineManager.UpdateBaselinesGroup)dst).Baseline = (VirtualInfrastructure.IntArray)fieldValue;
      }
      /// <summary>
      /// Returns a new UpdateBaselinesGroup on each call.
      /// </summary>
      private static object Create16()
      {
         return new Integrity.BaselineManager.UpdateBaselinesGroup();
      }
      /// <summary>
      /// Forwards capacity to UpdateBaselinesGroupArray.
      /// </summary>
      private static object CreateArrayOf16(int capacity)
      {
         return new Integrity.BaselineManager.UpdateBaselinesGroupArray(capacity);
      }
      /// <summary>
      /// Describes UpdateGroup as one int "baselineId" and an IntArray "updateId", plus its
      /// factories.
      /// </summary>
      private static void Define17(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fieldInfoList = null;
         System.Type type = typeof(Integrity.BaselineManager.UpdateGroup);
         fieldInfoList = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(2);
         // baselineId is a single int here while updateId below is an IntArray, the reverse of the
         // pairing in Define16.
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("baselineId", new VirtualInfrastructure.ReflectorFieldGetter(Get17__BaselineId), new VirtualInfrastructure.ReflectorFieldSetter(Set17__BaselineId));
         fieldInfoList.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("updateId", new VirtualInfrastructure.ReflectorFieldGetter(Get17__UpdateId), new VirtualInfrastructure.ReflectorFieldSetter(Set17__UpdateId));
         fieldInfoList.Add(fieldInfo);
         // Both entries are in the list before AddFields sees it.
         r.AddFields(type, fieldInfoList);
         r.AddConstructor(typeof(Integrity.BaselineManager.UpdateGroup), new VirtualInfrastructure.ReflectorConstructor(Create17));
         r.AddArrayConstructor(typeof(Integrity.BaselineManager.UpdateGroupArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf17));
      }
      /// <summary>
      /// Returns BaselineId as object.
      /// </summary>
      private static object Get17__BaselineId(object src)
      {
         return ((Integrity.BaselineManager.UpdateGroup)src).BaselineId;
      }
      /// <summary>
      /// Unboxes to int. A boxed int is required, and null throws NullReferenceException.
      /// </summary>
      private static void Set17__BaselineId(object dst, object fieldValue)
      {
         ((Integrity.BaselineManager.UpdateGroup)dst).BaselineId = (int)fieldValue;
      }
      /// <summary>
      /// Returns the UpdateId collection reference typed as object.
      /// </summary>
      private static object Get17__UpdateId(object src)
      {
         return ((Integrity.BaselineManager.UpdateGroup)src).UpdateId;
      }
      /// <summary>
      /// Only an IntArray or null passes the cast. A single boxed int, valid for Set15__UpdateId,
      /// throws InvalidCastException here.
      /// </summary>
      private static void Set17__UpdateId(object dst, object fieldValue)
      {
         ((Integrity.BaselineManager.UpdateGroup)dst).UpdateId = (VirtualInfrastructure.IntArray)fieldValue;
      }
      /// <summary>
      /// Returns a new UpdateGroup on each call.
      /// </summary>
      private static object Create17()
      {
         return new Integrity.BaselineManager.UpdateGroup();
      }
      /// <summary>
      /// Forwards capacity to UpdateGroupArray.
      /// </summary>
      private static object CreateArrayOf17(int capacity)
      {
         return new Integrity.BaselineManager.UpdateGroupArray(capacity);
      }
      /// <summary>
      /// Describes VmHWScanResult with five fields: an int baseline, a single ManagedEntity vm, two
      /// int hardware versions and a LocalizableMessage of details.
      /// </summary>
      private static void Define18(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fieldInfoList = null;
         System.Type type = typeof(Integrity.BaselineManager.VmHWScanResult);
         // Capacity 5 equals the five Add calls below, so the list is filled without growing.
         fieldInfoList = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(5);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("baseline", new VirtualInfrastructure.ReflectorFieldGetter(Get18__Baseline), new VirtualInfrastructure.ReflectorFieldSetter(Set18__Baseline));
         fieldInfoList.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("vm", new VirtualInfrastructure.ReflectorFieldGetter(Get18__Vm), new VirtualInfrastructure.ReflectorFieldSetter(Set18__Vm));
         fieldInfoList.Add(fieldInfo);
         // vmHWVersion and the following baselineHWVersion are separate entries with separate
         // accessors. Nothing here relates or compares the two values.
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("vmHWVersion", new VirtualInfrastructure.ReflectorFieldGetter(Get18__VmHWVersion), new VirtualInfrastructure.ReflectorFieldSetter(Set18__VmHWVersion));
         fieldInfoList.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("baselineHWVersion", new VirtualInfrastructure.ReflectorFieldGetter(Get18__BaselineHWVersion), new VirtualInfrastructure.ReflectorFieldSetter(Set18__BaselineHWVersion));
         fieldInfoList.Add(fieldInfo);
         // details is the only entry in this group whose value is a Vmomi.LocalizableMessage.
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("details", new VirtualInfrastructure.ReflectorFieldGetter(Get18__Details), new VirtualInfrastructure.ReflectorFieldSetter(Set18__Details));
         fieldInfoList.Add(fieldInfo);
         // AddFields receives all five entries at once.
         r.AddFields(type, fieldInfoList);
         r.AddConstructor(typeof(Integrity.BaselineManager.VmHWScanResult), new VirtualInfrastructure.ReflectorConstructor(Create18));
         r.AddArrayConstructor(typeof(Integrity.BaselineManager.VmHWScanResultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf18));
      }
      /// <summary>
      /// Returns Baseline as object.
      /// </summary>
      private static object Get18__Baseline(object src)
      {
         return ((Integrity.BaselineManager.VmHWScanResult)src).Baseline;
      }
      /// <summary>
      /// Unboxes to int; null or a non-int boxed value throws.
      /// </summary>
      private static void Set18__Baseline(object dst, object fieldValue)
      {
         ((Integrity.BaselineManager.VmHWScanResult)dst).Baseline = (int)fieldValue;
      }
      /// <summary>
      /// Returns the single Vm entity typed as object.
      /// </summary>
      private static object Get18__Vm(object src)
      {
         return ((Integrity.BaselineManager.VmHWScanResult)src).Vm;
      }
      /// <summary>
      /// Takes one ManagedEntity, not an array. A ManagedEntityArray fails the cast.
      /// </summary>
      private static void Set18__Vm(object dst, object fieldValue)
      {
         ((Integrity.BaselineManager.VmHWScanResult)dst).Vm = (Vmomi.ManagedEntity)fieldValue;
      }
      /// <summary>
      /// Returns VmHWVersion as object.
      /// </summary>
      private static object Get18__VmHWVersion(object src)
      {
         return ((Integrity.BaselineManager.VmHWScanResult)src).VmHWVersion;
      }
      /// <summary>
      /// Same int unboxing rule as the other int setters: a boxed int only, with null throwing
      /// NullReferenceException.
      /// </summary>
      private static void Set18__VmHWVersion(object dst, object fieldValue)
      {
         ((Integrity.BaselineManager.VmHWScanResult)dst).VmHWVersion = (int)fieldValue;
      }
      /// <summary>
      /// Returns BaselineHWVersion as object.
      /// </summary>
      private static object Get18__BaselineHWVersion(object src)
      {
         return ((Integrity.BaselineManager.VmHWScanResult)src).BaselineHWVersion;
      }
      /// <summary>
      /// Unboxes to int independently of VmHWVersion. Setting one never changes the other here.
      /// </summary>
      private static void Set18__BaselineHWVersion(object dst, object fieldValue)
      {
         ((Integrity.BaselineManager.VmHWScanResult)dst).BaselineHWVersion = (int)fieldValue;
      }
      /// <summary>
      /// Returns the Details message reference typed as object.
      /// </summary>
      private static object Get18__Details(object src)
      {
         return ((Integrity.BaselineManager.VmHWScanResult)src).Details;
      }
      /// <summary>
      /// Takes a LocalizableMessage or null. A plain string message fails the cast.
      /// </summary>
      private static void Set18__Details(object dst, object fieldValue)
      {
         ((Integrity.BaselineManager.VmHWScanResult)dst).Details = (Vmomi.LocalizableMessage)fieldValue;
      }
      /// <summary>
      /// Returns a new VmHWScanResult on each call.
      /// </summary>
      private static object Create18()
      {
         return new Integrity.BaselineManager.VmHWScanResult();
      }
      /// <summary>
      /// Forwards capacity to VmHWScanResultArray.
      /// </summary>
      private static object CreateArrayOf18(int capacity)
      {
         return new Integrity.BaselineManager.VmHWScanResultArray(capacity);
      }
      /// <summary>
      /// Describes VmToolsStatus as a single ManagedEntity "vm" and a string "toolsStatus".
      /// </summary>
      private static void Define19(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fieldInfoList = null;
         System.Type type = typeof(Integrity.BaselineManager.VmToolsStatus);
         // Two entries follow, matching this capacity.
         fieldInfoList = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(2);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("vm", new VirtualInfrastructure.ReflectorFieldGetter(Get19__Vm), new VirtualInfrastructure.ReflectorFieldSetter(Set19__Vm));
         fieldInfoList.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("toolsStatus", new VirtualInfrastructure.ReflectorFieldGetter(Get19__ToolsStatus), new VirtualInfrastructure.ReflectorFieldSetter(Set19__ToolsStatus));
         fieldInfoList.Add(fieldInfo);
         // Both entries are in the list before it is handed over.
         r.AddFields(type, fieldInfoList);
         r.AddConstructor(typeof(Integrity.BaselineManager.VmToolsStatus), new VirtualInfrastructure.ReflectorConstructor(Create19));
         r.AddArrayConstructor(typeof(Integrity.BaselineManager.VmToolsStatusArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf19));
      }
      /// <summary>
      /// Returns the Vm entity typed as object.
      /// </summary>
      private static object Get19__Vm(object src)
      {
         return ((Integrity.BaselineManager.VmToolsStatus)src).Vm;
      }
      /// <summary>
      /// Takes one ManagedEntity; an array of entities fails the cast.
      /// </summary>
      private static void Set19__Vm(object dst, object fieldValue)
      {
         ((Integrity.BaselineManager.VmToolsStatus)dst).Vm = (Vmomi.ManagedEntity)fieldValue;
      }
      /// <summary>
      /// Returns ToolsStatus as object.
      /// </summary>
      private static object Get19__ToolsStatus(object src)
      {
         return ((Integrity.BaselineManager.VmToolsStatus)src).ToolsStatus;
      }
      /// <summary>
      /// Any string, including null or an empty one, passes this cast. Nothing here limits the
      /// value to a fixed set of statuses.
      /// </summary>
      private static void Set19__ToolsStatus(object dst, object fieldValue)
      {
         ((Integrity.BaselineManager.VmToolsStatus)dst).ToolsStatus = (string)fieldValue;
      }
      /// <summary>
      /// Returns a new VmToolsStatus on each call.
      /// </summary>
      private static object Create19()
      {
         return new Integrity.BaselineManager.VmToolsStatus();
      }
      /// <summary>
      /// Forwards capacity to VmToolsStatusArray.
      /// </summary>
      private static object CreateArrayOf19(int capacity)
      {
         return new Integrity.BaselineManager.VmToolsStatusArray(capacity);
      }
      /// <summary>
      /// Describes BaselineEntityUpdateInfo with four fields: a single entity, an int baselineId, a
      /// bool baselineApplicable and an IntArray update.
      /// </summary>
      private static void Define20(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fieldInfoList = null;
         System.Type type = typeof(Integrity.BaselineManager.BaselineEntityUpdateInfo);
         // Capacity 4 equals the four entries added below.
         fieldInfoList = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(4);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("entity", new VirtualInfrastructure.ReflectorFieldGetter(Get20__Entity), new VirtualInfrastructure.ReflectorFieldSetter(Set20__Entity));
         fieldInfoList.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("baselineId", new VirtualInfrastructure.ReflectorFieldGetter(Get20__BaselineId), new VirtualInfrastructure.ReflectorFieldSetter(Set20__BaselineId));
         fieldInfoList.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("baselineApplicable", new VirtualInfrastructure.ReflectorFieldGetter(Get20__BaselineApplicable), new VirtualInfrastructure.ReflectorFieldSetter(Set20__BaselineApplicable));
         fieldInfoList.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("update", new VirtualInfrastructure.ReflectorFieldGetter(Get20__Update), new VirtualInfrastructure.ReflectorFieldSetter(Set20__Update));
         fieldInfoList.Add(fieldInfo);
         // All four entries reach AddFields together.
         r.AddFields(type, fieldInfoList);
         r.AddConstructor(typeof(Integrity.BaselineManager.BaselineEntityUpdateInfo), new VirtualInfrastructure.ReflectorConstructor(Create20));
         r.AddArrayConstructor(typeof(Integrity.BaselineManager.BaselineEntityUpdateInfoArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf20));
      }
      /// <summary>
      /// Returns the single Entity typed as object.
      /// </summary>
      private static object Get20__Entity(object src)
      {
         return ((Integrity.BaselineManager.BaselineEntityUpdateInfo)src).Entity;
      }
      /// <summary>
      /// Takes one ManagedEntity or null.
      /// </summary>
      private static void Set20__Entity(object dst, object fieldValue)
      {
         ((Integrity.BaselineManager.BaselineEntityUpdateInfo)dst).Entity = (Vmomi.ManagedEntity)fieldValue;
      }
      /// <summary>
      /// Returns BaselineId as object.
      /// </summary>
      private static object Get20__BaselineId(object src)
      {
         return ((Integrity.BaselineManager.BaselineEntityUpdateInfo)src).BaselineId;
      }
      /// <summary>
      /// Unboxes to int, so only a boxed int is accepted.
      /// </summary>
      private static void Set20__BaselineId(object dst, object fieldValue)
      {
         ((Integrity.BaselineManager.BaselineEntityUpdateInfo)dst).BaselineId = (int)fieldValue;
      }
      /// <summary>
      /// Returns BaselineApplicable as object, boxed if it is a bool.
      /// </summary>
      private static object Get20__BaselineApplicable(object src)
      {
         return ((Integrity.BaselineManager.BaselineEntityUpdateInfo)src).BaselineApplicable;
      }
      /// <summary>
      /// Unboxes to bool. A boxed int 1 or the string "true" throws InvalidCastException, and null
      /// throws NullReferenceException; no conversion to bool is attempted.
      /// </summary>
      private static void Set20__BaselineApplicable(object dst, object fieldValue)
      {
         ((Integrity.BaselineManager.BaselineEntityUpdateInfo)dst).BaselineApplicable = (bool)fieldValue;
      }
      /// <summary>
      /// Returns the Update collection reference typed as object.
      /// </summary>
      private static object Get20__Update(object src)
      {
         return ((Integrity.BaselineManager.BaselineEntityUpdateInfo)src).Update;
      }
      /// <summary>
      /// Requires an IntArray or null. A single boxed update id fails the cast.
      /// </summary>
      private static void Set20__Update(object dst, object fieldValue)
      {
         ((Integrity.BaselineManager.BaselineEntityUpdateInfo)dst).Update = (VirtualInfrastructure.IntArray)fieldValue;
      }
      /// <summary>
      /// Returns a new BaselineEntityUpdateInfo on each call.
      /// </summary>
      private static object Create20()
      {
         return new Integrity.BaselineManager.BaselineEntityUpdateInfo();
      }
      /// <summary>
      /// Forwards capacity to BaselineEntityUpdateInfoArray.
      /// </summary>
      private static object CreateArrayOf20(int capacity)
      {
         return new Integrity.BaselineManager.BaselineEntityUpdateInfoArray(capacity);
      }
      /// <summary>
      /// Describes BaselineSpec, which sits directly in Integrity rather than under
      /// BaselineManager. It has string name and description fields and a BaselineAttribute
      /// attribute.
      /// </summary>
      private static void Define21(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fieldInfoList = null;
         System.Type type = typeof(Integrity.BaselineSpec);
         // Capacity 3 equals the three entries added below.
         fieldInfoList = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(3);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("name", new VirtualInfrastructure.ReflectorFieldGetter(Get21__Name), new VirtualInfrastructure.ReflectorFieldSetter(Set21__Name));
         fieldInfoList.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("description", new VirtualInfrastructure.ReflectorFieldGetter(Get21__Description), new VirtualInfrastructure.ReflectorFieldSetter(Set21__Description));
         fieldInfoList.Add(fieldInfo);
         // attribute holds an Integrity.BaselineAttribute rather than a primitive, so its setter
         // is a reference cast.
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("attribute", new VirtualInfrastructure.ReflectorFieldGetter(Get21__Attribute), new VirtualInfrastructure.ReflectorFieldSetter(Set21__Attribute));
         fieldInfoList.Add(fieldInfo);
         // All three entries go to the reflector at once.
         r.AddFields(type, fieldInfoList);
         r.AddConstructor(typeof(Integrity.BaselineSpec), new VirtualInfrastructure.ReflectorConstructor(Create21));
         r.AddArrayConstructor(typeof(Integrity.BaselineSpecArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf21));
      }
      /// <summary>
      /// Returns Name as object.
      /// </summary>
      private static object Get21__Name(object src)
      {
         return ((Integrity.BaselineSpec)src).Name;
      }
      /// <summary>
      /// Any string or null passes this cast; no length or content check is made here.
      /// </summary>
      private static void Set21__Name(object dst, object fieldValue)
      {
         ((Integrity.BaselineSpec)dst).Name = (string)fieldValue;
      }
      /// <summary>
      /// Returns Description as object.
      /// </summary>
      private static object Get21__Description(object src)
      {
         return ((Integrity.BaselineSpec)src).Description;
      }
      /// <summary>
      /// Accepts any string or null, like Set21__Name.
      /// </summary>
      private static void Set21__Description(object dst, object fieldValue)
      {
         ((Integrity.BaselineSpec)dst).Description = (string)fieldValue;
      }
      /// <summary>
      /// Returns the Attribute reference typed as object.
      /// </summary>
      private static object Get21__Attribute(object src)
      {
         return ((Integrity.BaselineSpec)src).Attribute;
      }
      /// <summary>
      /// Takes a BaselineAttribute or null; any other object throws InvalidCastException.
      /// </summary>
      private static void Set21__Attribute(object dst, object fieldValue)
      {
         ((Integrity.BaselineSpec)dst).Attribute = (Integrity.BaselineAttribute)fieldValue;
      }
      /// <summary>
      /// Returns a new BaselineSpec on each call.
      /// </summary>
      private static object Create21()
      {
         return new Integrity.BaselineSpec();
      }
      /// <summary>
      /// Forwards capacity to BaselineSpecArray.
      /// </summary>
      private static object CreateArrayOf21(int capacity)
      {
         return new Integrity.BaselineSpecArray(capacity);
      }
      /// <summary>
      /// Describes BaselineComplianceStatus as an int "key" and a string "status".
      /// </summary>
      private static void Define22(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fieldInfoList = null;
         System.Type type = typeof(Integrity.BaselineComplianceStatus);
         fieldInfoList = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(2);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("key", new VirtualInfrastructure.ReflectorFieldGetter(Get22__Key), new VirtualInfrastructure.ReflectorFieldSetter(Set22__Key));
         fieldInfoList.Add(fieldInfo);
         // The field is named "status", but its accessors reach the Status_ property. The trailing
         // underscore exists only on the property side, so the string must not be changed to match
         // it.
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("status", new VirtualInfrastructure.ReflectorFieldGetter(Get22__Status_), new VirtualInfrastructure.ReflectorFieldSetter(Set22__Status_));
         fieldInfoList.Add(fieldInfo);
         // Both entries are handed over together.
         r.AddFields(type, fieldInfoList);
         r.AddConstructor(typeof(Integrity.BaselineComplianceStatus), new VirtualInfrastructure.ReflectorConstructor(Create22));
         r.AddArrayConstructor(typeof(Integrity.BaselineComplianceStatusArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf22));
      }
      /// <summary>
      /// Returns Key as object.
      /// </summary>
      private static object Get22__Key(object src)
      {
         return ((Integrity.BaselineComplianceStatus)src).Key;
      }
      /// <summary>
      /// Unboxes to int, so the key must be a boxed int.
      /// </summary>
      private static void Set22__Key(object dst, object fieldValue)
      {
         ((Integrity.BaselineComplianceStatus)dst).Key = (int)fieldValue;
      }
      /// <summary>
      /// Returns Status_ as object.
      /// </summary>
      private static object Get22__Status_(object src)
      {
         return ((Integrity.BaselineComplianceStatus)src).Status_;
      }
      /// <summary>
      /// Stores any string or null into Status_.
      /// </summary>
      private static void Set22__Status_(object dst, object fieldValue)
      {
         ((Integrity.BaselineComplianceStatus)dst).Status_ = (string)fieldValue;
      }
      /// <summary>
      /// Returns a new BaselineComplianceStatus on each call.
      /// </summary>
      private static object Create22()
      {
         return new Integrity.BaselineComplianceStatus();
      }
      /// <summary>
      /// Forwards capacity to BaselineComplianceStatusArray.
      /// </summary>
      private static object CreateArrayOf22(int capacity)
      {
         return new Integrity.BaselineComplianceStatusArray(capacity);
      }
      /// <summary>
      /// Hands over only an array factory for the nested StatusArray type. No fields and no element
      /// constructor are given to the reflector here.
      /// </summary>
      private static void Define23(VirtualInfrastructure.IReflector r)
      {
         r.AddArrayConstructor(typeof(Integrity.BaselineComplianceStatus.StatusArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf23));
      }
      /// <summary>
      /// Forwards capacity to the nested BaselineComplianceStatus.StatusArray.
      /// </summary>
      private static object CreateArrayOf23(int capacity)
      {
         return new Integrity.BaselineComplianceStatus.StatusArray(capacity);
      }
      /// <summary>
      /// Describes BaselineGroupComplianceStatus with the same int key and string status shape as
      /// Define22. Here the status property is Status, without the underscore.
      /// </summary>
      private static void Define24(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fieldInfoList = null;
         System.Type type = typeof(Integrity.BaselineGroupComplianceStatus);
         // Two entries follow, matching this capacity.
         fieldInfoList = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(2);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("key", new VirtualInfrastructure.ReflectorFieldGetter(Get24__Key), new VirtualInfrastructure.ReflectorFieldSetter(Set24__Key));
         fieldInfoList.Add(fieldInfo);
         // Here "status" maps to a property also spelled Status, unlike the Status_ mapping in
         // Define22.
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("status", new VirtualInfrastructure.ReflectorFieldGetter(Get24__Status), new VirtualInfrastructure.ReflectorFieldSetter(Set24__Status));
         fieldInfoList.Add(fieldInfo);
         // Both entries reach AddFields together.
         r.AddFields(type, fieldInfoList);
         r.AddConstructor(typeof(Integrity.BaselineGroupComplianceStatus), new VirtualInfrastructure.ReflectorConstructor(Create24));
         r.AddArrayConstructor(typeof(Integrity.BaselineGroupComplianceStatusArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf24));
      }
      /// <summary>
      /// Returns Key as object.
      /// </summary>
      private static object Get24__Key(object src)
      {
         return ((Integrity.BaselineGroupComplianceStatus)src).Key;
      }
      /// <summary>
      /// Unboxes to int; null throws NullReferenceException.
      /// </summary>
      private static void Set24__Key(object dst, object fieldValue)
      {
         ((Integrity.BaselineGroupComplianceStatus)dst).Key = (int)fieldValue;
      }
      /// <summary>
      /// Returns Status as object.
      /// </summary>
      private static object Get24__Status(object src)
      {
         return ((Integrity.BaselineGroupComplianceStatus)src).Status;
      }
      /// <summary>
      /// Any string or null is accepted here.
      /// </summary>
      private static void Set24__Status(object dst, object fieldValue)
      {
         ((Integrity.BaselineGroupComplianceStatus)dst).Status = (string)fieldValue;
      }
      /// <summary>
      /// Returns a new BaselineGroupComplianceStatus on each call.
      /// </summary>
      private static object Create24()
      {
         return new Integrity.BaselineGroupComplianceStatus();
      }
      /// <summary>
      /// Forwards capacity to BaselineGroupComplianceStatusArray.
      /// </summary>
      private static object CreateArrayOf24(int capacity)
      {
         return new Integrity.BaselineGroupComplianceStatusArray(capacity);
      }
      /// <summary>
      /// Supplies only the two factories for ComplianceStatusManager. No AddFields call is made, so
      /// no field accessors are given for it here.
      /// </summary>
      private static void Define25(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(Integrity.ComplianceStatusManager), new VirtualInfrastructure.ReflectorConstructor(Create25));
         r.AddArrayConstructor(typeof(Integrity.ComplianceStatusManagerArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf25));
      }
      /// <summary>
      /// Returns a new ComplianceStatusManager on each call.
      /// </summary>
      private static object Create25()
      {
         return new Integrity.ComplianceStatusManager();
      }
      /// <summary>
      /// Forwards capacity to ComplianceStatusManagerArray.
      /// </summary>
      private static object CreateArrayOf25(int capacity)
      {
         return new Integrity.ComplianceStatusManagerArray(capacity);
      }
      /// <summary>
      /// Describes the nested DetailedComplianceStatusSpec, which has a single IntArray "baseline"
      /// field.
      /// </summary>
      private static void Define26(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fieldInfoList = null;
         System.Type type = typeof(Integrity.ComplianceStatusManager.DetailedComplianceStatusSpec);
         // Capacity 1 matches the one entry added below.
         fieldInfoList = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(1);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("baseline", new VirtualInfrastructure.ReflectorFieldGetter(Get26__Baseline), new VirtualInfrastructure.ReflectorFieldSetter(Set26__Baseline));
         fieldInfoList.Add(fieldInfo);
         // The one-entry list still goes through AddFields like the larger ones.
         r.AddFields(type, fieldInfoList);
         r.AddConstructor(typeof(Integrity.ComplianceStatusManager.DetailedComplianceStatusSpec), new VirtualInfrastructure.ReflectorConstructor(Create26));
         r.AddArrayConstructor(typeof(Integrity.ComplianceStatusManager.DetailedComplianceStatusSpecArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf26));
      }
      /// <summary>
      /// Returns the Baseline collection reference typed as object.
      /// </summary>
      private static object Get26__Baseline(object src)
      {
         return ((Integrity.ComplianceStatusManager.DetailedComplianceStatusSpec)src).Baseline;
      }
      /// <summary>
      /// Requires an IntArray or null. A single boxed baseline id, which Set14__Baseline would
      /// take, fails here.
      /// </summary>
      private static void Set26__Baseline(object dst, object fieldValue)
      {
         ((Integrity.ComplianceStatusManager.DetailedComplianceStatusSpec)dst).Baseline = (VirtualInfrastructure.IntArray)fieldValue;
      }
      /// <summary>
      /// Returns a new DetailedComplianceStatusSpec on each call.
      /// </summary>
      private static object Create26()
      {
         return new Integrity.ComplianceStatusManager.DetailedComplianceStatusSpec();
      }
      /// <summary>
      /// Forwards capacity to DetailedComplianceStatusSpecArray.
      /// </summary>
      private static object CreateArrayOf26(int capacity)
      {
         return new Integrity.ComplianceStatusManager.DetailedComplianceStatusSpecArray(capacity);
      }
      /// <summary>
      /// Describes the nested EntityBaselinesCompliance with six fields: entity, status,
      /// baselineId, baselineType, lastScanTime and toolsUpgradeOnPowerCycle.
      /// </summary>
      private static void Define27(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fieldInfoList = null;
         System.Type type = typeof(Integrity.ComplianceStatusManager.EntityBaselinesCompliance);
         // Capacity 6 equals the six Add calls below.
         fieldInfoList = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(6);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("entity", new VirtualInfrastructure.ReflectorFieldGetter(Get27__Entity), new VirtualInfrastructure.ReflectorFieldSetter(Set27__Entity));
         fieldInfoList.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("status", new VirtualInfrastructure.ReflectorFieldGetter(Get27__Status), new VirtualInfrastructure.ReflectorFieldSetter(Set27__Status));
         fieldInfoList.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("baselineId", new VirtualInfrastructure.ReflectorFieldGetter(Get27__BaselineId), new VirtualInfrastructure.ReflectorFieldSetter(Set27__BaselineId));
         fieldInfoList.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("baselineType", new VirtualInfrastructure.ReflectorFieldGetter(Get27__BaselineType), new VirtualInfrastructure.ReflectorFieldSetter(Set27__BaselineType));
         fieldInfoList.Add(fieldInfo);
         // lastScanTime and toolsUpgradeOnPowerCycle are wired the same way as the other entries,
         // to Get27__/Set27__ accessors named after each field.
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("lastScanTime", new VirtualInfrastructure.ReflectorFieldGetter(Get27__LastScanTime), new VirtualInfrastructure.ReflectorFieldSetter(Set27__LastScanTime));
         fieldInfoList.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("toolsUpgradeOnPowerCycle", new VirtualInfrastructure.ReflectorFieldGetter(Get27__ToolsUpgradeOnPowerCycle), new VirtualInfrastructure.ReflectorFieldSetter(Set27__ToolsUpgradeOnPowerCycle));
         fieldInfoList.Add(fieldInfo);
         // All six entries go to the reflector in a single AddFields call.
         r.AddFields(type, fieldInfoList);
         r.AddConstructor(typeof(Integrity.ComplianceStatusManager.EntityBaselinesCompliance), new VirtualInfrastructure.ReflectorConstructor(Create27));
         // The array factory is keyed by the nested EntityBaselinesComplianceArray type.
         r.AddArrayConstructor(typeof(Integrity.ComplianceStatusManager.EntityBaselinesComplianceArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf27));
      }
      /// <summary>
      /// Returns the single Entity typed as object.
      /// </summary>
      private static object Get27__Entity(object src)
      {
         return ((Integrity.ComplianceStatusManager.EntityBaselinesCompliance)src).Entity;
      }
      /// <summary>
      /// Takes one ManagedEntity or null; an entity array fails the cast.
      /// </summary>
      private static void Set27__Entity(object dst, object fieldValue)
      {
         ((Integrity.ComplianceStatusManager.EntityBaselinesCompliance)dst).Entity = (Vmomi.ManagedEntity)fieldValue;
      }
      /// <summary>
      /// Returns Status as object.
      /// </summary>
      private static object Get27__Status(object src)
      {
         return ((Integrity.ComplianceStatusManager.EntityBaselinesCompliance)src).Status;
      }
      /// <summary>
      /// Any string or null passes this cast into Status.
      /// </summary>
      private static void Set27__Status(object dst, object fieldValue)
      {
         ((Integrity.ComplianceStatusManager.EntityBaselinesCompliance)dst).Status = (string)fieldValue;
      }
      /// <summary>
      /// Returns BaselineId as object, boxing it if the property is a value type.
      /// </summary>
      private static object Get27__BaselineId(object src)
      {
         return ((Integrity.ComplianceStatusManager.EntityBaselinesCompliance)src).BaselineId;
      }
   }
}
