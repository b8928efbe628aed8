/*
 * Registers reflection metadata for a set of Sysimage fault and data types with an IReflector. A
 * caller hands each numbered Define method the reflector. The method registers a factory for
 * single instances, a factory for the matching Array collection taking a capacity, and, for types
 * with exposed data, a list of named fields. Each field pairs a lower-camel-case name string with
 * a getter and a setter delegate that cast the untyped object to the concrete type and read or
 * write one property. The number in each method name ties a Define method to its Create,
 * CreateArrayOf, Get and Set helpers, so the helpers for one type share one suffix.
 */
namespace VmomiSupport.Reflection
{
   using VirtualInfrastructure;

   public partial class ReflectorMapSysimageObjects : IReflectorDefinition
   {
      /// <summary>
      /// Field getter for the Why property. The cast needs src to be an UnableToDetermineGuestOs or
      /// a subtype; any other object throws InvalidCastException, and a null src passes the cast
      /// but then throws NullReferenceException on the property read.
      /// </summary>
      private static object Get146__Why(object src) {
         return ((global::Sysimage.Fault.UnableToDetermineGuestOs)src).Why;
      }

      /// <summary>
      /// Writes Why through a reference cast to string, so a null fieldValue is stored as null,
      /// while a non-string value such as a boxed int throws InvalidCastException before dst is
      /// touched.
      /// </summary>
      private static void Set146__Why(object dst, object fieldValue) {
         ((global::Sysimage.Fault.UnableToDetermineGuestOs)dst).Why = (System.String)fieldValue;
      }

      /// <summary>
      /// Parameterless factory; the reflector gets instances through this delegate instead of
      /// calling the constructor by reflection, and each call returns a fresh object.
      /// </summary>
      private static object Create146() {
         return new global::Sysimage.Fault.UnableToDetermineGuestOs();
      }

      /// <summary>
      /// Array factory that passes capacity unchanged to the UnableToDetermineGuestOsArray
      /// constructor; what that collection does with the number is up to its own constructor.
      /// </summary>
      private static object CreateArrayOf146(int capacity) {
         return new global::Sysimage.Fault.UnableToDetermineGuestOsArray(capacity);
      }

      /// <summary>
      /// Registers only the element and array factories for UnableToGetComputerSpec; with no
      /// AddFields call, no named fields reach the reflector for this type through this method.
      /// </summary>
      private static void Define147(IReflector r) {
         // The delegate is bound to Create147, so the type key and the factory must stay in step:
         // a factory returning another type would hand the reflector objects that do not match the
         // registered key.
         r.AddConstructor(typeof(global::Sysimage.Fault.UnableToGetComputerSpec), new ReflectorConstructor(Create147));
         r.AddArrayConstructor(typeof(global::Sysimage.Fault.UnableToGetComputerSpecArray), new ReflectorArrayConstructor(CreateArrayOf147));
      }

      /// <summary>
      /// Factory for UnableToGetComputerSpec, wired to the reflector by Define147.
      /// </summary>
      private static object Create147() {
         return new global::Sysimage.Fault.UnableToGetComputerSpec();
      }

      /// <summary>
      /// Collection factory for UnableToGetComputerSpecArray; capacity is forwarded as given.
      /// </summary>
      private static object CreateArrayOf147(int capacity) {
         return new global::Sysimage.Fault.UnableToGetComputerSpecArray(capacity);
      }

      /// <summary>
      /// Same two-step pattern as Define147: the element factory is registered first, then the
      /// Array factory, each under its own typeof key.
      /// </summary>
      private static void Define148(IReflector r) {
         r.AddConstructor(typeof(global::Sysimage.Fault.UnableToGetFreeSpace), new ReflectorConstructor(Create148));
         r.AddArrayConstructor(typeof(global::Sysimage.Fault.UnableToGetFreeSpaceArray), new ReflectorArrayConstructor(CreateArrayOf148));
      }

      private static object Create148() {
         return new global::Sysimage.Fault.UnableToGetFreeSpace();
      }

      private static object CreateArrayOf148(int capacity) {
         return new global::Sysimage.Fault.UnableToGetFreeSpaceArray(capacity);
      }

      /// <summary>
      /// UnauthorizedP2VJobUserError gets factories only; it exposes no fields to the reflector
      /// here.
      /// </summary>
      private static void Define149(IReflector r) {
         r.AddConstructor(typeof(global::Sysimage.Fault.UnauthorizedP2VJobUserError), new ReflectorConstructor(Create149));
         r.AddArrayConstructor(typeof(global::Sysimage.Fault.UnauthorizedP2VJobUserErrorArray), new ReflectorArrayConstructor(CreateArrayOf149));
      }

      private static object Create149() {
         return new global::Sysimage.Fault.UnauthorizedP2VJobUserError();
      }

