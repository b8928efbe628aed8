/*
 * Registers reflection data for a run of Sysimage data types with an IReflector, so that generic
 * code can read, write and create them without knowing their concrete types. Each DefineN method
 * builds a list of ReflectorFieldInfo entries, hands it to AddFields for its type, then registers
 * a parameterless factory and a factory for the type's array wrapper. Each entry pairs a
 * lower-camel field name with a getter and a setter delegate. All getters and setters take and
 * return object: getters cast the instance and box the property, and setters cast the incoming
 * value back, so every value passed in must match the property's runtime type. The methods share
 * no state and only touch the reflector they are given.
 */
namespace VmomiSupport.Reflection {
   using System.Collections.Generic;
   using VirtualInfrastructure;
   using Sysimage;

   public partial class ReflectorMapSysimageObjects : IReflectorDefinition {
      /// <summary>
      /// Registers VolumeOrder with one field, mapping, backed by the Mapping property, plus
      /// factories for VolumeOrder and VolumeOrderArray. Every DefineN below that has fields
      /// follows this same shape; only the type, the names and the casts change.
      /// </summary>
      private static void Define13(IReflector r) {
         ReflectorFieldInfo fi = null;
         List<ReflectorFieldInfo> fiList = null;
         // t is used only by AddFields; the two factory registrations name the type again with
         // typeof, so renaming the type means changing both places.
         var t = typeof(Sysimage.VolumeOrder);
         // The capacity equals the number of fields added below. It only pre-sizes the list, so
         // adding a field without raising the number still works and the list simply grows.
         fiList = new List<ReflectorFieldInfo>(1);
         // The string is the name handed to the reflector, and it differs from the C# property
         // only in case (mapping versus Mapping). The two must be kept in step by hand when either
         // one changes.
         fi = new ReflectorFieldInfo("mapping", Get13__Mapping, Set13__Mapping);
         fiList.Add(fi);
         r.AddFields(t, fiList);
         // Create13 returns a new VolumeOrder on each call, so every object the reflector builds
         // through this factory is a separate instance.
         r.AddConstructor(typeof(Sysimage.VolumeOrder), Create13);
         // The array factory is keyed by the wrapper type VolumeOrderArray, not by VolumeOrder[],
         // and it receives the requested capacity unchanged.
         r.AddArrayConstructor(typeof(Sysimage.VolumeOrderArray), CreateArrayOf13);
      }

      /// <summary>
      /// Throws InvalidCastException if src is not a VolumeOrder or a subtype. If src is null, the
      /// cast succeeds but the property access then throws NullReferenceException.
      /// </summary>
      private static object Get13__Mapping(object src) {
         return ((Sysimage.VolumeOrder)src).Mapping;
      }

      /// <summary>
      /// Accepts null, because IntArray is a reference type and casting null to it succeeds; any
      /// other runtime type throws InvalidCastException.
      /// </summary>
      private static void Set13__Mapping(object dst, object fieldValue) {
         ((Sysimage.VolumeOrder)dst).Mapping = (VirtualInfrastructure.IntArray)fieldValue;
      }

      private static object Create13() {
         return new Sysimage.VolumeOrder();
      }

      private static object CreateArrayOf13(int capacity) {
         return new Sysimage.VolumeOrderArray(capacity);
      }

      /// <summary>
      /// Disk gets only factories and no field list, so through this registration the reflector can
      /// create Disk objects and arrays but sees no Disk-specific fields.
      /// </summary>
      private static void Define14(IReflector r) {
         r.AddConstructor(typeof(Sysimage.Disk), Create14);
         r.AddArrayConstructor(typeof(Sysimage.DiskArray), CreateArrayOf14);
      }

      private static object Create14() {
         return new Sysimage.Disk();
      }

      private static object CreateArrayOf14(int capacity) {
         return new Sysimage.DiskArray(capacity);
      }

