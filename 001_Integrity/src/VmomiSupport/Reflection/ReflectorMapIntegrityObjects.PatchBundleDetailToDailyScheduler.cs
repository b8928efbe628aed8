/*
 * Registers serialization metadata for Integrity data and manager types with an IReflector,
 * through fourteen DefineNN methods. A DefineNN pairs each camelCase wire name with a static
 * getter and setter and passes that list to AddFields. Each DefineNN registers an array factory
 * that takes a capacity, and all but Define70 also register a parameterless factory. The reflector
 * calls these accessors with plain object arguments, so every getter casts its source to the
 * concrete type. Every setter casts both the target and the incoming value, and a value of the
 * wrong runtime type makes the cast throw before any property is assigned.
 */
using VirtualInfrastructure;

namespace VmomiSupport.Reflection {
   public partial class ReflectorMapIntegrityObjects : IReflectorDefinition {
      // Define64 to Define77 follow the SOAP name map order between FileUploadResponse (63) and
      // WeeklyScheduler (78); each registers only the fields its own class declares.


      static void Define64(IReflector r) {
         // The string is the name the reflector knows this member by, while the getter and setter
         // reach the PascalCase Description property, so the name and the accessors must be
         // changed together.
         var var___Description = new ReflectorFieldInfo("description", Get64__Description, Set64__Description);
         var var___Updates = new ReflectorFieldInfo("updates", Get64__Updates, Set64__Updates);
         // The list capacity of 2 matches the two entries, and the fields are handed over in the
         // order Description, then Updates.
         r.AddFields(typeof(Integrity.PatchBundleDetail), new System.Collections.Generic.List<ReflectorFieldInfo>(2){var___Description,var___Updates});
         // Create64 is a method group converted to the factory delegate, and each call yields a
         // new empty PatchBundleDetail that the setters above can then fill.
         r.AddConstructor(typeof(Integrity.PatchBundleDetail), Create64);
         // The array type is registered apart from the element type, with a factory that receives
         // the capacity to allocate.
         r.AddArrayConstructor(typeof(Integrity.PatchBundleDetailArray),
         CreateArrayOf64);
      }
      /// <summary>
      /// The getter hands back the property typed as object, and a null Description comes back as
      /// null.
      /// </summary>
      static object Get64__Description(object src) {return ((Integrity.PatchBundleDetail)(src)).Description;}
      /// <summary>
      /// The string cast lets null through, but any non-string value throws InvalidCastException
      /// and the property is left unchanged.
      /// </summary>
      static void Set64__Description(object dst, object fieldValue) {((Integrity.PatchBundleDetail)(dst)).Description = (string)fieldValue;}
      static object Get64__Updates(object src) {return ((Integrity.PatchBundleDetail)(src)).Updates;}
      /// <summary>
      /// Updates only takes a SoftwareUpdateInfoArray, a type derived from it, or null, and a plain
      /// object array or list fails the cast.
      /// </summary>
      static void Set64__Updates(object dst, object fieldValue) {((Integrity.PatchBundleDetail)(dst)).Updates = (Integrity.SoftwareUpdateInfoArray)fieldValue;}
      /// <summary>
      /// A fresh instance is returned on every call, so two registrations or two callers never
      /// share one object.
      /// </summary>
      static  object Create64() {
         return new Integrity.PatchBundleDetail();
      }
      /// <summary>
      /// The capacity goes unchanged to the PatchBundleDetailArray constructor, and how a zero or
      /// negative value behaves rests with that constructor.
      /// </summary>
      static  object CreateArrayOf64(int capacity) {
         return new Integrity.PatchBundleDetailArray(capacity);
      }


      /// <summary>
      /// HostUpgradeOptionManager gets factories but no AddFields call, so this method gives the
      /// reflector no field accessors for it.
      /// </summary>
      static void Define65(IReflector r) {
         r.AddConstructor(typeof(Integrity.HostUpgradeOptionManager), Create65);
         r.AddArrayConstructor(typeof(Integrity.HostUpgradeOptionManagerArray),
         CreateArrayOf65);
      }
      /// <summary>
      /// Builds the manager object with its parameterless constructor, with no fields to fill
      /// afterwards.
      /// </summary>
      static  object Create65() {
         return new Integrity.HostUpgradeOptionManager();
      }
      /// <summary>
      /// Capacity is forwarded as is to HostUpgradeOptionManagerArray.
      /// </summary>
      static  object CreateArrayOf65(int capacity) {
         return new Integrity.HostUpgradeOptionManagerArray(capacity);
      }


