/*
 * Registers reflection metadata for a group of Integrity and Integrity.Va data types with a
 * VirtualInfrastructure.IReflector, so the reflector can create instances and arrays of them and
 * read or write their fields through object-typed delegates. Each DefineNNN method that describes
 * fields builds a list of ReflectorFieldInfo entries, each pairing a camelCase field name with a
 * static getter and setter, and passes that list to AddFields for the type. It then registers a
 * parameterless factory and an array factory that takes a capacity. Getters box the property value
 * into object, and setters cast the incoming object back to the property's declared type, so a
 * value of the wrong type fails at that cast. Some types register only the two factories, and
 * three nested array types register only an array factory.
 */
using System;
using System.Collections.Generic;

namespace VmomiSupport.Reflection
{
   /// <summary>
   /// The Reflector that defines reflection contract for all types added in file:proxy.cs.
   /// </summary>
   public partial class ReflectorMapIntegrityObjects : VirtualInfrastructure.IReflectorDefinition
   {
      /// <summary>
      /// Setter for the nullable release date of Integrity.Va.UpgradeProduct: a null fieldValue
      /// leaves ReleaseDate without a value, and a boxed DateTime unboxes straight into the
      /// nullable. Set158__ReleaseDate differs because it casts to plain DateTime and has no null
      /// path.
      /// </summary>
      private static void Set154__ReleaseDate(object dst, object fieldValue)
      {
         ((global::Integrity.Va.UpgradeProduct)dst).ReleaseDate = (global::System.Nullable<global::System.DateTime>)fieldValue;
      }

      /// <summary>
      /// Factory for Integrity.Va.UpgradeProduct, returned as object so it matches the delegate
      /// shape of the other CreateNNN methods. This is a different type from
      /// Integrity.UpgradeProductManager.UpgradeProduct, which Set162__Upgrade assigns.
      /// </summary>
      private static object Create154()
      {
         return new global::Integrity.Va.UpgradeProduct();
      }

      /// <summary>
      /// The capacity the reflector supplies goes straight to the array wrapper's constructor; the
      /// method adds no check or adjustment of its own.
      /// </summary>
      private static object CreateArrayOf154(int capacity)
      {
         return new global::Integrity.Va.UpgradeProductArray(capacity);
      }

      /// <summary>
      /// Describes Integrity.Va.VAChangelog to the reflector in three steps. It collects eight
      /// field descriptors, hands them over in one AddFields call, and then registers the
      /// single-object factory and the array factory. Every field of this type is a string.
      /// </summary>
      private static void Define155(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fi;
         List<VirtualInfrastructure.ReflectorFieldInfo> fieldsInfo;
         // t1 is the key under which the field list is registered. The AddConstructor call below
         // repeats typeof(VAChangelog) rather than using t1, but both name the same type.
         Type t1 = typeof(global::Integrity.Va.VAChangelog);
         // The initial capacity of 8 equals the number of Add calls below. If a field is added or
         // removed, the number should follow, although a mismatch only costs a resize of the list.
         fieldsInfo = new List<VirtualInfrastructure.ReflectorFieldInfo>(8);

         // The string is the field name the reflector pairs with this getter and setter. It is
         // spelled in camelCase, while the C# property it reaches is PascalCase, so renaming one
         // side does not rename the other.
         fi = new VirtualInfrastructure.ReflectorFieldInfo("description", Get155__Description, Set155__Description);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("category", Get155__Category, Set155__Category);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("severity", Get155__Severity, Set155__Severity);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("introducedVersion", Get155__IntroducedVersion, Set155__IntroducedVersion);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("referenceType", Get155__ReferenceType, Set155__ReferenceType);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("referenceId", Get155__ReferenceId, Set155__ReferenceId);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("referenceUrl", Get155__ReferenceUrl, Set155__ReferenceUrl);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("affectedVersions", Get155__AffectedVersions, Set155__AffectedVersions);
         fieldsInfo.Add(fi);

         // AddFields runs only after the list is complete, so the reflector receives all eight
         // entries in a single call.
         r.AddFields(t1, fieldsInfo);

         // Registers the default-instance factory for the element type and, separately, the
         // capacity-taking factory for its array wrapper type VAChangelogArray.
         r.AddConstructor(typeof(global::Integrity.Va.VAChangelog), Create155);
         r.AddArrayConstructor(typeof(global::Integrity.Va.VAChangelogArray), CreateArrayOf155);
      }

