/*
 * Registers, with a reflector passed in, how to create, build arrays of, and read and write fields
 * on a run of Sysimage data and fault types, with one numbered Define method per type. A Define
 * method for a type with fields builds a list of ReflectorFieldInfo entries, each pairing a name
 * string with a getter and a setter delegate, and hands the list to AddFields with the type. It
 * then registers a no-argument constructor delegate and an array constructor delegate that takes a
 * capacity. The getters and setters take and return plain object and cast to the concrete type
 * only when they run. A wrong type, or a null where a value type is expected, therefore fails only
 * when the delegate is invoked, not at registration. The Define methods share no state and touch
 * only the reflector they are given.
 */
namespace VmomiSupport.Reflection {
   
   public partial class ReflectorMapSysimageObjects : VirtualInfrastructure.IReflectorDefinition {
   
      /// <summary>
      /// Describes VolumeBlockCloningOptions: two boolean entries, a constructor and an array
      /// constructor, all registered on r in that order.
      /// </summary>
      private static void Define129(VirtualInfrastructure.IReflector r) {
         // The single rfield variable is reused for every entry; only the list keeps each created
         // ReflectorFieldInfo, so reassigning it does not lose earlier entries.
         VirtualInfrastructure.ReflectorFieldInfo rfield = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> rfields = null;
         System.Type type = typeof(Sysimage.VolumeBlockCloningOptions);
         // The initial capacity of 2 equals the number of entries added below; adding an entry
         // without raising it still works, because List grows itself.
         rfields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(2);
         // The name string is passed to the reflector exactly as written, in camelCase, while the
         // delegates behind it use the PascalCase property name.
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("skipZeroSectors", new VirtualInfrastructure.ReflectorFieldGetter(Get129__SkipZeroSectors), new VirtualInfrastructure.ReflectorFieldSetter(Set129__SkipZeroSectors));
         rfields.Add(rfield);
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("expandFileSystem", new VirtualInfrastructure.ReflectorFieldGetter(Get129__ExpandFileSystem), new VirtualInfrastructure.ReflectorFieldSetter(Set129__ExpandFileSystem));
         rfields.Add(rfield);
         // AddFields is called once, after the list holds every entry, so the reflector receives
         // the complete field set for the type in one call.
         r.AddFields(type, rfields);
         // The type given here and the type Create129 builds must agree, or the reflector would
         // hand out an object of a different type than it registered.
         r.AddConstructor(typeof(Sysimage.VolumeBlockCloningOptions), new VirtualInfrastructure.ReflectorConstructor(Create129));
         // The array type is registered separately from the element type, and its constructor
         // delegate is CreateArrayOf129.
         r.AddArrayConstructor(typeof(Sysimage.VolumeBlockCloningOptionsArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf129));
      }
      
      /// <summary>
      /// Reading a bool through an object return boxes it, so callers get a boxed bool and must
      /// unbox it to use it as a value.
      /// </summary>
      private static object Get129__SkipZeroSectors(object src) {
         return ((Sysimage.VolumeBlockCloningOptions) src).SkipZeroSectors;
      }
      
      /// <summary>
      /// The (bool) cast unboxes. A null fieldValue throws NullReferenceException, and a boxed
      /// value of any other type, such as a boxed int 1, throws InvalidCastException rather than
      /// converting.
      /// </summary>
      private static void Set129__SkipZeroSectors(object dst, object fieldValue) {
         ((Sysimage.VolumeBlockCloningOptions) dst).SkipZeroSectors = (bool) fieldValue;
      }
      
      /// <summary>
      /// Same boxing as Get129__SkipZeroSectors, but it reads the ExpandFileSystem property.
      /// </summary>
      private static object Get129__ExpandFileSystem(object src) {
         return ((Sysimage.VolumeBlockCloningOptions) src).ExpandFileSystem;
      }
      
      /// <summary>
      /// Unboxes to bool with the same failure cases as Set129__SkipZeroSectors, so a string "true"
      /// is not parsed and throws InvalidCastException.
      /// </summary>
      private static void Set129__ExpandFileSystem(object dst, object fieldValue) {
         ((Sysimage.VolumeBlockCloningOptions) dst).ExpandFileSystem = (bool) fieldValue;
      }
      
      /// <summary>
      /// Returns a new instance with whatever defaults its parameterless constructor sets; fields
      /// are filled afterwards through the setters.
      /// </summary>
      private static object Create129() {
         return new Sysimage.VolumeBlockCloningOptions();
      }
      
      /// <summary>
      /// Passes capacity unchanged to the array type's constructor, which decides what the number
      /// means and how it handles zero or a negative value.
      /// </summary>
      private static object CreateArrayOf129(int capacity) {
         return new Sysimage.VolumeBlockCloningOptionsArray(capacity);
      }
      
      /// <summary>
      /// Registers only construction for SnapshotCreationOptions; no field entries are given, so
      /// the reflector learns no getters or setters for this type here.
      /// </summary>
      private static void Define130(VirtualInfrastructure.IReflector r) {
         r.AddConstructor(typeof(Sysimage.SnapshotCreationOptions), new VirtualInfrastructure.ReflectorConstructor(Create130));
         r.AddArrayConstructor(typeof(Sysimage.SnapshotCreationOptionsArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf130));
      }
      