      /// <summary>
      /// The wire name keeps the digit and casing of ignore3rdPartyModules, and it must match the
      /// name the reflector receives exactly.
      /// </summary>
      static void Define66(IReflector r) {
         var var___Ignore3rdPartyModules = new ReflectorFieldInfo("ignore3rdPartyModules", Get66__Ignore3rdPartyModules, Set66__Ignore3rdPartyModules);
         // Options is a type nested in HostUpgradeOptionManager with a registration of its own, so
         // Define65 contributes nothing to it and this list is its only field.
         r.AddFields(typeof(Integrity.HostUpgradeOptionManager.Options), new System.Collections.Generic.List<ReflectorFieldInfo>(1){var___Ignore3rdPartyModules});
         r.AddConstructor(typeof(Integrity.HostUpgradeOptionManager.Options), Create66);
         r.AddArrayConstructor(typeof(Integrity.HostUpgradeOptionManager.OptionsArray),
         CreateArrayOf66);
      }
      /// <summary>
      /// The property is a nullable Boolean, so the getter returns null when no value is set and a
      /// boxed bool otherwise.
      /// </summary>
      static object Get66__Ignore3rdPartyModules(object src) {return ((Integrity.HostUpgradeOptionManager.Options)(src)).Ignore3rdPartyModules;}
      /// <summary>
      /// Unboxing to Nullable&lt;Boolean&gt; takes null, which clears the value, or a boxed bool. A
      /// boxed true sets the flag to true, while the string "true" throws InvalidCastException.
      /// </summary>
      static void Set66__Ignore3rdPartyModules(object dst, object fieldValue) {((Integrity.HostUpgradeOptionManager.Options)(dst)).Ignore3rdPartyModules = (System.Nullable<System.Boolean>)fieldValue;}
      static  object Create66() {
         return new Integrity.HostUpgradeOptionManager.Options();
      }
      /// <summary>
      /// Capacity passes straight to the nested OptionsArray constructor.
      /// </summary>
      static  object CreateArrayOf66(int capacity) {
         return new Integrity.HostUpgradeOptionManager.OptionsArray(capacity);
      }


