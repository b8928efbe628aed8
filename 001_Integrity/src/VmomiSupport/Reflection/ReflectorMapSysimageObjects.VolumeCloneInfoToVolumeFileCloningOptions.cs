/*
 * Registers reflection metadata for a set of Sysimage data types with an IReflector, one DefineNNN
 * method per type. Each method that maps fields builds a list pairing a lowerCamel field name with
 * a getter and setter delegate, then hands the list, a parameterless factory and a capacity-taking
 * array factory to r. The getters box the property value into object, and the setters cast the
 * incoming object back to the exact property type. The Define methods share no state; each builds
 * its own local list, so they can run in any order. Some types register only an array factory, or
 * no fields at all.
 */
using System;
using System.Collections.Generic;
using VirtualInfrastructure;
namespace VmomiSupport.Reflection
{
   public partial class ReflectorMapSysimageObjects : VirtualInfrastructure.IReflectorDefinition
   {
      /// <summary>
      /// Builds the metadata for VolumeCloneInfo: three field accessors, an element factory and an
      /// array factory. The same structure repeats in every DefineNNN below that has fields. The
      /// field list is finished before AddFields, so r receives all three entries in one call, in
      /// the order they were added.
      /// </summary>
      private static void Define117(VirtualInfrastructure.IReflector r)
      {
         // One local is reused for each entry. It is reassigned before every Add, so each list
         // element is a separate ReflectorFieldInfo rather than a shared one.
         VirtualInfrastructure.ReflectorFieldInfo f = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;
         System.Type type = typeof(Sysimage.VolumeCloneInfo);
         // The initial capacity matches the three Add calls below, so the list does not grow. If a
         // field is added or removed, this number should change with it. A wrong value only costs
         // a reallocation or some spare slots; it changes no behaviour.
         fields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(3);
         // The string is the name under which r records the field, and it is kept apart from the
         // C# property name: "volumeId" maps to VolumeId. Renaming the property means updating the
         // delegates, not this string, and the reverse.
         f = new VirtualInfrastructure.ReflectorFieldInfo("volumeId", new VirtualInfrastructure.ReflectorFieldGetter(Get117__VolumeId), new VirtualInfrastructure.ReflectorFieldSetter(Set117__VolumeId));
         fields.Add(f);
         f = new VirtualInfrastructure.ReflectorFieldInfo("bResize", new VirtualInfrastructure.ReflectorFieldGetter(Get117__BResize), new VirtualInfrastructure.ReflectorFieldSetter(Set117__BResize));
         fields.Add(f);
         f = new VirtualInfrastructure.ReflectorFieldInfo("newCapacityInBytes", new VirtualInfrastructure.ReflectorFieldGetter(Get117__NewCapacityInBytes), new VirtualInfrastructure.ReflectorFieldSetter(Set117__NewCapacityInBytes));
         fields.Add(f);
         // Field registration is keyed by the System.Type held in the local type, while the two
         // calls below name their types directly. All three refer to VolumeCloneInfo or its array
         // type, so keep them in step if the target type changes.
         r.AddFields(type, fields);
         // The factory is a parameterless delegate that returns a new, empty VolumeCloneInfo typed
         // as object. Callers can then fill it in through the setters registered above.
         r.AddConstructor(typeof(Sysimage.VolumeCloneInfo), new VirtualInfrastructure.ReflectorConstructor(Create117));
         // The array factory is registered against VolumeCloneInfoArray, the collection type that
         // ImportParams.VolumesToClone uses in Define120. Its delegate takes the capacity as an
         // int.
         r.AddArrayConstructor(typeof(Sysimage.VolumeCloneInfoArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf117));
      }
      /// <summary>
      /// Each getter casts src to the concrete type, so passing an object of another type throws
      /// InvalidCastException, and passing null throws NullReferenceException.
      /// </summary>
      private static object Get117__VolumeId(object src) { return ((Sysimage.VolumeCloneInfo)src).VolumeId; }
      /// <summary>
      /// A reference-type cast lets a null fieldValue through and stores null in VolumeId. A
      /// non-string value throws InvalidCastException before anything is assigned.
      /// </summary>
      private static void Set117__VolumeId(object dst, object fieldValue) { ((Sysimage.VolumeCloneInfo)dst).VolumeId = (string)fieldValue; }
      private static object Get117__BResize(object src) { return ((Sysimage.VolumeCloneInfo)src).BResize; }
      /// <summary>
      /// Unboxing to bool needs a boxed Boolean. A null fieldValue throws NullReferenceException,
      /// and a boxed int such as 1 throws InvalidCastException, so callers must pass true or false
      /// boxed as bool.
      /// </summary>
      private static void Set117__BResize(object dst, object fieldValue) { ((Sysimage.VolumeCloneInfo)dst).BResize = (bool)fieldValue; }
      private static object Get117__NewCapacityInBytes(object src) { return ((Sysimage.VolumeCloneInfo)src).NewCapacityInBytes; }
      /// <summary>
      /// Because the target is long?, a null fieldValue clears the value, while a boxed long sets
      /// it. Unboxing needs the exact type: a boxed 10737418240L works, but a boxed int 1024 throws
      /// InvalidCastException instead of widening.
      /// </summary>
      private static void Set117__NewCapacityInBytes(object dst, object fieldValue) { ((Sysimage.VolumeCloneInfo)dst).NewCapacityInBytes = (System.Nullable<System.Int64>)fieldValue; }
      private static object Create117() { return new Sysimage.VolumeCloneInfo(); }
      /// <summary>
      /// The capacity is forwarded unchanged to the VolumeCloneInfoArray constructor. This method
      /// does not check it for negative values.
      /// </summary>
      private static object CreateArrayOf117(int capacity) { return new Sysimage.VolumeCloneInfoArray(capacity); }
      /// <summary>
      /// ReconfigParams has a single field, so the list is sized 1. Its setter accepts any
      /// Sysimage.Prerequisites reference, including null.
      /// </summary>
      private static void Define118(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo f = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;
         System.Type type = typeof(Sysimage.ReconfigParams);
         fields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(1);
         f = new VirtualInfrastructure.ReflectorFieldInfo("prerequisites", new VirtualInfrastructure.ReflectorFieldGetter(Get118__Prerequisites), new VirtualInfrastructure.ReflectorFieldSetter(Set118__Prerequisites));
         fields.Add(f);
         r.AddFields(type, fields);
         r.AddConstructor(typeof(Sysimage.ReconfigParams), new VirtualInfrastructure.ReflectorConstructor(Create118));
         r.AddArrayConstructor(typeof(Sysimage.ReconfigParamsArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf118));
      }
      private static object Get118__Prerequisites(object src) { return ((Sysimage.ReconfigParams)src).Prerequisites; }
      /// <summary>
      /// The value is stored by reference, not copied here, so a caller that keeps the
      /// Prerequisites object shares it with the ReconfigParams instance.
      /// </summary>
      private static void Set118__Prerequisites(object dst, object fieldValue) { ((Sysimage.ReconfigParams)dst).Prerequisites = (Sysimage.Prerequisites)fieldValue; }
      private static object Create118() { return new Sysimage.ReconfigParams(); }
      private static object CreateArrayOf118(int capacity) { return new Sysimage.ReconfigParamsArray(capacity); }
      /// <summary>
      /// CustomizeParams maps five fields: three bool flags, one string path and a Specification
      /// object. The bool setters reject null, while the string and Specification setters accept
      /// it.
      /// </summary>
      private static void Define119(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo f = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;
         System.Type type = typeof(Sysimage.CustomizeParams);
         fields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(5);
         f = new VirtualInfrastructure.ReflectorFieldInfo("bDoInstallTools", new VirtualInfrastructure.ReflectorFieldGetter(Get119__BDoInstallTools), new VirtualInfrastructure.ReflectorFieldSetter(Set119__BDoInstallTools));
         fields.Add(f);
         f = new VirtualInfrastructure.ReflectorFieldInfo("bDoCustomize", new VirtualInfrastructure.ReflectorFieldGetter(Get119__BDoCustomize), new VirtualInfrastructure.ReflectorFieldSetter(Set119__BDoCustomize));
         fields.Add(f);
         f = new VirtualInfrastructure.ReflectorFieldInfo("deployCabContentPath", new VirtualInfrastructure.ReflectorFieldGetter(Get119__DeployCabContentPath), new VirtualInfrastructure.ReflectorFieldSetter(Set119__DeployCabContentPath));
         fields.Add(f);
         f = new VirtualInfrastructure.ReflectorFieldInfo("sysprepIncludeServerLicense", new VirtualInfrastructure.ReflectorFieldGetter(Get119__SysprepIncludeServerLicense), new VirtualInfrastructure.ReflectorFieldSetter(Set119__SysprepIncludeServerLicense));
         fields.Add(f);
         // Unlike the other fields in this method, the Specification type comes from the
         // Vmomi.Vm.Customization namespace, so this accessor pair crosses into a type that is not
         // in Sysimage.
         f = new VirtualInfrastructure.ReflectorFieldInfo("specification", new VirtualInfrastructure.ReflectorFieldGetter(Get119__Specification), new VirtualInfrastructure.ReflectorFieldSetter(Set119__Specification));
         fields.Add(f);
         r.AddFields(type, fields);
         r.AddConstructor(typeof(Sysimage.CustomizeParams), new VirtualInfrastructure.ReflectorConstructor(Create119));
         r.AddArrayConstructor(typeof(Sysimage.CustomizeParamsArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf119));
      }
      private static object Get119__BDoInstallTools(object src) { return ((Sysimage.CustomizeParams)src).BDoInstallTools; }
      private static void Set119__BDoInstallTools(object dst, object fieldValue) { ((Sysimage.CustomizeParams)dst).BDoInstallTools = (bool)fieldValue; }
      private static object Get119__BDoCustomize(object src) { return ((Sysimage.CustomizeParams)src).BDoCustomize; }
      private static void Set119__BDoCustomize(object dst, object fieldValue) { ((Sysimage.CustomizeParams)dst).BDoCustomize = (bool)fieldValue; }
      private static object Get119__DeployCabContentPath(object src) { return ((Sysimage.CustomizeParams)src).DeployCabContentPath; }
      private static void Set119__DeployCabContentPath(object dst, object fieldValue) { ((Sysimage.CustomizeParams)dst).DeployCabContentPath = (string)fieldValue; }
      private static object Get119__SysprepIncludeServerLicense(object src) { return ((Sysimage.CustomizeParams)src).SysprepIncludeServerLicense; }
      private static void Set119__SysprepIncludeServerLicense(object dst, object fieldValue) { ((Sysimage.CustomizeParams)dst).SysprepIncludeServerLicense = (bool)fieldValue; }
      private static object Get119__Specification(object src) { return ((Sysimage.CustomizeParams)src).Specification; }
      /// <summary>
      /// A null fieldValue clears Specification. An object that is not a
      /// Vmomi.Vm.Customization.Specification, or a type derived from it, throws
      /// InvalidCastException.
      /// </summary>
      private static void Set119__Specification(object dst, object fieldValue) { ((Sysimage.CustomizeParams)dst).Specification = (Vmomi.Vm.Customization.Specification)fieldValue; }
      private static object Create119() { return new Sysimage.CustomizeParams(); }
      private static object CreateArrayOf119(int capacity) { return new Sysimage.CustomizeParamsArray(capacity); }
      /// <summary>
      /// ImportParams is the largest mapping here, with thirteen fields. Most are nullable value
      /// types, so "unset" round-trips as null through both getter and setter. It also refers to
      /// types defined in other Define methods: VolumeCloneInfoArray from Define117 and the nested
      /// TargetProductVersion, whose array factory Define121 registers.
      /// </summary>
      private static void Define120(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo f = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;
         System.Type type = typeof(Sysimage.ImportParams);
         // The capacity of 13 matches the thirteen Add calls that follow.
         fields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(13);
         // The registered name stays "targetProductVersion", but the C# property carries a
         // trailing underscore. A property named TargetProductVersion could not sit in the same
         // class as the nested type of that name, which the setter casts to.
         f = new VirtualInfrastructure.ReflectorFieldInfo("targetProductVersion", new VirtualInfrastructure.ReflectorFieldGetter(Get120__TargetProductVersion_), new VirtualInfrastructure.ReflectorFieldSetter(Set120__TargetProductVersion_));
         fields.Add(f);
         f = new VirtualInfrastructure.ReflectorFieldInfo("diskType", new VirtualInfrastructure.ReflectorFieldGetter(Get120__DiskType), new VirtualInfrastructure.ReflectorFieldSetter(Set120__DiskType));
         fields.Add(f);
         f = new VirtualInfrastructure.ReflectorFieldInfo("preallocateDisks", new VirtualInfrastructure.ReflectorFieldGetter(Get120__PreallocateDisks), new VirtualInfrastructure.ReflectorFieldSetter(Set120__PreallocateDisks));
         fields.Add(f);
         f = new VirtualInfrastructure.ReflectorFieldInfo("clonePagefile", new VirtualInfrastructure.ReflectorFieldGetter(Get120__ClonePagefile), new VirtualInfrastructure.ReflectorFieldSetter(Set120__ClonePagefile));
         fields.Add(f);
         f = new VirtualInfrastructure.ReflectorFieldInfo("nicMapping", new VirtualInfrastructure.ReflectorFieldGetter(Get120__NicMapping), new VirtualInfrastructure.ReflectorFieldSetter(Set120__NicMapping));
         fields.Add(f);
         f = new VirtualInfrastructure.ReflectorFieldInfo("volumesToClone", new VirtualInfrastructure.ReflectorFieldGetter(Get120__VolumesToClone), new VirtualInfrastructure.ReflectorFieldSetter(Set120__VolumesToClone));
         fields.Add(f);
         f = new VirtualInfrastructure.ReflectorFieldInfo("diskLocations", new VirtualInfrastructure.ReflectorFieldGetter(Get120__DiskLocations), new VirtualInfrastructure.ReflectorFieldSetter(Set120__DiskLocations));
         fields.Add(f);
         f = new VirtualInfrastructure.ReflectorFieldInfo("keepNics", new VirtualInfrastructure.ReflectorFieldGetter(Get120__KeepNics), new VirtualInfrastructure.ReflectorFieldSetter(Set120__KeepNics));
         fields.Add(f);
         f = new VirtualInfrastructure.ReflectorFieldInfo("preserveNicsInfo", new VirtualInfrastructure.ReflectorFieldGetter(Get120__PreserveNicsInfo), new VirtualInfrastructure.ReflectorFieldSetter(Set120__PreserveNicsInfo));
         fields.Add(f);
         f = new VirtualInfrastructure.ReflectorFieldInfo("preserveDeviceBackingInfo", new VirtualInfrastructure.ReflectorFieldGetter(Get120__PreserveDeviceBackingInfo), new VirtualInfrastructure.ReflectorFieldSetter(Set120__PreserveDeviceBackingInfo));
         fields.Add(f);
         f = new VirtualInfrastructure.ReflectorFieldInfo("keepIdentity", new VirtualInfrastructure.ReflectorFieldGetter(Get120__KeepIdentity), new VirtualInfrastructure.ReflectorFieldSetter(Set120__KeepIdentity));
         fields.Add(f);
         f = new VirtualInfrastructure.ReflectorFieldInfo("resizeRatio", new VirtualInfrastructure.ReflectorFieldGetter(Get120__ResizeRatio), new VirtualInfrastructure.ReflectorFieldSetter(Set120__ResizeRatio));
         fields.Add(f);
         f = new VirtualInfrastructure.ReflectorFieldInfo("minVolumeSize", new VirtualInfrastructure.ReflectorFieldGetter(Get120__MinVolumeSize), new VirtualInfrastructure.ReflectorFieldSetter(Set120__MinVolumeSize));
         fields.Add(f);
         r.AddFields(type, fields);
         r.AddConstructor(typeof(Sysimage.ImportParams), new VirtualInfrastructure.ReflectorConstructor(Create120));
         r.AddArrayConstructor(typeof(Sysimage.ImportParamsArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf120));
      }
      private static object Get120__TargetProductVersion_(object src) { return ((Sysimage.ImportParams)src).TargetProductVersion_; }
      /// <summary>
      /// The cast targets the nested enum ImportParams.TargetProductVersion. The property is not
      /// declared nullable, so a null fieldValue throws NullReferenceException here.
      /// </summary>
      private static void Set120__TargetProductVersion_(object dst, object fieldValue) { ((Sysimage.ImportParams)dst).TargetProductVersion_ = (Sysimage.ImportParams.TargetProductVersion)fieldValue; }
      /// <summary>
      /// When DiskType has no value, boxing the nullable yields null rather than a boxed empty
      /// Nullable, so this getter returns plain null for "unset". The nullable getters below behave
      /// the same way.
      /// </summary>
      private static object Get120__DiskType(object src) { return ((Sysimage.ImportParams)src).DiskType; }
      /// <summary>
      /// Like the other nullable setters here, this one unboxes to the nullable enum type. A null
      /// fieldValue leaves DiskType unset; otherwise callers pass a boxed DiskCreateType. Passing a
      /// boxed nullable holding a value works, because boxing such a value yields the underlying enum.
      /// </summary>
      private static void Set120__DiskType(object dst, object fieldValue) { ((Sysimage.ImportParams)dst).DiskType = (System.Nullable<Sysimage.DiskCreationOptions.DiskCreateType>)fieldValue; }
      private static object Get120__PreallocateDisks(object src) { return ((Sysimage.ImportParams)src).PreallocateDisks; }
      /// <summary>
      /// When PreallocateDisks is unset, the getter returns null, and passing that null back here
      /// restores the unset state. Round-tripping through this getter and setter therefore keeps
      /// the three states true, false and unset.
      /// </summary>
      private static void Set120__PreallocateDisks(object dst, object fieldValue) { ((Sysimage.ImportParams)dst).PreallocateDisks = (System.Nullable<System.Boolean>)fieldValue; }
      private static object Get120__ClonePagefile(object src) { return ((Sysimage.ImportParams)src).ClonePagefile; }
      private static void Set120__ClonePagefile(object dst, object fieldValue) { ((Sysimage.ImportParams)dst).ClonePagefile = (System.Nullable<System.Boolean>)fieldValue; }
      private static object Get120__NicMapping(object src) { return ((Sysimage.ImportParams)src).NicMapping; }
      /// <summary>
      /// NicMapping and DiskLocations both use VirtualInfrastructure.StringArray. The setter stores
      /// whatever reference it receives, null included, without copying.
      /// </summary>
      private static void Set120__NicMapping(object dst, object fieldValue) { ((Sysimage.ImportParams)dst).NicMapping = (VirtualInfrastructure.StringArray)fieldValue; }
      private static object Get120__VolumesToClone(object src) { return ((Sysimage.ImportParams)src).VolumesToClone; }
      /// <summary>
      /// This field links ImportParams to VolumeCloneInfo: its elements are the objects that
      /// Define117 describes, and its collection type is the one whose array factory Define117
      /// registers.
      /// </summary>
      private static void Set120__VolumesToClone(object dst, object fieldValue) { ((Sysimage.ImportParams)dst).VolumesToClone = (Sysimage.VolumeCloneInfoArray)fieldValue; }
      private static object Get120__DiskLocations(object src) { return ((Sysimage.ImportParams)src).DiskLocations; }
      private static void Set120__DiskLocations(object dst, object fieldValue) { ((Sysimage.ImportParams)dst).DiskLocations = (VirtualInfrastructure.StringArray)fieldValue; }
      private static object Get120__KeepNics(object src) { return ((Sysimage.ImportParams)src).KeepNics; }
      private static void Set120__KeepNics(object dst, object fieldValue) { ((Sysimage.ImportParams)dst).KeepNics = (System.Nullable<System.Boolean>)fieldValue; }
      private static object Get120__PreserveNicsInfo(object src) { return ((Sysimage.ImportParams)src).PreserveNicsInfo; }
      private static void Set120__PreserveNicsInfo(object dst, object fieldValue) { ((Sysimage.ImportParams)dst).PreserveNicsInfo = (System.Nullable<System.Boolean>)fieldValue; }
      private static object Get120__PreserveDeviceBackingInfo(object src) { return ((Sysimage.ImportParams)src).PreserveDeviceBackingInfo; }
      private static void Set120__PreserveDeviceBackingInfo(object dst, object fieldValue) { ((Sysimage.ImportParams)dst).PreserveDeviceBackingInfo = (System.Nullable<System.Boolean>)fieldValue; }
      private static object Get120__KeepIdentity(object src) { return ((Sysimage.ImportParams)src).KeepIdentity; }
      private static void Set120__KeepIdentity(object dst, object fieldValue) { ((Sysimage.ImportParams)dst).KeepIdentity = (System.Nullable<System.Boolean>)fieldValue; }
      private static object Get120__ResizeRatio(object src) { return ((Sysimage.ImportParams)src).ResizeRatio; }
      /// <summary>
      /// ResizeRatio is int?, so the boxed value must be an Int32. A boxed long such as 50L throws
      /// InvalidCastException, even though MinVolumeSize just below takes exactly that type.
      /// </summary>
      private static void Set120__ResizeRatio(object dst, object fieldValue) { ((Sysimage.ImportParams)dst).ResizeRatio = (System.Nullable<System.Int32>)fieldValue; }
      private static object Get120__MinVolumeSize(object src) { return ((Sysimage.ImportParams)src).MinVolumeSize; }
      /// <summary>
      /// MinVolumeSize is long?. A boxed int 0 would throw InvalidCastException, while a boxed 0L
      /// sets it to zero and null clears it.
      /// </summary>
      private static void Set120__MinVolumeSize(object dst, object fieldValue) { ((Sysimage.ImportParams)dst).MinVolumeSize = (System.Nullable<System.Int64>)fieldValue; }
      private static object Create120() { return new Sysimage.ImportParams(); }
      private static object CreateArrayOf120(int capacity) { return new Sysimage.ImportParamsArray(capacity); }
      /// <summary>
      /// Only an array factory is registered for the nested TargetProductVersion collection. No
      /// fields or element constructor are added, since the element is the enum type that
      /// Set120__TargetProductVersion_ casts to.
      /// </summary>
      private static void Define121(VirtualInfrastructure.IReflector r)
      {
         r.AddArrayConstructor(typeof(Sysimage.ImportParams.TargetProductVersionArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf121));
      }
      private static object CreateArrayOf121(int capacity) { return new Sysimage.ImportParams.TargetProductVersionArray(capacity); }
      /// <summary>
      /// CompatibilityWarningArray also gets only an array factory here. It is the collection type
      /// used by the compatibilityReport field of both QuerySourceInfoResult and
      /// CheckDestParmInfoResult below.
      /// </summary>
      private static void Define122(VirtualInfrastructure.IReflector r)
      {
         r.AddArrayConstructor(typeof(Sysimage.CompatibilityWarningArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf122));
      }
      private static object CreateArrayOf122(int capacity) { return new Sysimage.CompatibilityWarningArray(capacity); }
      /// <summary>
      /// QuerySourceInfoResult pairs a ComputerInfo with a compatibility report. Both fields are
      /// reference types, so both setters accept null.
      /// </summary>
      private static void Define123(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo f = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;
         System.Type type = typeof(Sysimage.QuerySourceInfoResult);
         fields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(2);
         f = new VirtualInfrastructure.ReflectorFieldInfo("info", new VirtualInfrastructure.ReflectorFieldGetter(Get123__Info), new VirtualInfrastructure.ReflectorFieldSetter(Set123__Info));
         fields.Add(f);
         f = new VirtualInfrastructure.ReflectorFieldInfo("compatibilityReport", new VirtualInfrastructure.ReflectorFieldGetter(Get123__CompatibilityReport), new VirtualInfrastructure.ReflectorFieldSetter(Set123__CompatibilityReport));
         fields.Add(f);
         r.AddFields(type, fields);
         r.AddConstructor(typeof(Sysimage.QuerySourceInfoResult), new VirtualInfrastructure.ReflectorConstructor(Create123));
         r.AddArrayConstructor(typeof(Sysimage.QuerySourceInfoResultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf123));
      }
      private static object Get123__Info(object src) { return ((Sysimage.QuerySourceInfoResult)src).Info; }
      private static void Set123__Info(object dst, object fieldValue) { ((Sysimage.QuerySourceInfoResult)dst).Info = (Sysimage.ComputerInfo)fieldValue; }
      private static object Get123__CompatibilityReport(object src) { return ((Sysimage.QuerySourceInfoResult)src).CompatibilityReport; }
      /// <summary>
      /// The same CompatibilityWarningArray type, under the same registered name
      /// "compatibilityReport", appears in Define124. A value read through this getter can be
      /// passed to Set124__CompatibilityReport without conversion.
      /// </summary>
      private static void Set123__CompatibilityReport(object dst, object fieldValue) { ((Sysimage.QuerySourceInfoResult)dst).CompatibilityReport = (Sysimage.CompatibilityWarningArray)fieldValue; }
      private static object Create123() { return new Sysimage.QuerySourceInfoResult(); }
      private static object CreateArrayOf123(int capacity) { return new Sysimage.QuerySourceInfoResultArray(capacity); }
      /// <summary>
      /// CheckDestParmInfoResult maps a required bool and the compatibility report. The bool setter
      /// throws on null, and the array setter accepts it.
      /// </summary>
      private static void Define124(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo f = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;
         System.Type type = typeof(Sysimage.CheckDestParmInfoResult);
         fields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(2);
         f = new VirtualInfrastructure.ReflectorFieldInfo("reconfigurationRequired", new VirtualInfrastructure.ReflectorFieldGetter(Get124__ReconfigurationRequired), new VirtualInfrastructure.ReflectorFieldSetter(Set124__ReconfigurationRequired));
         fields.Add(f);
         f = new VirtualInfrastructure.ReflectorFieldInfo("compatibilityReport", new VirtualInfrastructure.ReflectorFieldGetter(Get124__CompatibilityReport), new VirtualInfrastructure.ReflectorFieldSetter(Set124__CompatibilityReport));
         fields.Add(f);
         r.AddFields(type, fields);
         r.AddConstructor(typeof(Sysimage.CheckDestParmInfoResult), new VirtualInfrastructure.ReflectorConstructor(Create124));
         r.AddArrayConstructor(typeof(Sysimage.CheckDestParmInfoResultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf124));
      }
      private static object Get124__ReconfigurationRequired(object src) { return ((Sysimage.CheckDestParmInfoResult)src).ReconfigurationRequired; }
      private static void Set124__ReconfigurationRequired(object dst, object fieldValue) { ((Sysimage.CheckDestParmInfoResult)dst).ReconfigurationRequired = (bool)fieldValue; }
      private static object Get124__CompatibilityReport(object src) { return ((Sysimage.CheckDestParmInfoResult)src).CompatibilityReport; }
      private static void Set124__CompatibilityReport(object dst, object fieldValue) { ((Sysimage.CheckDestParmInfoResult)dst).CompatibilityReport = (Sysimage.CompatibilityWarningArray)fieldValue; }
      private static object Create124() { return new Sysimage.CheckDestParmInfoResult(); }
      private static object CreateArrayOf124(int capacity) { return new Sysimage.CheckDestParmInfoResultArray(capacity); }
      /// <summary>
      /// VMImporter registers an element factory and an array factory but no field list. AddFields
      /// is never called for this type.
      /// </summary>
      private static void Define125(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(Sysimage.VMImporter), new VirtualInfrastructure.ReflectorConstructor(Create125));
         r.AddArrayConstructor(typeof(Sysimage.VMImporterArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf125));
      }
      private static object Create125() { return new Sysimage.VMImporter(); }
      private static object CreateArrayOf125(int capacity) { return new Sysimage.VMImporterArray(capacity); }
      /// <summary>
      /// FileInfo maps five fields. Length and CreateTime are plain long, not long?, so neither can
      /// be cleared through its setter.
      /// </summary>
      private static void Define126(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo f = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;
         System.Type type = typeof(Sysimage.FileInfo);
         fields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(5);
         f = new VirtualInfrastructure.ReflectorFieldInfo("name", new VirtualInfrastructure.ReflectorFieldGetter(Get126__Name), new VirtualInfrastructure.ReflectorFieldSetter(Set126__Name));
         fields.Add(f);
         f = new VirtualInfrastructure.ReflectorFieldInfo("directory", new VirtualInfrastructure.ReflectorFieldGetter(Get126__Directory), new VirtualInfrastructure.ReflectorFieldSetter(Set126__Directory));
         fields.Add(f);
         f = new VirtualInfrastructure.ReflectorFieldInfo("readOnly", new VirtualInfrastructure.ReflectorFieldGetter(Get126__ReadOnly), new VirtualInfrastructure.ReflectorFieldSetter(Set126__ReadOnly));
         fields.Add(f);
         f = new VirtualInfrastructure.ReflectorFieldInfo("length", new VirtualInfrastructure.ReflectorFieldGetter(Get126__Length), new VirtualInfrastructure.ReflectorFieldSetter(Set126__Length));
         fields.Add(f);
         f = new VirtualInfrastructure.ReflectorFieldInfo("createTime", new VirtualInfrastructure.ReflectorFieldGetter(Get126__CreateTime), new VirtualInfrastructure.ReflectorFieldSetter(Set126__CreateTime));
         fields.Add(f);
         r.AddFields(type, fields);
         r.AddConstructor(typeof(Sysimage.FileInfo), new VirtualInfrastructure.ReflectorConstructor(Create126));
         r.AddArrayConstructor(typeof(Sysimage.FileInfoArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf126));
      }
      private static object Get126__Name(object src) { return ((Sysimage.FileInfo)src).Name; }
      private static void Set126__Name(object dst, object fieldValue) { ((Sysimage.FileInfo)dst).Name = (string)fieldValue; }
      private static object Get126__Directory(object src) { return ((Sysimage.FileInfo)src).Directory; }
      private static void Set126__Directory(object dst, object fieldValue) { ((Sysimage.FileInfo)dst).Directory = (bool)fieldValue; }
      private static object Get126__ReadOnly(object src) { return ((Sysimage.FileInfo)src).ReadOnly; }
      private static void Set126__ReadOnly(object dst, object fieldValue) { ((Sysimage.FileInfo)dst).ReadOnly = (bool)fieldValue; }
      private static object Get126__Length(object src) { return ((Sysimage.FileInfo)src).Length; }
      /// <summary>
      /// Length needs an exact boxed Int64. A boxed 4096L sets it, a boxed int 4096 throws
      /// InvalidCastException, and null throws NullReferenceException.
      /// </summary>
      private static void Set126__Length(object dst, object fieldValue) { ((Sysimage.FileInfo)dst).Length = (System.Int64)fieldValue; }
      private static object Get126__CreateTime(object src) { return ((Sysimage.FileInfo)src).CreateTime; }
      /// <summary>
      /// CreateTime follows the same exact-Int64 unboxing rule as Length. This code attaches no
      /// unit or epoch to the value; it only moves the long across.
      /// </summary>
      private static void Set126__CreateTime(object dst, object fieldValue) { ((Sysimage.FileInfo)dst).CreateTime = (System.Int64)fieldValue; }
      private static object Create126() { return new Sysimage.FileInfo(); }
      private static object CreateArrayOf126(int capacity) { return new Sysimage.FileInfoArray(capacity); }
      /// <summary>
      /// VolumeCloningOptions has one bool field, SkipPageFiles. It is registered like the others:
      /// field list, element factory, then array factory.
      /// </summary>
      private static void Define127(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo f = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;
         System.Type type = typeof(Sysimage.VolumeCloningOptions);
         fields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(1);
         f = new VirtualInfrastructure.ReflectorFieldInfo("skipPageFiles", new VirtualInfrastructure.ReflectorFieldGetter(Get127__SkipPageFiles), new VirtualInfrastructure.ReflectorFieldSetter(Set127__SkipPageFiles));
         fields.Add(f);
         r.AddFields(type, fields);
         r.AddConstructor(typeof(Sysimage.VolumeCloningOptions), new VirtualInfrastructure.ReflectorConstructor(Create127));
         r.AddArrayConstructor(typeof(Sysimage.VolumeCloningOptionsArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf127));
      }
      private static object Get127__SkipPageFiles(object src) { return ((Sysimage.VolumeCloningOptions)src).SkipPageFiles; }
      private static void Set127__SkipPageFiles(object dst, object fieldValue) { ((Sysimage.VolumeCloningOptions)dst).SkipPageFiles = (bool)fieldValue; }
      private static object Create127() { return new Sysimage.VolumeCloningOptions(); }
      private static object CreateArrayOf127(int capacity) { return new Sysimage.VolumeCloningOptionsArray(capacity); }
      /// <summary>
      /// VolumeFileCloningOptions maps three non-nullable bool flags, so each setter needs a boxed
      /// bool and rejects null.
      /// </summary>
      private static void Define128(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo f = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;
         System.Type type = typeof(Sysimage.VolumeFileCloningOptions);
         fields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(3);
         f = new VirtualInfrastructure.ReflectorFieldInfo("enableWriteCaching", new VirtualInfrastructure.ReflectorFieldGetter(Get128__EnableWriteCaching), new VirtualInfrastructure.ReflectorFieldSetter(Set128__EnableWriteCaching));
         fields.Add(f);
         f = new VirtualInfrastructure.ReflectorFieldInfo("skipTempFiles", new VirtualInfrastructure.ReflectorFieldGetter(Get128__SkipTempFiles), new VirtualInfrastructure.ReflectorFieldSetter(Set128__SkipTempFiles));
         fields.Add(f);
         f = new VirtualInfrastructure.ReflectorFieldInfo("skipTempInternetFiles", new VirtualInfrastructure.ReflectorFieldGetter(Get128__SkipTempInternetFiles), new VirtualInfrastructure.ReflectorFieldSetter(Set128__SkipTempInternetFiles));
         fields.Add(f);
         r.AddFields(type, fields);
         r.AddConstructor(typeof(Sysimage.VolumeFileCloningOptions), new VirtualInfrastructure.ReflectorConstructor(Create128));
         r.AddArrayConstructor(typeof(Sysimage.VolumeFileCloningOptionsArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf128));
      }
      private static object Get128__EnableWriteCaching(object src) { return ((Sysimage.VolumeFileCloningOptions)src).EnableWriteCaching; }
      private static void Set128__EnableWriteCaching(object dst, object fieldValue) { ((Sysimage.VolumeFileCloningOptions)dst).EnableWriteCaching = (bool)fieldValue; }
      private static object Get128__SkipTempFiles(object src) { return ((Sysimage.VolumeFileCloningOptions)src).SkipTempFiles; }
      private static void Set128__SkipTempFiles(object dst, object fieldValue) { ((Sysimage.VolumeFileCloningOptions)dst).SkipTempFiles = (bool)fieldValue; }
      private static object Get128__SkipTempInternetFiles(object src) { return ((Sysimage.VolumeFileCloningOptions)src).SkipTempInternetFiles; }
      /// <summary>
      /// Like the other bool setters, this one unboxes straight into the property. A wrong type or
      /// null throws before SkipTempInternetFiles changes, so a failed call leaves the object as it
      /// was.
      /// </summary>
      private static void Set128__SkipTempInternetFiles(object dst, object fieldValue) { ((Sysimage.VolumeFileCloningOptions)dst).SkipTempInternetFiles = (bool)fieldValue; }
      private static object Create128() { return new Sysimage.VolumeFileCloningOptions(); }
      private static object CreateArrayOf128(int capacity) { return new Sysimage.VolumeFileCloningOptionsArray(capacity); }
   }
}