      /// <summary>
      /// DiskAttachPoint has five fields, passed to AddFields in this order: busType, bus, unit,
      /// origin, history.
      /// </summary>
      private static void Define15(IReflector r) {
         ReflectorFieldInfo fi = null;
         List<ReflectorFieldInfo> fiList = null;
         var t = typeof(Sysimage.DiskAttachPoint);
         fiList = new List<ReflectorFieldInfo>(5);
         // The property is named BusType_, distinct from the nested type DiskAttachPoint.BusType,
         // because a member of a class cannot share its name with a nested type of that class. The
         // field name given to the reflector stays busType.
         fi = new ReflectorFieldInfo("busType", Get15__BusType_, Set15__BusType_);
         fiList.Add(fi);
         fi = new ReflectorFieldInfo("bus", Get15__Bus, Set15__Bus);
         fiList.Add(fi);
         fi = new ReflectorFieldInfo("unit", Get15__Unit, Set15__Unit);
         fiList.Add(fi);
         fi = new ReflectorFieldInfo("origin", Get15__Origin_, Set15__Origin_);
         fiList.Add(fi);
         // history holds another DiskAttachPoint, so attach points can form a chain. The getter
         // and setter pass that reference through as is, and no copy is made.
         fi = new ReflectorFieldInfo("history", Get15__History, Set15__History);
         fiList.Add(fi);
         r.AddFields(t, fiList);
         r.AddConstructor(typeof(Sysimage.DiskAttachPoint), Create15);
         r.AddArrayConstructor(typeof(Sysimage.DiskAttachPointArray), CreateArrayOf15);
      }

      private static object Get15__BusType_(object src) {
         return ((Sysimage.DiskAttachPoint)src).BusType_;
      }

      private static void Set15__BusType_(object dst, object fieldValue) {
         ((Sysimage.DiskAttachPoint)dst).BusType_ = (Sysimage.DiskAttachPoint.BusType)fieldValue;
      }

      /// <summary>
      /// Bus is an int, so the getter returns a boxed copy. Changing that copy never reaches the
      /// attach point, which has to be updated through Set15__Bus.
      /// </summary>
      private static object Get15__Bus(object src) {
         return ((Sysimage.DiskAttachPoint)src).Bus;
      }

      /// <summary>
      /// Unboxing requires a boxed int exactly. Null throws NullReferenceException, and a boxed
      /// long or short throws InvalidCastException even when the number would fit. For example,
      /// passing (object)3L fails, while (object)3 sets Bus to 3.
      /// </summary>
      private static void Set15__Bus(object dst, object fieldValue) {
         ((Sysimage.DiskAttachPoint)dst).Bus = (int)fieldValue;
      }

      private static object Get15__Unit(object src) {
         return ((Sysimage.DiskAttachPoint)src).Unit;
      }

      /// <summary>
      /// Unit follows the same unboxing rule as Bus: only a boxed int is accepted, and null cannot
      /// be used to clear it.
      /// </summary>
      private static void Set15__Unit(object dst, object fieldValue) {
         ((Sysimage.DiskAttachPoint)dst).Unit = (int)fieldValue;
      }

      private static object Get15__Origin_(object src) {
         return ((Sysimage.DiskAttachPoint)src).Origin_;
      }

      /// <summary>
      /// Origin_ is a plain int here, so the same exact-int rule applies; passing a value of the
      /// nested OriginArray's element type would not fit this cast unless it is a boxed int.
      /// </summary>
      private static void Set15__Origin_(object dst, object fieldValue) {
         ((Sysimage.DiskAttachPoint)dst).Origin_ = (int)fieldValue;
      }

      private static object Get15__History(object src) {
         return ((Sysimage.DiskAttachPoint)src).History;
      }

      /// <summary>
      /// A null value is stored as is, which leaves this attach point without a history entry and
      /// ends the chain there.
      /// </summary>
      private static void Set15__History(object dst, object fieldValue) {
         ((Sysimage.DiskAttachPoint)dst).History = (Sysimage.DiskAttachPoint)fieldValue;
      }

      private static object Create15() {
         return new Sysimage.DiskAttachPoint();
      }

      private static object CreateArrayOf15(int capacity) {
         return new Sysimage.DiskAttachPointArray(capacity);
      }

      /// <summary>
      /// Only an array factory is registered for OriginArray, with no element constructor and no
      /// fields. The reflector can therefore allocate these arrays, but it cannot create single
      /// elements through this definition.
      /// </summary>
      private static void Define16(IReflector r) {
         r.AddArrayConstructor(typeof(Sysimage.DiskAttachPoint.OriginArray), CreateArrayOf16);
      }

