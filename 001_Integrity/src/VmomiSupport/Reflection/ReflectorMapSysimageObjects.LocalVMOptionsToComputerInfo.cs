/*
 * Registers reflection metadata with an IReflector for thirteen Sysimage types, so that callers
 * can create instances and arrays of them and read or write their fields through plain object
 * references. Each numbered DefineNNN method builds a list of ReflectorFieldInfo entries. Each
 * entry pairs a camelCase field name string with a static getter and setter of the same number,
 * and the list goes to AddFields keyed by the type. The method then registers a parameterless
 * factory and a capacity-taking array factory. Five of the types receive only the two factories
 * and no field entries. The methods share no state: every list and local is created afresh inside
 * its own Define call.
 */
using System.Collections.Generic;
using VirtualInfrastructure;
using Sysimage;

namespace VmomiSupport.Reflection {
   /// <summary>
   /// This class defines all constructors for the types defined in namespace
   /// "Sysimage".
   /// </summary>
   public partial class ReflectorMapSysimageObjects : IReflectorDefinition {

      /// <summary>
      /// Registers LocalVMOptions with four fields: two strings and two bools. The number 104 ties
      /// this method to the Get104__, Set104__, Create104 and CreateArrayOf104 helpers below, so
      /// renaming or adding a field means touching both the list and a matching accessor pair.
      /// </summary>
      private static void Define104(IReflector r) {
         ReflectorFieldInfo fi = null;
         List<ReflectorFieldInfo> metaFields = null;

         // sk is the type key under which the field list is registered; it must be the same type
         // that the accessors cast to, or every get and set through this entry would fail its
         // cast.
         System.Type sk = typeof(LocalVMOptions);
         // The capacity 4 equals the number of entries added below; the list still grows if a
         // field is added without updating it.
         metaFields = new List<ReflectorFieldInfo>(4);
         // The string is the field's name as the reflector sees it, while the delegates read and
         // write the PascalCase property, for example "baseDir" maps to BaseDir.
         fi = new ReflectorFieldInfo("baseDir", Get104__BaseDir, Set104__BaseDir);
         metaFields.Add(fi);
         fi = new ReflectorFieldInfo("linkToSourceDisks", Get104__LinkToSourceDisks, Set104__LinkToSourceDisks);
         metaFields.Add(fi);
         fi = new ReflectorFieldInfo("writeToSourceDisks", Get104__WriteToSourceDisks, Set104__WriteToSourceDisks);
         metaFields.Add(fi);
         fi = new ReflectorFieldInfo("sourceVM", Get104__SourceVM, Set104__SourceVM);
         metaFields.Add(fi);
         // The field list is handed over only once, after all four entries are in it; entries are
         // added in the order shown.
         r.AddFields(sk, metaFields);

         // The factory is registered against the element type and the array factory against the
         // matching array type, so both kinds of instance can be produced from a type key.
         r.AddConstructor(typeof(LocalVMOptions), Create104);
         r.AddArrayConstructor(typeof(LocalVMOptionsArray), CreateArrayOf104);
      }

      /// <summary>
      /// src must be a LocalVMOptions (or derived) instance; any other object makes the cast throw
      /// InvalidCastException, and a null src makes the property access throw
      /// NullReferenceException.
      /// </summary>
      private static object Get104__BaseDir(object src) {
         return ((LocalVMOptions)src).BaseDir;
      }

      private static void Set104__BaseDir(object dst, object fieldValue) {
         ((LocalVMOptions)dst).BaseDir = (string)fieldValue;
      }

      /// <summary>
      /// The bool result is boxed into object on return, so callers receive a boxed Boolean rather
      /// than a bool.
      /// </summary>
      private static object Get104__LinkToSourceDisks(object src) {
         return ((LocalVMOptions)src).LinkToSourceDisks;
      }

      /// <summary>
      /// Unboxing with (bool) requires fieldValue to be a boxed Boolean: null throws
      /// NullReferenceException and any other boxed type throws InvalidCastException.
      /// </summary>
      private static void Set104__LinkToSourceDisks(object dst, object fieldValue) {
         ((LocalVMOptions)dst).LinkToSourceDisks = (bool)fieldValue;
      }