      /// <summary>
      /// Builds an instance through its parameterless constructor and returns it as object.
      /// </summary>
      private static object Create130() {
         return new Sysimage.SnapshotCreationOptions();
      }
      
      /// <summary>
      /// Forwards capacity unchanged to the SnapshotCreationOptionsArray constructor.
      /// </summary>
      private static object CreateArrayOf130(int capacity) {
         return new Sysimage.SnapshotCreationOptionsArray(capacity);
      }
      
      /// <summary>
      /// Registers only an array constructor for VolumeTypeArray; no single-element constructor or
      /// field entries are registered for this number.
      /// </summary>
      private static void Define131(VirtualInfrastructure.IReflector r) {
         r.AddArrayConstructor(typeof(Sysimage.VolumeTypeArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf131));
      }
      
      /// <summary>
      /// Forwards capacity unchanged to the VolumeTypeArray constructor.
      /// </summary>
      private static object CreateArrayOf131(int capacity) {
         return new Sysimage.VolumeTypeArray(capacity);
      }
      
      /// <summary>
      /// Describes BlockRange with two long entries; Define133 stores a BlockRange inside
      /// VolumeLayoutInfo, so these entries also govern that nested value.
      /// </summary>
      private static void Define132(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo rfield = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> rfields = null;
         System.Type type = typeof(Sysimage.BlockRange);
         rfields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(2);
         // Unlike the other entries in these methods, these two names start with an uppercase
         // letter, and they are passed to the reflector exactly as written.
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("FirstBlock", new VirtualInfrastructure.ReflectorFieldGetter(Get132__FirstBlock), new VirtualInfrastructure.ReflectorFieldSetter(Set132__FirstBlock));
         rfields.Add(rfield);
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("Length", new VirtualInfrastructure.ReflectorFieldGetter(Get132__Length), new VirtualInfrastructure.ReflectorFieldSetter(Set132__Length));
         rfields.Add(rfield);
         r.AddFields(type, rfields);
         r.AddConstructor(typeof(Sysimage.BlockRange), new VirtualInfrastructure.ReflectorConstructor(Create132));
         r.AddArrayConstructor(typeof(Sysimage.BlockRangeArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf132));
      }
      
      /// <summary>
      /// Boxes the long FirstBlock value for the object return.
      /// </summary>
      private static object Get132__FirstBlock(object src) {
         return ((Sysimage.BlockRange) src).FirstBlock;
      }
      
      /// <summary>
      /// Unboxing requires a boxed long exactly: a boxed int 5 throws InvalidCastException even
      /// though 5 fits, so callers must supply 5L.
      /// </summary>
      private static void Set132__FirstBlock(object dst, object fieldValue) {
         ((Sysimage.BlockRange) dst).FirstBlock = (long) fieldValue;
      }
      
      /// <summary>
      /// Boxes the long Length value for the object return.
      /// </summary>
      private static object Get132__Length(object src) {
         return ((Sysimage.BlockRange) src).Length;
      }
      
      /// <summary>
      /// Same exact-type rule as Set132__FirstBlock: only a boxed long is accepted, and null throws
      /// NullReferenceException.
      /// </summary>
      private static void Set132__Length(object dst, object fieldValue) {
         ((Sysimage.BlockRange) dst).Length = (long) fieldValue;
      }
      
      /// <summary>
      /// Builds a BlockRange with its parameterless constructor, leaving both values at whatever
      /// that constructor sets.
      /// </summary>
      private static object Create132() {
         return new Sysimage.BlockRange();
      }
      
      /// <summary>
      /// Forwards capacity unchanged to the BlockRangeArray constructor.
      /// </summary>
      private static object CreateArrayOf132(int capacity) {
         return new Sysimage.BlockRangeArray(capacity);
      }
      
      /// <summary>
      /// Describes VolumeLayoutInfo: an int device number and a nested BlockRange, whose own
      /// entries come from Define132.
      /// </summary>
      private static void Define133(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo rfield = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> rfields = null;
         System.Type type = typeof(Sysimage.VolumeLayoutInfo);
         rfields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(2);
         // The capacity of 2 above matches the two entries added in this method.
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("diskDeviceNumber", new VirtualInfrastructure.ReflectorFieldGetter(Get133__DiskDeviceNumber), new VirtualInfrastructure.ReflectorFieldSetter(Set133__DiskDeviceNumber));
         rfields.Add(rfield);
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("blockRange", new VirtualInfrastructure.ReflectorFieldGetter(Get133__BlockRange), new VirtualInfrastructure.ReflectorFieldSetter(Set133__BlockRange));
         rfields.Add(rfield);
         r.AddFields(type, rfields);
         r.AddConstructor(typeof(Sysimage.VolumeLayoutInfo), new VirtualInfrastructure.ReflectorConstructor(Create133));
         r.AddArrayConstructor(typeof(Sysimage.VolumeLayoutInfoArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf133));
      }
      
      /// <summary>
      /// Boxes the int DiskDeviceNumber for the object return.
      /// </summary>
      private static object Get133__DiskDeviceNumber(object src) {
         return ((Sysimage.VolumeLayoutInfo) src).DiskDeviceNumber;
      }
      
      /// <summary>
      /// Unboxes to int; a boxed long such as 3L throws InvalidCastException instead of narrowing.
      /// </summary>
      private static void Set133__DiskDeviceNumber(object dst, object fieldValue) {
         ((Sysimage.VolumeLayoutInfo) dst).DiskDeviceNumber = (int) fieldValue;
      }
      