      private static object CreateArrayOf16(int capacity) {
         return new Sysimage.DiskAttachPoint.OriginArray(capacity);
      }

      /// <summary>
      /// As with Define16, only the array wrapper of the nested BusType gets a factory, so BusType
      /// values themselves are never constructed through this registration.
      /// </summary>
      private static void Define17(IReflector r) {
         r.AddArrayConstructor(typeof(Sysimage.DiskAttachPoint.BusTypeArray), CreateArrayOf17);
      }

      private static object CreateArrayOf17(int capacity) {
         return new Sysimage.DiskAttachPoint.BusTypeArray(capacity);
      }

      /// <summary>
      /// DiskCreationOptions has five fields: a nested DiskCreateType, two bools, an int and a
      /// string. Each one must be set with a value of exactly its property's type.
      /// </summary>
      private static void Define18(IReflector r) {
         ReflectorFieldInfo fi = null;
         List<ReflectorFieldInfo> fiList = null;
         var t = typeof(Sysimage.DiskCreationOptions);
         fiList = new List<ReflectorFieldInfo>(5);
         fi = new ReflectorFieldInfo("diskType", Get18__DiskType, Set18__DiskType);
         fiList.Add(fi);
         fi = new ReflectorFieldInfo("preallocateDisks", Get18__PreallocateDisks, Set18__PreallocateDisks);
         fiList.Add(fi);
         fi = new ReflectorFieldInfo("thinProvisioning", Get18__ThinProvisioning, Set18__ThinProvisioning);
         fiList.Add(fi);
         fi = new ReflectorFieldInfo("virtualHWVersion", Get18__VirtualHWVersion, Set18__VirtualHWVersion);
         fiList.Add(fi);
         fi = new ReflectorFieldInfo("adapterType", Get18__AdapterType, Set18__AdapterType);
         fiList.Add(fi);
         r.AddFields(t, fiList);
         r.AddConstructor(typeof(Sysimage.DiskCreationOptions), Create18);
         r.AddArrayConstructor(typeof(Sysimage.DiskCreationOptionsArray), CreateArrayOf18);
      }

      private static object Get18__DiskType(object src) {
         return ((Sysimage.DiskCreationOptions)src).DiskType;
      }

      /// <summary>
      /// The value is cast to the nested DiskCreationOptions.DiskCreateType. A value whose runtime
      /// type does not fit that cast throws InvalidCastException before anything is assigned.
      /// </summary>
      private static void Set18__DiskType(object dst, object fieldValue) {
         ((Sysimage.DiskCreationOptions)dst).DiskType = (Sysimage.DiskCreationOptions.DiskCreateType)fieldValue;
      }

      private static object Get18__PreallocateDisks(object src) {
         return ((Sysimage.DiskCreationOptions)src).PreallocateDisks;
      }

      /// <summary>
      /// Null throws NullReferenceException when unboxed to bool, so a boxed false is the only way
      /// to turn this option off. ThinProvisioning below follows the same rule.
      /// </summary>
      private static void Set18__PreallocateDisks(object dst, object fieldValue) {
         ((Sysimage.DiskCreationOptions)dst).PreallocateDisks = (bool)fieldValue;
      }

      private static object Get18__ThinProvisioning(object src) {
         return ((Sysimage.DiskCreationOptions)src).ThinProvisioning;
      }

      private static void Set18__ThinProvisioning(object dst, object fieldValue) {
         ((Sysimage.DiskCreationOptions)dst).ThinProvisioning = (bool)fieldValue;
      }

      private static object Get18__VirtualHWVersion(object src) {
         return ((Sysimage.DiskCreationOptions)src).VirtualHWVersion;
      }

      /// <summary>
      /// VirtualHWVersion needs a boxed int; a boxed long such as (object)7L throws
      /// InvalidCastException, while (object)7 sets the version to 7.
      /// </summary>
      private static void Set18__VirtualHWVersion(object dst, object fieldValue) {
         ((Sysimage.DiskCreationOptions)dst).VirtualHWVersion = (int)fieldValue;
      }

      private static object Get18__AdapterType(object src) {
         return ((Sysimage.DiskCreationOptions)src).AdapterType;
      }