      private static object Get104__WriteToSourceDisks(object src) {
         return ((LocalVMOptions)src).WriteToSourceDisks;
      }

      private static void Set104__WriteToSourceDisks(object dst, object fieldValue) {
         ((LocalVMOptions)dst).WriteToSourceDisks = (bool)fieldValue;
      }

      private static object Get104__SourceVM(object src) {
         return ((LocalVMOptions)src).SourceVM;
      }

      /// <summary>
      /// A string cast accepts null, so a null fieldValue sets SourceVM to null instead of
      /// throwing.
      /// </summary>
      private static void Set104__SourceVM(object dst, object fieldValue) {
         ((LocalVMOptions)dst).SourceVM = (string)fieldValue;
      }

      /// <summary>
      /// Parameterless factory registered through AddConstructor; it returns a new,
      /// default-initialized LocalVMOptions.
      /// </summary>
      private static object Create104() {
         return new LocalVMOptions();
      }

      /// <summary>
      /// capacity is passed unchanged to the LocalVMOptionsArray constructor.
      /// </summary>
      private static object CreateArrayOf104(int capacity) {
         return new LocalVMOptionsArray(capacity);
      }


      /// <summary>
      /// Registers ManagedVMOptions with seven fields. Most of them hold Vmomi objects (folder,
      /// resource pool, datastore, host) or a Vmomi.DatastoreArray, next to one LoginCredentials
      /// and one nullable bool.
      /// </summary>
      private static void Define105(IReflector r) {
         ReflectorFieldInfo fi = null;
         List<ReflectorFieldInfo> metaFields = null;

         System.Type sk = typeof(ManagedVMOptions);
         // The capacity 7 matches the seven entries added below.
         metaFields = new List<ReflectorFieldInfo>(7);
         fi = new ReflectorFieldInfo("login", Get105__Login, Set105__Login);
         metaFields.Add(fi);
         fi = new ReflectorFieldInfo("vmFolder", Get105__VmFolder, Set105__VmFolder);
         metaFields.Add(fi);
         fi = new ReflectorFieldInfo("resourcePool", Get105__ResourcePool, Set105__ResourcePool);
         metaFields.Add(fi);
         fi = new ReflectorFieldInfo("datastore", Get105__Datastore, Set105__Datastore);
         metaFields.Add(fi);
         fi = new ReflectorFieldInfo("datastoreLocations", Get105__DatastoreLocations, Set105__DatastoreLocations);
         metaFields.Add(fi);
         fi = new ReflectorFieldInfo("host", Get105__Host, Set105__Host);
         metaFields.Add(fi);
         fi = new ReflectorFieldInfo("doNotCreateUnspecifiedDevices", Get105__DoNotCreateUnspecifiedDevices, Set105__DoNotCreateUnspecifiedDevices);
         metaFields.Add(fi);
         // All seven entries are handed to the reflector together under the ManagedVMOptions key.
         r.AddFields(sk, metaFields);

         r.AddConstructor(typeof(ManagedVMOptions), Create105);
         r.AddArrayConstructor(typeof(ManagedVMOptionsArray), CreateArrayOf105);
      }

      /// <summary>
      /// The Login value is returned as object without conversion; the caller must cast it back to
      /// LoginCredentials.
      /// </summary>
      private static object Get105__Login(object src) {
         return ((ManagedVMOptions)src).Login;
      }

      /// <summary>
      /// fieldValue must be null or a LoginCredentials; reference casts let null pass through and
      /// throw InvalidCastException for any other type.
      /// </summary>
      private static void Set105__Login(object dst, object fieldValue) {
         ((ManagedVMOptions)dst).Login = (LoginCredentials)fieldValue;
      }

      private static object Get105__VmFolder(object src) {
         return ((ManagedVMOptions)src).VmFolder;
      }

