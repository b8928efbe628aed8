/*
 * Registers, for a run of Integrity.Fault types, the delegates that an IReflector uses to create
 * and fill those objects through untyped calls. Each DefineNNN method receives the IReflector and
 * may first build a list of ReflectorFieldInfo entries. Each entry pairs a field-name string with
 * a getter and a setter, and the list goes to AddFields. The method then registers a parameterless
 * factory for the fault type and a capacity-taking factory for its companion Array type. Every
 * helper is private and static, holds no state, and works on plain object values cast to one
 * concrete type.
 */
namespace VmomiSupport.Reflection {
  public partial class ReflectorMapIntegrityObjects : VirtualInfrastructure.IReflectorDefinition {
    /// <summary>
    /// Registers only creation delegates for HostPatchUpgradeTaskTimedOutFailure. No
    /// ReflectorFieldInfo list is built, so this class exposes no property of this type through
    /// field accessors.
    /// </summary>
    private static void Define251(VirtualInfrastructure.IReflector r) {
      
      // The method group Create251 is wrapped in a ReflectorConstructor delegate. That
      // parameterless factory form is the one every DefineNNN in this class registers.
      r.AddConstructor(typeof(Integrity.Fault.HostPatchUpgradeTaskTimedOutFailure), new VirtualInfrastructure.ReflectorConstructor(Create251));
      // The registration is keyed by typeof of the companion
      // HostPatchUpgradeTaskTimedOutFailureArray, not by the element type, and pairs it with the
      // capacity-taking factory below.
      r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchUpgradeTaskTimedOutFailureArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf251));
    }
    
    /// <summary>
    /// Returns the new instance typed as object, so it fits the ReflectorConstructor signature
    /// shared by every CreateNNN factory here.
    /// </summary>
    private static object Create251() {
      return new Integrity.Fault.HostPatchUpgradeTaskTimedOutFailure();
    }
    
    /// <summary>
    /// The capacity argument goes unchanged to the Array type's constructor. That type alone
    /// decides what zero or a negative value means.
    /// </summary>
    private static object CreateArrayOf251(int capacity) {
      return new Integrity.Fault.HostPatchUpgradeTaskTimedOutFailureArray(capacity);
    }


    /// <summary>
    /// Same shape as Define251 for HostPatchVibDownloadFailure. It registers only the constructor
    /// and array constructor and adds no field accessors.
    /// </summary>
    private static void Define252(VirtualInfrastructure.IReflector r) {
      
      r.AddConstructor(typeof(Integrity.Fault.HostPatchVibDownloadFailure), new VirtualInfrastructure.ReflectorConstructor(Create252));
      r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchVibDownloadFailureArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf252));
    }
    
    private static object Create252() {
      return new Integrity.Fault.HostPatchVibDownloadFailure();
    }
    
    private static object CreateArrayOf252(int capacity) {
      return new Integrity.Fault.HostPatchVibDownloadFailureArray(capacity);
    }


    /// <summary>
    /// Constructor-only registration for HostUpgradeChecksumFailure and
    /// HostUpgradeChecksumFailureArray.
    /// </summary>
    private static void Define253(VirtualInfrastructure.IReflector r) {
      
      r.AddConstructor(typeof(Integrity.Fault.HostUpgradeChecksumFailure), new VirtualInfrastructure.ReflectorConstructor(Create253));
      r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeChecksumFailureArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf253));
    }
    
    private static object Create253() {
      return new Integrity.Fault.HostUpgradeChecksumFailure();
    }
    
    private static object CreateArrayOf253(int capacity) {
      return new Integrity.Fault.HostUpgradeChecksumFailureArray(capacity);
    }


    /// <summary>
    /// Exposes two string properties of HostUpgradeConflict under the keys "host" and "version",
    /// then registers its factories. Every DefineNNN that has fields follows the same steps: build
    /// the list, call AddFields once with it, then add the two constructors.
    /// </summary>
    private static void Define254(VirtualInfrastructure.IReflector r) {
      VirtualInfrastructure.ReflectorFieldInfo rfi;
      System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> myFieldList;
      
      // The type is captured once for AddFields, while the constructor registrations below repeat
      // typeof inline. Changing one without the other would attach the fields and the factories to
      // different classes.
      System.Type type = typeof(Integrity.Fault.HostUpgradeConflict);
      // The initial capacity of 2 matches the two entries added below. A third entry would still
      // be accepted because List grows, but the number would then no longer match the field count.
      myFieldList = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(2);
      
      // The first argument is the lower-camel key "host", while the delegates read and write the
      // Pascal-case property Host. This line is the only link between the key and the property.
      rfi = new VirtualInfrastructure.ReflectorFieldInfo("host", new VirtualInfrastructure.ReflectorFieldGetter(Get254__Host), new VirtualInfrastructure.ReflectorFieldSetter(Set254__Host));
      
      // Reusing rfi is harmless because each instance is already in the list before the variable
      // is reassigned on the next line.
      myFieldList.Add(rfi);
      // Entries are appended in order, so AddFields receives "host" at index 0 and "version" at
      // index 1.
      rfi = new VirtualInfrastructure.ReflectorFieldInfo("version", new VirtualInfrastructure.ReflectorFieldGetter(Get254__Version), new VirtualInfrastructure.ReflectorFieldSetter(Set254__Version));
      
      myFieldList.Add(rfi);
      // AddFields is called once per type, with the complete list for HostUpgradeConflict.
      r.AddFields(type, myFieldList);
      
      r.AddConstructor(typeof(Integrity.Fault.HostUpgradeConflict), new VirtualInfrastructure.ReflectorConstructor(Create254));
      r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeConflictArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf254));
    }
    
    /// <summary>
    /// src must be a HostUpgradeConflict or derived from it. Any other object makes the cast throw
    /// InvalidCastException, and a null src throws NullReferenceException at the property access.
    /// </summary>
    private static object Get254__Host(object src) {
      return ((Integrity.Fault.HostUpgradeConflict) src).Host;
    }
    
    /// <summary>
    /// A null fieldValue passes the string cast and sets Host to null. A non-string value, such as
    /// a boxed 3, throws InvalidCastException before anything is assigned.
    /// </summary>
    private static void Set254__Host(object dst, object fieldValue) {
      ((Integrity.Fault.HostUpgradeConflict) dst).Host = (System.String) fieldValue;
    }
    
    /// <summary>
    /// Returns whatever Version holds, null included, typed as object and with no conversion.
    /// </summary>
    private static object Get254__Version(object src) {
      return ((Integrity.Fault.HostUpgradeConflict) src).Version;
    }
    
    /// <summary>
    /// Follows the same cast rules as Set254__Host: null is accepted and stored, and a non-string
    /// throws.
    /// </summary>
    private static void Set254__Version(object dst, object fieldValue) {
      ((Integrity.Fault.HostUpgradeConflict) dst).Version = (System.String) fieldValue;
    }
    
    /// <summary>
    /// The instance starts with the defaults set by HostUpgradeConflict's own constructor. The
    /// setters above are this class's route for filling Host and Version.
    /// </summary>
    private static object Create254() {
      return new Integrity.Fault.HostUpgradeConflict();
    }
    
    /// <summary>
    /// Companion factory for HostUpgradeConflictArray, registered through AddArrayConstructor
    /// rather than AddConstructor.
    /// </summary>
    private static object CreateArrayOf254(int capacity) {
      return new Integrity.Fault.HostUpgradeConflictArray(capacity);
    }


    /// <summary>
    /// Single-field registration in which the key "reason" maps to the Reason string property of
    /// HostUpgradeConflictPackagesFailure.
    /// </summary>
    private static void Define255(VirtualInfrastructure.IReflector r) {
      VirtualInfrastructure.ReflectorFieldInfo rfi;
      System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> myFieldList;
      
      System.Type type = typeof(Integrity.Fault.HostUpgradeConflictPackagesFailure);
      // Capacity 1, matching the one ReflectorFieldInfo added below.
      myFieldList = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(1);
      
      // The key is paired here with Get255__Reason and Set255__Reason. Substituting another type's
      // delegate, such as Get256__Reason, would compile but throw InvalidCastException when called
      // on this type.
      rfi = new VirtualInfrastructure.ReflectorFieldInfo("reason", new VirtualInfrastructure.ReflectorFieldGetter(Get255__Reason), new VirtualInfrastructure.ReflectorFieldSetter(Set255__Reason));
      
      myFieldList.Add(rfi);
      r.AddFields(type, myFieldList);
      
      r.AddConstructor(typeof(Integrity.Fault.HostUpgradeConflictPackagesFailure), new VirtualInfrastructure.ReflectorConstructor(Create255));
      r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeConflictPackagesFailureArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf255));
    }
    
    /// <summary>
    /// The cast targets HostUpgradeConflictPackagesFailure only, so objects of the other
    /// Reason-bearing types handled in this class are rejected unless they derive from it.
    /// </summary>
    private static object Get255__Reason(object src) {
      return ((Integrity.Fault.HostUpgradeConflictPackagesFailure) src).Reason;
    }
    
    /// <summary>
    /// A null value stores null, and a value of any non-string type throws InvalidCastException.
    /// </summary>
    private static void Set255__Reason(object dst, object fieldValue) {
      ((Integrity.Fault.HostUpgradeConflictPackagesFailure) dst).Reason = (System.String) fieldValue;
    }
    
    private static object Create255() {
      return new Integrity.Fault.HostUpgradeConflictPackagesFailure();
    }
    
    private static object CreateArrayOf255(int capacity) {
      return new Integrity.Fault.HostUpgradeConflictPackagesFailureArray(capacity);
    }


    /// <summary>
    /// Mirrors Define255 for HostUpgradeConflictVibsFailure. It needs its own getter and setter
    /// because each helper casts to its own concrete type.
    /// </summary>
    private static void Define256(VirtualInfrastructure.IReflector r) {
      VirtualInfrastructure.ReflectorFieldInfo rfi;
      System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> myFieldList;
      
      System.Type type = typeof(Integrity.Fault.HostUpgradeConflictVibsFailure);
      // Capacity 1 for the single "reason" entry.
      myFieldList = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(1);
      
      rfi = new VirtualInfrastructure.ReflectorFieldInfo("reason", new VirtualInfrastructure.ReflectorFieldGetter(Get256__Reason), new VirtualInfrastructure.ReflectorFieldSetter(Set256__Reason));
      
      myFieldList.Add(rfi);
      r.AddFields(type, myFieldList);
      
      r.AddConstructor(typeof(Integrity.Fault.HostUpgradeConflictVibsFailure), new VirtualInfrastructure.ReflectorConstructor(Create256));
      r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeConflictVibsFailureArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf256));
    }
    
    /// <summary>
    /// Passing a HostUpgradeConflictPackagesFailure here throws InvalidCastException even though it
    /// has a Reason property too, unless it derives from HostUpgradeConflictVibsFailure.
    /// </summary>
    private static object Get256__Reason(object src) {
      return ((Integrity.Fault.HostUpgradeConflictVibsFailure) src).Reason;
    }
    
    /// <summary>
    /// A string or null is assigned as given, and any other value throws at the cast.
    /// </summary>
    private static void Set256__Reason(object dst, object fieldValue) {
      ((Integrity.Fault.HostUpgradeConflictVibsFailure) dst).Reason = (System.String) fieldValue;
    }
    
    /// <summary>
    /// Plain factory for HostUpgradeConflictVibsFailure, with Reason left at whatever its
    /// constructor sets.
    /// </summary>
    private static object Create256() {
      return new Integrity.Fault.HostUpgradeConflictVibsFailure();
    }
    
    private static object CreateArrayOf256(int capacity) {
      return new Integrity.Fault.HostUpgradeConflictVibsFailureArray(capacity);
    }


    /// <summary>
    /// Constructor-only registration for HostUpgradeCorruptPackage and its Array type.
    /// </summary>
    private static void Define257(VirtualInfrastructure.IReflector r) {
      
      r.AddConstructor(typeof(Integrity.Fault.HostUpgradeCorruptPackage), new VirtualInfrastructure.ReflectorConstructor(Create257));
      r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeCorruptPackageArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf257));
    }
    
    private static object Create257() {
      return new Integrity.Fault.HostUpgradeCorruptPackage();
    }
    
    private static object CreateArrayOf257(int capacity) {
      return new Integrity.Fault.HostUpgradeCorruptPackageArray(capacity);
    }


    /// <summary>
    /// Constructor-only registration for HostUpgradeDuplicatePackage and its Array type.
    /// </summary>
    private static void Define258(VirtualInfrastructure.IReflector r) {
      
      r.AddConstructor(typeof(Integrity.Fault.HostUpgradeDuplicatePackage), new VirtualInfrastructure.ReflectorConstructor(Create258));
      r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeDuplicatePackageArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf258));
    }
    
    private static object Create258() {
      return new Integrity.Fault.HostUpgradeDuplicatePackage();
    }
    
    private static object CreateArrayOf258(int capacity) {
      return new Integrity.Fault.HostUpgradeDuplicatePackageArray(capacity);
    }


    /// <summary>
    /// Constructor-only registration for HostUpgradeIncorrectPackage and its Array type.
    /// </summary>
    private static void Define259(VirtualInfrastructure.IReflector r) {
      
      r.AddConstructor(typeof(Integrity.Fault.HostUpgradeIncorrectPackage), new VirtualInfrastructure.ReflectorConstructor(Create259));
      r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeIncorrectPackageArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf259));
    }
    
    private static object Create259() {
      return new Integrity.Fault.HostUpgradeIncorrectPackage();
    }
    
    private static object CreateArrayOf259(int capacity) {
      return new Integrity.Fault.HostUpgradeIncorrectPackageArray(capacity);
    }


    /// <summary>
    /// Constructor-only registration for HostUpgradeInvalidPackage and its Array type.
    /// </summary>
    private static void Define260(VirtualInfrastructure.IReflector r) {
      
      r.AddConstructor(typeof(Integrity.Fault.HostUpgradeInvalidPackage), new VirtualInfrastructure.ReflectorConstructor(Create260));
      r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeInvalidPackageArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf260));
    }
    
    private static object Create260() {
      return new Integrity.Fault.HostUpgradeInvalidPackage();
    }
    
    private static object CreateArrayOf260(int capacity) {
      return new Integrity.Fault.HostUpgradeInvalidPackageArray(capacity);
    }


    /// <summary>
    /// Constructor-only registration for HostUpgradeLicenseFault. As in Define251 to 253 and 257 to
    /// 260, no field list is built.
    /// </summary>
    private static void Define261(VirtualInfrastructure.IReflector r) {
      
      r.AddConstructor(typeof(Integrity.Fault.HostUpgradeLicenseFault), new VirtualInfrastructure.ReflectorConstructor(Create261));
      r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeLicenseFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf261));
    }
    
    private static object Create261() {
      return new Integrity.Fault.HostUpgradeLicenseFault();
    }
    
    private static object CreateArrayOf261(int capacity) {
      return new Integrity.Fault.HostUpgradeLicenseFaultArray(capacity);
    }


    /// <summary>
    /// Registers the same two keys as Define254, "host" then "version", but on
    /// HostUpgradeMissingPackage. Separate accessors are needed because the casts name a different
    /// class.
    /// </summary>
    private static void Define262(VirtualInfrastructure.IReflector r) {
      VirtualInfrastructure.ReflectorFieldInfo rfi;
      System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> myFieldList;
      
      System.Type type = typeof(Integrity.Fault.HostUpgradeMissingPackage);
      // Capacity 2, one slot each for host and version.
      myFieldList = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(2);
      
      rfi = new VirtualInfrastructure.ReflectorFieldInfo("host", new VirtualInfrastructure.ReflectorFieldGetter(Get262__Host), new VirtualInfrastructure.ReflectorFieldSetter(Set262__Host));
      
      myFieldList.Add(rfi);
      rfi = new VirtualInfrastructure.ReflectorFieldInfo("version", new VirtualInfrastructure.ReflectorFieldGetter(Get262__Version), new VirtualInfrastructure.ReflectorFieldSetter(Set262__Version));
      
      myFieldList.Add(rfi);
      r.AddFields(type, myFieldList);
      
      r.AddConstructor(typeof(Integrity.Fault.HostUpgradeMissingPackage), new VirtualInfrastructure.ReflectorConstructor(Create262));
      r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeMissingPackageArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf262));
    }
    
    /// <summary>
    /// A HostUpgradeConflict passed here throws InvalidCastException despite the matching property
    /// names, unless it derives from HostUpgradeMissingPackage.
    /// </summary>
    private static object Get262__Host(object src) {
      return ((Integrity.Fault.HostUpgradeMissingPackage) src).Host;
    }
    
    /// <summary>
    /// A null value clears Host, and a non-string value throws before the assignment.
    /// </summary>
    private static void Set262__Host(object dst, object fieldValue) {
      ((Integrity.Fault.HostUpgradeMissingPackage) dst).Host = (System.String) fieldValue;
    }
    
    private static object Get262__Version(object src) {
      return ((Integrity.Fault.HostUpgradeMissingPackage) src).Version;
    }
    
    /// <summary>
    /// Follows the same null and type rules as Set262__Host, applied to Version.
    /// </summary>
    private static void Set262__Version(object dst, object fieldValue) {
      ((Integrity.Fault.HostUpgradeMissingPackage) dst).Version = (System.String) fieldValue;
    }
    
    private static object Create262() {
      return new Integrity.Fault.HostUpgradeMissingPackage();
    }
    
    private static object CreateArrayOf262(int capacity) {
      return new Integrity.Fault.HostUpgradeMissingPackageArray(capacity);
    }


    /// <summary>
    /// Registers one field with the key "hostName", not "host", mapped to the HostName property of
    /// HostUpgradeNfcCopyFailure.
    /// </summary>
    private static void Define263(VirtualInfrastructure.IReflector r) {
      VirtualInfrastructure.ReflectorFieldInfo rfi;
      System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> myFieldList;
      
      System.Type type = typeof(Integrity.Fault.HostUpgradeNfcCopyFailure);
      myFieldList = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(1);
      
      // The key follows the property name with its first letter lowered, so HostName becomes
      // "hostName". Renaming the property without updating this string would leave the two out of
      // step.
      rfi = new VirtualInfrastructure.ReflectorFieldInfo("hostName", new VirtualInfrastructure.ReflectorFieldGetter(Get263__HostName), new VirtualInfrastructure.ReflectorFieldSetter(Set263__HostName));
      
      myFieldList.Add(rfi);
      r.AddFields(type, myFieldList);
      
      r.AddConstructor(typeof(Integrity.Fault.HostUpgradeNfcCopyFailure), new VirtualInfrastructure.ReflectorConstructor(Create263));
      r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeNfcCopyFailureArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf263));
    }
    
    /// <summary>
    /// Returns HostName as an object, or null when HostName is unset.
    /// </summary>
    private static object Get263__HostName(object src) {
      return ((Integrity.Fault.HostUpgradeNfcCopyFailure) src).HostName;
    }
    
    /// <summary>
    /// A null value stores null, and a non-string value throws InvalidCastException.
    /// </summary>
    private static void Set263__HostName(object dst, object fieldValue) {
      ((Integrity.Fault.HostUpgradeNfcCopyFailure) dst).HostName = (System.String) fieldValue;
    }
    
    private static object Create263() {
      return new Integrity.Fault.HostUpgradeNfcCopyFailure();
    }
    
    private static object CreateArrayOf263(int capacity) {
      return new Integrity.Fault.HostUpgradeNfcCopyFailureArray(capacity);
    }


    /// <summary>
    /// Constructor-only registration for HostUpgradeNotEnoughSpace and its Array type.
    /// </summary>
    private static void Define264(VirtualInfrastructure.IReflector r) {
      
      r.AddConstructor(typeof(Integrity.Fault.HostUpgradeNotEnoughSpace), new VirtualInfrastructure.ReflectorConstructor(Create264));
      r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeNotEnoughSpaceArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf264));
    }
    
    private static object Create264() {
      return new Integrity.Fault.HostUpgradeNotEnoughSpace();
    }
    
    private static object CreateArrayOf264(int capacity) {
      return new Integrity.Fault.HostUpgradeNotEnoughSpaceArray(capacity);
    }


    /// <summary>
    /// Constructor-only registration for HostUpgradeUnableToPersistPackage and its Array type.
    /// </summary>
    private static void Define265(VirtualInfrastructure.IReflector r) {
      
      r.AddConstructor(typeof(Integrity.Fault.HostUpgradeUnableToPersistPackage), new VirtualInfrastructure.ReflectorConstructor(Create265));
      r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeUnableToPersistPackageArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf265));
    }
    
    private static object Create265() {
      return new Integrity.Fault.HostUpgradeUnableToPersistPackage();
    }
    
    private static object CreateArrayOf265(int capacity) {
      return new Integrity.Fault.HostUpgradeUnableToPersistPackageArray(capacity);
    }


    /// <summary>
    /// Registers one field, "host", on HostUpgradeUnsupported. Unlike Define254 and Define262,
    /// there is no "version" entry here.
    /// </summary>
    private static void Define266(VirtualInfrastructure.IReflector r) {
      VirtualInfrastructure.ReflectorFieldInfo rfi;
      System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> myFieldList;
      
      System.Type type = typeof(Integrity.Fault.HostUpgradeUnsupported);
      // Capacity 1 for the single host entry.
      myFieldList = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(1);
      
      rfi = new VirtualInfrastructure.ReflectorFieldInfo("host", new VirtualInfrastructure.ReflectorFieldGetter(Get266__Host), new VirtualInfrastructure.ReflectorFieldSetter(Set266__Host));
      
      myFieldList.Add(rfi);
      r.AddFields(type, myFieldList);
      
      r.AddConstructor(typeof(Integrity.Fault.HostUpgradeUnsupported), new VirtualInfrastructure.ReflectorConstructor(Create266));
      r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeUnsupportedArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf266));
    }
    
    private static object Get266__Host(object src) {
      return ((Integrity.Fault.HostUpgradeUnsupported) src).Host;
    }
    
    /// <summary>
    /// A null value stores null, and any other non-string value throws at the cast.
    /// </summary>
    private static void Set266__Host(object dst, object fieldValue) {
      ((Integrity.Fault.HostUpgradeUnsupported) dst).Host = (System.String) fieldValue;
    }
    
    private static object Create266() {
      return new Integrity.Fault.HostUpgradeUnsupported();
    }
    
    private static object CreateArrayOf266(int capacity) {
      return new Integrity.Fault.HostUpgradeUnsupportedArray(capacity);
    }


    /// <summary>
    /// Constructor-only registration for HostUpgradeUnsupportedRelease and its Array type.
    /// </summary>
    private static void Define267(VirtualInfrastructure.IReflector r) {
      
      r.AddConstructor(typeof(Integrity.Fault.HostUpgradeUnsupportedRelease), new VirtualInfrastructure.ReflectorConstructor(Create267));
      r.AddArrayConstructor(typeof(Integrity.Fault.HostUpgradeUnsupportedReleaseArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf267));
    }
    
    private static object Create267() {
      return new Integrity.Fault.HostUpgradeUnsupportedRelease();
    }
    
    private static object CreateArrayOf267(int capacity) {
      return new Integrity.Fault.HostUpgradeUnsupportedReleaseArray(capacity);
    }


    /// <summary>
    /// The one field here is an Int32, so its setter unboxes instead of casting a reference. That
    /// changes how null is handled compared with the string fields.
    /// </summary>
    private static void Define268(VirtualInfrastructure.IReflector r) {
      VirtualInfrastructure.ReflectorFieldInfo rfi;
      System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> myFieldList;
      
      System.Type type = typeof(Integrity.Fault.IgnoreErrorInChainFault);
      myFieldList = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(1);
      
      // The key "errorCode" maps to the ErrorCode property.
      rfi = new VirtualInfrastructure.ReflectorFieldInfo("errorCode", new VirtualInfrastructure.ReflectorFieldGetter(Get268__ErrorCode), new VirtualInfrastructure.ReflectorFieldSetter(Set268__ErrorCode));
      
      myFieldList.Add(rfi);
      r.AddFields(type, myFieldList);
      
      r.AddConstructor(typeof(Integrity.Fault.IgnoreErrorInChainFault), new VirtualInfrastructure.ReflectorConstructor(Create268));
      r.AddArrayConstructor(typeof(Integrity.Fault.IgnoreErrorInChainFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf268));
    }
    
    /// <summary>
    /// The Int32 is boxed on each call, so two reads of the same value give equal but distinct
    /// objects. Compare the values, not the references.
    /// </summary>
    private static object Get268__ErrorCode(object src) {
      return ((Integrity.Fault.IgnoreErrorInChainFault) src).ErrorCode;
    }
    
    /// <summary>
    /// Unboxing needs a boxed Int32 exactly. Null throws NullReferenceException, and a boxed long
    /// or short throws InvalidCastException, so (object)5L fails even though 5 fits in an int.
    /// </summary>
    private static void Set268__ErrorCode(object dst, object fieldValue) {
      ((Integrity.Fault.IgnoreErrorInChainFault) dst).ErrorCode = (System.Int32) fieldValue;
    }
    
    private static object Create268() {
      return new Integrity.Fault.IgnoreErrorInChainFault();
    }
    
    private static object CreateArrayOf268(int capacity) {
      return new Integrity.Fault.IgnoreErrorInChainFaultArray(capacity);
    }


    /// <summary>
    /// Registers two nullable-int fields on IncompatibleTools, installedVersion first and then
    /// requiredVersion.
    /// </summary>
    private static void Define269(VirtualInfrastructure.IReflector r) {
      VirtualInfrastructure.ReflectorFieldInfo rfi;
      System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> myFieldList;
      
      System.Type type = typeof(Integrity.Fault.IncompatibleTools);
      // Capacity 2 for the two version entries.
      myFieldList = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(2);
      
      rfi = new VirtualInfrastructure.ReflectorFieldInfo("installedVersion", new VirtualInfrastructure.ReflectorFieldGetter(Get269__InstalledVersion), new VirtualInfrastructure.ReflectorFieldSetter(Set269__InstalledVersion));
      
      myFieldList.Add(rfi);
      rfi = new VirtualInfrastructure.ReflectorFieldInfo("requiredVersion", new VirtualInfrastructure.ReflectorFieldGetter(Get269__RequiredVersion), new VirtualInfrastructure.ReflectorFieldSetter(Set269__RequiredVersion));
      
      myFieldList.Add(rfi);
      r.AddFields(type, myFieldList);
      
      r.AddConstructor(typeof(Integrity.Fault.IncompatibleTools), new VirtualInfrastructure.ReflectorConstructor(Create269));
      r.AddArrayConstructor(typeof(Integrity.Fault.IncompatibleToolsArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf269));
    }
    
    /// <summary>
    /// Boxing a Nullable&lt;int&gt; gives null when it has no value and a boxed Int32 otherwise.
    /// Callers therefore see either null or an int, never a Nullable wrapper.
    /// </summary>
    private static object Get269__InstalledVersion(object src) {
      return ((Integrity.Fault.IncompatibleTools) src).InstalledVersion;
    }
    
    /// <summary>
    /// Casting object to Nullable&lt;int&gt; accepts null, which gives an empty Nullable, and
    /// accepts a boxed Int32, so (object)7 yields 7. A boxed long still throws
    /// InvalidCastException.
    /// </summary>
    private static void Set269__InstalledVersion(object dst, object fieldValue) {
      ((Integrity.Fault.IncompatibleTools) dst).InstalledVersion = (System.Nullable<System.Int32>) fieldValue;
    }
    
    /// <summary>
    /// Same boxing rule as Get269__InstalledVersion: an unset RequiredVersion comes back as null.
    /// </summary>
    private static object Get269__RequiredVersion(object src) {
      return ((Integrity.Fault.IncompatibleTools) src).RequiredVersion;
    }
    
    /// <summary>
    /// Same conversion rules as Set269__InstalledVersion: null clears RequiredVersion, and only a
    /// boxed Int32 sets a value.
    /// </summary>
    private static void Set269__RequiredVersion(object dst, object fieldValue) {
      ((Integrity.Fault.IncompatibleTools) dst).RequiredVersion = (System.Nullable<System.Int32>) fieldValue;
    }
    
    private static object Create269() {
      return new Integrity.Fault.IncompatibleTools();
    }
    
    private static object CreateArrayOf269(int capacity) {
      return new Integrity.Fault.IncompatibleToolsArray(capacity);
    }


    /// <summary>
    /// Registers one string field, "folder", mapped to the Folder property of
    /// IncompatibleUMDSFault.
    /// </summary>
    private static void Define270(VirtualInfrastructure.IReflector r) {
      VirtualInfrastructure.ReflectorFieldInfo rfi;
      System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> myFieldList;
      
      System.Type type = typeof(Integrity.Fault.IncompatibleUMDSFault);
      myFieldList = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(1);
      
      rfi = new VirtualInfrastructure.ReflectorFieldInfo("folder", new VirtualInfrastructure.ReflectorFieldGetter(Get270__Folder), new VirtualInfrastructure.ReflectorFieldSetter(Set270__Folder));
      
      myFieldList.Add(rfi);
      r.AddFields(type, myFieldList);
      
      r.AddConstructor(typeof(Integrity.Fault.IncompatibleUMDSFault), new VirtualInfrastructure.ReflectorConstructor(Create270));
      r.AddArrayConstructor(typeof(Integrity.Fault.IncompatibleUMDSFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf270));
    }
    
    private static object Get270__Folder(object src) {
      return ((Integrity.Fault.IncompatibleUMDSFault) src).Folder;
    }
    
    /// <summary>
    /// A null value stores null, and a non-string value throws InvalidCastException.
    /// </summary>
    private static void Set270__Folder(object dst, object fieldValue) {
      ((Integrity.Fault.IncompatibleUMDSFault) dst).Folder = (System.String) fieldValue;
    }
    
    private static object Create270() {
      return new Integrity.Fault.IncompatibleUMDSFault();
    }
    
    private static object CreateArrayOf270(int capacity) {
      return new Integrity.Fault.IncompatibleUMDSFaultArray(capacity);
    }


    /// <summary>
    /// Constructor-only registration for IncompatibleVc and its Array type.
    /// </summary>
    private static void Define271(VirtualInfrastructure.IReflector r) {
      
      r.AddConstructor(typeof(Integrity.Fault.IncompatibleVc), new VirtualInfrastructure.ReflectorConstructor(Create271));
      r.AddArrayConstructor(typeof(Integrity.Fault.IncompatibleVcArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf271));
    }
    
    private static object Create271() {
      return new Integrity.Fault.IncompatibleVc();
    }
    
    private static object CreateArrayOf271(int capacity) {
      return new Integrity.Fault.IncompatibleVcArray(capacity);
    }


    /// <summary>
    /// Registers one string field, "host", on InvalidHostUpdateLevel.
    /// </summary>
    private static void Define272(VirtualInfrastructure.IReflector r) {
      VirtualInfrastructure.ReflectorFieldInfo rfi;
      System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> myFieldList;
      
      System.Type type = typeof(Integrity.Fault.InvalidHostUpdateLevel);
      myFieldList = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(1);
      
      rfi = new VirtualInfrastructure.ReflectorFieldInfo("host", new VirtualInfrastructure.ReflectorFieldGetter(Get272__Host), new VirtualInfrastructure.ReflectorFieldSetter(Set272__Host));
      
      myFieldList.Add(rfi);
      r.AddFields(type, myFieldList);
      
      r.AddConstructor(typeof(Integrity.Fault.InvalidHostUpdateLevel), new VirtualInfrastructure.ReflectorConstructor(Create272));
      r.AddArrayConstructor(typeof(Integrity.Fault.InvalidHostUpdateLevelArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf272));
    }
    
    private static object Get272__Host(object src) {
      return ((Integrity.Fault.InvalidHostUpdateLevel) src).Host;
    }
    
    /// <summary>
    /// Accepts a string or null, and any other value throws at the cast.
    /// </summary>
    private static void Set272__Host(object dst, object fieldValue) {
      ((Integrity.Fault.InvalidHostUpdateLevel) dst).Host = (System.String) fieldValue;
    }
    
    private static object Create272() {
      return new Integrity.Fault.InvalidHostUpdateLevel();
    }
    
    private static object CreateArrayOf272(int capacity) {
      return new Integrity.Fault.InvalidHostUpdateLevelArray(capacity);
    }


    /// <summary>
    /// Mixes a string field with an object reference, registered as "name" and then "entity". This
    /// is the only type in this class whose field holds a Vmomi.ManagedEntity.
    /// </summary>
    private static void Define273(VirtualInfrastructure.IReflector r) {
      VirtualInfrastructure.ReflectorFieldInfo rfi;
      System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> myFieldList;
      
      System.Type type = typeof(Integrity.Fault.InvalidObjectName);
      // Capacity 2 for the name and entity entries.
      myFieldList = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(2);
      
      rfi = new VirtualInfrastructure.ReflectorFieldInfo("name", new VirtualInfrastructure.ReflectorFieldGetter(Get273__Name), new VirtualInfrastructure.ReflectorFieldSetter(Set273__Name));
      
      myFieldList.Add(rfi);
      rfi = new VirtualInfrastructure.ReflectorFieldInfo("entity", new VirtualInfrastructure.ReflectorFieldGetter(Get273__Entity), new VirtualInfrastructure.ReflectorFieldSetter(Set273__Entity));
      
      myFieldList.Add(rfi);
      r.AddFields(type, myFieldList);
      
      r.AddConstructor(typeof(Integrity.Fault.InvalidObjectName), new VirtualInfrastructure.ReflectorConstructor(Create273));
      r.AddArrayConstructor(typeof(Integrity.Fault.InvalidObjectNameArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf273));
    }
    
    private static object Get273__Name(object src) {
      return ((Integrity.Fault.InvalidObjectName) src).Name;
    }
    
    private static void Set273__Name(object dst, object fieldValue) {
      ((Integrity.Fault.InvalidObjectName) dst).Name = (System.String) fieldValue;
    }
    
    /// <summary>
    /// Returns whatever Entity yields, typed as object, with null passed through.
    /// </summary>
    private static object Get273__Entity(object src) {
      return ((Integrity.Fault.InvalidObjectName) src).Entity;
    }
    
    /// <summary>
    /// The reference cast accepts null and any object whose runtime type is Vmomi.ManagedEntity or
    /// derives from it. Anything else, including a string, throws InvalidCastException.
    /// </summary>
    private static void Set273__Entity(object dst, object fieldValue) {
      ((Integrity.Fault.InvalidObjectName) dst).Entity = (Vmomi.ManagedEntity) fieldValue;
    }
    
    private static object Create273() {
      return new Integrity.Fault.InvalidObjectName();
    }
    
    private static object CreateArrayOf273(int capacity) {
      return new Integrity.Fault.InvalidObjectNameArray(capacity);
    }


    /// <summary>
    /// Constructor-only registration for LockFailure and its Array type.
    /// </summary>
    private static void Define274(VirtualInfrastructure.IReflector r) {
      
      r.AddConstructor(typeof(Integrity.Fault.LockFailure), new VirtualInfrastructure.ReflectorConstructor(Create274));
      r.AddArrayConstructor(typeof(Integrity.Fault.LockFailureArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf274));
    }
    
    private static object Create274() {
      return new Integrity.Fault.LockFailure();
    }
    
    private static object CreateArrayOf274(int capacity) {
      return new Integrity.Fault.LockFailureArray(capacity);
    }


    /// <summary>
    /// Registers one string field, "reason", on MetadataDownloadFailure, with the same shape as
    /// Define255 and Define256 but its own casts.
    /// </summary>
    private static void Define275(VirtualInfrastructure.IReflector r) {
      VirtualInfrastructure.ReflectorFieldInfo rfi;
      System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> myFieldList;
      
      System.Type type = typeof(Integrity.Fault.MetadataDownloadFailure);
      myFieldList = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(1);
      
      rfi = new VirtualInfrastructure.ReflectorFieldInfo("reason", new VirtualInfrastructure.ReflectorFieldGetter(Get275__Reason), new VirtualInfrastructure.ReflectorFieldSetter(Set275__Reason));
      
      myFieldList.Add(rfi);
      r.AddFields(type, myFieldList);
      
      r.AddConstructor(typeof(Integrity.Fault.MetadataDownloadFailure), new VirtualInfrastructure.ReflectorConstructor(Create275));
      r.AddArrayConstructor(typeof(Integrity.Fault.MetadataDownloadFailureArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf275));
    }
    
    private static object Get275__Reason(object src) {
      return ((Integrity.Fault.MetadataDownloadFailure) src).Reason;
    }
    
    /// <summary>
    /// A null value stores null, and a non-string value throws before the assignment.
    /// </summary>
    private static void Set275__Reason(object dst, object fieldValue) {
      ((Integrity.Fault.MetadataDownloadFailure) dst).Reason = (System.String) fieldValue;
    }
    
    private static object Create275() {
      return new Integrity.Fault.MetadataDownloadFailure();
    }
    
    private static object CreateArrayOf275(int capacity) {
      return new Integrity.Fault.MetadataDownloadFailureArray(capacity);
    }


    /// <summary>
    /// Registers one string field, "host", on MmodeDisallowedFault.
    /// </summary>
    private static void Define276(VirtualInfrastructure.IReflector r) {
      VirtualInfrastructure.ReflectorFieldInfo rfi;
      System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo> myFieldList;
      
      System.Type type = typeof(Integrity.Fault.MmodeDisallowedFault);
      myFieldList = new System.Collections.Generic.List<VirtualInfrastructure.ReflectorFieldInfo>(1);
      
      rfi = new VirtualInfrastructure.ReflectorFieldInfo("host", new VirtualInfrastructure.ReflectorFieldGetter(Get276__Host), new VirtualInfrastructure.ReflectorFieldSetter(Set276__Host));
      
      myFieldList.Add(rfi);
      r.AddFields(type, myFieldList);
      
      r.AddConstructor(typeof(Integrity.Fault.MmodeDisallowedFault), new VirtualInfrastructure.ReflectorConstructor(Create276));
      r.AddArrayConstructor(typeof(Integrity.Fault.MmodeDisallowedFaultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf276));
    }
    
    private static object Get276__Host(object src) {
      return ((Integrity.Fault.MmodeDisallowedFault) src).Host;
    }
    
    /// <summary>
    /// Same string-cast rules as the other host setters: null is stored, and other types throw.
    /// </summary>
    private static void Set276__Host(object dst, object fieldValue) {
      ((Integrity.Fault.MmodeDisallowedFault) dst).Host = (System.String) fieldValue;
    }
    
    private static object Create276() {
      return new Integrity.Fault.MmodeDisallowedFault();
    }
    
    private static object CreateArrayOf276(int capacity) {
      return new Integrity.Fault.MmodeDisallowedFaultArray(capacity);
    }


    /// <summary>
    /// Constructor-only registration for NoEntities and NoEntitiesArray, the last type registered
    /// in this part of the class.
    /// </summary>
    private static void Define277(VirtualInfrastructure.IReflector r) {
      
      r.AddConstructor(typeof(Integrity.Fault.NoEntities), new VirtualInfrastructure.ReflectorConstructor(Create277));
      r.AddArrayConstructor(typeof(Integrity.Fault.NoEntitiesArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf277));
    }
    
    private static object Create277() {
      return new Integrity.Fault.NoEntities();
    }
    
    /// <summary>
    /// Passes capacity straight to the NoEntitiesArray constructor and returns the result as
    /// object, like every CreateArrayOfNNN here.
    /// </summary>
    private static object CreateArrayOf277(int capacity) {
      return new Integrity.Fault.NoEntitiesArray(capacity);
    }
  }
}