      /// <summary>
      /// AdapterType is a plain string, so null and any text are stored exactly as given.
      /// </summary>
      private static void Set18__AdapterType(object dst, object fieldValue) {
         ((Sysimage.DiskCreationOptions)dst).AdapterType = (string)fieldValue;
      }

      private static object Create18() {
         return new Sysimage.DiskCreationOptions();
      }

      private static object CreateArrayOf18(int capacity) {
         return new Sysimage.DiskCreationOptionsArray(capacity);
      }

      /// <summary>
      /// Only the array wrapper of the nested DiskCreateType is registered, which matches the
      /// pattern used for OriginArray and BusTypeArray.
      /// </summary>
      private static void Define19(IReflector r) {
         r.AddArrayConstructor(typeof(Sysimage.DiskCreationOptions.DiskCreateTypeArray), CreateArrayOf19);
      }

      private static object CreateArrayOf19(int capacity) {
         return new Sysimage.DiskCreationOptions.DiskCreateTypeArray(capacity);
      }

      /// <summary>
      /// DiskLayoutInfo has three fields: a nested DiskSizes object (registered by Define21), a
      /// nullable int signature and a LegacyPartitionArray.
      /// </summary>
      private static void Define20(IReflector r) {
         ReflectorFieldInfo fi = null;
         List<ReflectorFieldInfo> fiList = null;
         var t = typeof(Sysimage.DiskLayoutInfo);
         fiList = new List<ReflectorFieldInfo>(3);
         fi = new ReflectorFieldInfo("dimensions", Get20__Dimensions, Set20__Dimensions);
         fiList.Add(fi);
         fi = new ReflectorFieldInfo("diskSignature", Get20__DiskSignature, Set20__DiskSignature);
         fiList.Add(fi);
         fi = new ReflectorFieldInfo("partition", Get20__Partition, Set20__Partition);
         fiList.Add(fi);
         r.AddFields(t, fiList);
         r.AddConstructor(typeof(Sysimage.DiskLayoutInfo), Create20);
         r.AddArrayConstructor(typeof(Sysimage.DiskLayoutInfoArray), CreateArrayOf20);
      }

      private static object Get20__Dimensions(object src) {
         return ((Sysimage.DiskLayoutInfo)src).Dimensions;
      }

      private static void Set20__Dimensions(object dst, object fieldValue) {
         ((Sysimage.DiskLayoutInfo)dst).Dimensions = (Sysimage.DiskSizes)fieldValue;
      }

      private static object Get20__DiskSignature(object src) {
         return ((Sysimage.DiskLayoutInfo)src).DiskSignature;
      }

      /// <summary>
      /// Casting to int? lets null through, leaving DiskSignature without a value, and a boxed int
      /// such as (object)7 becomes 7. A boxed long still throws InvalidCastException.
      /// </summary>
      private static void Set20__DiskSignature(object dst, object fieldValue) {
         ((Sysimage.DiskLayoutInfo)dst).DiskSignature = (int?)fieldValue;
      }

      private static object Get20__Partition(object src) {
         return ((Sysimage.DiskLayoutInfo)src).Partition;
      }

      /// <summary>
      /// Partition is typed as LegacyPartitionArray, so values must be that wrapper type; a plain
      /// array of partitions fails the cast.
      /// </summary>
      private static void Set20__Partition(object dst, object fieldValue) {
         ((Sysimage.DiskLayoutInfo)dst).Partition = (Sysimage.LegacyPartitionArray)fieldValue;
      }

      private static object Create20() {
         return new Sysimage.DiskLayoutInfo();
      }

      private static object CreateArrayOf20(int capacity) {
         return new Sysimage.DiskLayoutInfoArray(capacity);
      }