      /// <summary>
      /// The setter accepts only a Vmomi.Folder (or derived type) or null.
      /// </summary>
      private static void Set105__VmFolder(object dst, object fieldValue) {
         ((ManagedVMOptions)dst).VmFolder = (Vmomi.Folder)fieldValue;
      }

      private static object Get105__ResourcePool(object src) {
         return ((ManagedVMOptions)src).ResourcePool;
      }

      private static void Set105__ResourcePool(object dst, object fieldValue) {
         ((ManagedVMOptions)dst).ResourcePool = (Vmomi.ResourcePool)fieldValue;
      }

      private static object Get105__Datastore(object src) {
         return ((ManagedVMOptions)src).Datastore;
      }

      private static void Set105__Datastore(object dst, object fieldValue) {
         ((ManagedVMOptions)dst).Datastore = (Vmomi.Datastore)fieldValue;
      }

      private static object Get105__DatastoreLocations(object src) {
         return ((ManagedVMOptions)src).DatastoreLocations;
      }

      /// <summary>
      /// The whole DatastoreLocations value is replaced by the given Vmomi.DatastoreArray; no
      /// elements are merged.
      /// </summary>
      private static void Set105__DatastoreLocations(object dst, object fieldValue) {
         ((ManagedVMOptions)dst).DatastoreLocations = (Vmomi.DatastoreArray)fieldValue;
      }

      private static object Get105__Host(object src) {
         return ((ManagedVMOptions)src).Host;
      }

      /// <summary>
      /// The setter accepts only a Vmomi.HostSystem (or derived type) or null.
      /// </summary>
      private static void Set105__Host(object dst, object fieldValue) {
         ((ManagedVMOptions)dst).Host = (Vmomi.HostSystem)fieldValue;
      }

      /// <summary>
      /// A Nullable&lt;bool&gt; with no value boxes to null, so this getter returns null when the
      /// option is unset and a boxed bool otherwise.
      /// </summary>
      private static object Get105__DoNotCreateUnspecifiedDevices(object src) {
         return ((ManagedVMOptions)src).DoNotCreateUnspecifiedDevices;
      }

      /// <summary>
      /// Casting to Nullable&lt;bool&gt; accepts null, giving an unset value, or a boxed bool: a
      /// boxed true sets HasValue true with Value true.
      /// </summary>
      private static void Set105__DoNotCreateUnspecifiedDevices(object dst, object fieldValue) {
         ((ManagedVMOptions)dst).DoNotCreateUnspecifiedDevices = (System.Nullable<System.Boolean>)fieldValue;
      }

      private static object Create105() {
         return new ManagedVMOptions();
      }

      private static object CreateArrayOf105(int capacity) {
         return new ManagedVMOptionsArray(capacity);
      }

      /// <summary>
      /// Registers DeviceMappingAlert with three fields: a message string, a bool and a
      /// Vmomi.Vm.Device.VirtualDevice.
      /// </summary>
      private static void Define106(IReflector r) {
         ReflectorFieldInfo fi = null;
         List<ReflectorFieldInfo> metaFields = null;

         System.Type sk = typeof(DeviceMappingAlert);
         metaFields = new List<ReflectorFieldInfo>(3);
         fi = new ReflectorFieldInfo("alertMessage", Get106__AlertMessage, Set106__AlertMessage);
         metaFields.Add(fi);
         fi = new ReflectorFieldInfo("needsForcing", Get106__NeedsForcing, Set106__NeedsForcing);
         metaFields.Add(fi);
         fi = new ReflectorFieldInfo("device", Get106__Device, Set106__Device);
         metaFields.Add(fi);
         // The three entries are registered under the DeviceMappingAlert key.
         r.AddFields(sk, metaFields);

         r.AddConstructor(typeof(DeviceMappingAlert), Create106);
         r.AddArrayConstructor(typeof(DeviceMappingAlertArray), CreateArrayOf106);
      }

      private static object Get106__AlertMessage(object src) {
         return ((DeviceMappingAlert)src).AlertMessage;
      }

      private static void Set106__AlertMessage(object dst, object fieldValue) {
         ((DeviceMappingAlert)dst).AlertMessage = (string)fieldValue;
      }