      private static object CreateArrayOf149(int capacity) {
         return new global::Sysimage.Fault.UnauthorizedP2VJobUserErrorArray(capacity);
      }

      /// <summary>
      /// Factories only for UndoableVpcDiskNotSupported and its Array type.
      /// </summary>
      private static void Define150(IReflector r) {
         r.AddConstructor(typeof(global::Sysimage.Fault.UndoableVpcDiskNotSupported), new ReflectorConstructor(Create150));
         r.AddArrayConstructor(typeof(global::Sysimage.Fault.UndoableVpcDiskNotSupportedArray), new ReflectorArrayConstructor(CreateArrayOf150));
      }

      private static object Create150() {
         return new global::Sysimage.Fault.UndoableVpcDiskNotSupported();
      }

      private static object CreateArrayOf150(int capacity) {
         return new global::Sysimage.Fault.UndoableVpcDiskNotSupportedArray(capacity);
      }

      /// <summary>
      /// Factories only for UnknownFileSystem and UnknownFileSystemArray.
      /// </summary>
      private static void Define151(IReflector r) {
         r.AddConstructor(typeof(global::Sysimage.Fault.UnknownFileSystem), new ReflectorConstructor(Create151));
         r.AddArrayConstructor(typeof(global::Sysimage.Fault.UnknownFileSystemArray), new ReflectorArrayConstructor(CreateArrayOf151));
      }

      private static object Create151() {
         return new global::Sysimage.Fault.UnknownFileSystem();
      }

      private static object CreateArrayOf151(int capacity) {
         return new global::Sysimage.Fault.UnknownFileSystemArray(capacity);
      }

      /// <summary>
      /// Registers one field, osName, for UnsupportedOs, then its two factories; the field list is
      /// handed over by AddFields before the constructors are added.
      /// </summary>
      private static void Define152(IReflector r) {
         // Both locals start as null and are filled in below; fieldInfo is reused as a scratch
         // slot for each entry added to the list.
         ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<ReflectorFieldInfo> fieldInfoList = null;
         System.Type tt = typeof(global::Sysimage.Fault.UnsupportedOs);
         // The initial capacity 1 matches the single Add call below; with two entries, as in
         // Define153, the capacity is 2.
         fieldInfoList = new System.Collections.Generic.List<ReflectorFieldInfo>(1);
         // The string osName is the registered field name, while the delegates bind to the OsName
         // property, so renaming the property does not change the name the reflector sees.
         fieldInfo = new ReflectorFieldInfo("osName", new ReflectorFieldGetter(Get152__OsName), new ReflectorFieldSetter(Set152__OsName));
         fieldInfoList.Add(fieldInfo);
         // tt holds the same type as the typeof in the AddConstructor call that follows, so fields
         // and factories are registered under one key.
         r.AddFields(tt, fieldInfoList);
         r.AddConstructor(typeof(global::Sysimage.Fault.UnsupportedOs), new ReflectorConstructor(Create152));
         r.AddArrayConstructor(typeof(global::Sysimage.Fault.UnsupportedOsArray), new ReflectorArrayConstructor(CreateArrayOf152));
      }

      /// <summary>
      /// Reads OsName after casting src to UnsupportedOs; a null src throws NullReferenceException
      /// after the cast.
      /// </summary>
      private static object Get152__OsName(object src) {
         return ((global::Sysimage.Fault.UnsupportedOs)src).OsName;
      }

      /// <summary>
      /// Stores OsName; the string cast lets null through and rejects any non-string value with
      /// InvalidCastException.
      /// </summary>
      private static void Set152__OsName(object dst, object fieldValue) {
         ((global::Sysimage.Fault.UnsupportedOs)dst).OsName = (System.String)fieldValue;
      }

      private static object Create152() {
         return new global::Sysimage.Fault.UnsupportedOs();
      }

      private static object CreateArrayOf152(int capacity) {
         return new global::Sysimage.Fault.UnsupportedOsArray(capacity);
      }

      /// <summary>
      /// Registers two fields for V2iFault in list order, description then errorCode, and then the
      /// element and array factories.
      /// </summary>
      private static void Define153(IReflector r) {
         ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<ReflectorFieldInfo> fieldInfoList = null;
         System.Type tt = typeof(global::Sysimage.Fault.V2iFault);
         // Capacity 2 for the two entries added below.
         fieldInfoList = new System.Collections.Generic.List<ReflectorFieldInfo>(2);
         fieldInfo = new ReflectorFieldInfo("description", new ReflectorFieldGetter(Get153__Description), new ReflectorFieldSetter(Set153__Description));
         fieldInfoList.Add(fieldInfo);
         // errorCode is the one value-type field of this method; its getter boxes the int and its
         // setter unboxes it.
         fieldInfo = new ReflectorFieldInfo("errorCode", new ReflectorFieldGetter(Get153__ErrorCode), new ReflectorFieldSetter(Set153__ErrorCode));
         fieldInfoList.Add(fieldInfo);
         r.AddFields(tt, fieldInfoList);
         r.AddConstructor(typeof(global::Sysimage.Fault.V2iFault), new ReflectorConstructor(Create153));
         r.AddArrayConstructor(typeof(global::Sysimage.Fault.V2iFaultArray), new ReflectorArrayConstructor(CreateArrayOf153));
      }

