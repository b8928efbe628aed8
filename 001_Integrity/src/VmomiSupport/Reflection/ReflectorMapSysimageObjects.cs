/*
 * Registers Sysimage data types with a reflector so that code holding only an object and a field
 * name can create, read and write instances. For a type it supplies named getter/setter delegate
 * pairs, a parameterless factory, and a factory for the matching array type that takes a capacity.
 * Define is the entry point and runs the numbered DefineN helpers one after another, each building
 * its own field list and handing it to the reflector. The helpers share no state; the reflector
 * passed in is the only thing they have in common. Accessors take and return object and cast to
 * the concrete type, so a wrong object or value throws at the cast.
 */
namespace VmomiSupport.Reflection {
   public partial class ReflectorMapSysimageObjects : VirtualInfrastructure.IReflectorDefinition {
      /// <summary>
      /// With no access modifier this constructor is private, so the instance Define needs, being
      /// non-static, can only be made from code inside the class, including its other partial
      /// declarations. It does no setup.
      /// </summary>
      ReflectorMapSysimageObjects() {
      }

      /// <summary>
      /// Runs the helpers in ascending order from Define1 to Define242, passing the same reflector
      /// to each. There is no try/catch, so an exception in one helper skips all later ones and
      /// leaves the reflector with only the registrations made so far. Nothing checks r for null; a
      /// null reflector first fails in Define1 at the AddFields call, after that helper's field
      /// list has already been built.
      /// </summary>
      public void Define(VirtualInfrastructure.IReflector r) {
         Define1(r);
         Define2(r);
         Define3(r);
         Define4(r);
         Define5(r);
         Define6(r);
         Define7(r);
         Define8(r);
         Define9(r);
         Define10(r);
         Define11(r);
         Define12(r);
         Define13(r);
         Define14(r);
         Define15(r);
         Define16(r);
         Define17(r);
         Define18(r);
         Define19(r);
         Define20(r);
         Define21(r);
         Define22(r);
         Define23(r);
         Define24(r);
         Define25(r);
         Define26(r);
         Define27(r);
         Define28(r);
         Define29(r);
         Define30(r);
         Define31(r);
         Define32(r);
         Define33(r);
         Define34(r);
         Define35(r);
         Define36(r);
         Define37(r);
         Define38(r);
         Define39(r);
         Define40(r);
         Define41(r);
         Define42(r);
         Define43(r);
         Define44(r);
         Define45(r);
         Define46(r);
         Define47(r);
         Define48(r);
         Define49(r);
         Define50(r);
         Define51(r);
         Define52(r);
         Define53(r);
         Define54(r);
         Define55(r);
         Define56(r);
         Define57(r);
         Define58(r);
         Define59(r);
         Define60(r);
         Define61(r);
         Define62(r);
         Define63(r);
         Define64(r);
         Define65(r);
         Define66(r);
         Define67(r);
         Define68(r);
         Define69(r);
         Define70(r);
         Define71(r);
         Define72(r);
         Define73(r);
         Define74(r);
         Define75(r);
         Define76(r);
         Define77(r);
         Define78(r);
         Define79(r);
         Define80(r);
         Define81(r);
         Define82(r);
         Define83(r);
         Define84(r);
         Define85(r);
         Define86(r);
         Define87(r);
         Define88(r);
         Define89(r);
         Define90(r);
         Define91(r);
         Define92(r);
         Define93(r);
         Define94(r);
         Define95(r);
         Define96(r);
         Define97(r);
         Define98(r);
         Define99(r);
         Define100(r);
         Define101(r);
         Define102(r);
         Define103(r);
         Define104(r);
         Define105(r);
         Define106(r);
         Define107(r);
         Define108(r);
         Define109(r);
         Define110(r);
         Define111(r);
         Define112(r);
         Define113(r);
         Define114(r);
         Define115(r);
         Define116(r);
         Define117(r);
         Define118(r);
         Define119(r);
         Define120(r);
         Define121(r);
         Define122(r);
         Define123(r);
         Define124(r);
         Define125(r);
         Define126(r);
         Define127(r);
         Define128(r);
         Define129(r);
         Define130(r);
         Define131(r);
         Define132(r);
         Define133(r);
         Define134(r);
         Define135(r);
         Define136(r);
         Define137(r);
         Define138(r);
         Define139(r);
         Define140(r);
         Define141(r);
         Define142(r);
         Define143(r);
         Define144(r);
         Define145(r);
         Define146(r);
         Define147(r);
         Define148(r);
         Define149(r);
         Define150(r);
         Define151(r);
         Define152(r);
         Define153(r);
         Define154(r);
         Define155(r);
         Define156(r);
         Define157(r);
         Define158(r);
         Define159(r);
         Define160(r);
         Define161(r);
         Define162(r);
         Define163(r);
         Define164(r);
         Define165(r);
         Define166(r);
         Define167(r);
         Define168(r);
         Define169(r);
         Define170(r);
         Define171(r);
         Define172(r);
         Define173(r);
         Define174(r);
         Define175(r);
         Define176(r);
         Define177(r);
         Define178(r);
         Define179(r);
         Define180(r);
         Define181(r);
         Define182(r);
         Define183(r);
         Define184(r);
         Define185(r);
         Define186(r);
         Define187(r);
         Define188(r);
         Define189(r);
         Define190(r);
         Define191(r);
         Define192(r);
         Define193(r);
         Define194(r);
         Define195(r);
         Define196(r);
         Define197(r);
         Define198(r);
         Define199(r);
         Define200(r);
         Define201(r);
         Define202(r);
         Define203(r);
         Define204(r);
         Define205(r);
         Define206(r);
         Define207(r);
         Define208(r);
         Define209(r);
         Define210(r);
         Define211(r);
         Define212(r);
         Define213(r);
         Define214(r);
         Define215(r);
         Define216(r);
         Define217(r);
         Define218(r);
         Define219(r);
         Define220(r);
         Define221(r);
         Define222(r);
         Define223(r);
         Define224(r);
         Define225(r);
         Define226(r);
         Define227(r);
         Define228(r);
         Define229(r);
         Define230(r);
         Define231(r);
         Define232(r);
         Define233(r);
         Define234(r);
         Define235(r);
         Define236(r);
         Define237(r);
         Define238(r);
         Define239(r);
         Define240(r);
         Define241(r);
         Define242(r);
      }

