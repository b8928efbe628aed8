/*
 * Registers with an IReflector, for a set of Integrity scheduler, session and software-update
 * types, how to read and write each named field and how to make an instance or a typed array of
 * it. Each DefineNN method that has fields builds a list of ReflectorFieldInfo entries, each
 * pairing a lower-camel-case name with a getter and a setter delegate. It hands that list to
 * AddFields, then registers a parameterless factory with AddConstructor and a capacity-taking
 * array factory with AddArrayConstructor. Getters and setters take plain object and cast it to the
 * concrete type, so each delegate depends on the reflector passing an instance of the type it was
 * registered under. Several Define methods register only factories, or only an array factory, with
 * no field list. No state is shared between methods; each one touches only the IReflector it is
 * given.
 */
namespace VmomiSupport.Reflection {
   using System;
   using System.Collections.Generic;
   using VirtualInfrastructure;
   
   /// <summary>
   /// Defines reflection mappings for API defined in IntegrityObjects.
   /// </summary>
   public partial class ReflectorMapIntegrityObjects : IReflectorDefinition {
      /// <summary>
      /// Registers WeeklyScheduler with seven boolean fields, one per day from "sunday" to
      /// "saturday". The whole list reaches the reflector in one AddFields call, after which the
      /// element factory and the array factory are registered.
      /// </summary>
      private static void Define78(IReflector r) {
         ReflectorFieldInfo fieldInfo = null;
         List<ReflectorFieldInfo> fields = null;
         // The type local feeds only AddFields; the two factory registrations below repeat typeof
         // for the same WeeklyScheduler type and its array type.
         Type type = typeof(Integrity.WeeklyScheduler);

         // A capacity of 7 equals the number of Add calls below, so the list never has to grow.
         // When a field is added or removed, keep the capacity and the count in step, though a
         // mismatch only costs a reallocation.
         fields = new List<ReflectorFieldInfo>(7);
         // The first argument is the name the reflector knows the field by, in lower camel case,
         // while the delegates reach the PascalCase property. The name is only a string, so a
         // misspelling here compiles and is not caught until the reflector looks the field up.
         fieldInfo = new ReflectorFieldInfo("sunday", Get78__Sunday, Set78__Sunday);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("monday", Get78__Monday, Set78__Monday);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("tuesday", Get78__Tuesday, Set78__Tuesday);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("wednesday", Get78__Wednesday, Set78__Wednesday);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("thursday", Get78__Thursday, Set78__Thursday);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("friday", Get78__Friday, Set78__Friday);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("saturday", Get78__Saturday, Set78__Saturday);
         fields.Add(fieldInfo);
         // AddFields runs only after all seven entries are in the list, which keeps them in the
         // order they were added, starting with Sunday.
         r.AddFields(type, fields);
         // Create78 becomes a delegate that returns a new WeeklyScheduler typed as object; the
         // element type and its array type are registered through separate calls.
         r.AddConstructor(typeof(Integrity.WeeklyScheduler), Create78);
         r.AddArrayConstructor(typeof(Integrity.WeeklySchedulerArray), CreateArrayOf78);
      }
      
      /// <summary>
      /// Casts src to WeeklyScheduler and returns Sunday boxed as object, so true comes back as a
      /// boxed bool. A src of another type throws InvalidCastException, and a null src throws
      /// NullReferenceException when the property is read.
      /// </summary>
      private static object Get78__Sunday(object src) {
         return ((Integrity.WeeklyScheduler)src).Sunday;
      }
      
      /// <summary>
      /// Unboxes fieldValue to bool before assigning, which needs a boxed bool exactly. A null
      /// fieldValue throws NullReferenceException, and a boxed int such as 1 throws
      /// InvalidCastException, so the caller must convert before setting. The other six day setters
      /// follow the same rule.
      /// </summary>
      private static void Set78__Sunday(object dst, object fieldValue) {
         ((Integrity.WeeklyScheduler)dst).Sunday = (System.Boolean)fieldValue;
      }
      