      private static object Get153__Description(object src) {
         return ((global::Sysimage.Fault.V2iFault)src).Description;
      }

      private static void Set153__Description(object dst, object fieldValue) {
         ((global::Sysimage.Fault.V2iFault)dst).Description = (System.String)fieldValue;
      }

      /// <summary>
      /// Returns ErrorCode boxed as object, so an ErrorCode of 5 comes back as a boxed System.Int32
      /// holding 5.
      /// </summary>
      private static object Get153__ErrorCode(object src) {
         return ((global::Sysimage.Fault.V2iFault)src).ErrorCode;
      }

      /// <summary>
      /// Unboxing needs an exact Int32: a boxed 5 sets ErrorCode to 5, a boxed 5L throws
      /// InvalidCastException, and a null fieldValue throws NullReferenceException, unlike the
      /// string setters, which accept null.
      /// </summary>
      private static void Set153__ErrorCode(object dst, object fieldValue) {
         ((global::Sysimage.Fault.V2iFault)dst).ErrorCode = (System.Int32)fieldValue;
      }

      /// <summary>
      /// Factory for V2iFault used by the reflector's constructor registry.
      /// </summary>
      private static object Create153() {
         return new global::Sysimage.Fault.V2iFault();
      }

      /// <summary>
      /// Array factory for V2iFaultArray; capacity passes through unchanged.
      /// </summary>
      private static object CreateArrayOf153(int capacity) {
         return new global::Sysimage.Fault.V2iFaultArray(capacity);
      }

      /// <summary>
      /// VmCreationFault gets element and array factories and no fields.
      /// </summary>
      private static void Define154(IReflector r) {
         r.AddConstructor(typeof(global::Sysimage.Fault.VmCreationFault), new ReflectorConstructor(Create154));
         r.AddArrayConstructor(typeof(global::Sysimage.Fault.VmCreationFaultArray), new ReflectorArrayConstructor(CreateArrayOf154));
      }

      private static object Create154() {
         return new global::Sysimage.Fault.VmCreationFault();
      }

      private static object CreateArrayOf154(int capacity) {
         return new global::Sysimage.Fault.VmCreationFaultArray(capacity);
      }

      /// <summary>
      /// VmReconfigurationFault gets element and array factories and no fields.
      /// </summary>
      private static void Define155(IReflector r) {
         r.AddConstructor(typeof(global::Sysimage.Fault.VmReconfigurationFault), new ReflectorConstructor(Create155));
         r.AddArrayConstructor(typeof(global::Sysimage.Fault.VmReconfigurationFaultArray), new ReflectorArrayConstructor(CreateArrayOf155));
      }

      private static object Create155() {
         return new global::Sysimage.Fault.VmReconfigurationFault();
      }

      private static object CreateArrayOf155(int capacity) {
         return new global::Sysimage.Fault.VmReconfigurationFaultArray(capacity);
      }

      /// <summary>
      /// Same field layout as Define153, description and errorCode, but registered under
      /// VmountFault with its own getters and setters, since each delegate casts to one concrete
      /// type.
      /// </summary>
      private static void Define156(IReflector r) {
         ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<ReflectorFieldInfo> fieldInfoList = null;
         System.Type tt = typeof(global::Sysimage.Fault.VmountFault);
         fieldInfoList = new System.Collections.Generic.List<ReflectorFieldInfo>(2);
         fieldInfo = new ReflectorFieldInfo("description", new ReflectorFieldGetter(Get156__Description), new ReflectorFieldSetter(Set156__Description));
         fieldInfoList.Add(fieldInfo);
         // Bound to the 156 helpers; pointing it at Get153__ErrorCode instead would cast a
         // VmountFault to V2iFault, which throws unless VmountFault derives from it.
         fieldInfo = new ReflectorFieldInfo("errorCode", new ReflectorFieldGetter(Get156__ErrorCode), new ReflectorFieldSetter(Set156__ErrorCode));
         fieldInfoList.Add(fieldInfo);
         r.AddFields(tt, fieldInfoList);
         r.AddConstructor(typeof(global::Sysimage.Fault.VmountFault), new ReflectorConstructor(Create156));
         r.AddArrayConstructor(typeof(global::Sysimage.Fault.VmountFaultArray), new ReflectorArrayConstructor(CreateArrayOf156));
      }

