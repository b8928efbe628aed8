/*
 * Registers a series of Integrity.Fault types with an IReflector so they can be created, and their
 * fields read and written, through delegates that take and return plain object. Each DefineNNN
 * method follows the same pattern. When the type carries a field, it builds a one-entry
 * ReflectorFieldInfo list with a wire name and a getter/setter pair, then passes it to AddFields.
 * In every case it registers a parameterless factory for the type and a capacity-taking factory
 * for its matching array type. The accessors cast internally, so a wrong object or value fails at
 * the moment of use, not at registration.
 */
namespace VmomiSupport.Reflection
{
   using System.Collections.Generic;
   using VirtualInfrastructure;

   public partial class ReflectorMapIntegrityObjects : IReflectorDefinition {
      /// <summary>
      /// Registers GAInstallFailure under a single field name, "entity". The lower-case string is
      /// the key by which r identifies the accessor pair, while the pair itself reads and writes
      /// the Entity property.
      /// </summary>
      static void Define223(IReflector r) {
         ReflectorFieldInfo fi = null;
         // The capacity of 1 matches the one ReflectorFieldInfo added below. Adding a field means
         // another ReflectorFieldInfo and Add call placed before the AddFields call that hands
         // this list to r.
         var fields = new List<ReflectorFieldInfo>(1);
         var type = typeof(Integrity.Fault.GAInstallFailure);

         fi = new ReflectorFieldInfo("entity", Get223__Entity, Set223__Entity);
         fields.Add(fi);
         r.AddFields(type, fields);

         // The instance factory and the array factory are registered separately because
         // GAInstallFailureArray is its own named type, not GAInstallFailure[]. Its factory
         // receives only a capacity.
         r.AddConstructor(typeof(Integrity.Fault.GAInstallFailure), Create223);
         r.AddArrayConstructor(typeof(Integrity.Fault.GAInstallFailureArray), CreateArrayOf223);
      }


      /// <summary>
      /// Casts the untyped source to GAInstallFailure. Any other object type throws
      /// InvalidCastException, and a null src throws NullReferenceException at the property read.
      /// </summary>
      static object Get223__Entity(object src) {
         return ((Integrity.Fault.GAInstallFailure)src).Entity;
      }

      /// <summary>
      /// Writes into the existing dst object and returns nothing, so the caller must already hold
      /// an instance, for example one from Create223. A fieldValue that is not a
      /// Vmomi.ManagedEntity throws InvalidCastException.
      /// </summary>
      static void Set223__Entity(object dst, object fieldValue) {
         ((Integrity.Fault.GAInstallFailure)dst).Entity = (Vmomi.ManagedEntity) fieldValue;
      }

      /// <summary>
      /// Factory for a fresh GAInstallFailure. Entity keeps whatever the parameterless constructor
      /// gives it until Set223__Entity is called.
      /// </summary>
      static object Create223() {
         return new Integrity.Fault.GAInstallFailure();
      }

      /// <summary>
      /// capacity is passed unchanged to GAInstallFailureArray's constructor, so how zero or
      /// negative values behave is decided by that type.
      /// </summary>
      static object CreateArrayOf223(int capacity) {
         return new Integrity.Fault.GAInstallFailureArray(capacity);
      }

      /// <summary>
      /// GuestInfoFault's one field "vm" is set through a string cast, unlike the
      /// ManagedEntity-typed "entity" and "host" fields registered by Define223 and Define225.
      /// Values reaching Set224__Vm must therefore already be strings.
      /// </summary>
      static void Define224(IReflector r) {
         ReflectorFieldInfo fi = null;
         var fields = new List<ReflectorFieldInfo>(1);
         var type = typeof(Integrity.Fault.GuestInfoFault);

         fi = new ReflectorFieldInfo("vm", Get224__Vm, Set224__Vm);
         fields.Add(fi);
         r.AddFields(type, fields);

         r.AddConstructor(typeof(Integrity.Fault.GuestInfoFault), Create224);
         r.AddArrayConstructor(typeof(Integrity.Fault.GuestInfoFaultArray), CreateArrayOf224);
      }