      private static object Get106__NeedsForcing(object src) {
         return ((DeviceMappingAlert)src).NeedsForcing;
      }

      /// <summary>
      /// NeedsForcing is a plain bool, so a null or non-Boolean fieldValue makes the unboxing
      /// throw.
      /// </summary>
      private static void Set106__NeedsForcing(object dst, object fieldValue) {
         ((DeviceMappingAlert)dst).NeedsForcing = (bool)fieldValue;
      }

      private static object Get106__Device(object src) {
         return ((DeviceMappingAlert)src).Device;
      }

      /// <summary>
      /// The setter accepts only a Vmomi.Vm.Device.VirtualDevice (or derived type) or null.
      /// </summary>
      private static void Set106__Device(object dst, object fieldValue) {
         ((DeviceMappingAlert)dst).Device = (Vmomi.Vm.Device.VirtualDevice)fieldValue;
      }

      private static object Create106() {
         return new DeviceMappingAlert();
      }

      private static object CreateArrayOf106(int capacity) {
         return new DeviceMappingAlertArray(capacity);
      }


      /// <summary>
      /// Registers only the two factories for DeviceDroppedDeviceMappingAlert; this method adds no
      /// field entries for the type.
      /// </summary>
      private static void Define107(IReflector r) {
         r.AddConstructor(typeof(DeviceDroppedDeviceMappingAlert), Create107);
         r.AddArrayConstructor(typeof(DeviceDroppedDeviceMappingAlertArray), CreateArrayOf107);
      }

      private static object Create107() {
         return new DeviceDroppedDeviceMappingAlert();
      }

      private static object CreateArrayOf107(int capacity) {
         return new DeviceDroppedDeviceMappingAlertArray(capacity);
      }

      /// <summary>
      /// Same shape as Define107: NoNetworkConfiguredDeviceMappingAlert gets only an element
      /// factory and an array factory.
      /// </summary>
      private static void Define108(IReflector r) {
         r.AddConstructor(typeof(NoNetworkConfiguredDeviceMappingAlert), Create108);
         r.AddArrayConstructor(typeof(NoNetworkConfiguredDeviceMappingAlertArray), CreateArrayOf108);
      }

      private static object Create108() {
         return new NoNetworkConfiguredDeviceMappingAlert();
      }

      private static object CreateArrayOf108(int capacity) {
         return new NoNetworkConfiguredDeviceMappingAlertArray(capacity);
      }


      /// <summary>
      /// IDE2SCSIDeviceMappingAlert is likewise registered with factories only and no field list.
      /// </summary>
      private static void Define109(IReflector r) {
         r.AddConstructor(typeof(IDE2SCSIDeviceMappingAlert), Create109);
         r.AddArrayConstructor(typeof(IDE2SCSIDeviceMappingAlertArray), CreateArrayOf109);
      }

      private static object Create109() {
         return new IDE2SCSIDeviceMappingAlert();
      }

      private static object CreateArrayOf109(int capacity) {
         return new IDE2SCSIDeviceMappingAlertArray(capacity);
      }

      /// <summary>
      /// SCSI2IDECdromMappingAlert is likewise registered with factories only and no field list.
      /// </summary>
      private static void Define110(IReflector r) {
         r.AddConstructor(typeof(SCSI2IDECdromMappingAlert), Create110);
         r.AddArrayConstructor(typeof(SCSI2IDECdromMappingAlertArray), CreateArrayOf110);
      }

      private static object Create110() {
         return new SCSI2IDECdromMappingAlert();
      }

      private static object CreateArrayOf110(int capacity) {
         return new SCSI2IDECdromMappingAlertArray(capacity);
      }