      /// <summary>
      /// Registers BlockDeviceResults with three field entries in the order bytesTransferred, data,
      /// eof, then its factory, then the factory for BlockDeviceResultsArray. The array factory is
      /// keyed by the separate BlockDeviceResultsArray type, not by a CLR array type such as
      /// BlockDeviceResults[].
      /// </summary>
      static void Define1(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;

         // Kept in a local for the AddFields call; the constructor registration below repeats
         // typeof instead of using it, so renaming the type means changing both places.
         System.Type type = typeof(Sysimage.BlockDeviceResults);
         // Capacity 3 equals the number of Add calls below, so the list never reallocates. Adding
         // a field without raising it still works; the list just grows.
         fields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(3);
         // The string is the name the reflector stores for this field and must stay paired with
         // the delegates beside it. The number in Get1__ and Set1__ ties the accessors to Define1
         // and keeps them distinct from accessors for same-named properties of other types.
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("bytesTransferred", new VirtualInfrastructure.ReflectorFieldGetter(Get1__BytesTransferred), new VirtualInfrastructure.ReflectorFieldSetter(Set1__BytesTransferred));
         fields.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("data", new VirtualInfrastructure.ReflectorFieldGetter(Get1__Data), new VirtualInfrastructure.ReflectorFieldSetter(Set1__Data));
         fields.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("eof", new VirtualInfrastructure.ReflectorFieldGetter(Get1__Eof), new VirtualInfrastructure.ReflectorFieldSetter(Set1__Eof));
         fields.Add(fieldInfo);
         // Passes the type and the finished list in one call, after the last Add.
         r.AddFields(type, fields);
         // Pairs the element type with Create1, so the reflector can obtain a new
         // BlockDeviceResults through a delegate.
         r.AddConstructor(typeof(Sysimage.BlockDeviceResults), new VirtualInfrastructure.ReflectorConstructor(Create1));
         // The array factory receives only a capacity; what is done with it is left to the
         // BlockDeviceResultsArray constructor.
         r.AddArrayConstructor(typeof(Sysimage.BlockDeviceResultsArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf1));
      }

      /// <summary>
      /// Returns BytesTransferred boxed as an int, so a caller must unbox it as int, not as long.
      /// </summary>
      static object Get1__BytesTransferred(object src) {
         return ((Sysimage.BlockDeviceResults)src).BytesTransferred;
      }

      /// <summary>
      /// Unboxing with (int) needs exactly a boxed int. A boxed long or short throws
      /// InvalidCastException, and null throws NullReferenceException because the property is a
      /// non-nullable int. For example, (object)512 sets 512, while (object)512L fails.
      /// </summary>
      static void Set1__BytesTransferred(object dst, object fieldValue) {
         ((Sysimage.BlockDeviceResults)dst).BytesTransferred = (int)fieldValue;
      }

      /// <summary>
      /// Returns Data as the property holds it, which may be null.
      /// </summary>
      static object Get1__Data(object src) {
         return ((Sysimage.BlockDeviceResults)src).Data;
      }