      /// <summary>
      /// Returns Vm as object. For a string property this is just a reference conversion, so a null
      /// Vm comes back as null.
      /// </summary>
      static object Get224__Vm(object src) {
         return ((Integrity.Fault.GuestInfoFault)src).Vm;
      }

      /// <summary>
      /// A null fieldValue passes the string cast and clears Vm. A non-string value throws
      /// InvalidCastException before anything is written.
      /// </summary>
      static void Set224__Vm(object dst, object fieldValue) {
         ((Integrity.Fault.GuestInfoFault)dst).Vm = (string) fieldValue;
      }

      static object Create224() {
         return new Integrity.Fault.GuestInfoFault();
      }

      static object CreateArrayOf224(int capacity) {
         return new Integrity.Fault.GuestInfoFaultArray(capacity);
      }

      /// <summary>
      /// HostCommunicationFault's "host" field is typed Vmomi.ManagedEntity. The field with the
      /// same name on HostPatchNoBootTime (Define240) is a string, so the same wire name maps to
      /// different value types depending on the fault.
      /// </summary>
      static void Define225(IReflector r) {
         ReflectorFieldInfo fi = null;
         var fields = new List<ReflectorFieldInfo>(1);
         var type = typeof(Integrity.Fault.HostCommunicationFault);

         fi = new ReflectorFieldInfo("host", Get225__Host, Set225__Host);
         fields.Add(fi);
         r.AddFields(type, fields);

         r.AddConstructor(typeof(Integrity.Fault.HostCommunicationFault), Create225);
         r.AddArrayConstructor(typeof(Integrity.Fault.HostCommunicationFaultArray), CreateArrayOf225);
      }


      /// <summary>
      /// The cast is to HostCommunicationFault, so this getter cannot be reused for
      /// HostPatchNoBootTime even though both fields are called "host".
      /// </summary>
      static object Get225__Host(object src) {
         return ((Integrity.Fault.HostCommunicationFault)src).Host;
      }

      /// <summary>
      /// Accepts only values the ManagedEntity cast allows. A string host name passed here throws
      /// InvalidCastException.
      /// </summary>
      static void Set225__Host(object dst, object fieldValue) {
         ((Integrity.Fault.HostCommunicationFault)dst).Host = (Vmomi.ManagedEntity) fieldValue;
      }

      static object Create225() {
         return new Integrity.Fault.HostCommunicationFault();
      }

      static object CreateArrayOf225(int capacity) {
         return new Integrity.Fault.HostCommunicationFaultArray(capacity);
      }

      /// <summary>
      /// HostGetInfoFailure has no field registered here, so only the two factories are added and
      /// AddFields is never called for it.
      /// </summary>
      static void Define226(IReflector r) {

         r.AddConstructor(typeof(Integrity.Fault.HostGetInfoFailure), Create226);
         r.AddArrayConstructor(typeof(Integrity.Fault.HostGetInfoFailureArray), CreateArrayOf226);
      }


      /// <summary>
      /// Returns a new instance on each call. No fields are populated, since none are registered
      /// for this type.
      /// </summary>
      static object Create226() {
         return new Integrity.Fault.HostGetInfoFailure();
      }

      static object CreateArrayOf226(int capacity) {
         return new Integrity.Fault.HostGetInfoFailureArray(capacity);
      }