      /// <summary>
      /// IntegrityDescription has fourteen members, all typed VumElementDescriptionArray, and each
      /// member is wired in the same way.
      /// </summary>
      static void Define67(IReflector r) {
         var var___ReasonCode = new ReflectorFieldInfo("reasonCode", Get67__ReasonCode, Set67__ReasonCode);
         var var___ComplianceStatus = new ReflectorFieldInfo("complianceStatus", Get67__ComplianceStatus, Set67__ComplianceStatus);
         var var___ContentType = new ReflectorFieldInfo("contentType", Get67__ContentType, Set67__ContentType);
         var var___UpdateStatus = new ReflectorFieldInfo("updateStatus", Get67__UpdateStatus, Set67__UpdateStatus);
         var var___ImpactLevel = new ReflectorFieldInfo("impactLevel", Get67__ImpactLevel, Set67__ImpactLevel);
         var var___HostUpdateCategory = new ReflectorFieldInfo("hostUpdateCategory", Get67__HostUpdateCategory, Set67__HostUpdateCategory);
         var var___GuestActionTime = new ReflectorFieldInfo("guestActionTime", Get67__GuestActionTime, Set67__GuestActionTime);
         var var___HostFailureAction = new ReflectorFieldInfo("hostFailureAction", Get67__HostFailureAction, Set67__HostFailureAction);
         var var___PreRemediationPowerAction = new ReflectorFieldInfo("preRemediationPowerAction", Get67__PreRemediationPowerAction, Set67__PreRemediationPowerAction);
         var var___UpdateType = new ReflectorFieldInfo("updateType", Get67__UpdateType, Set67__UpdateType);
         var var___UpdateTargetType = new ReflectorFieldInfo("updateTargetType", Get67__UpdateTargetType, Set67__UpdateTargetType);
         var var___BaselineType = new ReflectorFieldInfo("baselineType", Get67__BaselineType, Set67__BaselineType);
         var var___BaselineAttribute = new ReflectorFieldInfo("baselineAttribute", Get67__BaselineAttribute, Set67__BaselineAttribute);
         var var___AcceptanceLevel = new ReflectorFieldInfo("acceptanceLevel", Get67__AcceptanceLevel, Set67__AcceptanceLevel);
         // The capacity of 14 only sizes the list up front. If a field is added without raising
         // it, the list simply grows, and the order of the entries stays as written.
         r.AddFields(typeof(Integrity.IntegrityDescription), new System.Collections.Generic.List<ReflectorFieldInfo>(14){var___ReasonCode,var___ComplianceStatus,var___ContentType,var___UpdateStatus,var___ImpactLevel,var___HostUpdateCategory,var___GuestActionTime,var___HostFailureAction,var___PreRemediationPowerAction,var___UpdateType,var___UpdateTargetType,var___BaselineType,var___BaselineAttribute,var___AcceptanceLevel});
         r.AddConstructor(typeof(Integrity.IntegrityDescription), Create67);
         r.AddArrayConstructor(typeof(Integrity.IntegrityDescriptionArray),
         CreateArrayOf67);
      }
      /// <summary>
      /// Each getter in this group returns whatever its property yields, null included, typed as
      /// object.
      /// </summary>
      static object Get67__ReasonCode(object src) {return ((Integrity.IntegrityDescription)(src)).ReasonCode;}
      /// <summary>
      /// Every setter in this group casts to VumElementDescriptionArray, so null is accepted and
      /// any other type throws InvalidCastException before the assignment.
      /// </summary>
      static void Set67__ReasonCode(object dst, object fieldValue) {((Integrity.IntegrityDescription)(dst)).ReasonCode = (Integrity.VumElementDescriptionArray)fieldValue;}
      static object Get67__ComplianceStatus(object src) {return ((Integrity.IntegrityDescription)(src)).ComplianceStatus;}
      static void Set67__ComplianceStatus(object dst, object fieldValue) {((Integrity.IntegrityDescription)(dst)).ComplianceStatus = (Integrity.VumElementDescriptionArray)fieldValue;}
      static object Get67__ContentType(object src) {return ((Integrity.IntegrityDescription)(src)).ContentType;}
      static void Set67__ContentType(object dst, object fieldValue) {((Integrity.IntegrityDescription)(dst)).ContentType = (Integrity.VumElementDescriptionArray)fieldValue;}
      static object Get67__UpdateStatus(object src) {return ((Integrity.IntegrityDescription)(src)).UpdateStatus;}
      static void Set67__UpdateStatus(object dst, object fieldValue) {((Integrity.IntegrityDescription)(dst)).UpdateStatus = (Integrity.VumElementDescriptionArray)fieldValue;}
      static object Get67__ImpactLevel(object src) {return ((Integrity.IntegrityDescription)(src)).ImpactLevel;}
      static void Set67__ImpactLevel(object dst, object fieldValue) {((Integrity.IntegrityDescription)(dst)).ImpactLevel = (Integrity.VumElementDescriptionArray)fieldValue;}
      static object Get67__HostUpdateCategory(object src) {return ((Integrity.IntegrityDescription)(src)).HostUpdateCategory;}
      static void Set67__HostUpdateCategory(object dst, object fieldValue) {((Integrity.IntegrityDescription)(dst)).HostUpdateCategory = (Integrity.VumElementDescriptionArray)fieldValue;}
      static object Get67__GuestActionTime(object src) {return ((Integrity.IntegrityDescription)(src)).GuestActionTime;}
      static void Set67__GuestActionTime(object dst, object fieldValue) {((Integrity.IntegrityDescription)(dst)).GuestActionTime = (Integrity.VumElementDescriptionArray)fieldValue;}
      static object Get67__HostFailureAction(object src) {return ((Integrity.IntegrityDescription)(src)).HostFailureAction;}
      static void Set67__HostFailureAction(object dst, object fieldValue) {((Integrity.IntegrityDescription)(dst)).HostFailureAction = (Integrity.VumElementDescriptionArray)fieldValue;}
      static object Get67__PreRemediationPowerAction(object src) {return ((Integrity.IntegrityDescription)(src)).PreRemediationPowerAction;}
      static void Set67__PreRemediationPowerAction(object dst, object fieldValue) {((Integrity.IntegrityDescription)(dst)).PreRemediationPowerAction = (Integrity.VumElementDescriptionArray)fieldValue;}
      static object Get67__UpdateType(object src) {return ((Integrity.IntegrityDescription)(src)).UpdateType;}
      static void Set67__UpdateType(object dst, object fieldValue) {((Integrity.IntegrityDescription)(dst)).UpdateType = (Integrity.VumElementDescriptionArray)fieldValue;}
      static object Get67__UpdateTargetType(object src) {return ((Integrity.IntegrityDescription)(src)).UpdateTargetType;}
      static void Set67__UpdateTargetType(object dst, object fieldValue) {((Integrity.IntegrityDescription)(dst)).UpdateTargetType = (Integrity.VumElementDescriptionArray)fieldValue;}
      static object Get67__BaselineType(object src) {return ((Integrity.IntegrityDescription)(src)).BaselineType;}
      static void Set67__BaselineType(object dst, object fieldValue) {((Integrity.IntegrityDescription)(dst)).BaselineType = (Integrity.VumElementDescriptionArray)fieldValue;}
      static object Get67__BaselineAttribute(object src) {return ((Integrity.IntegrityDescription)(src)).BaselineAttribute;}
      static void Set67__BaselineAttribute(object dst, object fieldValue) {((Integrity.IntegrityDescription)(dst)).BaselineAttribute = (Integrity.VumElementDescriptionArray)fieldValue;}
      static object Get67__AcceptanceLevel(object src) {return ((Integrity.IntegrityDescription)(src)).AcceptanceLevel;}
      static void Set67__AcceptanceLevel(object dst, object fieldValue) {((Integrity.IntegrityDescription)(dst)).AcceptanceLevel = (Integrity.VumElementDescriptionArray)fieldValue;}
      /// <summary>
      /// Returns an IntegrityDescription whose fourteen arrays are left as its constructor sets
      /// them.
      /// </summary>
      static  object Create67() {
         return new Integrity.IntegrityDescription();
      }
      /// <summary>
      /// Capacity is passed unchanged to IntegrityDescriptionArray.
      /// </summary>
      static  object CreateArrayOf67(int capacity) {
         return new Integrity.IntegrityDescriptionArray(capacity);
      }