      /// <summary>
      /// Registers DeviceMappingResult with three fields. Alerts is typed as the
      /// DeviceMappingAlertArray whose array factory Define106 registers.
      /// </summary>
      private static void Define111(IReflector r) {
         ReflectorFieldInfo fi = null;
         List<ReflectorFieldInfo> metaFields = null;

         System.Type sk = typeof(DeviceMappingResult);
         // The capacity 3 matches the three entries added below.
         metaFields = new List<ReflectorFieldInfo>(3);
         fi = new ReflectorFieldInfo("config", Get111__Config, Set111__Config);
         metaFields.Add(fi);
         fi = new ReflectorFieldInfo("alerts", Get111__Alerts, Set111__Alerts);
         metaFields.Add(fi);
         fi = new ReflectorFieldInfo("targetStorageLayout", Get111__TargetStorageLayout, Set111__TargetStorageLayout);
         metaFields.Add(fi);
         r.AddFields(sk, metaFields);

         r.AddConstructor(typeof(DeviceMappingResult), Create111);
         r.AddArrayConstructor(typeof(DeviceMappingResultArray), CreateArrayOf111);
      }

      private static object Get111__Config(object src) {
         return ((DeviceMappingResult)src).Config;
      }

      /// <summary>
      /// The setter accepts only a Vmomi.Vm.ConfigSpec (or derived type) or null.
      /// </summary>
      private static void Set111__Config(object dst, object fieldValue) {
         ((DeviceMappingResult)dst).Config = (Vmomi.Vm.ConfigSpec)fieldValue;
      }

      private static object Get111__Alerts(object src) {
         return ((DeviceMappingResult)src).Alerts;
      }

      /// <summary>
      /// The setter accepts only a DeviceMappingAlertArray or null; a plain object[] of alerts
      /// would throw InvalidCastException.
      /// </summary>
      private static void Set111__Alerts(object dst, object fieldValue) {
         ((DeviceMappingResult)dst).Alerts = (DeviceMappingAlertArray)fieldValue;
      }

      private static object Get111__TargetStorageLayout(object src) {
         return ((DeviceMappingResult)src).TargetStorageLayout;
      }

      /// <summary>
      /// The setter accepts only a TargetStorageLayout (or derived type) or null.
      /// </summary>
      private static void Set111__TargetStorageLayout(object dst, object fieldValue) {
         ((DeviceMappingResult)dst).TargetStorageLayout = (TargetStorageLayout)fieldValue;
      }

      private static object Create111() {
         return new DeviceMappingResult();
      }

      private static object CreateArrayOf111(int capacity) {
         return new DeviceMappingResultArray(capacity);
      }


      /// <summary>
      /// VMCreator is registered with factories only; this method builds no field list for it.
      /// </summary>
      private static void Define112(IReflector r) {
         r.AddConstructor(typeof(VMCreator), Create112);
         r.AddArrayConstructor(typeof(VMCreatorArray), CreateArrayOf112);
      }

      private static object Create112() {
         return new VMCreator();
      }

      private static object CreateArrayOf112(int capacity) {
         return new VMCreatorArray(capacity);
      }

      /// <summary>
      /// Registers DiskInfo with four fields: an id string, a long byte count, an int device number
      /// and a nullable bool.
      /// </summary>
      private static void Define113(IReflector r) {
         ReflectorFieldInfo fi = null;
         List<ReflectorFieldInfo> metaFields = null;

         System.Type sk = typeof(DiskInfo);
         metaFields = new List<ReflectorFieldInfo>(4);
         fi = new ReflectorFieldInfo("id", Get113__Id, Set113__Id);
         metaFields.Add(fi);
         // The field name "capacityInBytes" is the same string used in Define114 for VolumeInfo;
         // each is registered under its own type key.
         fi = new ReflectorFieldInfo("capacityInBytes", Get113__CapacityInBytes, Set113__CapacityInBytes);
         metaFields.Add(fi);
         fi = new ReflectorFieldInfo("deviceNumber", Get113__DeviceNumber, Set113__DeviceNumber);
         metaFields.Add(fi);
         fi = new ReflectorFieldInfo("diskBackingFormatVHD", Get113__DiskBackingFormatVHD, Set113__DiskBackingFormatVHD);
         metaFields.Add(fi);
         r.AddFields(sk, metaFields);

         r.AddConstructor(typeof(DiskInfo), Create113);
         r.AddArrayConstructor(typeof(DiskInfoArray), CreateArrayOf113);
      }