      /// <summary>
      /// Returns the stored BlockRange as object, typed as the BlockRange type that Define132
      /// describes, so a caller can read its FirstBlock and Length through those entries.
      /// </summary>
      private static object Get133__BlockRange(object src) {
         return ((Sysimage.VolumeLayoutInfo) src).BlockRange;
      }
      
      /// <summary>
      /// Accepts only a value castable to Sysimage.BlockRange; any other object throws
      /// InvalidCastException when the setter runs.
      /// </summary>
      private static void Set133__BlockRange(object dst, object fieldValue) {
         ((Sysimage.VolumeLayoutInfo) dst).BlockRange = (Sysimage.BlockRange) fieldValue;
      }
      
      /// <summary>
      /// Builds a VolumeLayoutInfo with its parameterless constructor; BlockRange holds whatever
      /// that constructor leaves until the setter runs.
      /// </summary>
      private static object Create133() {
         return new Sysimage.VolumeLayoutInfo();
      }
      
      /// <summary>
      /// Forwards capacity unchanged to the VolumeLayoutInfoArray constructor.
      /// </summary>
      private static object CreateArrayOf133(int capacity) {
         return new Sysimage.VolumeLayoutInfoArray(capacity);
      }
      
      /// <summary>
      /// Describes FsFlags with nine nullable boolean entries, so each flag can be true, false or
      /// unset.
      /// </summary>
      private static void Define134(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo rfield = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> rfields = null;
         System.Type type = typeof(Sysimage.FsFlags);
         // The capacity of 9 matches the nine entries added below, from formatted through
         // compressed.
         rfields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(9);
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("formatted", new VirtualInfrastructure.ReflectorFieldGetter(Get134__Formatted), new VirtualInfrastructure.ReflectorFieldSetter(Set134__Formatted));
         rfields.Add(rfield);
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("readOnly", new VirtualInfrastructure.ReflectorFieldGetter(Get134__ReadOnly), new VirtualInfrastructure.ReflectorFieldSetter(Set134__ReadOnly));
         rfields.Add(rfield);
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("reparsePoints", new VirtualInfrastructure.ReflectorFieldGetter(Get134__ReparsePoints), new VirtualInfrastructure.ReflectorFieldSetter(Set134__ReparsePoints));
         rfields.Add(rfield);
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("preserveCase", new VirtualInfrastructure.ReflectorFieldGetter(Get134__PreserveCase), new VirtualInfrastructure.ReflectorFieldSetter(Set134__PreserveCase));
         rfields.Add(rfield);
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("caseSensitive", new VirtualInfrastructure.ReflectorFieldGetter(Get134__CaseSensitive), new VirtualInfrastructure.ReflectorFieldSetter(Set134__CaseSensitive));
         rfields.Add(rfield);
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("fileCompression", new VirtualInfrastructure.ReflectorFieldGetter(Get134__FileCompression), new VirtualInfrastructure.ReflectorFieldSetter(Set134__FileCompression));
         rfields.Add(rfield);
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("fileEncryption", new VirtualInfrastructure.ReflectorFieldGetter(Get134__FileEncryption), new VirtualInfrastructure.ReflectorFieldSetter(Set134__FileEncryption));
         rfields.Add(rfield);
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("persistentAcls", new VirtualInfrastructure.ReflectorFieldGetter(Get134__PersistentAcls), new VirtualInfrastructure.ReflectorFieldSetter(Set134__PersistentAcls));
         rfields.Add(rfield);
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("compressed", new VirtualInfrastructure.ReflectorFieldGetter(Get134__Compressed), new VirtualInfrastructure.ReflectorFieldSetter(Set134__Compressed));
         rfields.Add(rfield);
         r.AddFields(type, rfields);
         r.AddConstructor(typeof(Sysimage.FsFlags), new VirtualInfrastructure.ReflectorConstructor(Create134));
         r.AddArrayConstructor(typeof(Sysimage.FsFlagsArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf134));
      }
      
      /// <summary>
      /// A bool? is boxed by the language as null when it has no value and as a plain boxed bool
      /// when it has one, so callers never see a boxed bool? and must test for null.
      /// </summary>
      private static object Get134__Formatted(object src) {
         return ((Sysimage.FsFlags) src).Formatted;
      }
      
      /// <summary>
      /// The (bool?) cast accepts null, leaving Formatted without a value, or a boxed bool; a boxed
      /// int or a string throws InvalidCastException.
      /// </summary>
      private static void Set134__Formatted(object dst, object fieldValue) {
         ((Sysimage.FsFlags) dst).Formatted = (bool?) fieldValue;
      }
      
      /// <summary>
      /// Boxes ReadOnly under the same rule as Get134__Formatted, so an unset flag reads as null.
      /// </summary>
      private static object Get134__ReadOnly(object src) {
         return ((Sysimage.FsFlags) src).ReadOnly;
      }
      
      /// <summary>
      /// Takes null for unset or a boxed bool, with the same failure cases as Set134__Formatted.
      /// </summary>
      private static void Set134__ReadOnly(object dst, object fieldValue) {
         ((Sysimage.FsFlags) dst).ReadOnly = (bool?) fieldValue;
      }
      