      private static object Get155__Description(object src)
      {
         // src must be a VAChangelog or a type derived from it, or the cast throws
         // InvalidCastException. A null src passes the cast and then fails with
         // NullReferenceException when the property is read.
         return ((global::Integrity.Va.VAChangelog)src).Description;
      }

      /// <summary>
      /// Casting to string passes a null fieldValue through as null. Any non-string object throws
      /// InvalidCastException before the property is touched. The other string setters for this
      /// type behave the same way.
      /// </summary>
      private static void Set155__Description(object dst, object fieldValue)
      {
         ((global::Integrity.Va.VAChangelog)dst).Description = (string)fieldValue;
      }

      private static object Get155__Category(object src)
      {
         return ((global::Integrity.Va.VAChangelog)src).Category;
      }

      private static void Set155__Category(object dst, object fieldValue)
      {
         ((global::Integrity.Va.VAChangelog)dst).Category = (string)fieldValue;
      }

      private static object Get155__Severity(object src)
      {
         // Severity is read and written as a plain string here, whatever values callers put in it.
         return ((global::Integrity.Va.VAChangelog)src).Severity;
      }

      private static void Set155__Severity(object dst, object fieldValue)
      {
         ((global::Integrity.Va.VAChangelog)dst).Severity = (string)fieldValue;
      }

      private static object Get155__IntroducedVersion(object src)
      {
         return ((global::Integrity.Va.VAChangelog)src).IntroducedVersion;
      }

      private static void Set155__IntroducedVersion(object dst, object fieldValue)
      {
         ((global::Integrity.Va.VAChangelog)dst).IntroducedVersion = (string)fieldValue;
      }

      private static object Get155__ReferenceType(object src)
      {
         return ((global::Integrity.Va.VAChangelog)src).ReferenceType;
      }

      private static void Set155__ReferenceType(object dst, object fieldValue)
      {
         ((global::Integrity.Va.VAChangelog)dst).ReferenceType = (string)fieldValue;
      }

      private static object Get155__ReferenceId(object src)
      {
         return ((global::Integrity.Va.VAChangelog)src).ReferenceId;
      }

      private static void Set155__ReferenceId(object dst, object fieldValue)
      {
         ((global::Integrity.Va.VAChangelog)dst).ReferenceId = (string)fieldValue;
      }

      private static object Get155__ReferenceUrl(object src)
      {
         return ((global::Integrity.Va.VAChangelog)src).ReferenceUrl;
      }

      private static void Set155__ReferenceUrl(object dst, object fieldValue)
      {
         ((global::Integrity.Va.VAChangelog)dst).ReferenceUrl = (string)fieldValue;
      }

      private static object Get155__AffectedVersions(object src)
      {
         // affectedVersions is held as one string, not as a string array like the list-valued
         // fields of SearchSpec further down.
         return ((global::Integrity.Va.VAChangelog)src).AffectedVersions;
      }

      private static void Set155__AffectedVersions(object dst, object fieldValue)
      {
         ((global::Integrity.Va.VAChangelog)dst).AffectedVersions = (string)fieldValue;
      }

      /// <summary>
      /// Returns a new, default-initialised VAChangelog for the reflector to fill through the
      /// setters above.
      /// </summary>
      private static object Create155()
      {
         return new global::Integrity.Va.VAChangelog();
      }

      private static object CreateArrayOf155(int capacity)
      {
         return new global::Integrity.Va.VAChangelogArray(capacity);
      }

      /// <summary>
      /// Registers only an array factory for the nested CategoryTypeArray. No element constructor
      /// or field list is given for this type here.
      /// </summary>
      private static void Define156(VirtualInfrastructure.IReflector r)
      {
         r.AddArrayConstructor(typeof(global::Integrity.Va.VAChangelog.CategoryTypeArray), CreateArrayOf156);
      }

      private static object CreateArrayOf156(int capacity)
      {
         return new global::Integrity.Va.VAChangelog.CategoryTypeArray(capacity);
      }

      /// <summary>
      /// Registers only an array factory for the nested SeverityTypeArray, following the same
      /// pattern as Define156.
      /// </summary>
      private static void Define157(VirtualInfrastructure.IReflector r)
      {
         r.AddArrayConstructor(typeof(global::Integrity.Va.VAChangelog.SeverityTypeArray), CreateArrayOf157);
      }