      /// <summary>
      /// NewUpdateConfigSpec mixes non-nullable, nullable and reference-typed fields, so its six
      /// setters differ in how they treat null.
      /// </summary>
      static void Define68(IReflector r) {
         var var___Enabled = new ReflectorFieldInfo("enabled", Get68__Enabled, Set68__Enabled);
         var var___Name = new ReflectorFieldInfo("name", Get68__Name, Set68__Name);
         var var___Description = new ReflectorFieldInfo("description", Get68__Description, Set68__Description);
         var var___NewUpdateScheduler = new ReflectorFieldInfo("newUpdateScheduler", Get68__NewUpdateScheduler, Set68__NewUpdateScheduler);
         var var___UseSmartDownload = new ReflectorFieldInfo("useSmartDownload", Get68__UseSmartDownload, Set68__UseSmartDownload);
         var var___EmailNotificationList = new ReflectorFieldInfo("emailNotificationList", Get68__EmailNotificationList, Set68__EmailNotificationList);
         // The capacity of 6 matches the six field infos, in the order enabled, name, description,
         // newUpdateScheduler, useSmartDownload, emailNotificationList.
         r.AddFields(typeof(Integrity.NewUpdateConfigSpec), new System.Collections.Generic.List<ReflectorFieldInfo>(6){var___Enabled,var___Name,var___Description,var___NewUpdateScheduler,var___UseSmartDownload,var___EmailNotificationList});
         r.AddConstructor(typeof(Integrity.NewUpdateConfigSpec), Create68);
         r.AddArrayConstructor(typeof(Integrity.NewUpdateConfigSpecArray),
         CreateArrayOf68);
      }
      /// <summary>
      /// Enabled is a plain Boolean, so the getter always returns a boxed bool and never null.
      /// </summary>
      static object Get68__Enabled(object src) {return ((Integrity.NewUpdateConfigSpec)(src)).Enabled;}
      /// <summary>
      /// Unboxing to System.Boolean needs a boxed bool. Null throws NullReferenceException and any
      /// other type throws InvalidCastException, unlike UseSmartDownload, which accepts null.
      /// </summary>
      static void Set68__Enabled(object dst, object fieldValue) {((Integrity.NewUpdateConfigSpec)(dst)).Enabled = (System.Boolean)fieldValue;}
      static object Get68__Name(object src) {return ((Integrity.NewUpdateConfigSpec)(src)).Name;}
      static void Set68__Name(object dst, object fieldValue) {((Integrity.NewUpdateConfigSpec)(dst)).Name = (string)fieldValue;}
      static object Get68__Description(object src) {return ((Integrity.NewUpdateConfigSpec)(src)).Description;}
      static void Set68__Description(object dst, object fieldValue) {((Integrity.NewUpdateConfigSpec)(dst)).Description = (string)fieldValue;}
      static object Get68__NewUpdateScheduler(object src) {return ((Integrity.NewUpdateConfigSpec)(src)).NewUpdateScheduler;}
      /// <summary>
      /// NewUpdateScheduler is typed Scheduler, the class registered in Define72, and the reference
      /// cast accepts a Scheduler, any class derived from it, or null.
      /// </summary>
      static void Set68__NewUpdateScheduler(object dst, object fieldValue) {((Integrity.NewUpdateConfigSpec)(dst)).NewUpdateScheduler = (Integrity.Scheduler)fieldValue;}
      static object Get68__UseSmartDownload(object src) {return ((Integrity.NewUpdateConfigSpec)(src)).UseSmartDownload;}
      /// <summary>
      /// Null leaves UseSmartDownload without a value, and a boxed false sets it to false.
      /// </summary>
      static void Set68__UseSmartDownload(object dst, object fieldValue) {((Integrity.NewUpdateConfigSpec)(dst)).UseSmartDownload = (System.Nullable<System.Boolean>)fieldValue;}
      static object Get68__EmailNotificationList(object src) {return ((Integrity.NewUpdateConfigSpec)(src)).EmailNotificationList;}
      /// <summary>
      /// EmailNotificationList takes a single string and is stored without any parsing here.
      /// </summary>
      static void Set68__EmailNotificationList(object dst, object fieldValue) {((Integrity.NewUpdateConfigSpec)(dst)).EmailNotificationList = (string)fieldValue;}
      /// <summary>
      /// Returns a spec with every field at its constructor default, including Enabled.
      /// </summary>
      static  object Create68() {
         return new Integrity.NewUpdateConfigSpec();
      }
      /// <summary>
      /// Capacity is forwarded unchanged to NewUpdateConfigSpecArray.
      /// </summary>
      static  object CreateArrayOf68(int capacity) {
         return new Integrity.NewUpdateConfigSpecArray(capacity);
      }