      /// <summary>
      /// The string cast lets null through, so a null fieldValue sets Data to null; any non-string
      /// value throws InvalidCastException.
      /// </summary>
      static void Set1__Data(object dst, object fieldValue) {
         ((Sysimage.BlockDeviceResults)dst).Data = (string)fieldValue;
      }

      /// <summary>
      /// Eof comes back as a boxed bool.
      /// </summary>
      static object Get1__Eof(object src) {
         return ((Sysimage.BlockDeviceResults)src).Eof;
      }

      /// <summary>
      /// As with BytesTransferred, only a boxed bool is accepted; null throws because Eof is not
      /// nullable.
      /// </summary>
      static void Set1__Eof(object dst, object fieldValue) {
         ((Sysimage.BlockDeviceResults)dst).Eof = (bool)fieldValue;
      }

      /// <summary>
      /// Runs the parameterless constructor; property values start at whatever that constructor
      /// leaves and nothing is filled in here.
      /// </summary>
      static object Create1() {
         return new Sysimage.BlockDeviceResults();
      }

      /// <summary>
      /// Passes capacity straight through without checking it, so a negative or zero value reaches
      /// the array type's constructor unchanged.
      /// </summary>
      static object CreateArrayOf1(int capacity) {
         return new Sysimage.BlockDeviceResultsArray(capacity);
      }

      /// <summary>
      /// Registers only the array factory for CompatibilityErrorArray. No field entries and no
      /// element factory are added here, so this helper gives the reflector no way to create or
      /// read a CompatibilityError itself.
      /// </summary>
      static void Define2(VirtualInfrastructure.IReflector r) {
         r.AddArrayConstructor(typeof(Sysimage.CompatibilityErrorArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf2));
      }

      /// <summary>
      /// Same unchecked pass-through of capacity as CreateArrayOf1.
      /// </summary>
      static object CreateArrayOf2(int capacity) {
         return new Sysimage.CompatibilityErrorArray(capacity);
      }

      /// <summary>
      /// Registers SystemVolumeInfo with five fields. volume and activeVolume share the Volume
      /// type, allVolumes holds a VolumeArray and guestInfo an OsInfo. Getters return whatever the
      /// properties return, and setters cast the given object to the property's type.
      /// </summary>
      static void Define3(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;

         System.Type type = typeof(Sysimage.SystemVolumeInfo);
         // Capacity 5 matches the five Add calls that follow.
         fields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(5);
         // volume and activeVolume get separate entries with separate delegates even though both
         // are typed Volume; the entry name alone decides which property a value goes to.
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("volume", new VirtualInfrastructure.ReflectorFieldGetter(Get3__Volume), new VirtualInfrastructure.ReflectorFieldSetter(Set3__Volume));
         fields.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("activeVolume", new VirtualInfrastructure.ReflectorFieldGetter(Get3__ActiveVolume), new VirtualInfrastructure.ReflectorFieldSetter(Set3__ActiveVolume));
         fields.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("allVolumes", new VirtualInfrastructure.ReflectorFieldGetter(Get3__AllVolumes), new VirtualInfrastructure.ReflectorFieldSetter(Set3__AllVolumes));
         fields.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("sysFolder", new VirtualInfrastructure.ReflectorFieldGetter(Get3__SysFolder), new VirtualInfrastructure.ReflectorFieldSetter(Set3__SysFolder));
         fields.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("guestInfo", new VirtualInfrastructure.ReflectorFieldGetter(Get3__GuestInfo), new VirtualInfrastructure.ReflectorFieldSetter(Set3__GuestInfo));
         fields.Add(fieldInfo);
         // Registers all five entries together once the list is complete.
         r.AddFields(type, fields);
         r.AddConstructor(typeof(Sysimage.SystemVolumeInfo), new VirtualInfrastructure.ReflectorConstructor(Create3));
         r.AddArrayConstructor(typeof(Sysimage.SystemVolumeInfoArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf3));
      }

      static object Get3__Volume(object src) {
         return ((Sysimage.SystemVolumeInfo)src).Volume;
      }

      /// <summary>
      /// A reference-type cast: null is accepted and sets Volume to null, an instance of Volume or
      /// of a type derived from it passes, and anything else throws InvalidCastException.
      /// </summary>
      static void Set3__Volume(object dst, object fieldValue) {
         ((Sysimage.SystemVolumeInfo)dst).Volume = (Sysimage.Volume)fieldValue;
      }

      static object Get3__ActiveVolume(object src) {
         return ((Sysimage.SystemVolumeInfo)src).ActiveVolume;
      }

      /// <summary>
      /// Uses the same cast as Volume, so any value valid for volume is also valid here.
      /// </summary>
      static void Set3__ActiveVolume(object dst, object fieldValue) {
         ((Sysimage.SystemVolumeInfo)dst).ActiveVolume = (Sysimage.Volume)fieldValue;
      }