      private static object CreateArrayOf157(int capacity)
      {
         return new global::Integrity.Va.VAChangelog.SeverityTypeArray(capacity);
      }

      /// <summary>
      /// Describes Integrity.Va.VAUpgradeInfo with eleven fields that mix value types (an int key
      /// and a DateTime), strings, a product-id type, a nested VAChangelogArray and a EulaStatus
      /// from another namespace. It then registers its instance and array factories.
      /// </summary>
      private static void Define158(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fi;
         List<VirtualInfrastructure.ReflectorFieldInfo> fieldsInfo;
         Type t1 = typeof(global::Integrity.Va.VAUpgradeInfo);
         // The capacity of 11 equals the eleven descriptors added below.
         fieldsInfo = new List<VirtualInfrastructure.ReflectorFieldInfo>(11);

         fi = new VirtualInfrastructure.ReflectorFieldInfo("key", Get158__Key, Set158__Key);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("productId", Get158__ProductId, Set158__ProductId);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("vendorName", Get158__VendorName, Set158__VendorName);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("productName", Get158__ProductName, Set158__ProductName);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("version", Get158__Version, Set158__Version);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("versionString", Get158__VersionString, Set158__VersionString);
         fieldsInfo.Add(fi);
         // releaseDate on this type is a non-nullable DateTime, unlike the nullable ReleaseDate
         // that Set154__ReleaseDate writes on Va.UpgradeProduct.
         fi = new VirtualInfrastructure.ReflectorFieldInfo("releaseDate", Get158__ReleaseDate, Set158__ReleaseDate);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("summary", Get158__Summary, Set158__Summary);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("contact", Get158__Contact, Set158__Contact);
         fieldsInfo.Add(fi);
         // The value of changeLog is a VAChangelogArray, which is the array wrapper whose factory
         // Define155 registers. This links the two type descriptions.
         fi = new VirtualInfrastructure.ReflectorFieldInfo("changeLog", Get158__ChangeLog, Set158__ChangeLog);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("eulaStatus", Get158__EulaStatus, Set158__EulaStatus);
         fieldsInfo.Add(fi);

         r.AddFields(t1, fieldsInfo);

         r.AddConstructor(typeof(global::Integrity.Va.VAUpgradeInfo), Create158);
         r.AddArrayConstructor(typeof(global::Integrity.Va.VAUpgradeInfoArray), CreateArrayOf158);
      }

      private static object Get158__Key(object src)
      {
         // Key is an int, so every call returns a newly boxed copy. Changing the returned object
         // does not change the instance.
         return ((global::Integrity.Va.VAUpgradeInfo)src).Key;
      }

      /// <summary>
      /// Unboxing requires a boxed int of exactly that type. For example, a boxed 5 sets Key to 5,
      /// a boxed 5L throws InvalidCastException, and null throws NullReferenceException.
      /// </summary>
      private static void Set158__Key(object dst, object fieldValue)
      {
         ((global::Integrity.Va.VAUpgradeInfo)dst).Key = (int)fieldValue;
      }

      private static object Get158__ProductId(object src)
      {
         return ((global::Integrity.Va.VAUpgradeInfo)src).ProductId;
      }

      /// <summary>
      /// The value must already be an Integrity.Va.ProductId instance. The cast does no conversion
      /// from a string or a number.
      /// </summary>
      private static void Set158__ProductId(object dst, object fieldValue)
      {
         ((global::Integrity.Va.VAUpgradeInfo)dst).ProductId = (global::Integrity.Va.ProductId)fieldValue;
      }

      private static object Get158__VendorName(object src)
      {
         return ((global::Integrity.Va.VAUpgradeInfo)src).VendorName;
      }

      private static void Set158__VendorName(object dst, object fieldValue)
      {
         ((global::Integrity.Va.VAUpgradeInfo)dst).VendorName = (string)fieldValue;
      }

      private static object Get158__ProductName(object src)
      {
         return ((global::Integrity.Va.VAUpgradeInfo)src).ProductName;
      }

      private static void Set158__ProductName(object dst, object fieldValue)
      {
         ((global::Integrity.Va.VAUpgradeInfo)dst).ProductName = (string)fieldValue;
      }

      private static object Get158__Version(object src)
      {
         // version and versionString are two separate string fields. Each getter and setter
         // touches only its own property.
         return ((global::Integrity.Va.VAUpgradeInfo)src).Version;
      }