      /// <summary>
      /// An unset ReparsePoints comes back as null, not as false.
      /// </summary>
      private static object Get134__ReparsePoints(object src) {
         return ((Sysimage.FsFlags) src).ReparsePoints;
      }
      
      /// <summary>
      /// Passing null here clears ReparsePoints rather than throwing, unlike the non-nullable
      /// setters in Define129.
      /// </summary>
      private static void Set134__ReparsePoints(object dst, object fieldValue) {
         ((Sysimage.FsFlags) dst).ReparsePoints = (bool?) fieldValue;
      }
      
      /// <summary>
      /// Boxes PreserveCase; null means the flag holds no value.
      /// </summary>
      private static object Get134__PreserveCase(object src) {
         return ((Sysimage.FsFlags) src).PreserveCase;
      }
      
      /// <summary>
      /// Accepts null or a boxed bool only.
      /// </summary>
      private static void Set134__PreserveCase(object dst, object fieldValue) {
         ((Sysimage.FsFlags) dst).PreserveCase = (bool?) fieldValue;
      }
      
      /// <summary>
      /// An unset CaseSensitive reads as null, so null, true and false are three distinct results.
      /// </summary>
      private static object Get134__CaseSensitive(object src) {
         return ((Sysimage.FsFlags) src).CaseSensitive;
      }
      
      /// <summary>
      /// Accepts null or a boxed bool; other boxed types throw InvalidCastException.
      /// </summary>
      private static void Set134__CaseSensitive(object dst, object fieldValue) {
         ((Sysimage.FsFlags) dst).CaseSensitive = (bool?) fieldValue;
      }
      
      /// <summary>
      /// Boxes FileCompression with the nullable rule used throughout Define134.
      /// </summary>
      private static object Get134__FileCompression(object src) {
         return ((Sysimage.FsFlags) src).FileCompression;
      }
      
      /// <summary>
      /// Null clears FileCompression; a boxed bool sets it.
      /// </summary>
      private static void Set134__FileCompression(object dst, object fieldValue) {
         ((Sysimage.FsFlags) dst).FileCompression = (bool?) fieldValue;
      }
      
      /// <summary>
      /// An unset FileEncryption reads as null.
      /// </summary>
      private static object Get134__FileEncryption(object src) {
         return ((Sysimage.FsFlags) src).FileEncryption;
      }
      
      /// <summary>
      /// Accepts null or a boxed bool only.
      /// </summary>
      private static void Set134__FileEncryption(object dst, object fieldValue) {
         ((Sysimage.FsFlags) dst).FileEncryption = (bool?) fieldValue;
      }
      
      /// <summary>
      /// Boxes PersistentAcls; null means no value is held.
      /// </summary>
      private static object Get134__PersistentAcls(object src) {
         return ((Sysimage.FsFlags) src).PersistentAcls;
      }
      
      /// <summary>
      /// Null clears PersistentAcls; any non-bool value throws InvalidCastException.
      /// </summary>
      private static void Set134__PersistentAcls(object dst, object fieldValue) {
         ((Sysimage.FsFlags) dst).PersistentAcls = (bool?) fieldValue;
      }
      
      /// <summary>
      /// Compressed is a separate entry from fileCompression, with its own property and delegates.
      /// </summary>
      private static object Get134__Compressed(object src) {
         return ((Sysimage.FsFlags) src).Compressed;
      }
      
      /// <summary>
      /// Accepts null or a boxed bool, with the same rule as every other FsFlags setter.
      /// </summary>
      private static void Set134__Compressed(object dst, object fieldValue) {
         ((Sysimage.FsFlags) dst).Compressed = (bool?) fieldValue;
      }
      
      /// <summary>
      /// Builds FsFlags with its parameterless constructor; all nine flags keep whatever that
      /// constructor sets.
      /// </summary>
      private static object Create134() {
         return new Sysimage.FsFlags();
      }
      
      /// <summary>
      /// Forwards capacity unchanged to the FsFlagsArray constructor.
      /// </summary>
      private static object CreateArrayOf134(int capacity) {
         return new Sysimage.FsFlagsArray(capacity);
      }
      
      /// <summary>
      /// Describes FileVersionInfo as two string entries, name and value.
      /// </summary>
      private static void Define135(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo rfield = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> rfields = null;
         System.Type type = typeof(Sysimage.FileVersionInfo);
         rfields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(2);
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("name", new VirtualInfrastructure.ReflectorFieldGetter(Get135__Name), new VirtualInfrastructure.ReflectorFieldSetter(Set135__Name));
         rfields.Add(rfield);
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("value", new VirtualInfrastructure.ReflectorFieldGetter(Get135__Value), new VirtualInfrastructure.ReflectorFieldSetter(Set135__Value));
         rfields.Add(rfield);
         r.AddFields(type, rfields);
         r.AddConstructor(typeof(Sysimage.FileVersionInfo), new VirtualInfrastructure.ReflectorConstructor(Create135));
         r.AddArrayConstructor(typeof(Sysimage.FileVersionInfoArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf135));
      }
      
      /// <summary>
      /// A string is a reference type, so it is returned as is with no boxing, and null stays null.
      /// </summary>
      private static object Get135__Name(object src) {
         return ((Sysimage.FileVersionInfo) src).Name;
      }
      