      /// <summary>
      /// Each day getter reads only its own property, so the seven flags are independent and any
      /// combination, including all false, can be returned.
      /// </summary>
      private static object Get78__Monday(object src) {
         return ((Integrity.WeeklyScheduler)src).Monday;
      }
      
      private static void Set78__Monday(object dst, object fieldValue) {
         ((Integrity.WeeklyScheduler)dst).Monday = (System.Boolean)fieldValue;
      }
      
      private static object Get78__Tuesday(object src) {
         return ((Integrity.WeeklyScheduler)src).Tuesday;
      }
      
      private static void Set78__Tuesday(object dst, object fieldValue) {
         ((Integrity.WeeklyScheduler)dst).Tuesday = (System.Boolean)fieldValue;
      }
      
      private static object Get78__Wednesday(object src) {
         return ((Integrity.WeeklyScheduler)src).Wednesday;
      }
      
      private static void Set78__Wednesday(object dst, object fieldValue) {
         ((Integrity.WeeklyScheduler)dst).Wednesday = (System.Boolean)fieldValue;
      }
      
      private static object Get78__Thursday(object src) {
         return ((Integrity.WeeklyScheduler)src).Thursday;
      }
      
      private static void Set78__Thursday(object dst, object fieldValue) {
         ((Integrity.WeeklyScheduler)dst).Thursday = (System.Boolean)fieldValue;
      }
      
      private static object Get78__Friday(object src) {
         return ((Integrity.WeeklyScheduler)src).Friday;
      }
      
      private static void Set78__Friday(object dst, object fieldValue) {
         ((Integrity.WeeklyScheduler)dst).Friday = (System.Boolean)fieldValue;
      }
      
      private static object Get78__Saturday(object src) {
         return ((Integrity.WeeklyScheduler)src).Saturday;
      }
      
      private static void Set78__Saturday(object dst, object fieldValue) {
         ((Integrity.WeeklyScheduler)dst).Saturday = (System.Boolean)fieldValue;
      }
      
      /// <summary>
      /// Returns a new WeeklyScheduler from its parameterless constructor, so every day flag holds
      /// whatever that constructor sets until the setters run.
      /// </summary>
      private static object Create78() {
         return new Integrity.WeeklyScheduler();
      }
      
      /// <summary>
      /// Passes capacity straight to the WeeklySchedulerArray constructor; no check on it is made
      /// here, so zero or a negative number reaches that constructor unchanged.
      /// </summary>
      private static object CreateArrayOf78(int capacity) {
         return new Integrity.WeeklySchedulerArray(capacity);
      }
      
      /// <summary>
      /// MonthlyScheduler gets a factory and an array factory but no AddFields call, so this method
      /// gives the reflector no field accessors for that type.
      /// </summary>
      private static void Define79(IReflector r) {
         r.AddConstructor(typeof(Integrity.MonthlyScheduler), Create79);
         r.AddArrayConstructor(typeof(Integrity.MonthlySchedulerArray), CreateArrayOf79);
      }
      
      private static object Create79() {
         return new Integrity.MonthlyScheduler();
      }
      
      private static object CreateArrayOf79(int capacity) {
         return new Integrity.MonthlySchedulerArray(capacity);
      }
      
      /// <summary>
      /// Registers MonthlyByDayScheduler with its single int field "day", plus its element and
      /// array factories.
      /// </summary>
      private static void Define80(IReflector r) {
         ReflectorFieldInfo fieldInfo = null;
         List<ReflectorFieldInfo> fields = null;
         Type type = typeof(Integrity.MonthlyByDayScheduler);

         // Capacity 1 matches the one entry added below.
         fields = new List<ReflectorFieldInfo>(1);
         fieldInfo = new ReflectorFieldInfo("day", Get80__Day, Set80__Day);
         fields.Add(fieldInfo);
         r.AddFields(type, fields);
         r.AddConstructor(typeof(Integrity.MonthlyByDayScheduler), Create80);
         r.AddArrayConstructor(typeof(Integrity.MonthlyByDaySchedulerArray), CreateArrayOf80);
      }
      