      private static void Set158__Version(object dst, object fieldValue)
      {
         ((global::Integrity.Va.VAUpgradeInfo)dst).Version = (string)fieldValue;
      }

      private static object Get158__VersionString(object src)
      {
         return ((global::Integrity.Va.VAUpgradeInfo)src).VersionString;
      }

      private static void Set158__VersionString(object dst, object fieldValue)
      {
         ((global::Integrity.Va.VAUpgradeInfo)dst).VersionString = (string)fieldValue;
      }

      private static object Get158__ReleaseDate(object src)
      {
         // Returns a boxed DateTime. Because the property is not nullable, the result is never
         // null.
         return ((global::Integrity.Va.VAUpgradeInfo)src).ReleaseDate;
      }

      /// <summary>
      /// Unboxing to a non-nullable DateTime means a null fieldValue throws NullReferenceException,
      /// and any other boxed type throws InvalidCastException. Unlike Set154__ReleaseDate, there is
      /// no way here to clear the date.
      /// </summary>
      private static void Set158__ReleaseDate(object dst, object fieldValue)
      {
         ((global::Integrity.Va.VAUpgradeInfo)dst).ReleaseDate = (global::System.DateTime)fieldValue;
      }

      private static object Get158__Summary(object src)
      {
         return ((global::Integrity.Va.VAUpgradeInfo)src).Summary;
      }

      private static void Set158__Summary(object dst, object fieldValue)
      {
         ((global::Integrity.Va.VAUpgradeInfo)dst).Summary = (string)fieldValue;
      }

      private static object Get158__Contact(object src)
      {
         return ((global::Integrity.Va.VAUpgradeInfo)src).Contact;
      }

      private static void Set158__Contact(object dst, object fieldValue)
      {
         ((global::Integrity.Va.VAUpgradeInfo)dst).Contact = (string)fieldValue;
      }

      private static object Get158__ChangeLog(object src)
      {
         return ((global::Integrity.Va.VAUpgradeInfo)src).ChangeLog;
      }

      /// <summary>
      /// The cast requires the VAChangelogArray wrapper itself. A plain VAChangelog[] is a
      /// different type and throws InvalidCastException, because user-defined conversions are not
      /// applied when casting from object.
      /// </summary>
      private static void Set158__ChangeLog(object dst, object fieldValue)
      {
         ((global::Integrity.Va.VAUpgradeInfo)dst).ChangeLog = (global::Integrity.Va.VAChangelogArray)fieldValue;
      }

      private static object Get158__EulaStatus(object src)
      {
         return ((global::Integrity.Va.VAUpgradeInfo)src).EulaStatus;
      }

      /// <summary>
      /// EulaStatus comes from the Integrity.EulaManager namespace, not from Integrity.Va, so its
      /// assignment uses that fully qualified type.
      /// </summary>
      private static void Set158__EulaStatus(object dst, object fieldValue)
      {
         ((global::Integrity.Va.VAUpgradeInfo)dst).EulaStatus = (global::Integrity.EulaManager.EulaStatus)fieldValue;
      }

      private static object Create158()
      {
         return new global::Integrity.Va.VAUpgradeInfo();
      }

      /// <summary>
      /// Array factory for VAUpgradeInfo. The same capacity-forwarding pattern is used for every
      /// array wrapper in this class.
      /// </summary>
      private static object CreateArrayOf158(int capacity)
      {
         return new global::Integrity.Va.VAUpgradeInfoArray(capacity);
      }