      static object Get3__AllVolumes(object src) {
         return ((Sysimage.SystemVolumeInfo)src).AllVolumes;
      }

      /// <summary>
      /// Expects a VolumeArray; a CLR array such as Volume[] is not a VolumeArray and throws
      /// InvalidCastException.
      /// </summary>
      static void Set3__AllVolumes(object dst, object fieldValue) {
         ((Sysimage.SystemVolumeInfo)dst).AllVolumes = (Sysimage.VolumeArray)fieldValue;
      }

      static object Get3__SysFolder(object src) {
         return ((Sysimage.SystemVolumeInfo)src).SysFolder;
      }

      /// <summary>
      /// Accepts null or a string; no check of its form is made here.
      /// </summary>
      static void Set3__SysFolder(object dst, object fieldValue) {
         ((Sysimage.SystemVolumeInfo)dst).SysFolder = (string)fieldValue;
      }

      static object Get3__GuestInfo(object src) {
         return ((Sysimage.SystemVolumeInfo)src).GuestInfo;
      }

      /// <summary>
      /// GuestInfo takes an OsInfo, the same type DiskListSpec.osHint uses in Define8.
      /// </summary>
      static void Set3__GuestInfo(object dst, object fieldValue) {
         ((Sysimage.SystemVolumeInfo)dst).GuestInfo = (Sysimage.OsInfo)fieldValue;
      }

      /// <summary>
      /// Returns a new SystemVolumeInfo from its parameterless constructor, with no fields filled.
      /// </summary>
      static object Create3() {
         return new Sysimage.SystemVolumeInfo();
      }

      /// <summary>
      /// Capacity is passed through unchecked, as in the other array factories.
      /// </summary>
      static object CreateArrayOf3(int capacity) {
         return new Sysimage.SystemVolumeInfoArray(capacity);
      }

      /// <summary>
      /// Registers ComputerOptions with nine fields. Six are bool? flags (nfs, readOnlyVolumes,
      /// nonPersistentDisks, pnpDriver, nameJctsAfterGosDrvLtrs, useCachedIo), and mountDir,
      /// hostName and hostThumbprint are strings.
      /// </summary>
      static void Define4(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;

         System.Type type = typeof(Sysimage.ComputerOptions);
         // Capacity 9 matches the nine Add calls below.
         fields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(9);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("nfs", new VirtualInfrastructure.ReflectorFieldGetter(Get4__Nfs), new VirtualInfrastructure.ReflectorFieldSetter(Set4__Nfs));
         fields.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("readOnlyVolumes", new VirtualInfrastructure.ReflectorFieldGetter(Get4__ReadOnlyVolumes), new VirtualInfrastructure.ReflectorFieldSetter(Set4__ReadOnlyVolumes));
         fields.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("nonPersistentDisks", new VirtualInfrastructure.ReflectorFieldGetter(Get4__NonPersistentDisks), new VirtualInfrastructure.ReflectorFieldSetter(Set4__NonPersistentDisks));
         fields.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("pnpDriver", new VirtualInfrastructure.ReflectorFieldGetter(Get4__PnpDriver), new VirtualInfrastructure.ReflectorFieldSetter(Set4__PnpDriver));
         fields.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("mountDir", new VirtualInfrastructure.ReflectorFieldGetter(Get4__MountDir), new VirtualInfrastructure.ReflectorFieldSetter(Set4__MountDir));
         fields.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("nameJctsAfterGosDrvLtrs", new VirtualInfrastructure.ReflectorFieldGetter(Get4__NameJctsAfterGosDrvLtrs), new VirtualInfrastructure.ReflectorFieldSetter(Set4__NameJctsAfterGosDrvLtrs));
         fields.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("useCachedIo", new VirtualInfrastructure.ReflectorFieldGetter(Get4__UseCachedIo), new VirtualInfrastructure.ReflectorFieldSetter(Set4__UseCachedIo));
         fields.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("hostName", new VirtualInfrastructure.ReflectorFieldGetter(Get4__HostName), new VirtualInfrastructure.ReflectorFieldSetter(Set4__HostName));
         fields.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("hostThumbprint", new VirtualInfrastructure.ReflectorFieldGetter(Get4__HostThumbprint), new VirtualInfrastructure.ReflectorFieldSetter(Set4__HostThumbprint));
         fields.Add(fieldInfo);
         // Registers the nine entries in the order they were added.
         r.AddFields(type, fields);
         r.AddConstructor(typeof(Sysimage.ComputerOptions), new VirtualInfrastructure.ReflectorConstructor(Create4));
         r.AddArrayConstructor(typeof(Sysimage.ComputerOptionsArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf4));
      }