      /// <summary>
      /// Returns Day as a boxed int, which the setter below unboxes again, so a value read from one
      /// MonthlyByDayScheduler can be written into another unchanged.
      /// </summary>
      private static object Get80__Day(object src) {
         return ((Integrity.MonthlyByDayScheduler)src).Day;
      }
      
      /// <summary>
      /// The unbox accepts only a boxed int; a boxed long such as 15L, or null, throws. No range
      /// check is made here, so a day of 0 or 40 would be stored as given.
      /// </summary>
      private static void Set80__Day(object dst, object fieldValue) {
         ((Integrity.MonthlyByDayScheduler)dst).Day = (System.Int32)fieldValue;
      }
      
      /// <summary>
      /// The new MonthlyByDayScheduler keeps whatever Day its constructor sets until Set80__Day
      /// runs.
      /// </summary>
      private static object Create80() {
         return new Integrity.MonthlyByDayScheduler();
      }
      
      private static object CreateArrayOf80(int capacity) {
         return new Integrity.MonthlyByDaySchedulerArray(capacity);
      }
      
      /// <summary>
      /// Registers MonthlyByWeekdayScheduler with two fields, "offset" and "weekday", typed as the
      /// nested WeekOfMonth and DayOfWeek; the array types of those nested types are registered
      /// separately by Define83 and Define82.
      /// </summary>
      private static void Define81(IReflector r) {
         ReflectorFieldInfo fieldInfo = null;
         List<ReflectorFieldInfo> fields = null;
         Type type = typeof(Integrity.MonthlyByWeekdayScheduler);

         // Capacity 2 matches the two entries added below, offset first and weekday second.
         fields = new List<ReflectorFieldInfo>(2);
         fieldInfo = new ReflectorFieldInfo("offset", Get81__Offset, Set81__Offset);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("weekday", Get81__Weekday, Set81__Weekday);
         fields.Add(fieldInfo);
         r.AddFields(type, fields);
         r.AddConstructor(typeof(Integrity.MonthlyByWeekdayScheduler), Create81);
         r.AddArrayConstructor(typeof(Integrity.MonthlyByWeekdaySchedulerArray), CreateArrayOf81);
      }
      
      /// <summary>
      /// Returns Offset as object, typed as the nested WeekOfMonth.
      /// </summary>
      private static object Get81__Offset(object src) {
         return ((Integrity.MonthlyByWeekdayScheduler)src).Offset;
      }
      
      /// <summary>
      /// The cast is the only conversion performed, so fieldValue must already be something the
      /// cast to the nested WeekOfMonth accepts; nothing here parses a name or number.
      /// </summary>
      private static void Set81__Offset(object dst, object fieldValue) {
         ((Integrity.MonthlyByWeekdayScheduler)dst).Offset = (Integrity.MonthlyByWeekdayScheduler.WeekOfMonth)fieldValue;
      }
      
      private static object Get81__Weekday(object src) {
         return ((Integrity.MonthlyByWeekdayScheduler)src).Weekday;
      }
      
      /// <summary>
      /// The cast names the nested MonthlyByWeekdayScheduler.DayOfWeek in full, which keeps it
      /// apart from System.DayOfWeek that the using System directive brings into scope; the two are
      /// distinct types.
      /// </summary>
      private static void Set81__Weekday(object dst, object fieldValue) {
         ((Integrity.MonthlyByWeekdayScheduler)dst).Weekday = (Integrity.MonthlyByWeekdayScheduler.DayOfWeek)fieldValue;
      }
      
      /// <summary>
      /// The new instance keeps whatever offset and weekday its constructor sets until the two
      /// setters run.
      /// </summary>
      private static object Create81() {
         return new Integrity.MonthlyByWeekdayScheduler();
      }
      
      private static object CreateArrayOf81(int capacity) {
         return new Integrity.MonthlyByWeekdaySchedulerArray(capacity);
      }
      