      /// <summary>
      /// BaselineComplianceStatusCollector gets no field list here, so the reflector can create it
      /// and its arrays but has no accessors registered for it by this method.
      /// </summary>
      private static void Define159(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.BaselineComplianceStatusCollector), Create159);
         r.AddArrayConstructor(typeof(global::Integrity.BaselineComplianceStatusCollectorArray), CreateArrayOf159);
      }

      private static object Create159()
      {
         return new global::Integrity.BaselineComplianceStatusCollector();
      }

      private static object CreateArrayOf159(int capacity)
      {
         return new global::Integrity.BaselineComplianceStatusCollectorArray(capacity);
      }

      /// <summary>
      /// Describes Integrity.ConfigSpec with three option fields. Two of them hold single option
      /// objects and the third holds an option array nested under HostUpgradeOptionManager.
      /// </summary>
      private static void Define160(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fi;
         List<VirtualInfrastructure.ReflectorFieldInfo> fieldsInfo;
         Type t1 = typeof(global::Integrity.ConfigSpec);
         // The capacity of 3 equals the three descriptors added below.
         fieldsInfo = new List<VirtualInfrastructure.ReflectorFieldInfo>(3);

         fi = new VirtualInfrastructure.ReflectorFieldInfo("guestRemediationRollbackOption", Get160__GuestRemediationRollbackOption, Set160__GuestRemediationRollbackOption);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("hostRemediationScheduleOption", Get160__HostRemediationScheduleOption, Set160__HostRemediationScheduleOption);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("hostUpgradeOptions", Get160__HostUpgradeOptions, Set160__HostUpgradeOptions);
         fieldsInfo.Add(fi);

         r.AddFields(t1, fieldsInfo);

         r.AddConstructor(typeof(global::Integrity.ConfigSpec), Create160);
         r.AddArrayConstructor(typeof(global::Integrity.ConfigSpecArray), CreateArrayOf160);
      }

      private static object Get160__GuestRemediationRollbackOption(object src)
      {
         return ((global::Integrity.ConfigSpec)src).GuestRemediationRollbackOption;
      }

      /// <summary>
      /// The value must be a GuestRemediationRollbackOption instance. Anything else throws
      /// InvalidCastException at the cast.
      /// </summary>
      private static void Set160__GuestRemediationRollbackOption(object dst, object fieldValue)
      {
         ((global::Integrity.ConfigSpec)dst).GuestRemediationRollbackOption = (global::Integrity.GuestRemediationRollbackOption)fieldValue;
      }

      private static object Get160__HostRemediationScheduleOption(object src)
      {
         return ((global::Integrity.ConfigSpec)src).HostRemediationScheduleOption;
      }

      private static void Set160__HostRemediationScheduleOption(object dst, object fieldValue)
      {
         ((global::Integrity.ConfigSpec)dst).HostRemediationScheduleOption = (global::Integrity.HostRemediationScheduleOption)fieldValue;
      }

      private static object Get160__HostUpgradeOptions(object src)
      {
         return ((global::Integrity.ConfigSpec)src).HostUpgradeOptions;
      }

      /// <summary>
      /// hostUpgradeOptions takes the nested HostUpgradeOptionManager.OptionsArray wrapper, not a
      /// single options object.
      /// </summary>
      private static void Set160__HostUpgradeOptions(object dst, object fieldValue)
      {
         ((global::Integrity.ConfigSpec)dst).HostUpgradeOptions = (global::Integrity.HostUpgradeOptionManager.OptionsArray)fieldValue;
      }

      private static object Create160()
      {
         return new global::Integrity.ConfigSpec();
      }

      private static object CreateArrayOf160(int capacity)
      {
         return new global::Integrity.ConfigSpecArray(capacity);
      }

      /// <summary>
      /// Registers only the instance and array factories for DetailedComplianceStatusCollector, in
      /// the same shape as Define159 and Define167.
      /// </summary>
      private static void Define161(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.DetailedComplianceStatusCollector), Create161);
         r.AddArrayConstructor(typeof(global::Integrity.DetailedComplianceStatusCollectorArray), CreateArrayOf161);
      }

      private static object Create161()
      {
         return new global::Integrity.DetailedComplianceStatusCollector();
      }

      private static object CreateArrayOf161(int capacity)
      {
         return new global::Integrity.DetailedComplianceStatusCollectorArray(capacity);
      }

      /// <summary>
      /// Describes Integrity.UpgradePackageDetail. Its two fields hold objects of types nested in
      /// two different manager classes: a release and a product.
      /// </summary>
      private static void Define162(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fi;
         List<VirtualInfrastructure.ReflectorFieldInfo> fieldsInfo;
         Type t1 = typeof(global::Integrity.UpgradePackageDetail);
         fieldsInfo = new List<VirtualInfrastructure.ReflectorFieldInfo>(2);

         fi = new VirtualInfrastructure.ReflectorFieldInfo("release", Get162__Release, Set162__Release);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("upgrade", Get162__Upgrade, Set162__Upgrade);
         fieldsInfo.Add(fi);

         r.AddFields(t1, fieldsInfo);

         r.AddConstructor(typeof(global::Integrity.UpgradePackageDetail), Create162);
         r.AddArrayConstructor(typeof(global::Integrity.UpgradePackageDetailArray), CreateArrayOf162);
      }

      private static object Get162__Release(object src)
      {
         return ((global::Integrity.UpgradePackageDetail)src).Release;
      }

      /// <summary>
      /// release must be an UpgradeReleaseManager.UpgradeRelease, the nested type that the cast
      /// names.
      /// </summary>
      private static void Set162__Release(object dst, object fieldValue)
      {
         ((global::Integrity.UpgradePackageDetail)dst).Release = (global::Integrity.UpgradeReleaseManager.UpgradeRelease)fieldValue;
      }

      private static object Get162__Upgrade(object src)
      {
         return ((global::Integrity.UpgradePackageDetail)src).Upgrade;
      }

      /// <summary>
      /// The cast names Integrity.UpgradeProductManager.UpgradeProduct. An
      /// Integrity.Va.UpgradeProduct, as built by Create154, is a different type and would throw
      /// InvalidCastException here.
      /// </summary>
      private static void Set162__Upgrade(object dst, object fieldValue)
      {
         ((global::Integrity.UpgradePackageDetail)dst).Upgrade = (global::Integrity.UpgradeProductManager.UpgradeProduct)fieldValue;
      }

      private static object Create162()
      {
         return new global::Integrity.UpgradePackageDetail();
      }

      private static object CreateArrayOf162(int capacity)
      {
         return new global::Integrity.UpgradePackageDetailArray(capacity);
      }

      /// <summary>
      /// Describes HostUpgradeBaselineSpec, whose only field, upgradeReleaseKey, is a string. The
      /// list capacity of 1 matches that single entry.
      /// </summary>
      private static void Define163(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fi;
         List<VirtualInfrastructure.ReflectorFieldInfo> fieldsInfo;
         Type t1 = typeof(global::Integrity.HostUpgradeBaselineSpec);
         fieldsInfo = new List<VirtualInfrastructure.ReflectorFieldInfo>(1);

         fi = new VirtualInfrastructure.ReflectorFieldInfo("upgradeReleaseKey", Get163__UpgradeReleaseKey, Set163__UpgradeReleaseKey);
         fieldsInfo.Add(fi);

         r.AddFields(t1, fieldsInfo);

         r.AddConstructor(typeof(global::Integrity.HostUpgradeBaselineSpec), Create163);
         r.AddArrayConstructor(typeof(global::Integrity.HostUpgradeBaselineSpecArray), CreateArrayOf163);
      }

      private static object Get163__UpgradeReleaseKey(object src)
      {
         return ((global::Integrity.HostUpgradeBaselineSpec)src).UpgradeReleaseKey;
      }

      /// <summary>
      /// The key is stored as a string. A null fieldValue passes through unchanged.
      /// </summary>
      private static void Set163__UpgradeReleaseKey(object dst, object fieldValue)
      {
         ((global::Integrity.HostUpgradeBaselineSpec)dst).UpgradeReleaseKey = (string)fieldValue;
      }

      private static object Create163()
      {
         return new global::Integrity.HostUpgradeBaselineSpec();
      }

      private static object CreateArrayOf163(int capacity)
      {
         return new global::Integrity.HostUpgradeBaselineSpecArray(capacity);
      }

      /// <summary>
      /// HostUpgradeBaselineInfo registers factories only. It has no field descriptors in this
      /// method.
      /// </summary>
      private static void Define164(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.HostUpgradeBaselineInfo), Create164);
         r.AddArrayConstructor(typeof(global::Integrity.HostUpgradeBaselineInfoArray), CreateArrayOf164);
      }

      private static object Create164()
      {
         return new global::Integrity.HostUpgradeBaselineInfo();
      }

      private static object CreateArrayOf164(int capacity)
      {
         return new global::Integrity.HostUpgradeBaselineInfoArray(capacity);
      }

      /// <summary>
      /// Describes Integrity.MissingUpdate with three fields: a string array of reasons, the
      /// SoftwareUpdateInfo it refers to, and an int remediation status.
      /// </summary>
      private static void Define165(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fi;
         List<VirtualInfrastructure.ReflectorFieldInfo> fieldsInfo;
         Type t1 = typeof(global::Integrity.MissingUpdate);
         fieldsInfo = new List<VirtualInfrastructure.ReflectorFieldInfo>(3);

         fi = new VirtualInfrastructure.ReflectorFieldInfo("reason", Get165__Reason, Set165__Reason);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("update", Get165__Update, Set165__Update);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("remediationStatus", Get165__RemediationStatus, Set165__RemediationStatus);
         fieldsInfo.Add(fi);

         r.AddFields(t1, fieldsInfo);

         r.AddConstructor(typeof(global::Integrity.MissingUpdate), Create165);
         r.AddArrayConstructor(typeof(global::Integrity.MissingUpdateArray), CreateArrayOf165);
      }

      private static object Get165__Reason(object src)
      {
         return ((global::Integrity.MissingUpdate)src).Reason;
      }

      /// <summary>
      /// reason is written as a VirtualInfrastructure.StringArray of strings. The nested
      /// ReasonCodeArray type, which Define166 registers, is not what this setter accepts.
      /// </summary>
      private static void Set165__Reason(object dst, object fieldValue)
      {
         ((global::Integrity.MissingUpdate)dst).Reason = (global::VirtualInfrastructure.StringArray)fieldValue;
      }

      private static object Get165__Update(object src)
      {
         return ((global::Integrity.MissingUpdate)src).Update;
      }

      /// <summary>
      /// update takes a SoftwareUpdateInfo instance. The cast does not build one from any other
      /// form.
      /// </summary>
      private static void Set165__Update(object dst, object fieldValue)
      {
         ((global::Integrity.MissingUpdate)dst).Update = (global::Integrity.SoftwareUpdateInfo)fieldValue;
      }

      private static object Get165__RemediationStatus(object src)
      {
         return ((global::Integrity.MissingUpdate)src).RemediationStatus;
      }

      /// <summary>
      /// RemediationStatus is an int. A boxed int such as 2 sets it to 2, while null throws
      /// NullReferenceException and a boxed long or short throws InvalidCastException.
      /// </summary>
      private static void Set165__RemediationStatus(object dst, object fieldValue)
      {
         ((global::Integrity.MissingUpdate)dst).RemediationStatus = (int)fieldValue;
      }

      private static object Create165()
      {
         return new global::Integrity.MissingUpdate();
      }

      private static object CreateArrayOf165(int capacity)
      {
         return new global::Integrity.MissingUpdateArray(capacity);
      }

      /// <summary>
      /// Registers only an array factory for MissingUpdate.ReasonCodeArray, with no element
      /// constructor or fields, in the same way as Define156 and Define157.
      /// </summary>
      private static void Define166(VirtualInfrastructure.IReflector r)
      {
         r.AddArrayConstructor(typeof(global::Integrity.MissingUpdate.ReasonCodeArray), CreateArrayOf166);
      }

      private static object CreateArrayOf166(int capacity)
      {
         return new global::Integrity.MissingUpdate.ReasonCodeArray(capacity);
      }

      /// <summary>
      /// UpdateComplianceStatusCollector registers its instance and array factories only.
      /// </summary>
      private static void Define167(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.UpdateComplianceStatusCollector), Create167);
         r.AddArrayConstructor(typeof(global::Integrity.UpdateComplianceStatusCollectorArray), CreateArrayOf167);
      }

      private static object Create167()
      {
         return new global::Integrity.UpdateComplianceStatusCollector();
      }

      private static object CreateArrayOf167(int capacity)
      {
         return new global::Integrity.UpdateComplianceStatusCollectorArray(capacity);
      }

      /// <summary>
      /// Makes UpdateManager itself constructible through the reflector. Its nested SearchSpec gets
      /// its own full field description in Define169.
      /// </summary>
      private static void Define168(VirtualInfrastructure.IReflector r)
      {
         r.AddConstructor(typeof(global::Integrity.UpdateManager), Create168);
         r.AddArrayConstructor(typeof(global::Integrity.UpdateManagerArray), CreateArrayOf168);
      }

      private static object Create168()
      {
         return new global::Integrity.UpdateManager();
      }

      private static object CreateArrayOf168(int capacity)
      {
         return new global::Integrity.UpdateManagerArray(capacity);
      }

      /// <summary>
      /// Describes UpdateManager.SearchSpec with eleven fields. These are a free-text phrase
      /// string, several StringArray filters, vendor, product and target-type criteria, a start and
      /// end time, and a failOnTooManyUpdates setting.
      /// </summary>
      private static void Define169(VirtualInfrastructure.IReflector r)
      {
         VirtualInfrastructure.ReflectorFieldInfo fi;
         List<VirtualInfrastructure.ReflectorFieldInfo> fieldsInfo;
         Type t1 = typeof(global::Integrity.UpdateManager.SearchSpec);
         // The capacity of 11 equals the eleven descriptors added below.
         fieldsInfo = new List<VirtualInfrastructure.ReflectorFieldInfo>(11);

         // searchPhrases is registered first and is the only one of these fields whose setter
         // shown here takes a single string instead of a StringArray.
         fi = new VirtualInfrastructure.ReflectorFieldInfo("searchPhrases", Get169__SearchPhrases, Set169__SearchPhrases);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("language", Get169__Language, Set169__Language);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("updateType", Get169__UpdateType, Set169__UpdateType);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("hostUpdateCategory", Get169__HostUpdateCategory, Set169__HostUpdateCategory);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("severity", Get169__Severity, Set169__Severity);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("vendor", Get169__Vendor, Set169__Vendor);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("product", Get169__Product, Set169__Product);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("targetType", Get169__TargetType, Set169__TargetType);
         fieldsInfo.Add(fi);
         // startTime and endTime are registered as a separate pair of descriptors, each with its
         // own getter and setter.
         fi = new VirtualInfrastructure.ReflectorFieldInfo("startTime", Get169__StartTime, Set169__StartTime);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("endTime", Get169__EndTime, Set169__EndTime);
         fieldsInfo.Add(fi);
         fi = new VirtualInfrastructure.ReflectorFieldInfo("failOnTooManyUpdates", Get169__FailOnTooManyUpdates, Set169__FailOnTooManyUpdates);
         fieldsInfo.Add(fi);

         r.AddFields(t1, fieldsInfo);

         r.AddConstructor(typeof(global::Integrity.UpdateManager.SearchSpec), Create169);
         // The array wrapper SearchSpecArray is nested under UpdateManager, like SearchSpec
         // itself.
         r.AddArrayConstructor(typeof(global::Integrity.UpdateManager.SearchSpecArray), CreateArrayOf169);
      }

      private static object Get169__SearchPhrases(object src)
      {
         return ((global::Integrity.UpdateManager.SearchSpec)src).SearchPhrases;
      }

      /// <summary>
      /// The phrases are carried as one string value. Null passes through, and a StringArray would
      /// throw InvalidCastException.
      /// </summary>
      private static void Set169__SearchPhrases(object dst, object fieldValue)
      {
         ((global::Integrity.UpdateManager.SearchSpec)dst).SearchPhrases = (string)fieldValue;
      }

      private static object Get169__Language(object src)
      {
         return ((global::Integrity.UpdateManager.SearchSpec)src).Language;
      }

      /// <summary>
      /// Language is a StringArray wrapper, so a plain string[] or a single string throws
      /// InvalidCastException at the cast.
      /// </summary>
      private static void Set169__Language(object dst, object fieldValue)
      {
         ((global::Integrity.UpdateManager.SearchSpec)dst).Language = (global::VirtualInfrastructure.StringArray)fieldValue;
      }

      private static object Get169__UpdateType(object src)
      {
         return ((global::Integrity.UpdateManager.SearchSpec)src).UpdateType;
      }

      /// <summary>
      /// updateType uses the same StringArray shape as language, so it can hold several values at
      /// once.
      /// </summary>
      private static void Set169__UpdateType(object dst, object fieldValue)
      {
         ((global::Integrity.UpdateManager.SearchSpec)dst).UpdateType = (global::VirtualInfrastructure.StringArray)fieldValue;
      }

      private static object Get169__HostUpdateCategory(object src)
      {
         return ((global::Integrity.UpdateManager.SearchSpec)src).HostUpdateCategory;
      }

      /// <summary>
      /// hostUpdateCategory is also a StringArray. The setter stores the wrapper it is given
      /// without changing or checking its contents.
      /// </summary>
      private static void Set169__HostUpdateCategory(object dst, object fieldValue)
      {
         ((global::Integrity.UpdateManager.SearchSpec)dst).HostUpdateCategory = (global::VirtualInfrastructure.StringArray)fieldValue;
      }

      private static object Get169__Severity(object src)
      {
         return ((global::Integrity.UpdateManager.SearchSpec)src).Severity;
      }

      /// <summary>
      /// Severity on SearchSpec is a StringArray, while Severity on VAChangelog is a single string.
      /// Values cannot be moved between the two through these setters without conversion.
      /// </summary>
      private static void Set169__Severity(object dst, object fieldValue)
      {
         ((global::Integrity.UpdateManager.SearchSpec)dst).Severity = (global::VirtualInfrastructure.StringArray)fieldValue;
      }
   }
}