      private static object Get113__Id(object src) {
         return ((DiskInfo)src).Id;
      }

      private static void Set113__Id(object dst, object fieldValue) {
         ((DiskInfo)dst).Id = (string)fieldValue;
      }

      /// <summary>
      /// The long result is boxed into object on return.
      /// </summary>
      private static object Get113__CapacityInBytes(object src) {
         return ((DiskInfo)src).CapacityInBytes;
      }

      /// <summary>
      /// Unboxing needs an exact boxed Int64: a boxed 1073741824L sets 1 GiB, but a boxed int such
      /// as 1024 throws InvalidCastException even though the value would fit.
      /// </summary>
      private static void Set113__CapacityInBytes(object dst, object fieldValue) {
         ((DiskInfo)dst).CapacityInBytes = (long)fieldValue;
      }

      private static object Get113__DeviceNumber(object src) {
         return ((DiskInfo)src).DeviceNumber;
      }

      /// <summary>
      /// Likewise, fieldValue must be a boxed Int32; a boxed long or short throws
      /// InvalidCastException.
      /// </summary>
      private static void Set113__DeviceNumber(object dst, object fieldValue) {
         ((DiskInfo)dst).DeviceNumber = (int)fieldValue;
      }

      private static object Get113__DiskBackingFormatVHD(object src) {
         return ((DiskInfo)src).DiskBackingFormatVHD;
      }

      /// <summary>
      /// null leaves DiskBackingFormatVHD without a value; a boxed bool sets it to that value.
      /// </summary>
      private static void Set113__DiskBackingFormatVHD(object dst, object fieldValue) {
         ((DiskInfo)dst).DiskBackingFormatVHD = (System.Nullable<System.Boolean>)fieldValue;
      }

      private static object Create113() {
         return new DiskInfo();
      }

      private static object CreateArrayOf113(int capacity) {
         return new DiskInfoArray(capacity);
      }


      /// <summary>
      /// Registers VolumeInfo with eight fields: two strings, two longs, three bools and a nullable
      /// int.
      /// </summary>
      private static void Define114(IReflector r) {
         ReflectorFieldInfo fi = null;
         List<ReflectorFieldInfo> metaFields = null;

         System.Type sk = typeof(VolumeInfo);
         // The capacity 8 matches the eight entries added below.
         metaFields = new List<ReflectorFieldInfo>(8);
         fi = new ReflectorFieldInfo("id", Get114__Id, Set114__Id);
         metaFields.Add(fi);
         fi = new ReflectorFieldInfo("driveLetter", Get114__DriveLetter, Set114__DriveLetter);
         metaFields.Add(fi);
         fi = new ReflectorFieldInfo("capacityInBytes", Get114__CapacityInBytes, Set114__CapacityInBytes);
         metaFields.Add(fi);
         fi = new ReflectorFieldInfo("spaceUsedInBytes", Get114__SpaceUsedInBytes, Set114__SpaceUsedInBytes);
         metaFields.Add(fi);
         fi = new ReflectorFieldInfo("systemVolume", Get114__SystemVolume, Set114__SystemVolume);
         metaFields.Add(fi);
         fi = new ReflectorFieldInfo("activeVolume", Get114__ActiveVolume, Set114__ActiveVolume);
         metaFields.Add(fi);
         fi = new ReflectorFieldInfo("filesystemUnderstood", Get114__FilesystemUnderstood, Set114__FilesystemUnderstood);
         metaFields.Add(fi);
         fi = new ReflectorFieldInfo("diskDeviceNumber", Get114__DiskDeviceNumber, Set114__DiskDeviceNumber);
         metaFields.Add(fi);
         // All eight entries are registered under the VolumeInfo key.
         r.AddFields(sk, metaFields);

         r.AddConstructor(typeof(VolumeInfo), Create114);
         r.AddArrayConstructor(typeof(VolumeInfoArray), CreateArrayOf114);
      }

      private static object Get114__Id(object src) {
         return ((VolumeInfo)src).Id;
      }