      /// <summary>
      /// The (string) cast passes null through and leaves Name null; any non-string object, even
      /// one whose ToString would give a string, throws InvalidCastException.
      /// </summary>
      private static void Set135__Name(object dst, object fieldValue) {
         ((Sysimage.FileVersionInfo) dst).Name = (string) fieldValue;
      }
      
      /// <summary>
      /// Returns Value unchanged, including null.
      /// </summary>
      private static object Get135__Value(object src) {
         return ((Sysimage.FileVersionInfo) src).Value;
      }
      
      /// <summary>
      /// Same cast rule as Set135__Name: null is stored, and non-strings throw.
      /// </summary>
      private static void Set135__Value(object dst, object fieldValue) {
         ((Sysimage.FileVersionInfo) dst).Value = (string) fieldValue;
      }
      
      /// <summary>
      /// Builds a FileVersionInfo with its parameterless constructor.
      /// </summary>
      private static object Create135() {
         return new Sysimage.FileVersionInfo();
      }
      
      /// <summary>
      /// Forwards capacity unchanged to the FileVersionInfoArray constructor.
      /// </summary>
      private static object CreateArrayOf135(int capacity) {
         return new Sysimage.FileVersionInfoArray(capacity);
      }
      
      /// <summary>
      /// Describes FileOpFlags with two nullable boolean entries, so each can be left unset.
      /// </summary>
      private static void Define136(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo rfield = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> rfields = null;
         System.Type type = typeof(Sysimage.FileOpFlags);
         rfields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(2);
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("replaceExisting", new VirtualInfrastructure.ReflectorFieldGetter(Get136__ReplaceExisting), new VirtualInfrastructure.ReflectorFieldSetter(Set136__ReplaceExisting));
         rfields.Add(rfield);
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("delayUntilReboot", new VirtualInfrastructure.ReflectorFieldGetter(Get136__DelayUntilReboot), new VirtualInfrastructure.ReflectorFieldSetter(Set136__DelayUntilReboot));
         rfields.Add(rfield);
         r.AddFields(type, rfields);
         r.AddConstructor(typeof(Sysimage.FileOpFlags), new VirtualInfrastructure.ReflectorConstructor(Create136));
         r.AddArrayConstructor(typeof(Sysimage.FileOpFlagsArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf136));
      }
      
      /// <summary>
      /// An unset ReplaceExisting boxes to null.
      /// </summary>
      private static object Get136__ReplaceExisting(object src) {
         return ((Sysimage.FileOpFlags) src).ReplaceExisting;
      }
      
      /// <summary>
      /// Accepts null or a boxed bool; anything else throws InvalidCastException.
      /// </summary>
      private static void Set136__ReplaceExisting(object dst, object fieldValue) {
         ((Sysimage.FileOpFlags) dst).ReplaceExisting = (bool?) fieldValue;
      }
      
      /// <summary>
      /// An unset DelayUntilReboot boxes to null.
      /// </summary>
      private static object Get136__DelayUntilReboot(object src) {
         return ((Sysimage.FileOpFlags) src).DelayUntilReboot;
      }
      
      /// <summary>
      /// Null clears DelayUntilReboot; a boxed bool sets it.
      /// </summary>
      private static void Set136__DelayUntilReboot(object dst, object fieldValue) {
         ((Sysimage.FileOpFlags) dst).DelayUntilReboot = (bool?) fieldValue;
      }
      
      /// <summary>
      /// Builds a FileOpFlags with its parameterless constructor.
      /// </summary>
      private static object Create136() {
         return new Sysimage.FileOpFlags();
      }
      
      /// <summary>
      /// Forwards capacity unchanged to the FileOpFlagsArray constructor.
      /// </summary>
      private static object CreateArrayOf136(int capacity) {
         return new Sysimage.FileOpFlagsArray(capacity);
      }
      
      /// <summary>
      /// Registers only the constructor and array constructor for VolumeDisposer; no fields are
      /// described for it.
      /// </summary>
      private static void Define137(VirtualInfrastructure.IReflector r) {
         r.AddConstructor(typeof(Sysimage.VolumeDisposer), new VirtualInfrastructure.ReflectorConstructor(Create137));
         r.AddArrayConstructor(typeof(Sysimage.VolumeDisposerArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf137));
      }
      
      /// <summary>
      /// Builds a VolumeDisposer with its parameterless constructor.
      /// </summary>
      private static object Create137() {
         return new Sysimage.VolumeDisposer();
      }
      
      /// <summary>
      /// Forwards capacity unchanged to the VolumeDisposerArray constructor.
      /// </summary>
      private static object CreateArrayOf137(int capacity) {
         return new Sysimage.VolumeDisposerArray(capacity);
      }
      
      /// <summary>
      /// Describes VolumeMapping with three entries: an int disk signature followed by two long
      /// values, in that list order.
      /// </summary>
      private static void Define138(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo rfield = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> rfields = null;
         System.Type type = typeof(Sysimage.VolumeMapping);
         // The capacity of 3 matches the three entries added below.
         rfields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(3);
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("newDiskSignature", new VirtualInfrastructure.ReflectorFieldGetter(Get138__NewDiskSignature), new VirtualInfrastructure.ReflectorFieldSetter(Set138__NewDiskSignature));
         rfields.Add(rfield);
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("newPartOffset", new VirtualInfrastructure.ReflectorFieldGetter(Get138__NewPartOffset), new VirtualInfrastructure.ReflectorFieldSetter(Set138__NewPartOffset));
         rfields.Add(rfield);
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("newPartLength", new VirtualInfrastructure.ReflectorFieldGetter(Get138__NewPartLength), new VirtualInfrastructure.ReflectorFieldSetter(Set138__NewPartLength));
         rfields.Add(rfield);
         r.AddFields(type, rfields);
         r.AddConstructor(typeof(Sysimage.VolumeMapping), new VirtualInfrastructure.ReflectorConstructor(Create138));
         r.AddArrayConstructor(typeof(Sysimage.VolumeMappingArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf138));
      }
      