      /// <summary>
      /// Boxing a bool? gives null when it has no value and a plain boxed bool when it does. For
      /// example, an unset Nfs returns null, and Nfs = false returns (object)false, not a boxed
      /// Nullable.
      /// </summary>
      static object Get4__Nfs(object src) {
         return ((Sysimage.ComputerOptions)src).Nfs;
      }

      /// <summary>
      /// The cast accepts null, which leaves Nfs without a value, or a boxed bool; a boxed int or a
      /// string throws InvalidCastException. The getter's output can therefore be passed back here
      /// unchanged.
      /// </summary>
      static void Set4__Nfs(object dst, object fieldValue) {
         ((Sysimage.ComputerOptions)dst).Nfs = (System.Nullable<bool>)fieldValue;
      }

      /// <summary>
      /// Follows the same null-or-bool boxing rule as Nfs.
      /// </summary>
      static object Get4__ReadOnlyVolumes(object src) {
         return ((Sysimage.ComputerOptions)src).ReadOnlyVolumes;
      }

      static void Set4__ReadOnlyVolumes(object dst, object fieldValue) {
         ((Sysimage.ComputerOptions)dst).ReadOnlyVolumes = (System.Nullable<bool>)fieldValue;
      }

      static object Get4__NonPersistentDisks(object src) {
         return ((Sysimage.ComputerOptions)src).NonPersistentDisks;
      }

      static void Set4__NonPersistentDisks(object dst, object fieldValue) {
         ((Sysimage.ComputerOptions)dst).NonPersistentDisks = (System.Nullable<bool>)fieldValue;
      }

      static object Get4__PnpDriver(object src) {
         return ((Sysimage.ComputerOptions)src).PnpDriver;
      }

      static void Set4__PnpDriver(object dst, object fieldValue) {
         ((Sysimage.ComputerOptions)dst).PnpDriver = (System.Nullable<bool>)fieldValue;
      }

      static object Get4__MountDir(object src) {
         return ((Sysimage.ComputerOptions)src).MountDir;
      }

      /// <summary>
      /// MountDir takes null or any string; nothing here checks it names a real directory.
      /// </summary>
      static void Set4__MountDir(object dst, object fieldValue) {
         ((Sysimage.ComputerOptions)dst).MountDir = (string)fieldValue;
      }

      static object Get4__NameJctsAfterGosDrvLtrs(object src) {
         return ((Sysimage.ComputerOptions)src).NameJctsAfterGosDrvLtrs;
      }

      /// <summary>
      /// Same null-or-boxed-bool rule as the other bool? setters in this type.
      /// </summary>
      static void Set4__NameJctsAfterGosDrvLtrs(object dst, object fieldValue) {
         ((Sysimage.ComputerOptions)dst).NameJctsAfterGosDrvLtrs = (System.Nullable<bool>)fieldValue;
      }

      static object Get4__UseCachedIo(object src) {
         return ((Sysimage.ComputerOptions)src).UseCachedIo;
      }

      static void Set4__UseCachedIo(object dst, object fieldValue) {
         ((Sysimage.ComputerOptions)dst).UseCachedIo = (System.Nullable<bool>)fieldValue;
      }

      static object Get4__HostName(object src) {
         return ((Sysimage.ComputerOptions)src).HostName;
      }

      static void Set4__HostName(object dst, object fieldValue) {
         ((Sysimage.ComputerOptions)dst).HostName = (string)fieldValue;
      }

      /// <summary>
      /// HostThumbprint is read as a plain string, with no format check in either direction.
      /// </summary>
      static object Get4__HostThumbprint(object src) {
         return ((Sysimage.ComputerOptions)src).HostThumbprint;
      }

      static void Set4__HostThumbprint(object dst, object fieldValue) {
         ((Sysimage.ComputerOptions)dst).HostThumbprint = (string)fieldValue;
      }

      /// <summary>
      /// Every property starts at the constructor's default; the reflector fills them afterwards
      /// only if it calls the setters.
      /// </summary>
      static object Create4() {
         return new Sysimage.ComputerOptions();
      }

      /// <summary>
      /// Capacity passes through unchanged.
      /// </summary>
      static object CreateArrayOf4(int capacity) {
         return new Sysimage.ComputerOptionsArray(capacity);
      }

      /// <summary>
      /// Registers ComputerSpec with a factory and an array factory but no field entries, so this
      /// helper gives the reflector a way to create a ComputerSpec but no accessors for it.
      /// </summary>
      static void Define5(VirtualInfrastructure.IReflector r) {
         r.AddConstructor(typeof(Sysimage.ComputerSpec), new VirtualInfrastructure.ReflectorConstructor(Create5));
         r.AddArrayConstructor(typeof(Sysimage.ComputerSpecArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf5));
      }

      static object Create5() {
         return new Sysimage.ComputerSpec();
      }