      /// <summary>
      /// Registers only an array factory for the nested DayOfWeekArray; no element factory and no
      /// fields are registered for DayOfWeek here.
      /// </summary>
      private static void Define82(IReflector r) {
         r.AddArrayConstructor(typeof(Integrity.MonthlyByWeekdayScheduler.DayOfWeekArray), CreateArrayOf82);
      }
      
      private static object CreateArrayOf82(int capacity) {
         return new Integrity.MonthlyByWeekdayScheduler.DayOfWeekArray(capacity);
      }
      
      /// <summary>
      /// As in Define82, only the array factory is registered, here for the nested
      /// WeekOfMonthArray.
      /// </summary>
      private static void Define83(IReflector r) {
         r.AddArrayConstructor(typeof(Integrity.MonthlyByWeekdayScheduler.WeekOfMonthArray), CreateArrayOf83);
      }
      
      private static object CreateArrayOf83(int capacity) {
         return new Integrity.MonthlyByWeekdayScheduler.WeekOfMonthArray(capacity);
      }
      
      /// <summary>
      /// SessionManager gets a factory and an array factory but no field list, so the reflector has
      /// no accessors for it from this method.
      /// </summary>
      private static void Define84(IReflector r) {
         r.AddConstructor(typeof(Integrity.SessionManager), Create84);
         r.AddArrayConstructor(typeof(Integrity.SessionManagerArray), CreateArrayOf84);
      }
      
      private static object Create84() {
         return new Integrity.SessionManager();
      }
      
      private static object CreateArrayOf84(int capacity) {
         return new Integrity.SessionManagerArray(capacity);
      }
      
      /// <summary>
      /// Registers UserSession with three string fields, "key", "userName" and "locale", in that
      /// order.
      /// </summary>
      private static void Define85(IReflector r) {
         ReflectorFieldInfo fieldInfo = null;
         List<ReflectorFieldInfo> fields = null;
         Type type = typeof(Integrity.UserSession);

         // Capacity 3 matches the three entries added below.
         fields = new List<ReflectorFieldInfo>(3);
         fieldInfo = new ReflectorFieldInfo("key", Get85__Key, Set85__Key);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("userName", Get85__UserName, Set85__UserName);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("locale", Get85__Locale, Set85__Locale);
         fields.Add(fieldInfo);
         r.AddFields(type, fields);
         r.AddConstructor(typeof(Integrity.UserSession), Create85);
         r.AddArrayConstructor(typeof(Integrity.UserSessionArray), CreateArrayOf85);
      }
      
      private static object Get85__Key(object src) {
         return ((Integrity.UserSession)src).Key;
      }
      
      /// <summary>
      /// Casting to string is a reference conversion: null passes through and is stored as null, an
      /// empty string is stored as is, and any non-string object throws InvalidCastException. The
      /// userName and locale setters behave the same way.
      /// </summary>
      private static void Set85__Key(object dst, object fieldValue) {
         ((Integrity.UserSession)dst).Key = (System.String)fieldValue;
      }
      
      private static object Get85__UserName(object src) {
         return ((Integrity.UserSession)src).UserName;
      }
      
      private static void Set85__UserName(object dst, object fieldValue) {
         ((Integrity.UserSession)dst).UserName = (System.String)fieldValue;
      }
      
      private static object Get85__Locale(object src) {
         return ((Integrity.UserSession)src).Locale;
      }
      
      private static void Set85__Locale(object dst, object fieldValue) {
         ((Integrity.UserSession)dst).Locale = (System.String)fieldValue;
      }
      
      /// <summary>
      /// The new UserSession keeps whatever key, userName and locale its constructor sets until the
      /// setters run.
      /// </summary>
      private static object Create85() {
         return new Integrity.UserSession();
      }
      
      private static object CreateArrayOf85(int capacity) {
         return new Integrity.UserSessionArray(capacity);
      }
      