      /// <summary>
      /// DiskSizes has four fields: two long byte counts, an int block size, and a Chs value of the
      /// type Vmomi.Host.DiskDimensions.Chs.
      /// </summary>
      private static void Define21(IReflector r) {
         ReflectorFieldInfo fi = null;
         List<ReflectorFieldInfo> fiList = null;
         var t = typeof(Sysimage.DiskSizes);
         fiList = new List<ReflectorFieldInfo>(4);
         fi = new ReflectorFieldInfo("capacityInBytes", Get21__CapacityInBytes, Set21__CapacityInBytes);
         fiList.Add(fi);
         fi = new ReflectorFieldInfo("cloneSizeInBytes", Get21__CloneSizeInBytes, Set21__CloneSizeInBytes);
         fiList.Add(fi);
         fi = new ReflectorFieldInfo("blockSize", Get21__BlockSize, Set21__BlockSize);
         fiList.Add(fi);
         fi = new ReflectorFieldInfo("chs", Get21__Chs, Set21__Chs);
         fiList.Add(fi);
         r.AddFields(t, fiList);
         r.AddConstructor(typeof(Sysimage.DiskSizes), Create21);
         r.AddArrayConstructor(typeof(Sysimage.DiskSizesArray), CreateArrayOf21);
      }

      private static object Get21__CapacityInBytes(object src) {
         return ((Sysimage.DiskSizes)src).CapacityInBytes;
      }

      /// <summary>
      /// The property is a long, so a boxed int such as (object)512 throws InvalidCastException.
      /// Callers must box a long instead, e.g. (object)512L, which sets CapacityInBytes to 512;
      /// CloneSizeInBytes below has the same rule.
      /// </summary>
      private static void Set21__CapacityInBytes(object dst, object fieldValue) {
         ((Sysimage.DiskSizes)dst).CapacityInBytes = (long)fieldValue;
      }

      private static object Get21__CloneSizeInBytes(object src) {
         return ((Sysimage.DiskSizes)src).CloneSizeInBytes;
      }

      private static void Set21__CloneSizeInBytes(object dst, object fieldValue) {
         ((Sysimage.DiskSizes)dst).CloneSizeInBytes = (long)fieldValue;
      }

      private static object Get21__BlockSize(object src) {
         return ((Sysimage.DiskSizes)src).BlockSize;
      }

      /// <summary>
      /// BlockSize is an int, unlike the two long size fields above, so a boxed long that works for
      /// them fails here.
      /// </summary>
      private static void Set21__BlockSize(object dst, object fieldValue) {
         ((Sysimage.DiskSizes)dst).BlockSize = (int)fieldValue;
      }

      private static object Get21__Chs(object src) {
         return ((Sysimage.DiskSizes)src).Chs;
      }

      /// <summary>
      /// The cast names Vmomi.Host.DiskDimensions.Chs rather than a Sysimage type, so the incoming
      /// value must be of that exact type or null.
      /// </summary>
      private static void Set21__Chs(object dst, object fieldValue) {
         ((Sysimage.DiskSizes)dst).Chs = (Vmomi.Host.DiskDimensions.Chs)fieldValue;
      }

      private static object Create21() {
         return new Sysimage.DiskSizes();
      }

      private static object CreateArrayOf21(int capacity) {
         return new Sysimage.DiskSizesArray(capacity);
      }

      /// <summary>
      /// DiskSpec has two fields: a string name and an attachPoint, which holds a DiskAttachPoint
      /// with the fields registered by Define15.
      /// </summary>
      private static void Define22(IReflector r) {
         ReflectorFieldInfo fi = null;
         List<ReflectorFieldInfo> fiList = null;
         var t = typeof(Sysimage.DiskSpec);
         fiList = new List<ReflectorFieldInfo>(2);
         fi = new ReflectorFieldInfo("name", Get22__Name, Set22__Name);
         fiList.Add(fi);
         fi = new ReflectorFieldInfo("attachPoint", Get22__AttachPoint, Set22__AttachPoint);
         fiList.Add(fi);
         r.AddFields(t, fiList);
         r.AddConstructor(typeof(Sysimage.DiskSpec), Create22);
         r.AddArrayConstructor(typeof(Sysimage.DiskSpecArray), CreateArrayOf22);
      }

      private static object Get22__Name(object src) {
         return ((Sysimage.DiskSpec)src).Name;
      }

      private static void Set22__Name(object dst, object fieldValue) {
         ((Sysimage.DiskSpec)dst).Name = (string)fieldValue;
      }

      private static object Get22__AttachPoint(object src) {
         return ((Sysimage.DiskSpec)src).AttachPoint;
      }