      /// <summary>
      /// PlatformInfo's four fields are all strings, so each setter accepts null and rejects any
      /// non-string value with InvalidCastException.
      /// </summary>
      static void Define69(IReflector r) {
         var var___Family = new ReflectorFieldInfo("family", Get69__Family, Set69__Family);
         var var___DisplayName = new ReflectorFieldInfo("displayName", Get69__DisplayName, Set69__DisplayName);
         var var___Version = new ReflectorFieldInfo("version", Get69__Version, Set69__Version);
         var var___Locale = new ReflectorFieldInfo("locale", Get69__Locale, Set69__Locale);
         // The capacity of 4 matches the entries, given in the order family, displayName, version,
         // locale.
         r.AddFields(typeof(Integrity.PlatformInfo), new System.Collections.Generic.List<ReflectorFieldInfo>(4){var___Family,var___DisplayName,var___Version,var___Locale});
         r.AddConstructor(typeof(Integrity.PlatformInfo), Create69);
         r.AddArrayConstructor(typeof(Integrity.PlatformInfoArray),
         CreateArrayOf69);
      }
      static object Get69__Family(object src) {return ((Integrity.PlatformInfo)(src)).Family;}
      static void Set69__Family(object dst, object fieldValue) {((Integrity.PlatformInfo)(dst)).Family = (string)fieldValue;}
      static object Get69__DisplayName(object src) {return ((Integrity.PlatformInfo)(src)).DisplayName;}
      static void Set69__DisplayName(object dst, object fieldValue) {((Integrity.PlatformInfo)(dst)).DisplayName = (string)fieldValue;}
      static object Get69__Version(object src) {return ((Integrity.PlatformInfo)(src)).Version;}
      /// <summary>
      /// Version is kept as a string, so a value such as "6.5" is stored verbatim and nothing here
      /// compares or parses it.
      /// </summary>
      static void Set69__Version(object dst, object fieldValue) {((Integrity.PlatformInfo)(dst)).Version = (string)fieldValue;}
      static object Get69__Locale(object src) {return ((Integrity.PlatformInfo)(src)).Locale;}
      static void Set69__Locale(object dst, object fieldValue) {((Integrity.PlatformInfo)(dst)).Locale = (string)fieldValue;}
      /// <summary>
      /// A new PlatformInfo with all four strings left as its constructor sets them.
      /// </summary>
      static  object Create69() {
         return new Integrity.PlatformInfo();
      }
      static  object CreateArrayOf69(int capacity) {
         return new Integrity.PlatformInfoArray(capacity);
      }