      static object CreateArrayOf5(int capacity) {
         return new Sysimage.ComputerSpecArray(capacity);
      }

      /// <summary>
      /// Registers LiveComputerSpec with hostname and port. The name here is "hostname", unlike
      /// "hostName" in ComputerOptions; names are registered per type, so each string must match
      /// its own type's entry exactly.
      /// </summary>
      static void Define6(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;

         System.Type type = typeof(Sysimage.LiveComputerSpec);
         // Capacity 2 matches the two Add calls.
         fields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(2);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("hostname", new VirtualInfrastructure.ReflectorFieldGetter(Get6__Hostname), new VirtualInfrastructure.ReflectorFieldSetter(Set6__Hostname));
         fields.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("port", new VirtualInfrastructure.ReflectorFieldGetter(Get6__Port), new VirtualInfrastructure.ReflectorFieldSetter(Set6__Port));
         fields.Add(fieldInfo);
         r.AddFields(type, fields);
         r.AddConstructor(typeof(Sysimage.LiveComputerSpec), new VirtualInfrastructure.ReflectorConstructor(Create6));
         r.AddArrayConstructor(typeof(Sysimage.LiveComputerSpecArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf6));
      }

      static object Get6__Hostname(object src) {
         return ((Sysimage.LiveComputerSpec)src).Hostname;
      }

      static void Set6__Hostname(object dst, object fieldValue) {
         ((Sysimage.LiveComputerSpec)dst).Hostname = (string)fieldValue;
      }

      /// <summary>
      /// An unset Port comes back as null; a set one as a boxed int, so Port = 1234 gives
      /// (object)1234.
      /// </summary>
      static object Get6__Port(object src) {
         return ((Sysimage.LiveComputerSpec)src).Port;
      }

      /// <summary>
      /// Accepts null or a boxed int; a boxed long such as 1234L throws InvalidCastException even
      /// though its value fits in an int.
      /// </summary>
      static void Set6__Port(object dst, object fieldValue) {
         ((Sysimage.LiveComputerSpec)dst).Port = (System.Nullable<int>)fieldValue;
      }

      static object Create6() {
         return new Sysimage.LiveComputerSpec();
      }

      static object CreateArrayOf6(int capacity) {
         return new Sysimage.LiveComputerSpecArray(capacity);
      }

      /// <summary>
      /// Like Define5, registers only the two factories for StaticComputerSpec and no field
      /// entries.
      /// </summary>
      static void Define7(VirtualInfrastructure.IReflector r) {
         r.AddConstructor(typeof(Sysimage.StaticComputerSpec), new VirtualInfrastructure.ReflectorConstructor(Create7));
         r.AddArrayConstructor(typeof(Sysimage.StaticComputerSpecArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf7));
      }

      static object Create7() {
         return new Sysimage.StaticComputerSpec();
      }

      /// <summary>
      /// Capacity passes through unchecked.
      /// </summary>
      static object CreateArrayOf7(int capacity) {
         return new Sysimage.StaticComputerSpecArray(capacity);
      }

      /// <summary>
      /// Registers DiskListSpec with osHint, an OsInfo, and disks, a DiskSpecArray.
      /// </summary>
      static void Define8(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;

         System.Type type = typeof(Sysimage.DiskListSpec);
         // Capacity 2 matches the two entries.
         fields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(2);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("osHint", new VirtualInfrastructure.ReflectorFieldGetter(Get8__OsHint), new VirtualInfrastructure.ReflectorFieldSetter(Set8__OsHint));
         fields.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("disks", new VirtualInfrastructure.ReflectorFieldGetter(Get8__Disks), new VirtualInfrastructure.ReflectorFieldSetter(Set8__Disks));
         fields.Add(fieldInfo);
         r.AddFields(type, fields);
         r.AddConstructor(typeof(Sysimage.DiskListSpec), new VirtualInfrastructure.ReflectorConstructor(Create8));
         r.AddArrayConstructor(typeof(Sysimage.DiskListSpecArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf8));
      }

      static object Get8__OsHint(object src) {
         return ((Sysimage.DiskListSpec)src).OsHint;
      }

      /// <summary>
      /// Takes null or an OsInfo; any other object throws InvalidCastException.
      /// </summary>
      static void Set8__OsHint(object dst, object fieldValue) {
         ((Sysimage.DiskListSpec)dst).OsHint = (Sysimage.OsInfo)fieldValue;
      }

      static object Get8__Disks(object src) {
         return ((Sysimage.DiskListSpec)src).Disks;
      }

      /// <summary>
      /// Disks must be a DiskSpecArray or null; a CLR array of disk specs does not pass the cast.
      /// </summary>
      static void Set8__Disks(object dst, object fieldValue) {
         ((Sysimage.DiskListSpec)dst).Disks = (Sysimage.DiskSpecArray)fieldValue;
      }