      private static object Get156__Description(object src) {
         return ((global::Sysimage.Fault.VmountFault)src).Description;
      }

      private static void Set156__Description(object dst, object fieldValue) {
         ((global::Sysimage.Fault.VmountFault)dst).Description = (System.String)fieldValue;
      }

      /// <summary>
      /// Boxes VmountFault.ErrorCode as a System.Int32.
      /// </summary>
      private static object Get156__ErrorCode(object src) {
         return ((global::Sysimage.Fault.VmountFault)src).ErrorCode;
      }

      /// <summary>
      /// Same unboxing rule as Set153__ErrorCode: only a boxed Int32 is accepted; null or any other
      /// boxed numeric type throws.
      /// </summary>
      private static void Set156__ErrorCode(object dst, object fieldValue) {
         ((global::Sysimage.Fault.VmountFault)dst).ErrorCode = (System.Int32)fieldValue;
      }

      private static object Create156() {
         return new global::Sysimage.Fault.VmountFault();
      }

      private static object CreateArrayOf156(int capacity) {
         return new global::Sysimage.Fault.VmountFaultArray(capacity);
      }

      /// <summary>
      /// One field, vmcPath, is registered for VpcConfigFileParseError before its factories.
      /// </summary>
      private static void Define157(IReflector r) {
         ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<ReflectorFieldInfo> fieldInfoList = null;
         System.Type tt = typeof(global::Sysimage.Fault.VpcConfigFileParseError);
         fieldInfoList = new System.Collections.Generic.List<ReflectorFieldInfo>(1);
         fieldInfo = new ReflectorFieldInfo("vmcPath", new ReflectorFieldGetter(Get157__VmcPath), new ReflectorFieldSetter(Set157__VmcPath));
         fieldInfoList.Add(fieldInfo);
         r.AddFields(tt, fieldInfoList);
         r.AddConstructor(typeof(global::Sysimage.Fault.VpcConfigFileParseError), new ReflectorConstructor(Create157));
         r.AddArrayConstructor(typeof(global::Sysimage.Fault.VpcConfigFileParseErrorArray), new ReflectorArrayConstructor(CreateArrayOf157));
      }

      private static object Get157__VmcPath(object src) {
         return ((global::Sysimage.Fault.VpcConfigFileParseError)src).VmcPath;
      }

      private static void Set157__VmcPath(object dst, object fieldValue) {
         ((global::Sysimage.Fault.VpcConfigFileParseError)dst).VmcPath = (System.String)fieldValue;
      }

      private static object Create157() {
         return new global::Sysimage.Fault.VpcConfigFileParseError();
      }

      private static object CreateArrayOf157(int capacity) {
         return new global::Sysimage.Fault.VpcConfigFileParseErrorArray(capacity);
      }

      /// <summary>
      /// One field, vhdPath, is registered for VpcDiskInvalidOrDifferencing before its factories.
      /// </summary>
      private static void Define158(IReflector r) {
         ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<ReflectorFieldInfo> fieldInfoList = null;
         System.Type tt = typeof(global::Sysimage.Fault.VpcDiskInvalidOrDifferencing);
         fieldInfoList = new System.Collections.Generic.List<ReflectorFieldInfo>(1);
         fieldInfo = new ReflectorFieldInfo("vhdPath", new ReflectorFieldGetter(Get158__VhdPath), new ReflectorFieldSetter(Set158__VhdPath));
         fieldInfoList.Add(fieldInfo);
         r.AddFields(tt, fieldInfoList);
         r.AddConstructor(typeof(global::Sysimage.Fault.VpcDiskInvalidOrDifferencing), new ReflectorConstructor(Create158));
         r.AddArrayConstructor(typeof(global::Sysimage.Fault.VpcDiskInvalidOrDifferencingArray), new ReflectorArrayConstructor(CreateArrayOf158));
      }

      private static object Get158__VhdPath(object src) {
         return ((global::Sysimage.Fault.VpcDiskInvalidOrDifferencing)src).VhdPath;
      }

      private static void Set158__VhdPath(object dst, object fieldValue) {
         ((global::Sysimage.Fault.VpcDiskInvalidOrDifferencing)dst).VhdPath = (System.String)fieldValue;
      }

      private static object Create158() {
         return new global::Sysimage.Fault.VpcDiskInvalidOrDifferencing();
      }

      private static object CreateArrayOf158(int capacity) {
         return new global::Sysimage.Fault.VpcDiskInvalidOrDifferencingArray(capacity);
      }