      /// <summary>
      /// Only the OsFamilyArray type is registered here, with no AddFields or AddConstructor, so
      /// the reflector gets no element factory from this method.
      /// </summary>
      static void Define70(IReflector r) {
         r.AddArrayConstructor(typeof(Integrity.PlatformInfo.OsFamilyArray),
         CreateArrayOf70);
      }
      /// <summary>
      /// Capacity is handed unchanged to the nested OsFamilyArray constructor.
      /// </summary>
      static  object CreateArrayOf70(int capacity) {
         return new Integrity.PlatformInfo.OsFamilyArray(capacity);
      }


      /// <summary>
      /// ScheduledTaskManager, like HostUpgradeOptionManager in Define65, registers factories only
      /// and no fields.
      /// </summary>
      static void Define71(IReflector r) {
         r.AddConstructor(typeof(Integrity.ScheduledTaskManager), Create71);
         r.AddArrayConstructor(typeof(Integrity.ScheduledTaskManagerArray),
         CreateArrayOf71);
      }
      /// <summary>
      /// Builds the manager with its parameterless constructor.
      /// </summary>
      static  object Create71() {
         return new Integrity.ScheduledTaskManager();
      }
      /// <summary>
      /// Capacity passes straight to ScheduledTaskManagerArray.
      /// </summary>
      static  object CreateArrayOf71(int capacity) {
         return new Integrity.ScheduledTaskManagerArray(capacity);
      }


      /// <summary>
      /// Scheduler holds ActiveTime and ExpireTime, and Define68's NewUpdateScheduler setter casts
      /// its value to this class.
      /// </summary>
      static void Define72(IReflector r) {
         var var___ActiveTime = new ReflectorFieldInfo("activeTime", Get72__ActiveTime, Set72__ActiveTime);
         var var___ExpireTime = new ReflectorFieldInfo("expireTime", Get72__ExpireTime, Set72__ExpireTime);
         r.AddFields(typeof(Integrity.Scheduler), new System.Collections.Generic.List<ReflectorFieldInfo>(2){var___ActiveTime,var___ExpireTime});
         r.AddConstructor(typeof(Integrity.Scheduler), Create72);
         r.AddArrayConstructor(typeof(Integrity.SchedulerArray),
         CreateArrayOf72);
      }
      /// <summary>
      /// The getter returns null when ActiveTime has no value and a boxed DateTime otherwise.
      /// </summary>
      static object Get72__ActiveTime(object src) {return ((Integrity.Scheduler)(src)).ActiveTime;}
      /// <summary>
      /// Unboxing to Nullable&lt;DateTime&gt; takes null or a boxed DateTime, so a date string
      /// throws InvalidCastException and must be parsed before it reaches this setter.
      /// </summary>
      static void Set72__ActiveTime(object dst, object fieldValue) {((Integrity.Scheduler)(dst)).ActiveTime = (System.Nullable<System.DateTime>)fieldValue;}
      static object Get72__ExpireTime(object src) {return ((Integrity.Scheduler)(src)).ExpireTime;}
      /// <summary>
      /// ExpireTime follows the same rule, and this setter does not compare it with ActiveTime.
      /// </summary>
      static void Set72__ExpireTime(object dst, object fieldValue) {((Integrity.Scheduler)(dst)).ExpireTime = (System.Nullable<System.DateTime>)fieldValue;}
      /// <summary>
      /// Returns a Scheduler with both times at their constructor defaults.
      /// </summary>
      static  object Create72() {
         return new Integrity.Scheduler();
      }
      /// <summary>
      /// Capacity is forwarded unchanged to SchedulerArray.
      /// </summary>
      static  object CreateArrayOf72(int capacity) {
         return new Integrity.SchedulerArray(capacity);
      }