      /// <summary>
      /// The attach point is stored by reference, so later changes made through Set15 delegates on
      /// that object are visible from this DiskSpec.
      /// </summary>
      private static void Set22__AttachPoint(object dst, object fieldValue) {
         ((Sysimage.DiskSpec)dst).AttachPoint = (Sysimage.DiskAttachPoint)fieldValue;
      }

      private static object Create22() {
         return new Sysimage.DiskSpec();
      }

      private static object CreateArrayOf22(int capacity) {
         return new Sysimage.DiskSpecArray(capacity);
      }

      /// <summary>
      /// AttachedDiskSpec gets only factories and no field list, so the reflector sees no fields of
      /// its own here.
      /// </summary>
      private static void Define23(IReflector r) {
         r.AddConstructor(typeof(Sysimage.AttachedDiskSpec), Create23);
         r.AddArrayConstructor(typeof(Sysimage.AttachedDiskSpecArray), CreateArrayOf23);
      }

      private static object Create23() {
         return new Sysimage.AttachedDiskSpec();
      }

      private static object CreateArrayOf23(int capacity) {
         return new Sysimage.AttachedDiskSpecArray(capacity);
      }

      /// <summary>
      /// VirtualDiskSpec has one field, deviceKey, which is a nullable int.
      /// </summary>
      private static void Define24(IReflector r) {
         ReflectorFieldInfo fi = null;
         List<ReflectorFieldInfo> fiList = null;
         var t = typeof(Sysimage.VirtualDiskSpec);
         fiList = new List<ReflectorFieldInfo>(1);
         fi = new ReflectorFieldInfo("deviceKey", Get24__DeviceKey, Set24__DeviceKey);
         fiList.Add(fi);
         r.AddFields(t, fiList);
         r.AddConstructor(typeof(Sysimage.VirtualDiskSpec), Create24);
         r.AddArrayConstructor(typeof(Sysimage.VirtualDiskSpecArray), CreateArrayOf24);
      }

      private static object Get24__DeviceKey(object src) {
         return ((Sysimage.VirtualDiskSpec)src).DeviceKey;
      }

      /// <summary>
      /// The int? cast accepts null, which clears DeviceKey, as well as a boxed int; any other
      /// boxed numeric type throws InvalidCastException.
      /// </summary>
      private static void Set24__DeviceKey(object dst, object fieldValue) {
         ((Sysimage.VirtualDiskSpec)dst).DeviceKey = (int?)fieldValue;
      }

      private static object Create24() {
         return new Sysimage.VirtualDiskSpec();
      }

      private static object CreateArrayOf24(int capacity) {
         return new Sysimage.VirtualDiskSpecArray(capacity);
      }

      /// <summary>
      /// LocalVirtualDiskSpec has one string field, password.
      /// </summary>
      private static void Define25(IReflector r) {
         ReflectorFieldInfo fi = null;
         List<ReflectorFieldInfo> fiList = null;
         var t = typeof(Sysimage.LocalVirtualDiskSpec);
         fiList = new List<ReflectorFieldInfo>(1);
         // The password is exposed like any other string field: it is read and written unchanged
         // through the two delegates below.
         fi = new ReflectorFieldInfo("password", Get25__Password, Set25__Password);
         fiList.Add(fi);
         r.AddFields(t, fiList);
         r.AddConstructor(typeof(Sysimage.LocalVirtualDiskSpec), Create25);
         r.AddArrayConstructor(typeof(Sysimage.LocalVirtualDiskSpecArray), CreateArrayOf25);
      }

      private static object Get25__Password(object src) {
         return ((Sysimage.LocalVirtualDiskSpec)src).Password;
      }

      private static void Set25__Password(object dst, object fieldValue) {
         ((Sysimage.LocalVirtualDiskSpec)dst).Password = (string)fieldValue;
      }

      private static object Create25() {
         return new Sysimage.LocalVirtualDiskSpec();
      }

      private static object CreateArrayOf25(int capacity) {
         return new Sysimage.LocalVirtualDiskSpecArray(capacity);
      }