      /// <summary>
      /// Vstor2NotRunning gets factories only.
      /// </summary>
      private static void Define159(IReflector r) {
         r.AddConstructor(typeof(global::Sysimage.Fault.Vstor2NotRunning), new ReflectorConstructor(Create159));
         r.AddArrayConstructor(typeof(global::Sysimage.Fault.Vstor2NotRunningArray), new ReflectorArrayConstructor(CreateArrayOf159));
      }

      private static object Create159() {
         return new global::Sysimage.Fault.Vstor2NotRunning();
      }

      private static object CreateArrayOf159(int capacity) {
         return new global::Sysimage.Fault.Vstor2NotRunningArray(capacity);
      }

      /// <summary>
      /// Registers sourceVm and sourceOsInfo for WindowsRegistryNotReadable; the second field
      /// carries an object value rather than a string or number.
      /// </summary>
      private static void Define160(IReflector r) {
         ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<ReflectorFieldInfo> fieldInfoList = null;
         System.Type tt = typeof(global::Sysimage.Fault.WindowsRegistryNotReadable);
         fieldInfoList = new System.Collections.Generic.List<ReflectorFieldInfo>(2);
         fieldInfo = new ReflectorFieldInfo("sourceVm", new ReflectorFieldGetter(Get160__SourceVm), new ReflectorFieldSetter(Set160__SourceVm));
         fieldInfoList.Add(fieldInfo);
         // sourceOsInfo's setter casts to Sysimage.OsInfo, so the reflector must supply an OsInfo
         // instance, or one of a derived type, for this field.
         fieldInfo = new ReflectorFieldInfo("sourceOsInfo", new ReflectorFieldGetter(Get160__SourceOsInfo), new ReflectorFieldSetter(Set160__SourceOsInfo));
         fieldInfoList.Add(fieldInfo);
         r.AddFields(tt, fieldInfoList);
         r.AddConstructor(typeof(global::Sysimage.Fault.WindowsRegistryNotReadable), new ReflectorConstructor(Create160));
         r.AddArrayConstructor(typeof(global::Sysimage.Fault.WindowsRegistryNotReadableArray), new ReflectorArrayConstructor(CreateArrayOf160));
      }

      private static object Get160__SourceVm(object src) {
         return ((global::Sysimage.Fault.WindowsRegistryNotReadable)src).SourceVm;
      }

      private static void Set160__SourceVm(object dst, object fieldValue) {
         ((global::Sysimage.Fault.WindowsRegistryNotReadable)dst).SourceVm = (System.String)fieldValue;
      }

      /// <summary>
      /// Returns the SourceOsInfo reference as object; no copy is made in this getter.
      /// </summary>
      private static object Get160__SourceOsInfo(object src) {
         return ((global::Sysimage.Fault.WindowsRegistryNotReadable)src).SourceOsInfo;
      }

      /// <summary>
      /// Reference cast to Sysimage.OsInfo: null is stored as null, an OsInfo or subclass instance
      /// is stored as is, and any other type throws InvalidCastException.
      /// </summary>
      private static void Set160__SourceOsInfo(object dst, object fieldValue) {
         ((global::Sysimage.Fault.WindowsRegistryNotReadable)dst).SourceOsInfo = (global::Sysimage.OsInfo)fieldValue;
      }

      private static object Create160() {
         return new global::Sysimage.Fault.WindowsRegistryNotReadable();
      }

      private static object CreateArrayOf160(int capacity) {
         return new global::Sysimage.Fault.WindowsRegistryNotReadableArray(capacity);
      }

      /// <summary>
      /// WindowsXPRegistryNotReadable registers no fields of its own here, only its two factories.
      /// </summary>
      private static void Define161(IReflector r) {
         r.AddConstructor(typeof(global::Sysimage.Fault.WindowsXPRegistryNotReadable), new ReflectorConstructor(Create161));
         r.AddArrayConstructor(typeof(global::Sysimage.Fault.WindowsXPRegistryNotReadableArray), new ReflectorArrayConstructor(CreateArrayOf161));
      }

      private static object Create161() {
         return new global::Sysimage.Fault.WindowsXPRegistryNotReadable();
      }

      private static object CreateArrayOf161(int capacity) {
         return new global::Sysimage.Fault.WindowsXPRegistryNotReadableArray(capacity);
      }

      /// <summary>
      /// One field, reason, for XmlValidationError, followed by its factories.
      /// </summary>
      private static void Define162(IReflector r) {
         ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<ReflectorFieldInfo> fieldInfoList = null;
         System.Type tt = typeof(global::Sysimage.Fault.XmlValidationError);
         fieldInfoList = new System.Collections.Generic.List<ReflectorFieldInfo>(1);
         fieldInfo = new ReflectorFieldInfo("reason", new ReflectorFieldGetter(Get162__Reason), new ReflectorFieldSetter(Set162__Reason));
         fieldInfoList.Add(fieldInfo);
         r.AddFields(tt, fieldInfoList);
         r.AddConstructor(typeof(global::Sysimage.Fault.XmlValidationError), new ReflectorConstructor(Create162));
         r.AddArrayConstructor(typeof(global::Sysimage.Fault.XmlValidationErrorArray), new ReflectorArrayConstructor(CreateArrayOf162));
      }