      /// <summary>
      /// AfterStartupScheduler registers a single Int32 field.
      /// </summary>
      static void Define73(IReflector r) {
         var var___Minute = new ReflectorFieldInfo("minute", Get73__Minute, Set73__Minute);
         r.AddFields(typeof(Integrity.AfterStartupScheduler), new System.Collections.Generic.List<ReflectorFieldInfo>(1){var___Minute});
         r.AddConstructor(typeof(Integrity.AfterStartupScheduler), Create73);
         r.AddArrayConstructor(typeof(Integrity.AfterStartupSchedulerArray),
         CreateArrayOf73);
      }
      static object Get73__Minute(object src) {return ((Integrity.AfterStartupScheduler)(src)).Minute;}
      /// <summary>
      /// Unboxing needs an exact boxed Int32. A boxed 15 sets Minute to 15, while a boxed long 15L
      /// throws InvalidCastException and null throws NullReferenceException. No range check happens
      /// here.
      /// </summary>
      static void Set73__Minute(object dst, object fieldValue) {((Integrity.AfterStartupScheduler)(dst)).Minute = (System.Int32)fieldValue;}
      /// <summary>
      /// A new AfterStartupScheduler with Minute at its constructor default.
      /// </summary>
      static  object Create73() {
         return new Integrity.AfterStartupScheduler();
      }
      /// <summary>
      /// Capacity is passed as is to AfterStartupSchedulerArray.
      /// </summary>
      static  object CreateArrayOf73(int capacity) {
         return new Integrity.AfterStartupSchedulerArray(capacity);
      }


      /// <summary>
      /// OnceScheduler registers one nullable DateTime field, runAt.
      /// </summary>
      static void Define74(IReflector r) {
         var var___RunAt = new ReflectorFieldInfo("runAt", Get74__RunAt, Set74__RunAt);
         r.AddFields(typeof(Integrity.OnceScheduler), new System.Collections.Generic.List<ReflectorFieldInfo>(1){var___RunAt});
         r.AddConstructor(typeof(Integrity.OnceScheduler), Create74);
         r.AddArrayConstructor(typeof(Integrity.OnceSchedulerArray),
         CreateArrayOf74);
      }
      static object Get74__RunAt(object src) {return ((Integrity.OnceScheduler)(src)).RunAt;}
      /// <summary>
      /// RunAt accepts null, so a OnceScheduler can be filled with no run time set, and a boxed
      /// DateTime sets that time unchanged.
      /// </summary>
      static void Set74__RunAt(object dst, object fieldValue) {((Integrity.OnceScheduler)(dst)).RunAt = (System.Nullable<System.DateTime>)fieldValue;}
      /// <summary>
      /// Returns a OnceScheduler with RunAt as its constructor leaves it.
      /// </summary>
      static  object Create74() {
         return new Integrity.OnceScheduler();
      }
      /// <summary>
      /// Capacity is forwarded unchanged to OnceSchedulerArray.
      /// </summary>
      static  object CreateArrayOf74(int capacity) {
         return new Integrity.OnceSchedulerArray(capacity);
      }