      /// <summary>
      /// Registers SoftwareUpdateDetail with twelve fields of mixed types: int, string, bool,
      /// nullable int and StringArray. Each setter casts to its own type, so the boxed type of a
      /// value must match the field, as shown in that setter.
      /// </summary>
      private static void Define86(IReflector r) {
         ReflectorFieldInfo fieldInfo = null;
         List<ReflectorFieldInfo> fields = null;
         Type type = typeof(Integrity.SoftwareUpdateDetail);

         // Capacity 12 matches the twelve Add calls below, status through cveId.
         fields = new List<ReflectorFieldInfo>(12);
         fieldInfo = new ReflectorFieldInfo("status", Get86__Status, Set86__Status);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("idByVendor", Get86__IdByVendor, Set86__IdByVendor);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("detailsUrl", Get86__DetailsUrl, Set86__DetailsUrl);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("description", Get86__Description, Set86__Description);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("vendor", Get86__Vendor, Set86__Vendor);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("installSeparately", Get86__InstallSeparately, Set86__InstallSeparately);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("affectedComponent", Get86__AffectedComponent, Set86__AffectedComponent);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("binaryPath", Get86__BinaryPath, Set86__BinaryPath);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("installFlags", Get86__InstallFlags, Set86__InstallFlags);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("patchSize", Get86__PatchSize, Set86__PatchSize);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("bugtraqId", Get86__BugtraqId, Set86__BugtraqId);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("cveId", Get86__CveId, Set86__CveId);
         fields.Add(fieldInfo);
         r.AddFields(type, fields);
         r.AddConstructor(typeof(Integrity.SoftwareUpdateDetail), Create86);
         r.AddArrayConstructor(typeof(Integrity.SoftwareUpdateDetailArray), CreateArrayOf86);
      }
      
      private static object Get86__Status(object src) {
         return ((Integrity.SoftwareUpdateDetail)src).Status;
      }
      