      /// <summary>
      /// HostPatchConflictDependenciesFailure is registered with factories only. Unlike the three
      /// HostPatchConflict… types that follow, it gets no "reason" field.
      /// </summary>
      static void Define227(IReflector r) {

         r.AddConstructor(typeof(Integrity.Fault.HostPatchConflictDependenciesFailure), Create227);
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchConflictDependenciesFailureArray), CreateArrayOf227);
      }


      static object Create227() {
         return new Integrity.Fault.HostPatchConflictDependenciesFailure();
      }

      static object CreateArrayOf227(int capacity) {
         return new Integrity.Fault.HostPatchConflictDependenciesFailureArray(capacity);
      }

      /// <summary>
      /// Define228, 229, 230, 232, 235 and 248 each register a string field named "reason". Each
      /// needs its own getter/setter pair because every pair casts to its own fault type, and one
      /// shared delegate would fail the cast on the other types.
      /// </summary>
      static void Define228(IReflector r) {
         ReflectorFieldInfo fi = null;
         var fields = new List<ReflectorFieldInfo>(1);
         var type = typeof(Integrity.Fault.HostPatchConflictPackagesFailure);

         fi = new ReflectorFieldInfo("reason", Get228__Reason, Set228__Reason);
         fields.Add(fi);
         r.AddFields(type, fields);

         r.AddConstructor(typeof(Integrity.Fault.HostPatchConflictPackagesFailure), Create228);
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchConflictPackagesFailureArray), CreateArrayOf228);
      }


      /// <summary>
      /// Passing a HostPatchConflictPatchesFailure or HostPatchConflictVibsFailure here throws
      /// InvalidCastException, even though those types expose a property with the same name.
      /// </summary>
      static object Get228__Reason(object src) {
         return ((Integrity.Fault.HostPatchConflictPackagesFailure)src).Reason;
      }

      /// <summary>
      /// A null fieldValue clears Reason. Any non-string value throws InvalidCastException.
      /// </summary>
      static void Set228__Reason(object dst, object fieldValue) {
         ((Integrity.Fault.HostPatchConflictPackagesFailure)dst).Reason = (string) fieldValue;
      }

      static object Create228() {
         return new Integrity.Fault.HostPatchConflictPackagesFailure();
      }

      static object CreateArrayOf228(int capacity) {
         return new Integrity.Fault.HostPatchConflictPackagesFailureArray(capacity);
      }

      /// <summary>
      /// Same single "reason" field layout as Define228, bound to HostPatchConflictPatchesFailure
      /// through its own delegates.
      /// </summary>
      static void Define229(IReflector r) {
         ReflectorFieldInfo fi = null;
         var fields = new List<ReflectorFieldInfo>(1);
         var type = typeof(Integrity.Fault.HostPatchConflictPatchesFailure);

         fi = new ReflectorFieldInfo("reason", Get229__Reason, Set229__Reason);
         fields.Add(fi);
         r.AddFields(type, fields);

         r.AddConstructor(typeof(Integrity.Fault.HostPatchConflictPatchesFailure), Create229);
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchConflictPatchesFailureArray), CreateArrayOf229);
      }


      static object Get229__Reason(object src) {
         return ((Integrity.Fault.HostPatchConflictPatchesFailure)src).Reason;
      }

      /// <summary>
      /// Writes Reason on the HostPatchConflictPatchesFailure passed as dst. The string cast lets
      /// null through and rejects other types.
      /// </summary>
      static void Set229__Reason(object dst, object fieldValue) {
         ((Integrity.Fault.HostPatchConflictPatchesFailure)dst).Reason = (string) fieldValue;
      }

      static object Create229() {
         return new Integrity.Fault.HostPatchConflictPatchesFailure();
      }

      static object CreateArrayOf229(int capacity) {
         return new Integrity.Fault.HostPatchConflictPatchesFailureArray(capacity);
      }

      /// <summary>
      /// Same "reason" layout again, this time bound to HostPatchConflictVibsFailure.
      /// </summary>
      static void Define230(IReflector r) {
         ReflectorFieldInfo fi = null;
         var fields = new List<ReflectorFieldInfo>(1);
         var type = typeof(Integrity.Fault.HostPatchConflictVibsFailure);

         fi = new ReflectorFieldInfo("reason", Get230__Reason, Set230__Reason);
         fields.Add(fi);
         r.AddFields(type, fields);

         r.AddConstructor(typeof(Integrity.Fault.HostPatchConflictVibsFailure), Create230);
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchConflictVibsFailureArray), CreateArrayOf230);
      }


      static object Get230__Reason(object src) {
         return ((Integrity.Fault.HostPatchConflictVibsFailure)src).Reason;
      }

      /// <summary>
      /// Same string-cast setter pattern. dst must be a HostPatchConflictVibsFailure, or the cast
      /// throws before anything is assigned.
      /// </summary>
      static void Set230__Reason(object dst, object fieldValue) {
         ((Integrity.Fault.HostPatchConflictVibsFailure)dst).Reason = (string) fieldValue;
      }

      static object Create230() {
         return new Integrity.Fault.HostPatchConflictVibsFailure();
      }

      static object CreateArrayOf230(int capacity) {
         return new Integrity.Fault.HostPatchConflictVibsFailureArray(capacity);
      }

      /// <summary>
      /// HostPatchCycleDetectedFailure's field "cycle" is set through a string cast, so whatever
      /// describes the cycle arrives as one string, not as a list of entries.
      /// </summary>
      static void Define231(IReflector r) {
         ReflectorFieldInfo fi = null;
         var fields = new List<ReflectorFieldInfo>(1);
         var type = typeof(Integrity.Fault.HostPatchCycleDetectedFailure);

         fi = new ReflectorFieldInfo("cycle", Get231__Cycle, Set231__Cycle);
         fields.Add(fi);
         r.AddFields(type, fields);

         r.AddConstructor(typeof(Integrity.Fault.HostPatchCycleDetectedFailure), Create231);
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchCycleDetectedFailureArray), CreateArrayOf231);
      }


      static object Get231__Cycle(object src) {
         return ((Integrity.Fault.HostPatchCycleDetectedFailure)src).Cycle;
      }

      /// <summary>
      /// Passing a collection of cycle members instead of a string throws InvalidCastException.
      /// Null is accepted.
      /// </summary>
      static void Set231__Cycle(object dst, object fieldValue) {
         ((Integrity.Fault.HostPatchCycleDetectedFailure)dst).Cycle = (string) fieldValue;
      }

      static object Create231() {
         return new Integrity.Fault.HostPatchCycleDetectedFailure();
      }

      static object CreateArrayOf231(int capacity) {
         return new Integrity.Fault.HostPatchCycleDetectedFailureArray(capacity);
      }

      /// <summary>
      /// Registers the "reason" field for HostPatchDnsResolveFailure with the same accessor shape
      /// as the other reason-carrying faults.
      /// </summary>
      static void Define232(IReflector r) {
         ReflectorFieldInfo fi = null;
         var fields = new List<ReflectorFieldInfo>(1);
         var type = typeof(Integrity.Fault.HostPatchDnsResolveFailure);

         fi = new ReflectorFieldInfo("reason", Get232__Reason, Set232__Reason);
         fields.Add(fi);
         r.AddFields(type, fields);

         r.AddConstructor(typeof(Integrity.Fault.HostPatchDnsResolveFailure), Create232);
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchDnsResolveFailureArray), CreateArrayOf232);
      }


      static object Get232__Reason(object src) {
         return ((Integrity.Fault.HostPatchDnsResolveFailure)src).Reason;
      }

      /// <summary>
      /// The dst cast is checked before the value cast, so a wrong dst type fails even when
      /// fieldValue is a valid string.
      /// </summary>
      static void Set232__Reason(object dst, object fieldValue) {
         ((Integrity.Fault.HostPatchDnsResolveFailure)dst).Reason = (string) fieldValue;
      }

      static object Create232() {
         return new Integrity.Fault.HostPatchDnsResolveFailure();
      }

      static object CreateArrayOf232(int capacity) {
         return new Integrity.Fault.HostPatchDnsResolveFailureArray(capacity);
      }

      /// <summary>
      /// "errorCodes" is plural, but the setter below casts to string. The field therefore holds a
      /// single string, however the codes are laid out inside it.
      /// </summary>
      static void Define233(IReflector r) {
         ReflectorFieldInfo fi = null;
         var fields = new List<ReflectorFieldInfo>(1);
         var type = typeof(Integrity.Fault.HostPatchESXUpdateFailure);

         fi = new ReflectorFieldInfo("errorCodes", Get233__ErrorCodes, Set233__ErrorCodes);
         fields.Add(fi);
         r.AddFields(type, fields);

         r.AddConstructor(typeof(Integrity.Fault.HostPatchESXUpdateFailure), Create233);
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchESXUpdateFailureArray), CreateArrayOf233);
      }


      static object Get233__ErrorCodes(object src) {
         return ((Integrity.Fault.HostPatchESXUpdateFailure)src).ErrorCodes;
      }

      /// <summary>
      /// An array or list of codes passed here throws InvalidCastException. Callers must supply one
      /// string, or null to clear the field.
      /// </summary>
      static void Set233__ErrorCodes(object dst, object fieldValue) {
         ((Integrity.Fault.HostPatchESXUpdateFailure)dst).ErrorCodes = (string) fieldValue;
      }

      static object Create233() {
         return new Integrity.Fault.HostPatchESXUpdateFailure();
      }

      static object CreateArrayOf233(int capacity) {
         return new Integrity.Fault.HostPatchESXUpdateFailureArray(capacity);
      }

      /// <summary>
      /// HostPatchEsxFileDownloadFailure gets factories only. Note the spelling "Esx" here versus
      /// "ESX" in Define233: these are two distinct types.
      /// </summary>
      static void Define234(IReflector r) {

         r.AddConstructor(typeof(Integrity.Fault.HostPatchEsxFileDownloadFailure), Create234);
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchEsxFileDownloadFailureArray), CreateArrayOf234);
      }


      static object Create234() {
         return new Integrity.Fault.HostPatchEsxFileDownloadFailure();
      }

      static object CreateArrayOf234(int capacity) {
         return new Integrity.Fault.HostPatchEsxFileDownloadFailureArray(capacity);
      }

      /// <summary>
      /// HostPatchInputRecalledFailure carries a "reason" string, registered in the same way as
      /// Define228.
      /// </summary>
      static void Define235(IReflector r) {
         ReflectorFieldInfo fi = null;
         var fields = new List<ReflectorFieldInfo>(1);
         var type = typeof(Integrity.Fault.HostPatchInputRecalledFailure);

         fi = new ReflectorFieldInfo("reason", Get235__Reason, Set235__Reason);
         fields.Add(fi);
         r.AddFields(type, fields);

         r.AddConstructor(typeof(Integrity.Fault.HostPatchInputRecalledFailure), Create235);
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchInputRecalledFailureArray), CreateArrayOf235);
      }


      static object Get235__Reason(object src) {
         return ((Integrity.Fault.HostPatchInputRecalledFailure)src).Reason;
      }

      /// <summary>
      /// A null value clears Reason, and a non-string value throws. dst must be a
      /// HostPatchInputRecalledFailure.
      /// </summary>
      static void Set235__Reason(object dst, object fieldValue) {
         ((Integrity.Fault.HostPatchInputRecalledFailure)dst).Reason = (string) fieldValue;
      }

      static object Create235() {
         return new Integrity.Fault.HostPatchInputRecalledFailure();
      }

      static object CreateArrayOf235(int capacity) {
         return new Integrity.Fault.HostPatchInputRecalledFailureArray(capacity);
      }

      /// <summary>
      /// HostPatchInvalidBundle registers only its instance and array factories. It has no field.
      /// </summary>
      static void Define236(IReflector r) {

         r.AddConstructor(typeof(Integrity.Fault.HostPatchInvalidBundle), Create236);
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchInvalidBundleArray), CreateArrayOf236);
      }


      static object Create236() {
         return new Integrity.Fault.HostPatchInvalidBundle();
      }

      static object CreateArrayOf236(int capacity) {
         return new Integrity.Fault.HostPatchInvalidBundleArray(capacity);
      }

      /// <summary>
      /// HostPatchInvalidVendorCode's single field "vendor" is a string, accessed through the
      /// Vendor property.
      /// </summary>
      static void Define237(IReflector r) {
         ReflectorFieldInfo fi = null;
         var fields = new List<ReflectorFieldInfo>(1);
         var type = typeof(Integrity.Fault.HostPatchInvalidVendorCode);

         fi = new ReflectorFieldInfo("vendor", Get237__Vendor, Set237__Vendor);
         fields.Add(fi);
         r.AddFields(type, fields);

         r.AddConstructor(typeof(Integrity.Fault.HostPatchInvalidVendorCode), Create237);
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchInvalidVendorCodeArray), CreateArrayOf237);
      }


      static object Get237__Vendor(object src) {
         return ((Integrity.Fault.HostPatchInvalidVendorCode)src).Vendor;
      }

      /// <summary>
      /// Only string or null values pass the cast. Anything else throws InvalidCastException before
      /// Vendor changes.
      /// </summary>
      static void Set237__Vendor(object dst, object fieldValue) {
         ((Integrity.Fault.HostPatchInvalidVendorCode)dst).Vendor = (string) fieldValue;
      }

      static object Create237() {
         return new Integrity.Fault.HostPatchInvalidVendorCode();
      }

      static object CreateArrayOf237(int capacity) {
         return new Integrity.Fault.HostPatchInvalidVendorCodeArray(capacity);
      }

      /// <summary>
      /// Factory-only registration for HostPatchMetadataCorruptFailure.
      /// </summary>
      static void Define238(IReflector r) {

         r.AddConstructor(typeof(Integrity.Fault.HostPatchMetadataCorruptFailure), Create238);
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchMetadataCorruptFailureArray), CreateArrayOf238);
      }


      static object Create238() {
         return new Integrity.Fault.HostPatchMetadataCorruptFailure();
      }

      static object CreateArrayOf238(int capacity) {
         return new Integrity.Fault.HostPatchMetadataCorruptFailureArray(capacity);
      }

      /// <summary>
      /// Factory-only registration for HostPatchMetadataNotFoundFailure. It has no fields, so
      /// instances from Create239 are used as constructed.
      /// </summary>
      static void Define239(IReflector r) {

         r.AddConstructor(typeof(Integrity.Fault.HostPatchMetadataNotFoundFailure), Create239);
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchMetadataNotFoundFailureArray), CreateArrayOf239);
      }


      static object Create239() {
         return new Integrity.Fault.HostPatchMetadataNotFoundFailure();
      }

      static object CreateArrayOf239(int capacity) {
         return new Integrity.Fault.HostPatchMetadataNotFoundFailureArray(capacity);
      }

      /// <summary>
      /// The "host" field here is a string, not the Vmomi.ManagedEntity used for "host" on
      /// HostCommunicationFault in Define225.
      /// </summary>
      static void Define240(IReflector r) {
         ReflectorFieldInfo fi = null;
         var fields = new List<ReflectorFieldInfo>(1);
         var type = typeof(Integrity.Fault.HostPatchNoBootTime);

         fi = new ReflectorFieldInfo("host", Get240__Host, Set240__Host);
         fields.Add(fi);
         r.AddFields(type, fields);

         r.AddConstructor(typeof(Integrity.Fault.HostPatchNoBootTime), Create240);
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchNoBootTimeArray), CreateArrayOf240);
      }


      static object Get240__Host(object src) {
         return ((Integrity.Fault.HostPatchNoBootTime)src).Host;
      }

      /// <summary>
      /// Because of the string cast, a ManagedEntity passed here throws InvalidCastException, even
      /// though the same value is valid for Set225__Host.
      /// </summary>
      static void Set240__Host(object dst, object fieldValue) {
         ((Integrity.Fault.HostPatchNoBootTime)dst).Host = (string) fieldValue;
      }

      static object Create240() {
         return new Integrity.Fault.HostPatchNoBootTime();
      }

      static object CreateArrayOf240(int capacity) {
         return new Integrity.Fault.HostPatchNoBootTimeArray(capacity);
      }

      /// <summary>
      /// HostPatchNotConnectedFailure registers factories only.
      /// </summary>
      static void Define241(IReflector r) {

         r.AddConstructor(typeof(Integrity.Fault.HostPatchNotConnectedFailure), Create241);
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchNotConnectedFailureArray), CreateArrayOf241);
      }


      static object Create241() {
         return new Integrity.Fault.HostPatchNotConnectedFailure();
      }

      static object CreateArrayOf241(int capacity) {
         return new Integrity.Fault.HostPatchNotConnectedFailureArray(capacity);
      }

      /// <summary>
      /// HostPatchNotHostEntityFailure registers factories only.
      /// </summary>
      static void Define242(IReflector r) {

         r.AddConstructor(typeof(Integrity.Fault.HostPatchNotHostEntityFailure), Create242);
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchNotHostEntityFailureArray), CreateArrayOf242);
      }


      static object Create242() {
         return new Integrity.Fault.HostPatchNotHostEntityFailure();
      }

      static object CreateArrayOf242(int capacity) {
         return new Integrity.Fault.HostPatchNotHostEntityFailureArray(capacity);
      }

      /// <summary>
      /// "patches" is plural, but the setter casts to string. Like errorCodes in Define233, the
      /// field holds one string, not a collection.
      /// </summary>
      static void Define243(IReflector r) {
         ReflectorFieldInfo fi = null;
         var fields = new List<ReflectorFieldInfo>(1);
         var type = typeof(Integrity.Fault.HostPatchNotInstallableFailure);

         fi = new ReflectorFieldInfo("patches", Get243__Patches, Set243__Patches);
         fields.Add(fi);
         r.AddFields(type, fields);

         r.AddConstructor(typeof(Integrity.Fault.HostPatchNotInstallableFailure), Create243);
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchNotInstallableFailureArray), CreateArrayOf243);
      }


      static object Get243__Patches(object src) {
         return ((Integrity.Fault.HostPatchNotInstallableFailure)src).Patches;
      }

      /// <summary>
      /// A string array or list passed as fieldValue throws InvalidCastException. Only a string or
      /// null is accepted.
      /// </summary>
      static void Set243__Patches(object dst, object fieldValue) {
         ((Integrity.Fault.HostPatchNotInstallableFailure)dst).Patches = (string) fieldValue;
      }

      static object Create243() {
         return new Integrity.Fault.HostPatchNotInstallableFailure();
      }

      static object CreateArrayOf243(int capacity) {
         return new Integrity.Fault.HostPatchNotInstallableFailureArray(capacity);
      }

      /// <summary>
      /// HostPatchNotSupportedHostVersionFailure registers factories only. No version field is
      /// exposed through r.
      /// </summary>
      static void Define244(IReflector r) {

         r.AddConstructor(typeof(Integrity.Fault.HostPatchNotSupportedHostVersionFailure), Create244);
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchNotSupportedHostVersionFailureArray), CreateArrayOf244);
      }


      static object Create244() {
         return new Integrity.Fault.HostPatchNotSupportedHostVersionFailure();
      }

      static object CreateArrayOf244(int capacity) {
         return new Integrity.Fault.HostPatchNotSupportedHostVersionFailureArray(capacity);
      }

      /// <summary>
      /// HostPatchNullRefFailure registers factories only.
      /// </summary>
      static void Define245(IReflector r) {

         r.AddConstructor(typeof(Integrity.Fault.HostPatchNullRefFailure), Create245);
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchNullRefFailureArray), CreateArrayOf245);
      }


      static object Create245() {
         return new Integrity.Fault.HostPatchNullRefFailure();
      }

      static object CreateArrayOf245(int capacity) {
         return new Integrity.Fault.HostPatchNullRefFailureArray(capacity);
      }

      /// <summary>
      /// HostPatchOutdatedMetadataImport registers factories only.
      /// </summary>
      static void Define246(IReflector r) {

         r.AddConstructor(typeof(Integrity.Fault.HostPatchOutdatedMetadataImport), Create246);
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchOutdatedMetadataImportArray), CreateArrayOf246);
      }


      static object Create246() {
         return new Integrity.Fault.HostPatchOutdatedMetadataImport();
      }

      static object CreateArrayOf246(int capacity) {
         return new Integrity.Fault.HostPatchOutdatedMetadataImportArray(capacity);
      }

      /// <summary>
      /// HostPatchPowerStateFailure registers factories only. No power-state value is exposed as a
      /// field.
      /// </summary>
      static void Define247(IReflector r) {

         r.AddConstructor(typeof(Integrity.Fault.HostPatchPowerStateFailure), Create247);
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchPowerStateFailureArray), CreateArrayOf247);
      }


      static object Create247() {
         return new Integrity.Fault.HostPatchPowerStateFailure();
      }

      static object CreateArrayOf247(int capacity) {
         return new Integrity.Fault.HostPatchPowerStateFailureArray(capacity);
      }

      /// <summary>
      /// HostPatchPrerequisiteRecalledFailure carries a "reason" string, following the same pattern
      /// as Define235.
      /// </summary>
      static void Define248(IReflector r) {
         ReflectorFieldInfo fi = null;
         var fields = new List<ReflectorFieldInfo>(1);
         var type = typeof(Integrity.Fault.HostPatchPrerequisiteRecalledFailure);

         fi = new ReflectorFieldInfo("reason", Get248__Reason, Set248__Reason);
         fields.Add(fi);
         r.AddFields(type, fields);

         r.AddConstructor(typeof(Integrity.Fault.HostPatchPrerequisiteRecalledFailure), Create248);
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchPrerequisiteRecalledFailureArray), CreateArrayOf248);
      }


      static object Get248__Reason(object src) {
         return ((Integrity.Fault.HostPatchPrerequisiteRecalledFailure)src).Reason;
      }

      /// <summary>
      /// The cast to HostPatchPrerequisiteRecalledFailure rejects the similarly shaped
      /// HostPatchInputRecalledFailure. Each of the two types must go through its own setter.
      /// </summary>
      static void Set248__Reason(object dst, object fieldValue) {
         ((Integrity.Fault.HostPatchPrerequisiteRecalledFailure)dst).Reason = (string) fieldValue;
      }

      static object Create248() {
         return new Integrity.Fault.HostPatchPrerequisiteRecalledFailure();
      }

      static object CreateArrayOf248(int capacity) {
         return new Integrity.Fault.HostPatchPrerequisiteRecalledFailureArray(capacity);
      }

      /// <summary>
      /// HostPatchRebootReconnectFailure registers factories only.
      /// </summary>
      static void Define249(IReflector r) {

         r.AddConstructor(typeof(Integrity.Fault.HostPatchRebootReconnectFailure), Create249);
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchRebootReconnectFailureArray), CreateArrayOf249);
      }


      static object Create249() {
         return new Integrity.Fault.HostPatchRebootReconnectFailure();
      }

      static object CreateArrayOf249(int capacity) {
         return new Integrity.Fault.HostPatchRebootReconnectFailureArray(capacity);
      }

      /// <summary>
      /// HostPatchTaskTimedOutFailure registers factories only, giving r a way to create single
      /// instances and HostPatchTaskTimedOutFailureArray values.
      /// </summary>
      static void Define250(IReflector r) {

         r.AddConstructor(typeof(Integrity.Fault.HostPatchTaskTimedOutFailure), Create250);
         r.AddArrayConstructor(typeof(Integrity.Fault.HostPatchTaskTimedOutFailureArray), CreateArrayOf250);
      }


      static object Create250() {
         return new Integrity.Fault.HostPatchTaskTimedOutFailure();
      }

      /// <summary>
      /// As with every array factory here, capacity goes straight to the array type's constructor,
      /// with no check in this method.
      /// </summary>
      static object CreateArrayOf250(int capacity) {
         return new Integrity.Fault.HostPatchTaskTimedOutFailureArray(capacity);
      }
   }
}
