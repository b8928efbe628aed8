/*
 * Registers Integrity data types with a VirtualInfrastructure.IReflector so generic code can
 * create instances, create typed arrays, and read or write named fields through untyped delegates.
 * A DefineN method builds a list of ReflectorFieldInfo entries, each pairing a registered field
 * name with a getter and a setter. It passes the list to AddFields, then adds a parameterless
 * constructor and an array constructor for the type. The GetN__ and SetN__ helpers cast their
 * object arguments to the concrete type and read or assign one property. Some DefineN methods
 * register only factories, or only an array factory.
 */
namespace VmomiSupport.Reflection {

   using System.Collections.Generic;

   public partial class ReflectorMapIntegrityObjects : VirtualInfrastructure.IReflectorDefinition {

      /// <summary>
      /// Array factory for UpdateTypeArray. It passes the requested capacity straight to the array
      /// type's constructor and returns the result as object, which is the shape the
      /// ReflectorArrayConstructor delegate requires.
      /// </summary>
      private static object CreateArrayOf89(int capacity) {
         return new Integrity.SoftwareUpdateInfo.UpdateTypeArray(capacity);
      }

      /// <summary>
      /// Registers only an array constructor for ImpactLevelArray. No fields and no single-object
      /// constructor are added here, so from this method the reflector can build arrays of this
      /// type but gets no accessors.
      /// </summary>
      private static void Define90(VirtualInfrastructure.IReflector r) {
         r.AddArrayConstructor(typeof(Integrity.SoftwareUpdateInfo.ImpactLevelArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf90));
      }

      /// <summary>
      /// Wrapped by the delegate in Define90. Renaming this method means updating that registration
      /// as well, since the delegate binds to it by name at compile time.
      /// </summary>
      private static object CreateArrayOf90(int capacity) {
         return new Integrity.SoftwareUpdateInfo.ImpactLevelArray(capacity);
      }

      /// <summary>
      /// Follows the same array-only pattern as Define90, for TargetTypeArray. The reflector
      /// receives a factory keyed by the array's Type and nothing else.
      /// </summary>
      private static void Define91(VirtualInfrastructure.IReflector r) {
         r.AddArrayConstructor(typeof(Integrity.SoftwareUpdateInfo.TargetTypeArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf91));
      }

      private static object CreateArrayOf91(int capacity) {
         return new Integrity.SoftwareUpdateInfo.TargetTypeArray(capacity);
      }

      /// <summary>
      /// Array-only registration for TargetComponentArray. Type and factory must name the same
      /// array class, or the reflector would hand back an object of a different type than the key
      /// promises.
      /// </summary>
      private static void Define92(VirtualInfrastructure.IReflector r) {
         r.AddArrayConstructor(typeof(Integrity.SoftwareUpdateInfo.TargetComponentArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf92));
      }

      private static object CreateArrayOf92(int capacity) {
         return new Integrity.SoftwareUpdateInfo.TargetComponentArray(capacity);
      }

      /// <summary>
      /// Array-only registration for HostUpdateCategoryArray, matching the pattern of Define90
      /// through Define92.
      /// </summary>
      private static void Define93(VirtualInfrastructure.IReflector r) {
         r.AddArrayConstructor(typeof(Integrity.SoftwareUpdateInfo.HostUpdateCategoryArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf93));
      }

      private static object CreateArrayOf93(int capacity) {
         return new Integrity.SoftwareUpdateInfo.HostUpdateCategoryArray(capacity);
      }

      /// <summary>
      /// Describes NotificationInfo: two fields, a constructor and an array constructor. The
      /// registered names "notificationContent" and "isHTML" are literal strings, separate from the
      /// C# property names. Renaming a property therefore leaves the registered name unchanged,
      /// while editing the string changes the name callers must look up.
      /// </summary>
      private static void Define94(VirtualInfrastructure.IReflector r) {
         // Reused for each field entry. A new ReflectorFieldInfo is assigned before each Add, so
         // the list holds distinct entry objects rather than one shared instance.
         VirtualInfrastructure.ReflectorFieldInfo f;
         List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;
         // Used only as the key for AddFields. The constructor registrations below repeat
         // typeof(Integrity.NotificationInfo) instead of this variable, so a type change must be
         // made in both places.
         System.Type objType = typeof(Integrity.NotificationInfo);

         // The capacity of 2 matches the two Add calls below. A mismatch would only change how the
         // List grows, not what it contains.
         fields = new List<VirtualInfrastructure.ReflectorFieldInfo>(2);

         // notificationContent
         f = new VirtualInfrastructure.ReflectorFieldInfo("notificationContent", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get94__NotificationContent), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set94__NotificationContent));
         // Entries enter the list in this order, and List keeps insertion order when it is handed
         // to AddFields.
         fields.Add(f);