      private static void Set114__Id(object dst, object fieldValue) {
         ((VolumeInfo)dst).Id = (string)fieldValue;
      }

      private static object Get114__DriveLetter(object src) {
         return ((VolumeInfo)src).DriveLetter;
      }

      /// <summary>
      /// DriveLetter is typed as string, so any string or null passes the cast.
      /// </summary>
      private static void Set114__DriveLetter(object dst, object fieldValue) {
         ((VolumeInfo)dst).DriveLetter = (string)fieldValue;
      }

      private static object Get114__CapacityInBytes(object src) {
         return ((VolumeInfo)src).CapacityInBytes;
      }

      private static void Set114__CapacityInBytes(object dst, object fieldValue) {
         ((VolumeInfo)dst).CapacityInBytes = (long)fieldValue;
      }

      private static object Get114__SpaceUsedInBytes(object src) {
         return ((VolumeInfo)src).SpaceUsedInBytes;
      }

      /// <summary>
      /// fieldValue must be a boxed Int64, for example 524288000L; a boxed int throws
      /// InvalidCastException.
      /// </summary>
      private static void Set114__SpaceUsedInBytes(object dst, object fieldValue) {
         ((VolumeInfo)dst).SpaceUsedInBytes = (long)fieldValue;
      }

      private static object Get114__SystemVolume(object src) {
         return ((VolumeInfo)src).SystemVolume;
      }

      /// <summary>
      /// SystemVolume, ActiveVolume and FilesystemUnderstood are plain bools and all three setters
      /// throw on null.
      /// </summary>
      private static void Set114__SystemVolume(object dst, object fieldValue) {
         ((VolumeInfo)dst).SystemVolume = (bool)fieldValue;
      }

      private static object Get114__ActiveVolume(object src) {
         return ((VolumeInfo)src).ActiveVolume;
      }

      private static void Set114__ActiveVolume(object dst, object fieldValue) {
         ((VolumeInfo)dst).ActiveVolume = (bool)fieldValue;
      }

      private static object Get114__FilesystemUnderstood(object src) {
         return ((VolumeInfo)src).FilesystemUnderstood;
      }

      private static void Set114__FilesystemUnderstood(object dst, object fieldValue) {
         ((VolumeInfo)dst).FilesystemUnderstood = (bool)fieldValue;
      }

      /// <summary>
      /// DiskDeviceNumber is Nullable&lt;int&gt;, so this getter returns null when it has no value
      /// and a boxed int otherwise.
      /// </summary>
      private static object Get114__DiskDeviceNumber(object src) {
         return ((VolumeInfo)src).DiskDeviceNumber;
      }

      /// <summary>
      /// null gives no value; a boxed int such as 2 sets the value to 2; a boxed long throws
      /// InvalidCastException.
      /// </summary>
      private static void Set114__DiskDeviceNumber(object dst, object fieldValue) {
         ((VolumeInfo)dst).DiskDeviceNumber = (System.Nullable<System.Int32>)fieldValue;
      }

      private static object Create114() {
         return new VolumeInfo();
      }

      private static object CreateArrayOf114(int capacity) {
         return new VolumeInfoArray(capacity);
      }


      /// <summary>
      /// Registers NicInfo with a single string field, so the list is created with capacity 1.
      /// </summary>
      private static void Define115(IReflector r) {
         ReflectorFieldInfo fi = null;
         List<ReflectorFieldInfo> metaFields = null;

         System.Type sk = typeof(NicInfo);
         metaFields = new List<ReflectorFieldInfo>(1);
         fi = new ReflectorFieldInfo("network", Get115__Network, Set115__Network);
         metaFields.Add(fi);
         r.AddFields(sk, metaFields);

         r.AddConstructor(typeof(NicInfo), Create115);
         r.AddArrayConstructor(typeof(NicInfoArray), CreateArrayOf115);
      }

      private static object Get115__Network(object src) {
         return ((NicInfo)src).Network;
      }