      /// <summary>
      /// Boxes the int NewDiskSignature for the object return.
      /// </summary>
      private static object Get138__NewDiskSignature(object src) {
         return ((Sysimage.VolumeMapping) src).NewDiskSignature;
      }
      
      /// <summary>
      /// Requires a boxed int: a boxed long 7L throws InvalidCastException although the value fits.
      /// </summary>
      private static void Set138__NewDiskSignature(object dst, object fieldValue) {
         ((Sysimage.VolumeMapping) dst).NewDiskSignature = (int) fieldValue;
      }
      
      /// <summary>
      /// Boxes the long NewPartOffset.
      /// </summary>
      private static object Get138__NewPartOffset(object src) {
         return ((Sysimage.VolumeMapping) src).NewPartOffset;
      }
      
      /// <summary>
      /// Requires a boxed long: a boxed int offset such as 512 throws, so callers must pass 512L.
      /// </summary>
      private static void Set138__NewPartOffset(object dst, object fieldValue) {
         ((Sysimage.VolumeMapping) dst).NewPartOffset = (long) fieldValue;
      }
      
      /// <summary>
      /// Boxes the long NewPartLength.
      /// </summary>
      private static object Get138__NewPartLength(object src) {
         return ((Sysimage.VolumeMapping) src).NewPartLength;
      }
      
      /// <summary>
      /// Same exact-type unboxing rule as Set138__NewPartOffset.
      /// </summary>
      private static void Set138__NewPartLength(object dst, object fieldValue) {
         ((Sysimage.VolumeMapping) dst).NewPartLength = (long) fieldValue;
      }
      
      /// <summary>
      /// Builds a VolumeMapping with its parameterless constructor.
      /// </summary>
      private static object Create138() {
         return new Sysimage.VolumeMapping();
      }
      
      /// <summary>
      /// Forwards capacity unchanged to the VolumeMappingArray constructor.
      /// </summary>
      private static object CreateArrayOf138(int capacity) {
         return new Sysimage.VolumeMappingArray(capacity);
      }
      
      /// <summary>
      /// Describes VolumeMappingNT with three entries of the same int, long, long shape as
      /// Define138, but named with an orig prefix and bound to VolumeMappingNT properties.
      /// </summary>
      private static void Define139(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo rfield = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> rfields = null;
         System.Type type = typeof(Sysimage.VolumeMappingNT);
         rfields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(3);
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("origDiskSignature", new VirtualInfrastructure.ReflectorFieldGetter(Get139__OrigDiskSignature), new VirtualInfrastructure.ReflectorFieldSetter(Set139__OrigDiskSignature));
         rfields.Add(rfield);
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("origPartOffset", new VirtualInfrastructure.ReflectorFieldGetter(Get139__OrigPartOffset), new VirtualInfrastructure.ReflectorFieldSetter(Set139__OrigPartOffset));
         rfields.Add(rfield);
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("origPartLength", new VirtualInfrastructure.ReflectorFieldGetter(Get139__OrigPartLength), new VirtualInfrastructure.ReflectorFieldSetter(Set139__OrigPartLength));
         rfields.Add(rfield);
         r.AddFields(type, rfields);
         r.AddConstructor(typeof(Sysimage.VolumeMappingNT), new VirtualInfrastructure.ReflectorConstructor(Create139));
         r.AddArrayConstructor(typeof(Sysimage.VolumeMappingNTArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf139));
      }
      
      /// <summary>
      /// Boxes the int OrigDiskSignature.
      /// </summary>
      private static object Get139__OrigDiskSignature(object src) {
         return ((Sysimage.VolumeMappingNT) src).OrigDiskSignature;
      }
      
      /// <summary>
      /// Requires a boxed int; null throws NullReferenceException.
      /// </summary>
      private static void Set139__OrigDiskSignature(object dst, object fieldValue) {
         ((Sysimage.VolumeMappingNT) dst).OrigDiskSignature = (int) fieldValue;
      }
      
      /// <summary>
      /// Boxes the long OrigPartOffset.
      /// </summary>
      private static object Get139__OrigPartOffset(object src) {
         return ((Sysimage.VolumeMappingNT) src).OrigPartOffset;
      }
      
      /// <summary>
      /// Requires a boxed long exactly.
      /// </summary>
      private static void Set139__OrigPartOffset(object dst, object fieldValue) {
         ((Sysimage.VolumeMappingNT) dst).OrigPartOffset = (long) fieldValue;
      }
      
      /// <summary>
      /// Boxes the long OrigPartLength.
      /// </summary>
      private static object Get139__OrigPartLength(object src) {
         return ((Sysimage.VolumeMappingNT) src).OrigPartLength;
      }
      