         // isHTML
         f = new VirtualInfrastructure.ReflectorFieldInfo("isHTML", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get94__IsHTML), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set94__IsHTML));
         fields.Add(f);

         // Fields are registered first, then the single-object factory, then the array factory.
         // All three calls target the reflector passed in by the caller.
         r.AddFields(objType, fields);
         r.AddConstructor(typeof(Integrity.NotificationInfo), new VirtualInfrastructure.ReflectorConstructor(Create94));
         r.AddArrayConstructor(typeof(Integrity.NotificationInfoArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf94));
      }

      /// <summary>
      /// Getter delegate target. It casts the untyped source to NotificationInfo, so any other type
      /// throws InvalidCastException. A null source throws NullReferenceException when the property
      /// is read.
      /// </summary>
      private static object Get94__NotificationContent(object src) {
         return ((Integrity.NotificationInfo)src).NotificationContent;
      }

      /// <summary>
      /// The string cast accepts null, so a null fieldValue is assigned as null. A non-string value
      /// throws InvalidCastException before the assignment.
      /// </summary>
      private static void Set94__NotificationContent(object dst, object fieldValue) {
         ((Integrity.NotificationInfo)dst).NotificationContent = 
            (string)fieldValue;
      }

      /// <summary>
      /// Returns the bool boxed as object. For example, true comes back as a boxed System.Boolean
      /// that Set94__IsHTML can unbox directly.
      /// </summary>
      private static object Get94__IsHTML(object src) {
         return ((Integrity.NotificationInfo)src).IsHTML;
      }

      /// <summary>
      /// Unboxes to a non-nullable bool. A null fieldValue throws NullReferenceException, and a
      /// boxed value of any other type throws InvalidCastException, so callers must pass a boxed
      /// bool.
      /// </summary>
      private static void Set94__IsHTML(object dst, object fieldValue) {
         ((Integrity.NotificationInfo)dst).IsHTML = 
            (bool)fieldValue;
      }

      /// <summary>
      /// Parameterless factory matching the ReflectorConstructor delegate. It returns a new
      /// NotificationInfo carrying whatever defaults that type's constructor sets.
      /// </summary>
      private static object Create94() {
         return new Integrity.NotificationInfo();
      }

      /// <summary>
      /// Array factory for NotificationInfoArray. The capacity argument is passed through
      /// unchanged.
      /// </summary>
      private static object CreateArrayOf94(int capacity) {
         return new Integrity.NotificationInfoArray(capacity);
      }

      /// <summary>
      /// Registers SoftwareUpdate with two fields whose values are other Integrity objects,
      /// SoftwareUpdateInfo and SoftwareUpdateDetail. It also registers the constructor and array
      /// constructor.
      /// </summary>
      private static void Define95(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo f;
         List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;
         System.Type objType = typeof(Integrity.SoftwareUpdate);

         fields = new List<VirtualInfrastructure.ReflectorFieldInfo>(2);

         // info
         f = new VirtualInfrastructure.ReflectorFieldInfo("info", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get95__Info), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set95__Info));
         fields.Add(f);

         // detail
         f = new VirtualInfrastructure.ReflectorFieldInfo("detail", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get95__Detail), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set95__Detail));
         fields.Add(f);

         r.AddFields(objType, fields);
         r.AddConstructor(typeof(Integrity.SoftwareUpdate), new VirtualInfrastructure.ReflectorConstructor(Create95));
         r.AddArrayConstructor(typeof(Integrity.SoftwareUpdateArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf95));
      }

      /// <summary>
      /// Returns the nested SoftwareUpdateInfo as object, or null if the property holds null.
      /// </summary>
      private static object Get95__Info(object src) {
         return ((Integrity.SoftwareUpdate)src).Info;
      }

      /// <summary>
      /// Reference-type cast: null passes through and is assigned. An object that is not a
      /// SoftwareUpdateInfo, or a subtype, throws InvalidCastException.
      /// </summary>
      private static void Set95__Info(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdate)dst).Info = 
            (Integrity.SoftwareUpdateInfo)fieldValue;
      }

      private static object Get95__Detail(object src) {
         return ((Integrity.SoftwareUpdate)src).Detail;
      }

      /// <summary>
      /// Requires a SoftwareUpdateDetail or a subtype, or null. Other values throw
      /// InvalidCastException.
      /// </summary>
      private static void Set95__Detail(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdate)dst).Detail = 
            (Integrity.SoftwareUpdateDetail)fieldValue;
      }

      private static object Create95() {
         return new Integrity.SoftwareUpdate();
      }

      private static object CreateArrayOf95(int capacity) {
         return new Integrity.SoftwareUpdateArray(capacity);
      }

      /// <summary>
      /// Registers five fields for SoftwareUpdateURL, mixing two strings, two bools and a
      /// StringArray. The list capacity of 5 matches the five Add calls below.
      /// </summary>
      private static void Define96(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo f;
         List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;
         System.Type objType = typeof(Integrity.SoftwareUpdateURL);

         fields = new List<VirtualInfrastructure.ReflectorFieldInfo>(5);

         // url
         f = new VirtualInfrastructure.ReflectorFieldInfo("url", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get96__Url), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set96__Url));
         fields.Add(f);

         // description
         f = new VirtualInfrastructure.ReflectorFieldInfo("description", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get96__Description), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set96__Description));
         fields.Add(f);

         // systemDefined
         f = new VirtualInfrastructure.ReflectorFieldInfo("systemDefined", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get96__SystemDefined), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set96__SystemDefined));
         fields.Add(f);

         // urlTypes
         f = new VirtualInfrastructure.ReflectorFieldInfo("urlTypes", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get96__UrlTypes), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set96__UrlTypes));
         fields.Add(f);

         // enabled
         f = new VirtualInfrastructure.ReflectorFieldInfo("enabled", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get96__Enabled), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set96__Enabled));
         fields.Add(f);

         r.AddFields(objType, fields);
         r.AddConstructor(typeof(Integrity.SoftwareUpdateURL), new VirtualInfrastructure.ReflectorConstructor(Create96));
         r.AddArrayConstructor(typeof(Integrity.SoftwareUpdateURLArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf96));
      }

      /// <summary>
      /// Reads Url as a string. No conversion happens, so the value is returned exactly as the
      /// property holds it.
      /// </summary>
      private static object Get96__Url(object src) {
         return ((Integrity.SoftwareUpdateURL)src).Url;
      }

      private static void Set96__Url(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateURL)dst).Url = 
            (string)fieldValue;
      }

      private static object Get96__Description(object src) {
         return ((Integrity.SoftwareUpdateURL)src).Description;
      }

      private static void Set96__Description(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateURL)dst).Description = 
            (string)fieldValue;
      }

      /// <summary>
      /// SystemDefined is a non-nullable bool, so the object returned here is never null.
      /// </summary>
      private static object Get96__SystemDefined(object src) {
         return ((Integrity.SoftwareUpdateURL)src).SystemDefined;
      }

      /// <summary>
      /// Unboxing to bool means null throws NullReferenceException and a boxed int, such as
      /// (object)1, throws InvalidCastException instead of being read as true.
      /// </summary>
      private static void Set96__SystemDefined(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateURL)dst).SystemDefined = 
            (bool)fieldValue;
      }

      /// <summary>
      /// Returns the StringArray held in UrlTypes, or null.
      /// </summary>
      private static object Get96__UrlTypes(object src) {
         return ((Integrity.SoftwareUpdateURL)src).UrlTypes;
      }

      /// <summary>
      /// Requires a VirtualInfrastructure.StringArray, or a subtype, or null. Any other array type
      /// throws InvalidCastException.
      /// </summary>
      private static void Set96__UrlTypes(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateURL)dst).UrlTypes = 
            (VirtualInfrastructure.StringArray)fieldValue;
      }

      private static object Get96__Enabled(object src) {
         return ((Integrity.SoftwareUpdateURL)src).Enabled;
      }

      /// <summary>
      /// Same bool unboxing rule as Set96__SystemDefined: only a boxed bool succeeds.
      /// </summary>
      private static void Set96__Enabled(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateURL)dst).Enabled = 
            (bool)fieldValue;
      }

      private static object Create96() {
         return new Integrity.SoftwareUpdateURL();
      }

      private static object CreateArrayOf96(int capacity) {
         return new Integrity.SoftwareUpdateURLArray(capacity);
      }

      /// <summary>
      /// Array-only registration for URLTypeArray, a type nested in SoftwareUpdateURL. No element
      /// factory or fields are added.
      /// </summary>
      private static void Define97(VirtualInfrastructure.IReflector r) {
         r.AddArrayConstructor(typeof(Integrity.SoftwareUpdateURL.URLTypeArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf97));
      }

      private static object CreateArrayOf97(int capacity) {
         return new Integrity.SoftwareUpdateURL.URLTypeArray(capacity);
      }

      /// <summary>
      /// StatusCollector gets a constructor and an array constructor but no AddFields call. This
      /// method therefore gives the reflector no field accessors for it.
      /// </summary>
      private static void Define98(VirtualInfrastructure.IReflector r) {
         r.AddConstructor(typeof(Integrity.StatusCollector), new VirtualInfrastructure.ReflectorConstructor(Create98));
         r.AddArrayConstructor(typeof(Integrity.StatusCollectorArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf98));
      }

      private static object Create98() {
         return new Integrity.StatusCollector();
      }

      private static object CreateArrayOf98(int capacity) {
         return new Integrity.StatusCollectorArray(capacity);
      }

      /// <summary>
      /// Registers URLTestResult with four fields: a string, a bool, a StringArray and a
      /// Vmomi.LocalizableMessage. The capacity of 4 matches the four Add calls.
      /// </summary>
      private static void Define99(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo f;
         List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;
         System.Type objType = typeof(Integrity.URLTestResult);

         fields = new List<VirtualInfrastructure.ReflectorFieldInfo>(4);

         // url
         f = new VirtualInfrastructure.ReflectorFieldInfo("url", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get99__Url), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set99__Url));
         fields.Add(f);

         // testResult
         f = new VirtualInfrastructure.ReflectorFieldInfo("testResult", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get99__TestResult), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set99__TestResult));
         fields.Add(f);

         // urlTypes
         f = new VirtualInfrastructure.ReflectorFieldInfo("urlTypes", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get99__UrlTypes), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set99__UrlTypes));
         fields.Add(f);

         // reason
         f = new VirtualInfrastructure.ReflectorFieldInfo("reason", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get99__Reason), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set99__Reason));
         fields.Add(f);

         r.AddFields(objType, fields);
         r.AddConstructor(typeof(Integrity.URLTestResult), new VirtualInfrastructure.ReflectorConstructor(Create99));
         r.AddArrayConstructor(typeof(Integrity.URLTestResultArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf99));
      }

      /// <summary>
      /// Same field name, "url", as in Define96. The getter is bound to URLTestResult, though, so
      /// passing a SoftwareUpdateURL here throws InvalidCastException.
      /// </summary>
      private static object Get99__Url(object src) {
         return ((Integrity.URLTestResult)src).Url;
      }

      private static void Set99__Url(object dst, object fieldValue) {
         ((Integrity.URLTestResult)dst).Url = 
            (string)fieldValue;
      }

      private static object Get99__TestResult(object src) {
         return ((Integrity.URLTestResult)src).TestResult;
      }

      /// <summary>
      /// Unboxes to bool. Null or a non-bool value throws, so an absent test result cannot be
      /// represented through this setter.
      /// </summary>
      private static void Set99__TestResult(object dst, object fieldValue) {
         ((Integrity.URLTestResult)dst).TestResult = 
            (bool)fieldValue;
      }

      private static object Get99__UrlTypes(object src) {
         return ((Integrity.URLTestResult)src).UrlTypes;
      }

      /// <summary>
      /// Accepts a StringArray, a subtype, or null. Other values throw InvalidCastException.
      /// </summary>
      private static void Set99__UrlTypes(object dst, object fieldValue) {
         ((Integrity.URLTestResult)dst).UrlTypes = 
            (VirtualInfrastructure.StringArray)fieldValue;
      }

      private static object Get99__Reason(object src) {
         return ((Integrity.URLTestResult)src).Reason;
      }

      /// <summary>
      /// The value is cast to Vmomi.LocalizableMessage, a type from outside the Integrity
      /// namespace. Null is accepted, and other types throw InvalidCastException.
      /// </summary>
      private static void Set99__Reason(object dst, object fieldValue) {
         ((Integrity.URLTestResult)dst).Reason = 
            (Vmomi.LocalizableMessage)fieldValue;
      }

      private static object Create99() {
         return new Integrity.URLTestResult();
      }

      private static object CreateArrayOf99(int capacity) {
         return new Integrity.URLTestResultArray(capacity);
      }

      /// <summary>
      /// UpdateBaselineSpec exposes one field, updates, holding an
      /// Integrity.BaselineSoftwareUpdates. It also registers its constructor and array
      /// constructor.
      /// </summary>
      private static void Define100(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo f;
         List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;
         System.Type objType = typeof(Integrity.UpdateBaselineSpec);

         // Capacity 1 for the single entry added below.
         fields = new List<VirtualInfrastructure.ReflectorFieldInfo>(1);

         // updates
         f = new VirtualInfrastructure.ReflectorFieldInfo("updates", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get100__Updates), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set100__Updates));
         fields.Add(f);

         r.AddFields(objType, fields);
         r.AddConstructor(typeof(Integrity.UpdateBaselineSpec), new VirtualInfrastructure.ReflectorConstructor(Create100));
         r.AddArrayConstructor(typeof(Integrity.UpdateBaselineSpecArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf100));
      }

      private static object Get100__Updates(object src) {
         return ((Integrity.UpdateBaselineSpec)src).Updates;
      }

      /// <summary>
      /// Reference cast to BaselineSoftwareUpdates. Null is accepted, and an unrelated type throws
      /// InvalidCastException.
      /// </summary>
      private static void Set100__Updates(object dst, object fieldValue) {
         ((Integrity.UpdateBaselineSpec)dst).Updates = 
            (Integrity.BaselineSoftwareUpdates)fieldValue;
      }

      private static object Create100() {
         return new Integrity.UpdateBaselineSpec();
      }

      private static object CreateArrayOf100(int capacity) {
         return new Integrity.UpdateBaselineSpecArray(capacity);
      }

      /// <summary>
      /// Registers UpdateBaselineInfo with a single int field, numberOfUpdates, plus its two
      /// factories.
      /// </summary>
      private static void Define101(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo f;
         List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;
         System.Type objType = typeof(Integrity.UpdateBaselineInfo);

         fields = new List<VirtualInfrastructure.ReflectorFieldInfo>(1);

         // numberOfUpdates
         f = new VirtualInfrastructure.ReflectorFieldInfo("numberOfUpdates", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get101__NumberOfUpdates), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set101__NumberOfUpdates));
         fields.Add(f);

         r.AddFields(objType, fields);
         r.AddConstructor(typeof(Integrity.UpdateBaselineInfo), new VirtualInfrastructure.ReflectorConstructor(Create101));
         r.AddArrayConstructor(typeof(Integrity.UpdateBaselineInfoArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf101));
      }

      /// <summary>
      /// Returns the int boxed. For example, 3 comes back as an object holding System.Int32 3,
      /// which Set101__NumberOfUpdates can unbox directly.
      /// </summary>
      private static object Get101__NumberOfUpdates(object src) {
         return ((Integrity.UpdateBaselineInfo)src).NumberOfUpdates;
      }

      /// <summary>
      /// Unboxing demands a boxed int exactly. A boxed long such as (object)5L throws
      /// InvalidCastException even though 5 fits in an int, and null throws NullReferenceException.
      /// </summary>
      private static void Set101__NumberOfUpdates(object dst, object fieldValue) {
         ((Integrity.UpdateBaselineInfo)dst).NumberOfUpdates = 
            (int)fieldValue;
      }

      private static object Create101() {
         return new Integrity.UpdateBaselineInfo();
      }

      private static object CreateArrayOf101(int capacity) {
         return new Integrity.UpdateBaselineInfoArray(capacity);
      }

      /// <summary>
      /// UpdateComplianceStatus gets only factories here, no fields. Its array type is the one
      /// Set103__DetailStatuses expects.
      /// </summary>
      private static void Define102(VirtualInfrastructure.IReflector r) {
         r.AddConstructor(typeof(Integrity.UpdateComplianceStatus), new VirtualInfrastructure.ReflectorConstructor(Create102));
         r.AddArrayConstructor(typeof(Integrity.UpdateComplianceStatusArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf102));
      }

      private static object Create102() {
         return new Integrity.UpdateComplianceStatus();
      }

      private static object CreateArrayOf102(int capacity) {
         return new Integrity.UpdateComplianceStatusArray(capacity);
      }

      /// <summary>
      /// Registers UpdateComplianceStatusReport with a nullable timestamp and an array of
      /// UpdateComplianceStatus, plus its constructor and array constructor.
      /// </summary>
      private static void Define103(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo f;
         List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;
         System.Type objType = typeof(Integrity.UpdateComplianceStatusReport);

         fields = new List<VirtualInfrastructure.ReflectorFieldInfo>(2);

         // lastScanTime
         f = new VirtualInfrastructure.ReflectorFieldInfo("lastScanTime", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get103__LastScanTime), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set103__LastScanTime));
         fields.Add(f);

         // detailStatuses
         f = new VirtualInfrastructure.ReflectorFieldInfo("detailStatuses", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get103__DetailStatuses), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set103__DetailStatuses));
         fields.Add(f);

         r.AddFields(objType, fields);
         r.AddConstructor(typeof(Integrity.UpdateComplianceStatusReport), new VirtualInfrastructure.ReflectorConstructor(Create103));
         r.AddArrayConstructor(typeof(Integrity.UpdateComplianceStatusReportArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf103));
      }

      /// <summary>
      /// Boxing a Nullable&lt;DateTime&gt; yields null when it has no value and a boxed DateTime
      /// when it has one. Callers therefore never receive a boxed Nullable.
      /// </summary>
      private static object Get103__LastScanTime(object src) {
         return ((Integrity.UpdateComplianceStatusReport)src).LastScanTime;
      }

      /// <summary>
      /// The cast accepts null, which gives a Nullable with no value, or a boxed DateTime. Any
      /// other type throws InvalidCastException. Paired with the getter, both the empty and the set
      /// case round-trip.
      /// </summary>
      private static void Set103__LastScanTime(object dst, object fieldValue) {
         ((Integrity.UpdateComplianceStatusReport)dst).LastScanTime = 
            (System.Nullable<System.DateTime>)fieldValue;
      }

      private static object Get103__DetailStatuses(object src) {
         return ((Integrity.UpdateComplianceStatusReport)src).DetailStatuses;
      }

      /// <summary>
      /// Requires UpdateComplianceStatusArray, the array type that Define102 registers a factory
      /// for, or null.
      /// </summary>
      private static void Set103__DetailStatuses(object dst, object fieldValue) {
         ((Integrity.UpdateComplianceStatusReport)dst).DetailStatuses = 
            (Integrity.UpdateComplianceStatusArray)fieldValue;
      }

      private static object Create103() {
         return new Integrity.UpdateComplianceStatusReport();
      }

      private static object CreateArrayOf103(int capacity) {
         return new Integrity.UpdateComplianceStatusReportArray(capacity);
      }

      /// <summary>
      /// Registers VcIntegrityOption with a string reason and a nullable bool targetVm, plus its
      /// two factories.
      /// </summary>
      private static void Define104(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo f;
         List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;
         System.Type objType = typeof(Integrity.VcIntegrityOption);

         fields = new List<VirtualInfrastructure.ReflectorFieldInfo>(2);

         // reason
         f = new VirtualInfrastructure.ReflectorFieldInfo("reason", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get104__Reason), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set104__Reason));
         fields.Add(f);

         // targetVm
         f = new VirtualInfrastructure.ReflectorFieldInfo("targetVm", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get104__TargetVm), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set104__TargetVm));
         fields.Add(f);

         r.AddFields(objType, fields);
         r.AddConstructor(typeof(Integrity.VcIntegrityOption), new VirtualInfrastructure.ReflectorConstructor(Create104));
         r.AddArrayConstructor(typeof(Integrity.VcIntegrityOptionArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf104));
      }

      private static object Get104__Reason(object src) {
         return ((Integrity.VcIntegrityOption)src).Reason;
      }

      /// <summary>
      /// Here Reason is a plain string, whereas URLTestResult's Reason is a LocalizableMessage. The
      /// two setters for the field name "reason" therefore accept different value types.
      /// </summary>
      private static void Set104__Reason(object dst, object fieldValue) {
         ((Integrity.VcIntegrityOption)dst).Reason = 
            (string)fieldValue;
      }

      /// <summary>
      /// Returns null when TargetVm has no value, otherwise a boxed bool, because of how
      /// Nullable&lt;bool&gt; boxes.
      /// </summary>
      private static object Get104__TargetVm(object src) {
         return ((Integrity.VcIntegrityOption)src).TargetVm;
      }

      /// <summary>
      /// The cast to Nullable&lt;bool&gt; accepts null, which leaves the property with no value, or
      /// a boxed bool. Other types throw InvalidCastException.
      /// </summary>
      private static void Set104__TargetVm(object dst, object fieldValue) {
         ((Integrity.VcIntegrityOption)dst).TargetVm = 
            (System.Nullable<bool>)fieldValue;
      }

      private static object Create104() {
         return new Integrity.VcIntegrityOption();
      }

      private static object CreateArrayOf104(int capacity) {
         return new Integrity.VcIntegrityOptionArray(capacity);
      }

      /// <summary>
      /// VcIntegrityScanOption gets a constructor and an array constructor only. No AddFields call
      /// is made for it here.
      /// </summary>
      private static void Define105(VirtualInfrastructure.IReflector r) {
         r.AddConstructor(typeof(Integrity.VcIntegrityScanOption), new VirtualInfrastructure.ReflectorConstructor(Create105));
         r.AddArrayConstructor(typeof(Integrity.VcIntegrityScanOptionArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf105));
      }

      private static object Create105() {
         return new Integrity.VcIntegrityScanOption();
      }

      private static object CreateArrayOf105(int capacity) {
         return new Integrity.VcIntegrityScanOptionArray(capacity);
      }

      /// <summary>
      /// Same factory-only pattern for VcIntegrityStageOption.
      /// </summary>
      private static void Define106(VirtualInfrastructure.IReflector r) {
         r.AddConstructor(typeof(Integrity.VcIntegrityStageOption), new VirtualInfrastructure.ReflectorConstructor(Create106));
         r.AddArrayConstructor(typeof(Integrity.VcIntegrityStageOptionArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf106));
      }

      private static object Create106() {
         return new Integrity.VcIntegrityStageOption();
      }

      private static object CreateArrayOf106(int capacity) {
         return new Integrity.VcIntegrityStageOptionArray(capacity);
      }

      /// <summary>
      /// Registers VcIntegrityRemediateOption with six fields: three schedule or rollback option
      /// objects, two option arrays and a nullable bool. It also registers its constructor and
      /// array constructor.
      /// </summary>
      private static void Define107(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo f;
         List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;
         System.Type objType = typeof(Integrity.VcIntegrityRemediateOption);

         // Capacity 6 matches the six Add calls below.
         fields = new List<VirtualInfrastructure.ReflectorFieldInfo>(6);

         // guestScheduler
         f = new VirtualInfrastructure.ReflectorFieldInfo("guestScheduler", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get107__GuestScheduler), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set107__GuestScheduler));
         fields.Add(f);

         // guestRollback
         f = new VirtualInfrastructure.ReflectorFieldInfo("guestRollback", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get107__GuestRollback), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set107__GuestRollback));
         fields.Add(f);

         // hostScheduler
         f = new VirtualInfrastructure.ReflectorFieldInfo("hostScheduler", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get107__HostScheduler), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set107__HostScheduler));
         fields.Add(f);

         // hostUpgradeOptions
         f = new VirtualInfrastructure.ReflectorFieldInfo("hostUpgradeOptions", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get107__HostUpgradeOptions), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set107__HostUpgradeOptions));
         fields.Add(f);

         // entityToolsUpgradeOption
         f = new VirtualInfrastructure.ReflectorFieldInfo("entityToolsUpgradeOption", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get107__EntityToolsUpgradeOption), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set107__EntityToolsUpgradeOption));
         fields.Add(f);

         // toolsUpgradeOnPowerCycle
         f = new VirtualInfrastructure.ReflectorFieldInfo("toolsUpgradeOnPowerCycle", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get107__ToolsUpgradeOnPowerCycle), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set107__ToolsUpgradeOnPowerCycle));
         fields.Add(f);

         r.AddFields(objType, fields);
         r.AddConstructor(typeof(Integrity.VcIntegrityRemediateOption), new VirtualInfrastructure.ReflectorConstructor(Create107));
         r.AddArrayConstructor(typeof(Integrity.VcIntegrityRemediateOptionArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf107));
      }

      private static object Get107__GuestScheduler(object src) {
         return ((Integrity.VcIntegrityRemediateOption)src).GuestScheduler;
      }

      /// <summary>
      /// Requires a GuestRemediationScheduleOption, a subtype, or null. Other types throw
      /// InvalidCastException.
      /// </summary>
      private static void Set107__GuestScheduler(object dst, object fieldValue) {
         ((Integrity.VcIntegrityRemediateOption)dst).GuestScheduler = 
            (Integrity.GuestRemediationScheduleOption)fieldValue;
      }

      private static object Get107__GuestRollback(object src) {
         return ((Integrity.VcIntegrityRemediateOption)src).GuestRollback;
      }

      /// <summary>
      /// Cast to GuestRemediationRollbackOption. Null is accepted and assigned as is.
      /// </summary>
      private static void Set107__GuestRollback(object dst, object fieldValue) {
         ((Integrity.VcIntegrityRemediateOption)dst).GuestRollback = 
            (Integrity.GuestRemediationRollbackOption)fieldValue;
      }

      private static object Get107__HostScheduler(object src) {
         return ((Integrity.VcIntegrityRemediateOption)src).HostScheduler;
      }

      /// <summary>
      /// Cast to HostRemediationScheduleOption. Null is accepted.
      /// </summary>
      private static void Set107__HostScheduler(object dst, object fieldValue) {
         ((Integrity.VcIntegrityRemediateOption)dst).HostScheduler = 
            (Integrity.HostRemediationScheduleOption)fieldValue;
      }

      private static object Get107__HostUpgradeOptions(object src) {
         return ((Integrity.VcIntegrityRemediateOption)src).HostUpgradeOptions;
      }

      /// <summary>
      /// The value must be an OptionsArray nested in HostUpgradeOptionManager. A plain array of a
      /// different type fails the cast.
      /// </summary>
      private static void Set107__HostUpgradeOptions(object dst, object fieldValue) {
         ((Integrity.VcIntegrityRemediateOption)dst).HostUpgradeOptions = 
            (Integrity.HostUpgradeOptionManager.OptionsArray)fieldValue;
      }

      private static object Get107__EntityToolsUpgradeOption(object src) {
         return ((Integrity.VcIntegrityRemediateOption)src).EntityToolsUpgradeOption;
      }

      /// <summary>
      /// Expects EntityToolsUpgradeOptionArray. The registered name "entityToolsUpgradeOption" is
      /// singular even though the value is an array type.
      /// </summary>
      private static void Set107__EntityToolsUpgradeOption(object dst, object fieldValue) {
         ((Integrity.VcIntegrityRemediateOption)dst).EntityToolsUpgradeOption = 
            (Integrity.EntityToolsUpgradeOptionArray)fieldValue;
      }

      /// <summary>
      /// Returns null or a boxed bool, depending on whether ToolsUpgradeOnPowerCycle has a value.
      /// </summary>
      private static object Get107__ToolsUpgradeOnPowerCycle(object src) {
         return ((Integrity.VcIntegrityRemediateOption)src).ToolsUpgradeOnPowerCycle;
      }

      /// <summary>
      /// The Nullable&lt;bool&gt; cast accepts null or a boxed bool. A boxed int such as (object)0
      /// throws InvalidCastException.
      /// </summary>
      private static void Set107__ToolsUpgradeOnPowerCycle(object dst, object fieldValue) {
         ((Integrity.VcIntegrityRemediateOption)dst).ToolsUpgradeOnPowerCycle = 
            (System.Nullable<bool>)fieldValue;
      }

      private static object Create107() {
         return new Integrity.VcIntegrityRemediateOption();
      }

      private static object CreateArrayOf107(int capacity) {
         return new Integrity.VcIntegrityRemediateOptionArray(capacity);
      }

      /// <summary>
      /// Registers RecallFixDetail with a nullable int ID and an IntArray of resolutions, plus its
      /// two factories.
      /// </summary>
      private static void Define108(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo f;
         List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;
         System.Type objType = typeof(Integrity.RecallFixDetail);

         fields = new List<VirtualInfrastructure.ReflectorFieldInfo>(2);

         // recallID
         f = new VirtualInfrastructure.ReflectorFieldInfo("recallID", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get108__RecallID), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set108__RecallID));
         fields.Add(f);

         // recallResolutions
         f = new VirtualInfrastructure.ReflectorFieldInfo("recallResolutions", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get108__RecallResolutions), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set108__RecallResolutions));
         fields.Add(f);

         r.AddFields(objType, fields);
         r.AddConstructor(typeof(Integrity.RecallFixDetail), new VirtualInfrastructure.ReflectorConstructor(Create108));
         r.AddArrayConstructor(typeof(Integrity.RecallFixDetailArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf108));
      }

      private static object Get108__RecallID(object src) {
         return ((Integrity.RecallFixDetail)src).RecallID;
      }

      /// <summary>
      /// Accepts null, giving no value, or a boxed int. A boxed short or long throws
      /// InvalidCastException, because unboxing to Nullable&lt;int&gt; requires the exact
      /// underlying type.
      /// </summary>
      private static void Set108__RecallID(object dst, object fieldValue) {
         ((Integrity.RecallFixDetail)dst).RecallID = 
            (System.Nullable<int>)fieldValue;
      }

      private static object Get108__RecallResolutions(object src) {
         return ((Integrity.RecallFixDetail)src).RecallResolutions;
      }

      /// <summary>
      /// Requires a VirtualInfrastructure.IntArray, a subtype, or null.
      /// </summary>
      private static void Set108__RecallResolutions(object dst, object fieldValue) {
         ((Integrity.RecallFixDetail)dst).RecallResolutions = 
            (VirtualInfrastructure.IntArray)fieldValue;
      }

      private static object Create108() {
         return new Integrity.RecallFixDetail();
      }

      private static object CreateArrayOf108(int capacity) {
         return new Integrity.RecallFixDetailArray(capacity);
      }

      /// <summary>
      /// Registers PatchRecallDetailInfo with four fields: affectedBaselines, affectedHosts,
      /// recalledIDs and resolutions. Each is bound to its own Get109__ and Set109__ pair.
      /// </summary>
      private static void Define109(VirtualInfrastructure.IReflector r) {
         VirtualInfrastructure.ReflectorFieldInfo f;
         List<VirtualInfrastructure.ReflectorFieldInfo> fields = null;
         System.Type objType = typeof(Integrity.PatchRecallDetailInfo);

         // Capacity 4 matches the four entries added below.
         fields = new List<VirtualInfrastructure.ReflectorFieldInfo>(4);

         // affectedBaselines
         f = new VirtualInfrastructure.ReflectorFieldInfo("affectedBaselines", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get109__AffectedBaselines), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set109__AffectedBaselines));
         fields.Add(f);

         // affectedHosts
         f = new VirtualInfrastructure.ReflectorFieldInfo("affectedHosts", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get109__AffectedHosts), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set109__AffectedHosts));
         fields.Add(f);

         // recalledIDs
         f = new VirtualInfrastructure.ReflectorFieldInfo("recalledIDs", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get109__RecalledIDs), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set109__RecalledIDs));
         fields.Add(f);

         // resolutions
         f = new VirtualInfrastructure.ReflectorFieldInfo("resolutions", 
                                                          new VirtualInfrastructure.ReflectorFieldGetter(Get109__Resolutions), 
                                                          new VirtualInfrastructure.ReflectorFieldSetter(Set109__Resolutions));
         fields.Add(f);

         // Fields first, then the constructor and array constructor, in the same order used by the
         // other DefineN methods.
         r.AddFields(objType, fields);
         r.AddConstructor(typeof(Integrity.PatchRecallDetailInfo), new VirtualInfrastructure.ReflectorConstructor(Create109));
         r.AddArrayConstructor(typeof(Integrity.PatchRecallDetailInfoArray), new VirtualInfrastructure.ReflectorArrayConstructor(CreateArrayOf109));
      }

      /// <summary>
      /// Casts the source to PatchRecallDetailInfo and returns AffectedBaselines as object. A
      /// source of another type throws InvalidCastException.
      /// </summary>
      private static object Get109__AffectedBaselines(object src) {
         return ((Integrity.PatchRecallDetailInfo)src).AffectedBaselines;
      }
   }
}