      /// <summary>
      /// A null fieldValue sets Network to null without throwing.
      /// </summary>
      private static void Set115__Network(object dst, object fieldValue) {
         ((NicInfo)dst).Network = (string)fieldValue;
      }

      private static object Create115() {
         return new NicInfo();
      }

      private static object CreateArrayOf115(int capacity) {
         return new NicInfoArray(capacity);
      }


      /// <summary>
      /// Registers ComputerInfo with five fields. Disks, Volumes and Nics take the array types
      /// whose factories Define113, Define114 and Define115 register, while OsInfo and
      /// Prerequisites take types that receive no registration in these methods.
      /// </summary>
      private static void Define116(IReflector r) {
         ReflectorFieldInfo fi = null;
         List<ReflectorFieldInfo> metaFields = null;

         System.Type sk = typeof(ComputerInfo);
         // The capacity 5 matches the five entries added below.
         metaFields = new List<ReflectorFieldInfo>(5);
         fi = new ReflectorFieldInfo("osInfo", Get116__OsInfo, Set116__OsInfo);
         metaFields.Add(fi);
         fi = new ReflectorFieldInfo("prerequisites", Get116__Prerequisites, Set116__Prerequisites);
         metaFields.Add(fi);
         fi = new ReflectorFieldInfo("disks", Get116__Disks, Set116__Disks);
         metaFields.Add(fi);
         fi = new ReflectorFieldInfo("volumes", Get116__Volumes, Set116__Volumes);
         metaFields.Add(fi);
         fi = new ReflectorFieldInfo("nics", Get116__Nics, Set116__Nics);
         metaFields.Add(fi);
         r.AddFields(sk, metaFields);

         r.AddConstructor(typeof(ComputerInfo), Create116);
         r.AddArrayConstructor(typeof(ComputerInfoArray), CreateArrayOf116);
      }

      private static object Get116__OsInfo(object src) {
         return ((ComputerInfo)src).OsInfo;
      }

      /// <summary>
      /// The setter accepts only an OsInfo (or derived type) or null.
      /// </summary>
      private static void Set116__OsInfo(object dst, object fieldValue) {
         ((ComputerInfo)dst).OsInfo = (OsInfo)fieldValue;
      }

      private static object Get116__Prerequisites(object src) {
         return ((ComputerInfo)src).Prerequisites;
      }

      /// <summary>
      /// The setter accepts only a Prerequisites (or derived type) or null.
      /// </summary>
      private static void Set116__Prerequisites(object dst, object fieldValue) {
         ((ComputerInfo)dst).Prerequisites = (Prerequisites)fieldValue;
      }

      private static object Get116__Disks(object src) {
         return ((ComputerInfo)src).Disks;
      }

      /// <summary>
      /// fieldValue must be a DiskInfoArray or null; any other collection type throws
      /// InvalidCastException.
      /// </summary>
      private static void Set116__Disks(object dst, object fieldValue) {
         ((ComputerInfo)dst).Disks = (DiskInfoArray)fieldValue;
      }

      private static object Get116__Volumes(object src) {
         return ((ComputerInfo)src).Volumes;
      }

      /// <summary>
      /// fieldValue must be a VolumeInfoArray or null.
      /// </summary>
      private static void Set116__Volumes(object dst, object fieldValue) {
         ((ComputerInfo)dst).Volumes = (VolumeInfoArray)fieldValue;
      }

      private static object Get116__Nics(object src) {
         return ((ComputerInfo)src).Nics;
      }

      /// <summary>
      /// fieldValue must be a NicInfoArray or null.
      /// </summary>
      private static void Set116__Nics(object dst, object fieldValue) {
         ((ComputerInfo)dst).Nics = (NicInfoArray)fieldValue;
      }

      /// <summary>
      /// Factory for ComputerInfo; it returns a new, default-initialized instance.
      /// </summary>
      private static object Create116() {
         return new ComputerInfo();
      }

      /// <summary>
      /// capacity is passed unchanged to the ComputerInfoArray constructor.
      /// </summary>
      private static object CreateArrayOf116(int capacity) {
         return new ComputerInfoArray(capacity);
      }


   }
}