      private static object Get162__Reason(object src) {
         return ((global::Sysimage.Fault.XmlValidationError)src).Reason;
      }

      /// <summary>
      /// Stores Reason; null is accepted through the string cast.
      /// </summary>
      private static void Set162__Reason(object dst, object fieldValue) {
         ((global::Sysimage.Fault.XmlValidationError)dst).Reason = (System.String)fieldValue;
      }

      private static object Create162() {
         return new global::Sysimage.Fault.XmlValidationError();
      }

      private static object CreateArrayOf162(int capacity) {
         return new global::Sysimage.Fault.XmlValidationErrorArray(capacity);
      }

      /// <summary>
      /// From here the registered types come from the Sysimage namespace itself rather than
      /// Sysimage.Fault; BlockDevice gets factories only.
      /// </summary>
      private static void Define163(IReflector r) {
         r.AddConstructor(typeof(global::Sysimage.BlockDevice), new ReflectorConstructor(Create163));
         r.AddArrayConstructor(typeof(global::Sysimage.BlockDeviceArray), new ReflectorArrayConstructor(CreateArrayOf163));
      }

      private static object Create163() {
         return new global::Sysimage.BlockDevice();
      }

      private static object CreateArrayOf163(int capacity) {
         return new global::Sysimage.BlockDeviceArray(capacity);
      }

      /// <summary>
      /// DiskSet gets element and array factories only.
      /// </summary>
      private static void Define164(IReflector r) {
         r.AddConstructor(typeof(global::Sysimage.DiskSet), new ReflectorConstructor(Create164));
         r.AddArrayConstructor(typeof(global::Sysimage.DiskSetArray), new ReflectorArrayConstructor(CreateArrayOf164));
      }

      private static object Create164() {
         return new global::Sysimage.DiskSet();
      }

      private static object CreateArrayOf164(int capacity) {
         return new global::Sysimage.DiskSetArray(capacity);
      }

      /// <summary>
      /// Registers factories for Sysimage.File and FileArray; the types nested in File are handled
      /// by Define166 and Define167.
      /// </summary>
      private static void Define165(IReflector r) {
         r.AddConstructor(typeof(global::Sysimage.File), new ReflectorConstructor(Create165));
         r.AddArrayConstructor(typeof(global::Sysimage.FileArray), new ReflectorArrayConstructor(CreateArrayOf165));
      }

      private static object Create165() {
         return new global::Sysimage.File();
      }

      private static object CreateArrayOf165(int capacity) {
         return new global::Sysimage.FileArray(capacity);
      }

      /// <summary>
      /// Only an array factory is registered for File.AccessModeArray; no AddConstructor call is
      /// made, so the reflector gets no element factory for this entry from this method.
      /// </summary>
      private static void Define166(IReflector r) {
         r.AddArrayConstructor(typeof(global::Sysimage.File.AccessModeArray), new ReflectorArrayConstructor(CreateArrayOf166));
      }

      private static object CreateArrayOf166(int capacity) {
         return new global::Sysimage.File.AccessModeArray(capacity);
      }

      /// <summary>
      /// Like Define166, this registers an array factory alone, here for File.CreationModeArray.
      /// </summary>
      private static void Define167(IReflector r) {
         r.AddArrayConstructor(typeof(global::Sysimage.File.CreationModeArray), new ReflectorArrayConstructor(CreateArrayOf167));
      }

      private static object CreateArrayOf167(int capacity) {
         return new global::Sysimage.File.CreationModeArray(capacity);
      }

      /// <summary>
      /// UfaSlave gets element and array factories only.
      /// </summary>
      private static void Define168(IReflector r) {
         r.AddConstructor(typeof(global::Sysimage.UfaSlave), new ReflectorConstructor(Create168));
         r.AddArrayConstructor(typeof(global::Sysimage.UfaSlaveArray), new ReflectorArrayConstructor(CreateArrayOf168));
      }

      private static object Create168() {
         return new global::Sysimage.UfaSlave();
      }

      private static object CreateArrayOf168(int capacity) {
         return new global::Sysimage.UfaSlaveArray(capacity);
      }

      /// <summary>
      /// Volume gets element and array factories only.
      /// </summary>
      private static void Define169(IReflector r) {
         r.AddConstructor(typeof(global::Sysimage.Volume), new ReflectorConstructor(Create169));
         r.AddArrayConstructor(typeof(global::Sysimage.VolumeArray), new ReflectorArrayConstructor(CreateArrayOf169));
      }