      /// <summary>
      /// Requires a boxed long exactly; a boxed int fails.
      /// </summary>
      private static void Set139__OrigPartLength(object dst, object fieldValue) {
         ((Sysimage.VolumeMappingNT) dst).OrigPartLength = (long) fieldValue;
      }
      
      /// <summary>
      /// Builds a VolumeMappingNT with its parameterless constructor.
      /// </summary>
      private static object Create139() {
         return new Sysimage.VolumeMappingNT();
      }
      
      /// <summary>
      /// Forwards capacity unchanged to the VolumeMappingNTArray constructor.
      /// </summary>
      private static object CreateArrayOf139(int capacity) {
         return new Sysimage.VolumeMappingNTArray(capacity);
      }
      
      /// <summary>
      /// Describes VolumeMappingW2K with a single string entry, origPartId, so the list capacity is
      /// 1.
      /// </summary>
      private static void Define140(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo rfield = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> rfields = null;
         System.Type type = typeof(Sysimage.VolumeMappingW2K);
         rfields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(1);
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("origPartId", new VirtualInfrastructure.ReflectorFieldGetter(Get140__OrigPartId), new VirtualInfrastructure.ReflectorFieldSetter(Set140__OrigPartId));
         rfields.Add(rfield);
         r.AddFields(type, rfields);
         r.AddConstructor(typeof(Sysimage.VolumeMappingW2K), new VirtualInfrastructure.ReflectorConstructor(Create140));
         r.AddArrayConstructor(typeof(Sysimage.VolumeMappingW2KArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf140));
      }
      
      /// <summary>
      /// Returns the OrigPartId string as is; null stays null.
      /// </summary>
      private static object Get140__OrigPartId(object src) {
         return ((Sysimage.VolumeMappingW2K) src).OrigPartId;
      }
      
      /// <summary>
      /// Null is stored as null; a non-string object throws InvalidCastException.
      /// </summary>
      private static void Set140__OrigPartId(object dst, object fieldValue) {
         ((Sysimage.VolumeMappingW2K) dst).OrigPartId = (string) fieldValue;
      }
      
      /// <summary>
      /// Builds a VolumeMappingW2K with its parameterless constructor.
      /// </summary>
      private static object Create140() {
         return new Sysimage.VolumeMappingW2K();
      }
      
      /// <summary>
      /// Forwards capacity unchanged to the VolumeMappingW2KArray constructor.
      /// </summary>
      private static object CreateArrayOf140(int capacity) {
         return new Sysimage.VolumeMappingW2KArray(capacity);
      }
      
      /// <summary>
      /// Describes the FileNotFound fault type, in the Fault namespace, with one string entry,
      /// name.
      /// </summary>
      private static void Define141(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo rfield = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> rfields = null;
         System.Type type = typeof(Sysimage.Fault.FileNotFound);
         rfields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(1);
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("name", new VirtualInfrastructure.ReflectorFieldGetter(Get141__Name), new VirtualInfrastructure.ReflectorFieldSetter(Set141__Name));
         rfields.Add(rfield);
         r.AddFields(type, rfields);
         r.AddConstructor(typeof(Sysimage.Fault.FileNotFound), new VirtualInfrastructure.ReflectorConstructor(Create141));
         r.AddArrayConstructor(typeof(Sysimage.Fault.FileNotFoundArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf141));
      }
      
      /// <summary>
      /// Returns the Name string unchanged, null included.
      /// </summary>
      private static object Get141__Name(object src) {
         return ((Sysimage.Fault.FileNotFound) src).Name;
      }
      
      /// <summary>
      /// Stores null as is; a non-string throws InvalidCastException.
      /// </summary>
      private static void Set141__Name(object dst, object fieldValue) {
         ((Sysimage.Fault.FileNotFound) dst).Name = (string) fieldValue;
      }
      
      /// <summary>
      /// Builds a FileNotFound fault with its parameterless constructor, with Name left to that
      /// constructor.
      /// </summary>
      private static object Create141() {
         return new Sysimage.Fault.FileNotFound();
      }
      
      /// <summary>
      /// Forwards capacity unchanged to the FileNotFoundArray constructor.
      /// </summary>
      private static object CreateArrayOf141(int capacity) {
         return new Sysimage.Fault.FileNotFoundArray(capacity);
      }
      
      /// <summary>
      /// Registers only construction for P2VJobManagerError; no fields are described for it.
      /// </summary>
      private static void Define142(VirtualInfrastructure.IReflector r) {
         r.AddConstructor(typeof(Sysimage.Fault.P2VJobManagerError), new VirtualInfrastructure.ReflectorConstructor(Create142));
         r.AddArrayConstructor(typeof(Sysimage.Fault.P2VJobManagerErrorArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf142));
      }
      
      /// <summary>
      /// Builds the fault with its parameterless constructor.
      /// </summary>
      private static object Create142() {
         return new Sysimage.Fault.P2VJobManagerError();
      }
      
      /// <summary>
      /// Forwards capacity unchanged to the P2VJobManagerErrorArray constructor.
      /// </summary>
      private static object CreateArrayOf142(int capacity) {
         return new Sysimage.Fault.P2VJobManagerErrorArray(capacity);
      }
      