      /// <summary>
      /// ManagedDiskSpec has two reference-typed fields, a ManagedVmSpec and a
      /// Vmomi.HostServiceTicket, so either one can be set to null.
      /// </summary>
      private static void Define26(IReflector r) {
         ReflectorFieldInfo fi = null;
         List<ReflectorFieldInfo> fiList = null;
         var t = typeof(Sysimage.ManagedDiskSpec);
         fiList = new List<ReflectorFieldInfo>(2);
         fi = new ReflectorFieldInfo("vmSpec", Get26__VmSpec, Set26__VmSpec);
         fiList.Add(fi);
         fi = new ReflectorFieldInfo("ticket", Get26__Ticket, Set26__Ticket);
         fiList.Add(fi);
         r.AddFields(t, fiList);
         r.AddConstructor(typeof(Sysimage.ManagedDiskSpec), Create26);
         r.AddArrayConstructor(typeof(Sysimage.ManagedDiskSpecArray), CreateArrayOf26);
      }

      private static object Get26__VmSpec(object src) {
         return ((Sysimage.ManagedDiskSpec)src).VmSpec;
      }

      private static void Set26__VmSpec(object dst, object fieldValue) {
         ((Sysimage.ManagedDiskSpec)dst).VmSpec = (Sysimage.ManagedVmSpec)fieldValue;
      }

      private static object Get26__Ticket(object src) {
         return ((Sysimage.ManagedDiskSpec)src).Ticket;
      }

      /// <summary>
      /// The ticket is cast to Vmomi.HostServiceTicket, so only that type or null is accepted.
      /// </summary>
      private static void Set26__Ticket(object dst, object fieldValue) {
         ((Sysimage.ManagedDiskSpec)dst).Ticket = (Vmomi.HostServiceTicket)fieldValue;
      }

      private static object Create26() {
         return new Sysimage.ManagedDiskSpec();
      }

      private static object CreateArrayOf26(int capacity) {
         return new Sysimage.ManagedDiskSpecArray(capacity);
      }

      /// <summary>
      /// Disposable gets only factories and no field list.
      /// </summary>
      private static void Define27(IReflector r) {
         r.AddConstructor(typeof(Sysimage.Disposable), Create27);
         r.AddArrayConstructor(typeof(Sysimage.DisposableArray), CreateArrayOf27);
      }

      private static object Create27() {
         return new Sysimage.Disposable();
      }

      private static object CreateArrayOf27(int capacity) {
         return new Sysimage.DisposableArray(capacity);
      }

      /// <summary>
      /// ExportInfo has three string fields, name, username and password, and each is stored as
      /// given, including null.
      /// </summary>
      private static void Define28(IReflector r) {
         ReflectorFieldInfo fi = null;
         List<ReflectorFieldInfo> fiList = null;
         var t = typeof(Sysimage.ExportInfo);
         fiList = new List<ReflectorFieldInfo>(3);
         fi = new ReflectorFieldInfo("name", Get28__Name, Set28__Name);
         fiList.Add(fi);
         fi = new ReflectorFieldInfo("username", Get28__Username, Set28__Username);
         fiList.Add(fi);
         fi = new ReflectorFieldInfo("password", Get28__Password, Set28__Password);
         fiList.Add(fi);
         r.AddFields(t, fiList);
         r.AddConstructor(typeof(Sysimage.ExportInfo), Create28);
         r.AddArrayConstructor(typeof(Sysimage.ExportInfoArray), CreateArrayOf28);
      }

      private static object Get28__Name(object src) {
         return ((Sysimage.ExportInfo)src).Name;
      }

      private static void Set28__Name(object dst, object fieldValue) {
         ((Sysimage.ExportInfo)dst).Name = (string)fieldValue;
      }

      private static object Get28__Username(object src) {
         return ((Sysimage.ExportInfo)src).Username;
      }

      private static void Set28__Username(object dst, object fieldValue) {
         ((Sysimage.ExportInfo)dst).Username = (string)fieldValue;
      }

      private static object Get28__Password(object src) {
         return ((Sysimage.ExportInfo)src).Password;
      }

      private static void Set28__Password(object dst, object fieldValue) {
         ((Sysimage.ExportInfo)dst).Password = (string)fieldValue;
      }

      private static object Create28() {
         return new Sysimage.ExportInfo();
      }

      private static object CreateArrayOf28(int capacity) {
         return new Sysimage.ExportInfoArray(capacity);
      }