      /// <summary>
      /// RecurrentScheduler registers one Int32 field, interval.
      /// </summary>
      static void Define75(IReflector r) {
         var var___Interval = new ReflectorFieldInfo("interval", Get75__Interval, Set75__Interval);
         r.AddFields(typeof(Integrity.RecurrentScheduler), new System.Collections.Generic.List<ReflectorFieldInfo>(1){var___Interval});
         r.AddConstructor(typeof(Integrity.RecurrentScheduler), Create75);
         r.AddArrayConstructor(typeof(Integrity.RecurrentSchedulerArray),
         CreateArrayOf75);
      }
      static object Get75__Interval(object src) {return ((Integrity.RecurrentScheduler)(src)).Interval;}
      /// <summary>
      /// Interval is stored as given, so a boxed 0 or -1 is assigned without a check here. Null or
      /// a boxed value of another numeric type throws on unboxing.
      /// </summary>
      static void Set75__Interval(object dst, object fieldValue) {((Integrity.RecurrentScheduler)(dst)).Interval = (System.Int32)fieldValue;}
      /// <summary>
      /// A new RecurrentScheduler with Interval at its constructor default.
      /// </summary>
      static  object Create75() {
         return new Integrity.RecurrentScheduler();
      }
      /// <summary>
      /// Capacity passes straight to RecurrentSchedulerArray.
      /// </summary>
      static  object CreateArrayOf75(int capacity) {
         return new Integrity.RecurrentSchedulerArray(capacity);
      }


      /// <summary>
      /// HourlyScheduler registers one Int32 field, minute, under the same wire name as Define73.
      /// </summary>
      static void Define76(IReflector r) {
         var var___Minute = new ReflectorFieldInfo("minute", Get76__Minute, Set76__Minute);
         r.AddFields(typeof(Integrity.HourlyScheduler), new System.Collections.Generic.List<ReflectorFieldInfo>(1){var___Minute});
         r.AddConstructor(typeof(Integrity.HourlyScheduler), Create76);
         r.AddArrayConstructor(typeof(Integrity.HourlySchedulerArray),
         CreateArrayOf76);
      }
      static object Get76__Minute(object src) {return ((Integrity.HourlyScheduler)(src)).Minute;}
      /// <summary>
      /// Same unboxing rule as Set73__Minute: a boxed 30 sets Minute to 30, and 30L or null throws
      /// before the assignment.
      /// </summary>
      static void Set76__Minute(object dst, object fieldValue) {((Integrity.HourlyScheduler)(dst)).Minute = (System.Int32)fieldValue;}
      /// <summary>
      /// Returns an HourlyScheduler with Minute at its constructor default.
      /// </summary>
      static  object Create76() {
         return new Integrity.HourlyScheduler();
      }
      /// <summary>
      /// Capacity is forwarded unchanged to HourlySchedulerArray.
      /// </summary>
      static  object CreateArrayOf76(int capacity) {
         return new Integrity.HourlySchedulerArray(capacity);
      }


      /// <summary>
      /// DailyScheduler registers one Int32 field, hour.
      /// </summary>
      static void Define77(IReflector r) {
         var var___Hour = new ReflectorFieldInfo("hour", Get77__Hour, Set77__Hour);
         r.AddFields(typeof(Integrity.DailyScheduler), new System.Collections.Generic.List<ReflectorFieldInfo>(1){var___Hour});
         r.AddConstructor(typeof(Integrity.DailyScheduler), Create77);
         r.AddArrayConstructor(typeof(Integrity.DailySchedulerArray),
         CreateArrayOf77);
      }
      static object Get77__Hour(object src) {return ((Integrity.DailyScheduler)(src)).Hour;}
      /// <summary>
      /// Hour takes an exact boxed Int32, so a boxed 25 is stored without a range check here, while
      /// a boxed 25L or null throws on unboxing.
      /// </summary>
      static void Set77__Hour(object dst, object fieldValue) {((Integrity.DailyScheduler)(dst)).Hour = (System.Int32)fieldValue;}
      /// <summary>
      /// A new DailyScheduler with Hour at its constructor default.
      /// </summary>
      static  object Create77() {
         return new Integrity.DailyScheduler();
      }
      /// <summary>
      /// Capacity is passed unchanged to DailySchedulerArray.
      /// </summary>
      static  object CreateArrayOf77(int capacity) {
         return new Integrity.DailySchedulerArray(capacity);
      }
   }
}