      private static object Create169() {
         return new global::Sysimage.Volume();
      }

      private static object CreateArrayOf169(int capacity) {
         return new global::Sysimage.VolumeArray(capacity);
      }

      /// <summary>
      /// Back to Sysimage.Fault types; Cancel gets factories only.
      /// </summary>
      private static void Define170(IReflector r) {
         r.AddConstructor(typeof(global::Sysimage.Fault.Cancel), new ReflectorConstructor(Create170));
         r.AddArrayConstructor(typeof(global::Sysimage.Fault.CancelArray), new ReflectorArrayConstructor(CreateArrayOf170));
      }

      private static object Create170() {
         return new global::Sysimage.Fault.Cancel();
      }

      private static object CreateArrayOf170(int capacity) {
         return new global::Sysimage.Fault.CancelArray(capacity);
      }

      /// <summary>
      /// CannotCreateVmSpecParser gets factories only.
      /// </summary>
      private static void Define171(IReflector r) {
         r.AddConstructor(typeof(global::Sysimage.Fault.CannotCreateVmSpecParser), new ReflectorConstructor(Create171));
         r.AddArrayConstructor(typeof(global::Sysimage.Fault.CannotCreateVmSpecParserArray), new ReflectorArrayConstructor(CreateArrayOf171));
      }

      private static object Create171() {
         return new global::Sysimage.Fault.CannotCreateVmSpecParser();
      }

      private static object CreateArrayOf171(int capacity) {
         return new global::Sysimage.Fault.CannotCreateVmSpecParserArray(capacity);
      }

      /// <summary>
      /// CannotFindSystemVolume gets factories only.
      /// </summary>
      private static void Define172(IReflector r) {
         r.AddConstructor(typeof(global::Sysimage.Fault.CannotFindSystemVolume), new ReflectorConstructor(Create172));
         r.AddArrayConstructor(typeof(global::Sysimage.Fault.CannotFindSystemVolumeArray), new ReflectorArrayConstructor(CreateArrayOf172));
      }

      private static object Create172() {
         return new global::Sysimage.Fault.CannotFindSystemVolume();
      }

      private static object CreateArrayOf172(int capacity) {
         return new global::Sysimage.Fault.CannotFindSystemVolumeArray(capacity);
      }

      /// <summary>
      /// Registers one field, readOnlyFileOrDirName, for CannotReadVmxFileFromReadOnlySource, then
      /// its factories.
      /// </summary>
      private static void Define173(IReflector r) {
         ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<ReflectorFieldInfo> fieldInfoList = null;
         System.Type tt = typeof(global::Sysimage.Fault.CannotReadVmxFileFromReadOnlySource);
         fieldInfoList = new System.Collections.Generic.List<ReflectorFieldInfo>(1);
         // The registered name string and the ReadOnlyFileOrDirName property differ only in the
         // case of the first letter, following the same naming rule as the other fields in this
         // class.
         fieldInfo = new ReflectorFieldInfo("readOnlyFileOrDirName", new ReflectorFieldGetter(Get173__ReadOnlyFileOrDirName), new ReflectorFieldSetter(Set173__ReadOnlyFileOrDirName));
         fieldInfoList.Add(fieldInfo);
         r.AddFields(tt, fieldInfoList);
         r.AddConstructor(typeof(global::Sysimage.Fault.CannotReadVmxFileFromReadOnlySource), new ReflectorConstructor(Create173));
         r.AddArrayConstructor(typeof(global::Sysimage.Fault.CannotReadVmxFileFromReadOnlySourceArray), new ReflectorArrayConstructor(CreateArrayOf173));
      }

      private static object Get173__ReadOnlyFileOrDirName(object src) {
         return ((global::Sysimage.Fault.CannotReadVmxFileFromReadOnlySource)src).ReadOnlyFileOrDirName;
      }

      private static void Set173__ReadOnlyFileOrDirName(object dst, object fieldValue) {
         ((global::Sysimage.Fault.CannotReadVmxFileFromReadOnlySource)dst).ReadOnlyFileOrDirName = (System.String)fieldValue;
      }

      private static object Create173() {
         return new global::Sysimage.Fault.CannotReadVmxFileFromReadOnlySource();
      }

      private static object CreateArrayOf173(int capacity) {
         return new global::Sysimage.Fault.CannotReadVmxFileFromReadOnlySourceArray(capacity);
      }

      /// <summary>
      /// CloneFault gets factories only.
      /// </summary>
      private static void Define174(IReflector r) {
         r.AddConstructor(typeof(global::Sysimage.Fault.CloneFault), new ReflectorConstructor(Create174));
         r.AddArrayConstructor(typeof(global::Sysimage.Fault.CloneFaultArray), new ReflectorArrayConstructor(CreateArrayOf174));
      }