      static object Create8() {
         return new Sysimage.DiskListSpec();
      }

      static object CreateArrayOf8(int capacity) {
         return new Sysimage.DiskListSpecArray(capacity);
      }

      /// <summary>
      /// Registers VmSpec with a single field, snapshotId, so the list is sized 1.
      /// </summary>
      static void Define9(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;

         System.Type type = typeof(Sysimage.VmSpec);
         fields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(1);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("snapshotId", new VirtualInfrastructure.ReflectorFieldGetter(Get9__SnapshotId), new VirtualInfrastructure.ReflectorFieldSetter(Set9__SnapshotId));
         fields.Add(fieldInfo);
         r.AddFields(type, fields);
         r.AddConstructor(typeof(Sysimage.VmSpec), new VirtualInfrastructure.ReflectorConstructor(Create9));
         r.AddArrayConstructor(typeof(Sysimage.VmSpecArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf9));
      }

      static object Get9__SnapshotId(object src) {
         return ((Sysimage.VmSpec)src).SnapshotId;
      }

      /// <summary>
      /// SnapshotId accepts null or a string; no check of its form is made here.
      /// </summary>
      static void Set9__SnapshotId(object dst, object fieldValue) {
         ((Sysimage.VmSpec)dst).SnapshotId = (string)fieldValue;
      }

      static object Create9() {
         return new Sysimage.VmSpec();
      }

      static object CreateArrayOf9(int capacity) {
         return new Sysimage.VmSpecArray(capacity);
      }

      /// <summary>
      /// Registers LocalVmSpec with one string field, path.
      /// </summary>
      static void Define10(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;

         System.Type type = typeof(Sysimage.LocalVmSpec);
         fields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(1);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("path", new VirtualInfrastructure.ReflectorFieldGetter(Get10__Path), new VirtualInfrastructure.ReflectorFieldSetter(Set10__Path));
         fields.Add(fieldInfo);
         r.AddFields(type, fields);
         r.AddConstructor(typeof(Sysimage.LocalVmSpec), new VirtualInfrastructure.ReflectorConstructor(Create10));
         r.AddArrayConstructor(typeof(Sysimage.LocalVmSpecArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf10));
      }

      static object Get10__Path(object src) {
         return ((Sysimage.LocalVmSpec)src).Path;
      }

      /// <summary>
      /// Path is stored as given; nothing here checks that it exists or is well formed.
      /// </summary>
      static void Set10__Path(object dst, object fieldValue) {
         ((Sysimage.LocalVmSpec)dst).Path = (string)fieldValue;
      }

      static object Create10() {
         return new Sysimage.LocalVmSpec();
      }

      /// <summary>
      /// Capacity passes through unchanged.
      /// </summary>
      static object CreateArrayOf10(int capacity) {
         return new Sysimage.LocalVmSpecArray(capacity);
      }

      /// <summary>
      /// Registers ManagedVmSpec with login, a LoginCredentials, and vm, a Vmomi.VirtualMachine. vm
      /// is the only field in this file whose type lies outside the Sysimage namespace and the
      /// built-in types.
      /// </summary>
      static void Define11(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;

         System.Type type = typeof(Sysimage.ManagedVmSpec);
         fields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(2);
         // Capacity 2 matches the login and vm entries.
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("login", new VirtualInfrastructure.ReflectorFieldGetter(Get11__Login), new VirtualInfrastructure.ReflectorFieldSetter(Set11__Login));
         fields.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("vm", new VirtualInfrastructure.ReflectorFieldGetter(Get11__Vm), new VirtualInfrastructure.ReflectorFieldSetter(Set11__Vm));
         fields.Add(fieldInfo);
         r.AddFields(type, fields);
         r.AddConstructor(typeof(Sysimage.ManagedVmSpec), new VirtualInfrastructure.ReflectorConstructor(Create11));
         r.AddArrayConstructor(typeof(Sysimage.ManagedVmSpecArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf11));
      }

      static object Get11__Login(object src) {
         return ((Sysimage.ManagedVmSpec)src).Login;
      }

      /// <summary>
      /// Accepts null or a LoginCredentials; any other object throws InvalidCastException.
      /// </summary>
      static void Set11__Login(object dst, object fieldValue) {
         ((Sysimage.ManagedVmSpec)dst).Login = (Sysimage.LoginCredentials)fieldValue;
      }

      static object Get11__Vm(object src) {
         return ((Sysimage.ManagedVmSpec)src).Vm;
      }

      /// <summary>
      /// The cast is to Vmomi.VirtualMachine, so a Sysimage type passed here throws
      /// InvalidCastException.
      /// </summary>
      static void Set11__Vm(object dst, object fieldValue) {
         ((Sysimage.ManagedVmSpec)dst).Vm = (Vmomi.VirtualMachine)fieldValue;
      }