      /// <summary>
      /// ImageProcessingResults pairs an error field, of type MethodFault, with an untyped result
      /// field.
      /// </summary>
      private static void Define29(IReflector r) {
         ReflectorFieldInfo fi = null;
         List<ReflectorFieldInfo> fiList = null;
         var t = typeof(Sysimage.ImageProcessingResults);
         fiList = new List<ReflectorFieldInfo>(2);
         fi = new ReflectorFieldInfo("error", Get29__Error, Set29__Error);
         fiList.Add(fi);
         fi = new ReflectorFieldInfo("result", Get29__Result, Set29__Result);
         fiList.Add(fi);
         r.AddFields(t, fiList);
         r.AddConstructor(typeof(Sysimage.ImageProcessingResults), Create29);
         r.AddArrayConstructor(typeof(Sysimage.ImageProcessingResultsArray), CreateArrayOf29);
      }

      private static object Get29__Error(object src) {
         return ((Sysimage.ImageProcessingResults)src).Error;
      }

      /// <summary>
      /// The error must be a VirtualInfrastructure.MethodFault or null; any other object throws
      /// InvalidCastException.
      /// </summary>
      private static void Set29__Error(object dst, object fieldValue) {
         ((Sysimage.ImageProcessingResults)dst).Error = (VirtualInfrastructure.MethodFault)fieldValue;
      }

      private static object Get29__Result(object src) {
         return ((Sysimage.ImageProcessingResults)src).Result;
      }

      /// <summary>
      /// Result is stored with no cast, so any object is accepted, including null or a boxed value
      /// type. The getter returns it exactly as it was stored.
      /// </summary>
      private static void Set29__Result(object dst, object fieldValue) {
         ((Sysimage.ImageProcessingResults)dst).Result = fieldValue;
      }

      private static object Create29() {
         return new Sysimage.ImageProcessingResults();
      }

      private static object CreateArrayOf29(int capacity) {
         return new Sysimage.ImageProcessingResultsArray(capacity);
      }

      /// <summary>
      /// ImageProcessingTaskEvent has four fields: key, type, messageId and params.
      /// </summary>
      private static void Define30(IReflector r) {
         ReflectorFieldInfo fi = null;
         List<ReflectorFieldInfo> fiList = null;
         var t = typeof(Sysimage.ImageProcessingTaskEvent);
         fiList = new List<ReflectorFieldInfo>(4);
         fi = new ReflectorFieldInfo("key", Get30__Key, Set30__Key);
         fiList.Add(fi);
         // The property is Type_, distinct from the nested type ImageProcessingTaskEvent.Type,
         // while the reflector sees the field name type.
         fi = new ReflectorFieldInfo("type", Get30__Type_, Set30__Type_);
         fiList.Add(fi);
         fi = new ReflectorFieldInfo("messageId", Get30__MessageId, Set30__MessageId);
         fiList.Add(fi);
         fi = new ReflectorFieldInfo("params", Get30__Params, Set30__Params);
         fiList.Add(fi);
         r.AddFields(t, fiList);
         r.AddConstructor(typeof(Sysimage.ImageProcessingTaskEvent), Create30);
         r.AddArrayConstructor(typeof(Sysimage.ImageProcessingTaskEventArray), CreateArrayOf30);
      }

      private static object Get30__Key(object src) {
         return ((Sysimage.ImageProcessingTaskEvent)src).Key;
      }

      /// <summary>
      /// Key needs a boxed int; null throws NullReferenceException and a boxed long throws
      /// InvalidCastException.
      /// </summary>
      private static void Set30__Key(object dst, object fieldValue) {
         ((Sysimage.ImageProcessingTaskEvent)dst).Key = (int)fieldValue;
      }

      private static object Get30__Type_(object src) {
         return ((Sysimage.ImageProcessingTaskEvent)src).Type_;
      }

      private static void Set30__Type_(object dst, object fieldValue) {
         ((Sysimage.ImageProcessingTaskEvent)dst).Type_ = (Sysimage.ImageProcessingTaskEvent.Type)fieldValue;
      }

      /// <summary>
      /// Returns MessageId as object, and like the other getters it throws InvalidCastException if
      /// src is not an ImageProcessingTaskEvent.
      /// </summary>
      private static object Get30__MessageId(object src) {
         return ((Sysimage.ImageProcessingTaskEvent)src).MessageId;
      }
   }
}