      private static object Create174() {
         return new global::Sysimage.Fault.CloneFault();
      }

      private static object CreateArrayOf174(int capacity) {
         return new global::Sysimage.Fault.CloneFaultArray(capacity);
      }

      /// <summary>
      /// ClonePreparationFault gets factories only.
      /// </summary>
      private static void Define175(IReflector r) {
         r.AddConstructor(typeof(global::Sysimage.Fault.ClonePreparationFault), new ReflectorConstructor(Create175));
         r.AddArrayConstructor(typeof(global::Sysimage.Fault.ClonePreparationFaultArray), new ReflectorArrayConstructor(CreateArrayOf175));
      }

      private static object Create175() {
         return new global::Sysimage.Fault.ClonePreparationFault();
      }

      private static object CreateArrayOf175(int capacity) {
         return new global::Sysimage.Fault.ClonePreparationFaultArray(capacity);
      }

      /// <summary>
      /// ComConfigError gets factories only.
      /// </summary>
      private static void Define176(IReflector r) {
         r.AddConstructor(typeof(global::Sysimage.Fault.ComConfigError), new ReflectorConstructor(Create176));
         r.AddArrayConstructor(typeof(global::Sysimage.Fault.ComConfigErrorArray), new ReflectorArrayConstructor(CreateArrayOf176));
      }

      private static object Create176() {
         return new global::Sysimage.Fault.ComConfigError();
      }

      private static object CreateArrayOf176(int capacity) {
         return new global::Sysimage.Fault.ComConfigErrorArray(capacity);
      }

      /// <summary>
      /// Registers a single platform field for CredentialsRequired, then its factories.
      /// </summary>
      private static void Define177(IReflector r) {
         ReflectorFieldInfo fieldInfo = null;
         System.Collections.Generic.List<ReflectorFieldInfo> fieldInfoList = null;
         System.Type tt = typeof(global::Sysimage.Fault.CredentialsRequired);
         fieldInfoList = new System.Collections.Generic.List<ReflectorFieldInfo>(1);
         // Platform is typed as string here, so its setter casts fieldValue to System.String and
         // accepts null.
         fieldInfo = new ReflectorFieldInfo("platform", new ReflectorFieldGetter(Get177__Platform), new ReflectorFieldSetter(Set177__Platform));
         fieldInfoList.Add(fieldInfo);
         r.AddFields(tt, fieldInfoList);
         r.AddConstructor(typeof(global::Sysimage.Fault.CredentialsRequired), new ReflectorConstructor(Create177));
         r.AddArrayConstructor(typeof(global::Sysimage.Fault.CredentialsRequiredArray), new ReflectorArrayConstructor(CreateArrayOf177));
      }

      private static object Get177__Platform(object src) {
         return ((global::Sysimage.Fault.CredentialsRequired)src).Platform;
      }

      private static void Set177__Platform(object dst, object fieldValue) {
         ((global::Sysimage.Fault.CredentialsRequired)dst).Platform = (System.String)fieldValue;
      }

      private static object Create177() {
         return new global::Sysimage.Fault.CredentialsRequired();
      }

      private static object CreateArrayOf177(int capacity) {
         return new global::Sysimage.Fault.CredentialsRequiredArray(capacity);
      }

      /// <summary>
      /// CustomizationFault gets factories only.
      /// </summary>
      private static void Define178(IReflector r) {
         r.AddConstructor(typeof(global::Sysimage.Fault.CustomizationFault), new ReflectorConstructor(Create178));
         r.AddArrayConstructor(typeof(global::Sysimage.Fault.CustomizationFaultArray), new ReflectorArrayConstructor(CreateArrayOf178));
      }

      private static object Create178() {
         return new global::Sysimage.Fault.CustomizationFault();
      }

      private static object CreateArrayOf178(int capacity) {
         return new global::Sysimage.Fault.CustomizationFaultArray(capacity);
      }

      /// <summary>
      /// CustomizationOsInfoFault gets element and array factories and no fields.
      /// </summary>
      private static void Define179(IReflector r) {
         r.AddConstructor(typeof(global::Sysimage.Fault.CustomizationOsInfoFault), new ReflectorConstructor(Create179));
         r.AddArrayConstructor(typeof(global::Sysimage.Fault.CustomizationOsInfoFaultArray), new ReflectorArrayConstructor(CreateArrayOf179));
      }

      private static object Create179() {
         return new global::Sysimage.Fault.CustomizationOsInfoFault();
      }

      /// <summary>
      /// Last array factory in this part of the class; capacity is forwarded to
      /// CustomizationOsInfoFaultArray unchanged.
      /// </summary>
      private static object CreateArrayOf179(int capacity) {
         return new global::Sysimage.Fault.CustomizationOsInfoFaultArray(capacity);
      }
   }
}