      /// <summary>
      /// Status is a plain int, so a null value fails during the unbox with NullReferenceException,
      /// whereas patchSize further down accepts null.
      /// </summary>
      private static void Set86__Status(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateDetail)dst).Status = (System.Int32)fieldValue;
      }
      
      private static object Get86__IdByVendor(object src) {
         return ((Integrity.SoftwareUpdateDetail)src).IdByVendor;
      }
      
      /// <summary>
      /// IdByVendor here is a StringArray, while the field with the same name on SoftwareUpdateInfo
      /// is a single string (see Set88__IdByVendor), so values cannot move between the two without
      /// conversion.
      /// </summary>
      private static void Set86__IdByVendor(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateDetail)dst).IdByVendor = (VirtualInfrastructure.StringArray)fieldValue;
      }
      
      private static object Get86__DetailsUrl(object src) {
         return ((Integrity.SoftwareUpdateDetail)src).DetailsUrl;
      }
      
      private static void Set86__DetailsUrl(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateDetail)dst).DetailsUrl = (System.String)fieldValue;
      }
      
      private static object Get86__Description(object src) {
         return ((Integrity.SoftwareUpdateDetail)src).Description;
      }
      
      private static void Set86__Description(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateDetail)dst).Description = (System.String)fieldValue;
      }
      
      private static object Get86__Vendor(object src) {
         return ((Integrity.SoftwareUpdateDetail)src).Vendor;
      }
      
      private static void Set86__Vendor(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateDetail)dst).Vendor = (System.String)fieldValue;
      }
      
      private static object Get86__InstallSeparately(object src) {
         return ((Integrity.SoftwareUpdateDetail)src).InstallSeparately;
      }
      
      /// <summary>
      /// InstallSeparately is a plain bool, so unlike Recalled on SoftwareUpdateInfo it cannot be
      /// left unset through this setter; a null value throws.
      /// </summary>
      private static void Set86__InstallSeparately(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateDetail)dst).InstallSeparately = (System.Boolean)fieldValue;
      }
      
      private static object Get86__AffectedComponent(object src) {
         return ((Integrity.SoftwareUpdateDetail)src).AffectedComponent;
      }
      
      private static void Set86__AffectedComponent(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateDetail)dst).AffectedComponent = (VirtualInfrastructure.StringArray)fieldValue;
      }
      
      private static object Get86__BinaryPath(object src) {
         return ((Integrity.SoftwareUpdateDetail)src).BinaryPath;
      }
      
      private static void Set86__BinaryPath(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateDetail)dst).BinaryPath = (System.String)fieldValue;
      }
      
      private static object Get86__InstallFlags(object src) {
         return ((Integrity.SoftwareUpdateDetail)src).InstallFlags;
      }
      
      private static void Set86__InstallFlags(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateDetail)dst).InstallFlags = (System.String)fieldValue;
      }
      
      /// <summary>
      /// When PatchSize has no value, boxing yields a null reference rather than a boxed empty
      /// Nullable; when it holds 2048 the result is a boxed int 2048.
      /// </summary>
      private static object Get86__PatchSize(object src) {
         return ((Integrity.SoftwareUpdateDetail)src).PatchSize;
      }
      
      /// <summary>
      /// The cast to Nullable&lt;int&gt; accepts null, leaving PatchSize without a value, and a
      /// boxed int such as 2048, giving 2048; any other boxed type, such as a long, throws
      /// InvalidCastException.
      /// </summary>
      private static void Set86__PatchSize(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateDetail)dst).PatchSize = (System.Nullable<System.Int32>)fieldValue;
      }
      
      private static object Get86__BugtraqId(object src) {
         return ((Integrity.SoftwareUpdateDetail)src).BugtraqId;
      }
      
      /// <summary>
      /// BugtraqId uses the same StringArray cast as idByVendor, affectedComponent and cveId, so
      /// all four list fields take the same value type.
      /// </summary>
      private static void Set86__BugtraqId(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateDetail)dst).BugtraqId = (VirtualInfrastructure.StringArray)fieldValue;
      }
      
      private static object Get86__CveId(object src) {
         return ((Integrity.SoftwareUpdateDetail)src).CveId;
      }
      
      private static void Set86__CveId(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateDetail)dst).CveId = (VirtualInfrastructure.StringArray)fieldValue;
      }
      
      /// <summary>
      /// The new SoftwareUpdateDetail keeps its constructor's values for all twelve fields until
      /// the setters run.
      /// </summary>
      private static object Create86() {
         return new Integrity.SoftwareUpdateDetail();
      }
      
      private static object CreateArrayOf86(int capacity) {
         return new Integrity.SoftwareUpdateDetailArray(capacity);
      }
      
      /// <summary>
      /// Registers ServicePackDetail with a single int field, "spId", plus its element and array
      /// factories.
      /// </summary>
      private static void Define87(IReflector r) {
         ReflectorFieldInfo fieldInfo = null;
         List<ReflectorFieldInfo> fields = null;
         Type type = typeof(Integrity.ServicePackDetail);

         fields = new List<ReflectorFieldInfo>(1);
         fieldInfo = new ReflectorFieldInfo("spId", Get87__SpId, Set87__SpId);
         fields.Add(fieldInfo);
         r.AddFields(type, fields);
         r.AddConstructor(typeof(Integrity.ServicePackDetail), Create87);
         r.AddArrayConstructor(typeof(Integrity.ServicePackDetailArray), CreateArrayOf87);
      }
      
      private static object Get87__SpId(object src) {
         return ((Integrity.ServicePackDetail)src).SpId;
      }
      
      /// <summary>
      /// SpId is a plain int, so only a boxed int is accepted; null throws NullReferenceException
      /// and a boxed long throws InvalidCastException.
      /// </summary>
      private static void Set87__SpId(object dst, object fieldValue) {
         ((Integrity.ServicePackDetail)dst).SpId = (System.Int32)fieldValue;
      }
      
      private static object Create87() {
         return new Integrity.ServicePackDetail();
      }
      
      private static object CreateArrayOf87(int capacity) {
         return new Integrity.ServicePackDetailArray(capacity);
      }
      
      /// <summary>
      /// Registers SoftwareUpdateInfo with fifteen fields. Three of the mapped properties,
      /// UpdateType_, TargetType_ and HostUpdateCategory_, end in an underscore that the names
      /// given to ReflectorFieldInfo drop, so the reflector name and the property name differ for
      /// those three.
      /// </summary>
      private static void Define88(IReflector r) {
         ReflectorFieldInfo fieldInfo = null;
         List<ReflectorFieldInfo> fields = null;
         Type type = typeof(Integrity.SoftwareUpdateInfo);

         // Capacity 15 matches the fifteen Add calls below, key through hostUpdateCategory.
         fields = new List<ReflectorFieldInfo>(15);
         fieldInfo = new ReflectorFieldInfo("key", Get88__Key, Set88__Key);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("idByVendor", Get88__IdByVendor, Set88__IdByVendor);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("releaseDate", Get88__ReleaseDate, Set88__ReleaseDate);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("title", Get88__Title, Set88__Title);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("language", Get88__Language, Set88__Language);
         fields.Add(fieldInfo);
         // The name "updateType" is bound to the UpdateType_ property, and its setter casts to
         // string, so this field is written as text even though Define89 registers an array type
         // for the nested UpdateType.
         fieldInfo = new ReflectorFieldInfo("updateType", Get88__UpdateType_, Set88__UpdateType_);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("severity", Get88__Severity, Set88__Severity);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("os", Get88__Os, Set88__Os);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("targetType", Get88__TargetType_, Set88__TargetType_);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("bundleType", Get88__BundleType, Set88__BundleType);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("installationImpact", Get88__InstallationImpact, Set88__InstallationImpact);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("lastUpdateTime", Get88__LastUpdateTime, Set88__LastUpdateTime);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("vendor", Get88__Vendor, Set88__Vendor);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("recalled", Get88__Recalled, Set88__Recalled);
         fields.Add(fieldInfo);
         fieldInfo = new ReflectorFieldInfo("hostUpdateCategory", Get88__HostUpdateCategory_, Set88__HostUpdateCategory_);
         fields.Add(fieldInfo);
         r.AddFields(type, fields);
         r.AddConstructor(typeof(Integrity.SoftwareUpdateInfo), Create88);
         r.AddArrayConstructor(typeof(Integrity.SoftwareUpdateInfoArray), CreateArrayOf88);
      }
      
      private static object Get88__Key(object src) {
         return ((Integrity.SoftwareUpdateInfo)src).Key;
      }
      
      /// <summary>
      /// Key is an int here, unlike the string key of UserSession, so a string key such as "42"
      /// throws InvalidCastException rather than being parsed.
      /// </summary>
      private static void Set88__Key(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateInfo)dst).Key = (System.Int32)fieldValue;
      }
      
      private static object Get88__IdByVendor(object src) {
         return ((Integrity.SoftwareUpdateInfo)src).IdByVendor;
      }
      
      private static void Set88__IdByVendor(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateInfo)dst).IdByVendor = (System.String)fieldValue;
      }
      
      private static object Get88__ReleaseDate(object src) {
         return ((Integrity.SoftwareUpdateInfo)src).ReleaseDate;
      }
      
      /// <summary>
      /// Null clears ReleaseDate and a boxed DateTime sets it; a date given as a string throws
      /// InvalidCastException, since no parsing happens here. LastUpdateTime below follows the same
      /// rule.
      /// </summary>
      private static void Set88__ReleaseDate(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateInfo)dst).ReleaseDate = (System.Nullable<System.DateTime>)fieldValue;
      }
      
      private static object Get88__Title(object src) {
         return ((Integrity.SoftwareUpdateInfo)src).Title;
      }
      
      private static void Set88__Title(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateInfo)dst).Title = (System.String)fieldValue;
      }
      
      private static object Get88__Language(object src) {
         return ((Integrity.SoftwareUpdateInfo)src).Language;
      }
      
      private static void Set88__Language(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateInfo)dst).Language = (System.String)fieldValue;
      }
      
      private static object Get88__UpdateType_(object src) {
         return ((Integrity.SoftwareUpdateInfo)src).UpdateType_;
      }
      
      private static void Set88__UpdateType_(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateInfo)dst).UpdateType_ = (System.String)fieldValue;
      }
      
      private static object Get88__Severity(object src) {
         return ((Integrity.SoftwareUpdateInfo)src).Severity;
      }
      
      private static void Set88__Severity(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateInfo)dst).Severity = (System.String)fieldValue;
      }
      
      private static object Get88__Os(object src) {
         return ((Integrity.SoftwareUpdateInfo)src).Os;
      }
      
      /// <summary>
      /// Os is the only field here typed as an Integrity array, PlatformInfoArray; every other list
      /// field in this part uses StringArray.
      /// </summary>
      private static void Set88__Os(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateInfo)dst).Os = (Integrity.PlatformInfoArray)fieldValue;
      }
      
      private static object Get88__TargetType_(object src) {
         return ((Integrity.SoftwareUpdateInfo)src).TargetType_;
      }
      
      private static void Set88__TargetType_(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateInfo)dst).TargetType_ = (System.String)fieldValue;
      }
      
      private static object Get88__BundleType(object src) {
         return ((Integrity.SoftwareUpdateInfo)src).BundleType;
      }
      
      private static void Set88__BundleType(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateInfo)dst).BundleType = (System.String)fieldValue;
      }
      
      private static object Get88__InstallationImpact(object src) {
         return ((Integrity.SoftwareUpdateInfo)src).InstallationImpact;
      }
      
      /// <summary>
      /// InstallationImpact takes a StringArray, the same list type the SoftwareUpdateDetail list
      /// fields use.
      /// </summary>
      private static void Set88__InstallationImpact(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateInfo)dst).InstallationImpact = (VirtualInfrastructure.StringArray)fieldValue;
      }
      
      private static object Get88__LastUpdateTime(object src) {
         return ((Integrity.SoftwareUpdateInfo)src).LastUpdateTime;
      }
      
      private static void Set88__LastUpdateTime(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateInfo)dst).LastUpdateTime = (System.Nullable<System.DateTime>)fieldValue;
      }
      
      private static object Get88__Vendor(object src) {
         return ((Integrity.SoftwareUpdateInfo)src).Vendor;
      }
      
      private static void Set88__Vendor(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateInfo)dst).Vendor = (System.String)fieldValue;
      }
      
      private static object Get88__Recalled(object src) {
         return ((Integrity.SoftwareUpdateInfo)src).Recalled;
      }
      
      /// <summary>
      /// Recalled is a Nullable&lt;bool&gt;: null leaves it unset, and a boxed true or false sets
      /// it. Its getter returns null when it is unset, so a round trip keeps the three states
      /// apart.
      /// </summary>
      private static void Set88__Recalled(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateInfo)dst).Recalled = (System.Nullable<System.Boolean>)fieldValue;
      }
      
      private static object Get88__HostUpdateCategory_(object src) {
         return ((Integrity.SoftwareUpdateInfo)src).HostUpdateCategory_;
      }
      
      /// <summary>
      /// HostUpdateCategory_ is written under the name "hostUpdateCategory" and takes a string,
      /// with null stored as null.
      /// </summary>
      private static void Set88__HostUpdateCategory_(object dst, object fieldValue) {
         ((Integrity.SoftwareUpdateInfo)dst).HostUpdateCategory_ = (System.String)fieldValue;
      }
      
      /// <summary>
      /// The new SoftwareUpdateInfo keeps its constructor's values for all fifteen fields until the
      /// setters run.
      /// </summary>
      private static object Create88() {
         return new Integrity.SoftwareUpdateInfo();
      }
      
      /// <summary>
      /// As with the other array factories, capacity is passed on unchecked.
      /// </summary>
      private static object CreateArrayOf88(int capacity) {
         return new Integrity.SoftwareUpdateInfoArray(capacity);
      }
      
      /// <summary>
      /// Registers only an array factory, for the nested SoftwareUpdateInfo.UpdateTypeArray; no
      /// element factory and no fields are registered for the nested UpdateType here.
      /// </summary>
      private static void Define89(IReflector r) {
         r.AddArrayConstructor(typeof(Integrity.SoftwareUpdateInfo.UpdateTypeArray), CreateArrayOf89);
      }
   }
}