      /// <summary>
      /// Describes PlatformError with one int entry, errCode.
      /// </summary>
      private static void Define143(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo rfield = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> rfields = null;
         System.Type type = typeof(Sysimage.Fault.PlatformError);
         rfields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(1);
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("errCode", new VirtualInfrastructure.ReflectorFieldGetter(Get143__ErrCode), new VirtualInfrastructure.ReflectorFieldSetter(Set143__ErrCode));
         rfields.Add(rfield);
         r.AddFields(type, rfields);
         r.AddConstructor(typeof(Sysimage.Fault.PlatformError), new VirtualInfrastructure.ReflectorConstructor(Create143));
         r.AddArrayConstructor(typeof(Sysimage.Fault.PlatformErrorArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf143));
      }
      
      /// <summary>
      /// Boxes the int ErrCode.
      /// </summary>
      private static object Get143__ErrCode(object src) {
         return ((Sysimage.Fault.PlatformError) src).ErrCode;
      }
      
      /// <summary>
      /// Requires a boxed int; a boxed long or null fails when the setter runs.
      /// </summary>
      private static void Set143__ErrCode(object dst, object fieldValue) {
         ((Sysimage.Fault.PlatformError) dst).ErrCode = (int) fieldValue;
      }
      
      /// <summary>
      /// Builds a PlatformError with its parameterless constructor.
      /// </summary>
      private static object Create143() {
         return new Sysimage.Fault.PlatformError();
      }
      
      /// <summary>
      /// Forwards capacity unchanged to the PlatformErrorArray constructor.
      /// </summary>
      private static object CreateArrayOf143(int capacity) {
         return new Sysimage.Fault.PlatformErrorArray(capacity);
      }
      
      /// <summary>
      /// Uses the same entry name, errCode, as Define143 but needs its own delegates, because
      /// Get143__ErrCode casts to PlatformError and would throw InvalidCastException on a
      /// SnapshotError.
      /// </summary>
      private static void Define144(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo rfield = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> rfields = null;
         System.Type type = typeof(Sysimage.Fault.SnapshotError);
         rfields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(1);
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("errCode", new VirtualInfrastructure.ReflectorFieldGetter(Get144__ErrCode), new VirtualInfrastructure.ReflectorFieldSetter(Set144__ErrCode));
         rfields.Add(rfield);
         r.AddFields(type, rfields);
         r.AddConstructor(typeof(Sysimage.Fault.SnapshotError), new VirtualInfrastructure.ReflectorConstructor(Create144));
         r.AddArrayConstructor(typeof(Sysimage.Fault.SnapshotErrorArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf144));
      }
      
      /// <summary>
      /// Casts to SnapshotError and boxes its int ErrCode.
      /// </summary>
      private static object Get144__ErrCode(object src) {
         return ((Sysimage.Fault.SnapshotError) src).ErrCode;
      }
      
      /// <summary>
      /// Requires a boxed int, as Set143__ErrCode does.
      /// </summary>
      private static void Set144__ErrCode(object dst, object fieldValue) {
         ((Sysimage.Fault.SnapshotError) dst).ErrCode = (int) fieldValue;
      }
      
      /// <summary>
      /// Builds a SnapshotError with its parameterless constructor.
      /// </summary>
      private static object Create144() {
         return new Sysimage.Fault.SnapshotError();
      }
      
      /// <summary>
      /// Forwards capacity unchanged to the SnapshotErrorArray constructor.
      /// </summary>
      private static object CreateArrayOf144(int capacity) {
         return new Sysimage.Fault.SnapshotErrorArray(capacity);
      }
      
      /// <summary>
      /// Registers only construction for UfaFault; no fields are described for it.
      /// </summary>
      private static void Define145(VirtualInfrastructure.IReflector r) {
         r.AddConstructor(typeof(Sysimage.Fault.UfaFault), new VirtualInfrastructure.ReflectorConstructor(Create145));
         r.AddArrayConstructor(typeof(Sysimage.Fault.UfaFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf145));
      }
      
      /// <summary>
      /// Builds a UfaFault with its parameterless constructor.
      /// </summary>
      private static object Create145() {
         return new Sysimage.Fault.UfaFault();
      }
      
      /// <summary>
      /// Forwards capacity unchanged to the UfaFaultArray constructor.
      /// </summary>
      private static object CreateArrayOf145(int capacity) {
         return new Sysimage.Fault.UfaFaultArray(capacity);
      }
      
      /// <summary>
      /// Describes UnableToDetermineGuestOs with one entry named why, following the same list,
      /// AddFields, constructor and array constructor order as the other Define methods.
      /// </summary>
      private static void Define146(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo rfield = null;
         System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> rfields = null;
         System.Type type = typeof(Sysimage.Fault.UnableToDetermineGuestOs);
         rfields = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(1);
         // The why entry binds to the Get146__Why and Set146__Why delegates, and the list capacity
         // of 1 matches this single entry.
         rfield = new VirtualInfrastructure.ReflectorFieldInfo("why", new VirtualInfrastructure.ReflectorFieldGetter(Get146__Why), new VirtualInfrastructure.ReflectorFieldSetter(Set146__Why));
         rfields.Add(rfield);
         r.AddFields(type, rfields);
         // The constructor is registered only after AddFields, in the same order used by every
         // Define method that has fields.
         r.AddConstructor(typeof(Sysimage.Fault.UnableToDetermineGuestOs), new VirtualInfrastructure.ReflectorConstructor(Create146));
         r.AddArrayConstructor(typeof(Sysimage.Fault.UnableToDetermineGuestOsArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf146));
      }
   }
}