      static object Create11() {
         return new Sysimage.ManagedVmSpec();
      }

      /// <summary>
      /// Capacity passes through unchanged.
      /// </summary>
      static object CreateArrayOf11(int capacity) {
         return new Sysimage.ManagedVmSpecArray(capacity);
      }

      /// <summary>
      /// Registers BlockCloningOptions with maxBandwidth (int?), creationOptions, setDDBGeometry
      /// (bool) and sourceDimensions (DiskSizes).
      /// </summary>
      static void Define12(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;

         System.Type type = typeof(Sysimage.BlockCloningOptions);
         // Capacity 4 matches the four Add calls.
         fields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(4);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("maxBandwidth", new VirtualInfrastructure.ReflectorFieldGetter(Get12__MaxBandwidth), new VirtualInfrastructure.ReflectorFieldSetter(Set12__MaxBandwidth));
         fields.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("creationOptions", new VirtualInfrastructure.ReflectorFieldGetter(Get12__CreationOptions), new VirtualInfrastructure.ReflectorFieldSetter(Set12__CreationOptions));
         fields.Add(fieldInfo);
         // setDDBGeometry is a plain bool while maxBandwidth is int?, so null is a valid value for
         // maxBandwidth but fails for this field.
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("setDDBGeometry", new VirtualInfrastructure.ReflectorFieldGetter(Get12__SetDDBGeometry), new VirtualInfrastructure.ReflectorFieldSetter(Set12__SetDDBGeometry));
         fields.Add(fieldInfo);
         fieldInfo = new VirtualInfrastructure.ReflectorFieldInfo("sourceDimensions", new VirtualInfrastructure.ReflectorFieldGetter(Get12__SourceDimensions), new VirtualInfrastructure.ReflectorFieldSetter(Set12__SourceDimensions));
         fields.Add(fieldInfo);
         r.AddFields(type, fields);
         r.AddConstructor(typeof(Sysimage.BlockCloningOptions), new VirtualInfrastructure.ReflectorConstructor(Create12));
         r.AddArrayConstructor(typeof(Sysimage.BlockCloningOptionsArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf12));
      }

      static object Get12__MaxBandwidth(object src) {
         return ((Sysimage.BlockCloningOptions)src).MaxBandwidth;
      }

      /// <summary>
      /// Accepts null, leaving MaxBandwidth unset, or a boxed int; a boxed long throws
      /// InvalidCastException.
      /// </summary>
      static void Set12__MaxBandwidth(object dst, object fieldValue) {
         ((Sysimage.BlockCloningOptions)dst).MaxBandwidth = (System.Nullable<int>)fieldValue;
      }

      static object Get12__CreationOptions(object src) {
         return ((Sysimage.BlockCloningOptions)src).CreationOptions;
      }

      /// <summary>
      /// The value is cast to DiskCreationOptions; an object of another type throws
      /// InvalidCastException.
      /// </summary>
      static void Set12__CreationOptions(object dst, object fieldValue) {
         ((Sysimage.BlockCloningOptions)dst).CreationOptions = (Sysimage.DiskCreationOptions)fieldValue;
      }

      static object Get12__SetDDBGeometry(object src) {
         return ((Sysimage.BlockCloningOptions)src).SetDDBGeometry;
      }

      /// <summary>
      /// Needs a boxed bool; null throws NullReferenceException because SetDDBGeometry is not
      /// nullable.
      /// </summary>
      static void Set12__SetDDBGeometry(object dst, object fieldValue) {
         ((Sysimage.BlockCloningOptions)dst).SetDDBGeometry = (bool)fieldValue;
      }

      static object Get12__SourceDimensions(object src) {
         return ((Sysimage.BlockCloningOptions)src).SourceDimensions;
      }

      /// <summary>
      /// Accepts null or a DiskSizes; another type throws InvalidCastException.
      /// </summary>
      static void Set12__SourceDimensions(object dst, object fieldValue) {
         ((Sysimage.BlockCloningOptions)dst).SourceDimensions = (Sysimage.DiskSizes)fieldValue;
      }

      /// <summary>
      /// Returns a new BlockCloningOptions from its parameterless constructor, so SetDDBGeometry
      /// holds whatever that constructor sets until the setter runs.
      /// </summary>
      static object Create12() {
         return new Sysimage.BlockCloningOptions();
      }

      /// <summary>
      /// Capacity reaches the BlockCloningOptionsArray constructor unchecked, as in every array
      /// factory here.
      /// </summary>
      static object CreateArrayOf12(int capacity) {
         return new Sysimage.BlockCloningOptionsArray(capacity);
      }
   }
}
