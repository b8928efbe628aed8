/*
 * Registers reflection metadata for a set of data types so that their objects can be built and
 * their fields read and written without compile-time knowledge of the concrete type. Each numbered
 * DefineNNN method takes an IReflector and, for its type, collects ReflectorFieldInfo entries that
 * pair a camel-case field name with static getter and setter delegates, passes them to AddFields,
 * and then registers a parameterless constructor and a capacity-taking array constructor. The
 * getters and setters cast the untyped object to the concrete type, so a wrong object type throws
 * InvalidCastException at call time, not at registration. Some Define methods register only
 * constructors, or only an array constructor, and add no fields.
 */
namespace VmomiSupport.Reflection
{
    using System;
    using System.Collections.Generic;
    using VirtualInfrastructure;

    public partial class ReflectorMapIntegrityObjects : IReflectorDefinition
    {
        /// <summary>
        /// Casts dst to PatchRecallDetailInfo and the value to UpdateBaselinesGroupArray; a null
        /// value stores null, while a value of any other runtime type throws InvalidCastException
        /// before the property is touched.
        /// </summary>
        static void Set109__AffectedBaselines(object dst, object fieldValue) { (
            (Integrity.PatchRecallDetailInfo)dst).AffectedBaselines = (Integrity.BaselineManager.UpdateBaselinesGroupArray)fieldValue; }
        /// <summary>
        /// Returns the stored array reference as object, so a caller receives null when
        /// AffectedHosts was never set.
        /// </summary>
        static object Get109__AffectedHosts(object src) { return ((Integrity.PatchRecallDetailInfo)src).AffectedHosts; }
        
        /// <summary>
        /// The value must be a Vmomi.ManagedEntityArray or null; the cast is a reference
        /// conversion, so the same array instance is stored.
        /// </summary>
        static void Set109__AffectedHosts(object dst, object fieldValue) { (
            (Integrity.PatchRecallDetailInfo)dst).AffectedHosts = (Vmomi.ManagedEntityArray)fieldValue; }
        /// <summary>
        /// Hands back the IntArray held in RecalledIDs, typed as object for the generic getter
        /// delegate signature.
        /// </summary>
        static object Get109__RecalledIDs(object src) { return ((Integrity.PatchRecallDetailInfo)src).RecalledIDs; }
        
        /// <summary>
        /// Stores an IntArray of recalled IDs; passing a plain int[] or a list here fails the cast
        /// unless IntArray derives from that type.
        /// </summary>
        static void Set109__RecalledIDs(object dst, object fieldValue) { (
            (Integrity.PatchRecallDetailInfo)dst).RecalledIDs = (VirtualInfrastructure.IntArray)fieldValue; }
        /// <summary>
        /// Returns the RecallFixDetailArray held in Resolutions, or null when it is unset.
        /// </summary>
        static object Get109__Resolutions(object src) { return ((Integrity.PatchRecallDetailInfo)src).Resolutions; }
        
        /// <summary>
        /// Expects a RecallFixDetailArray or null, matching the property's declared type exactly
        /// through the cast.
        /// </summary>
        static void Set109__Resolutions(object dst, object fieldValue) { (
            (Integrity.PatchRecallDetailInfo)dst).Resolutions = (Integrity.RecallFixDetailArray)fieldValue; }
        
        /// <summary>
        /// Factory handed to the reflector as a ReflectorConstructor; it yields a new
        /// PatchRecallDetailInfo with its properties at their default values.
        /// </summary>
        static object Create109 () { return new Integrity.PatchRecallDetailInfo(); }
        /// <summary>
        /// The capacity argument is forwarded unchanged to the PatchRecallDetailInfoArray
        /// constructor.
        /// </summary>
        static object CreateArrayOf109 (Int32 capacity) { return new Integrity.PatchRecallDetailInfoArray(capacity); }


        /// <summary>
        /// Registers EntityToolsUpgradeOption with its two fields, then its element and array
        /// constructors, in the same order every other Define method with fields uses.
        /// </summary>
        static void Define110(IReflector r)
        {
            // The single rf variable is reassigned for each field; the list keeps each entry, so
            // reuse does not lose earlier entries.
            ReflectorFieldInfo rf;
            List<ReflectorFieldInfo> rfis;

            Type t = typeof(Integrity.EntityToolsUpgradeOption);

            // The initial capacity of 2 matches the two Add calls below, so the list does not
            // grow; adding a field without raising it still works, only with one reallocation.
            rfis = new List<ReflectorFieldInfo>(2);

            // The first argument is the external field name in camel case, while the delegates
            // reach the Pascal-case property; both must refer to the same field or values land in
            // the wrong property.
            rf = new ReflectorFieldInfo("toolsUpgradeOnPowerCycle", new ReflectorFieldGetter(Get110__ToolsUpgradeOnPowerCycle), new ReflectorFieldSetter(Set110__ToolsUpgradeOnPowerCycle));
            rfis.Add(rf);

            rf = new ReflectorFieldInfo("entity", new ReflectorFieldGetter(Get110__Entity), new ReflectorFieldSetter(Set110__Entity));
            rfis.Add(rf);

            // AddFields is called only once the list holds every entry, so the reflector receives
            // the complete field set for t in one call.
            r.AddFields(t, rfis);

            // Registers Create110 under the element type so the reflector can build an empty
            // EntityToolsUpgradeOption before filling it through the setters.
            r.AddConstructor(typeof(Integrity.EntityToolsUpgradeOption), new ReflectorConstructor(Create110));
            // The array type is registered separately from the element type, with its own factory
            // that takes a capacity.
            r.AddArrayConstructor(typeof(Integrity.EntityToolsUpgradeOptionArray), new ReflectorArrayConstructor(CreateArrayOf110));
        }

        /// <summary>
        /// ToolsUpgradeOnPowerCycle is a Nullable&lt;Boolean&gt;; boxing it yields a null reference
        /// when it has no value and a boxed bool otherwise, so callers never see a boxed Nullable.
        /// </summary>
        static object Get110__ToolsUpgradeOnPowerCycle(object src) { return ((Integrity.EntityToolsUpgradeOption)src).ToolsUpgradeOnPowerCycle; }
        
        /// <summary>
        /// Unboxing to Nullable&lt;Boolean&gt; turns null into no value and a boxed bool into that
        /// value; a boxed value of any other type, such as a string "true", throws
        /// InvalidCastException.
        /// </summary>
        static void Set110__ToolsUpgradeOnPowerCycle(object dst, object fieldValue) { (
            (Integrity.EntityToolsUpgradeOption)dst).ToolsUpgradeOnPowerCycle = (Nullable<Boolean>)fieldValue; }
        /// <summary>
        /// Returns the ManagedEntity reference that the option applies to, or null if none was set.
        /// </summary>
        static object Get110__Entity(object src) { return ((Integrity.EntityToolsUpgradeOption)src).Entity; }
        
        /// <summary>
        /// Accepts a Vmomi.ManagedEntity, or any subtype of it, or null; other objects fail the
        /// cast.
        /// </summary>
        static void Set110__Entity(object dst, object fieldValue) { (
            (Integrity.EntityToolsUpgradeOption)dst).Entity = (Vmomi.ManagedEntity)fieldValue; }
        
        /// <summary>
        /// Used by the constructor registration in Define110; the new object has
        /// ToolsUpgradeOnPowerCycle without a value unless the type's own constructor sets one.
        /// </summary>
        static object Create110 () { return new Integrity.EntityToolsUpgradeOption(); }
        static object CreateArrayOf110 (Int32 capacity) { return new Integrity.EntityToolsUpgradeOptionArray(capacity); }

        /// <summary>
        /// Registers UpgradeBaselineSpec with two string fields, upgradeTo and upgradeToVersion,
        /// following the same list, AddFields, constructors sequence.
        /// </summary>
        static void Define111(IReflector r)
        {
            ReflectorFieldInfo rf;
            List<ReflectorFieldInfo> rfis;

            Type t = typeof(Integrity.UpgradeBaselineSpec);

            // Capacity 2 again equals the number of ReflectorFieldInfo entries added below.
            rfis = new List<ReflectorFieldInfo>(2);

            rf = new ReflectorFieldInfo("upgradeTo", new ReflectorFieldGetter(Get111__UpgradeTo), new ReflectorFieldSetter(Set111__UpgradeTo));
            rfis.Add(rf);

            rf = new ReflectorFieldInfo("upgradeToVersion", new ReflectorFieldGetter(Get111__UpgradeToVersion), new ReflectorFieldSetter(Set111__UpgradeToVersion));
            rfis.Add(rf);

            r.AddFields(t, rfis);

            r.AddConstructor(typeof(Integrity.UpgradeBaselineSpec), new ReflectorConstructor(Create111));
            r.AddArrayConstructor(typeof(Integrity.UpgradeBaselineSpecArray), new ReflectorArrayConstructor(CreateArrayOf111));
        }

        /// <summary>
        /// Returns the UpgradeTo string; a null string comes back as a null object.
        /// </summary>
        static object Get111__UpgradeTo(object src) { return ((Integrity.UpgradeBaselineSpec)src).UpgradeTo; }
        
        /// <summary>
        /// A string cast on object accepts only strings or null, so a value of another type throws
        /// instead of being converted with ToString.
        /// </summary>
        static void Set111__UpgradeTo(object dst, object fieldValue) { (
            (Integrity.UpgradeBaselineSpec)dst).UpgradeTo = (string)fieldValue; }
        /// <summary>
        /// Returns UpgradeToVersion as object; it is kept apart from UpgradeTo and each has its own
        /// getter and setter pair.
        /// </summary>
        static object Get111__UpgradeToVersion(object src) { return ((Integrity.UpgradeBaselineSpec)src).UpgradeToVersion; }
        
        /// <summary>
        /// Writes UpgradeToVersion with the same string-or-null rule as the setter above.
        /// </summary>
        static void Set111__UpgradeToVersion(object dst, object fieldValue) { (
            (Integrity.UpgradeBaselineSpec)dst).UpgradeToVersion = (string)fieldValue; }
        
        /// <summary>
        /// Supplies empty UpgradeBaselineSpec instances to the reflector.
        /// </summary>
        static object Create111 () { return new Integrity.UpgradeBaselineSpec(); }
        /// <summary>
        /// Supplies UpgradeBaselineSpecArray instances with the requested capacity.
        /// </summary>
        static object CreateArrayOf111 (Int32 capacity) { return new Integrity.UpgradeBaselineSpecArray(capacity); }

        /// <summary>
        /// Registers only constructors for UpgradeBaselineInfo; because no AddFields call is made
        /// here, this method gives the reflector no field accessors for it.
        /// </summary>
        static void Define112(IReflector r)
        {
            r.AddConstructor(typeof(Integrity.UpgradeBaselineInfo), new ReflectorConstructor(Create112));
            r.AddArrayConstructor(typeof(Integrity.UpgradeBaselineInfoArray), new ReflectorArrayConstructor(CreateArrayOf112));
        }

        
        /// <summary>
        /// Parameterless factory for UpgradeBaselineInfo used by the registration in Define112.
        /// </summary>
        static object Create112 () { return new Integrity.UpgradeBaselineInfo(); }
        static object CreateArrayOf112 (Int32 capacity) { return new Integrity.UpgradeBaselineInfoArray(capacity); }

        /// <summary>
        /// Registers UpgradeComplianceStatus, which carries a single field, currentVersion.
        /// </summary>
        static void Define113(IReflector r)
        {
            ReflectorFieldInfo rf;
            List<ReflectorFieldInfo> rfis;

            Type t = typeof(Integrity.UpgradeComplianceStatus);

            // Capacity 1 because exactly one field entry is added.
            rfis = new List<ReflectorFieldInfo>(1);

            rf = new ReflectorFieldInfo("currentVersion", new ReflectorFieldGetter(Get113__CurrentVersion), new ReflectorFieldSetter(Set113__CurrentVersion));
            rfis.Add(rf);

            r.AddFields(t, rfis);

            r.AddConstructor(typeof(Integrity.UpgradeComplianceStatus), new ReflectorConstructor(Create113));
            r.AddArrayConstructor(typeof(Integrity.UpgradeComplianceStatusArray), new ReflectorArrayConstructor(CreateArrayOf113));
        }

        /// <summary>
        /// Returns CurrentVersion, a string, or null when unset.
        /// </summary>
        static object Get113__CurrentVersion(object src) { return ((Integrity.UpgradeComplianceStatus)src).CurrentVersion; }
        
        /// <summary>
        /// Stores CurrentVersion; non-string values throw InvalidCastException.
        /// </summary>
        static void Set113__CurrentVersion(object dst, object fieldValue) { (
            (Integrity.UpgradeComplianceStatus)dst).CurrentVersion = (string)fieldValue; }
        
        /// <summary>
        /// Builds the element objects that an UpgradeComplianceStatusArray holds.
        /// </summary>
        static object Create113 () { return new Integrity.UpgradeComplianceStatus(); }
        static object CreateArrayOf113 (Int32 capacity) { return new Integrity.UpgradeComplianceStatusArray(capacity); }

        /// <summary>
        /// Registers UpgradeComplianceStatusReport with a timestamp field and a nested array of the
        /// statuses that Define113 describes.
        /// </summary>
        static void Define114(IReflector r)
        {
            ReflectorFieldInfo rf;
            List<ReflectorFieldInfo> rfis;

            Type t = typeof(Integrity.UpgradeComplianceStatusReport);

            rfis = new List<ReflectorFieldInfo>(2);

            // lastScanTime maps to a Nullable<DateTime> property, so unset and set states are both
            // representable through this entry.
            rf = new ReflectorFieldInfo("lastScanTime", new ReflectorFieldGetter(Get114__LastScanTime), new ReflectorFieldSetter(Set114__LastScanTime));
            rfis.Add(rf);

            rf = new ReflectorFieldInfo("detailStatuses", new ReflectorFieldGetter(Get114__DetailStatuses), new ReflectorFieldSetter(Set114__DetailStatuses));
            rfis.Add(rf);

            r.AddFields(t, rfis);

            r.AddConstructor(typeof(Integrity.UpgradeComplianceStatusReport), new ReflectorConstructor(Create114));
            r.AddArrayConstructor(typeof(Integrity.UpgradeComplianceStatusReportArray), new ReflectorArrayConstructor(CreateArrayOf114));
        }

        /// <summary>
        /// Boxing the Nullable&lt;DateTime&gt; gives null for no value and a boxed DateTime
        /// otherwise.
        /// </summary>
        static object Get114__LastScanTime(object src) { return ((Integrity.UpgradeComplianceStatusReport)src).LastScanTime; }
        
        /// <summary>
        /// Unboxing needs a boxed DateTime or null; a DateTimeOffset or a date string throws
        /// InvalidCastException rather than being converted.
        /// </summary>
        static void Set114__LastScanTime(object dst, object fieldValue) { (
            (Integrity.UpgradeComplianceStatusReport)dst).LastScanTime = (Nullable<DateTime>)fieldValue; }
        /// <summary>
        /// Returns the UpgradeComplianceStatusArray whose elements are the UpgradeComplianceStatus
        /// objects registered in Define113.
        /// </summary>
        static object Get114__DetailStatuses(object src) { return ((Integrity.UpgradeComplianceStatusReport)src).DetailStatuses; }
        
        /// <summary>
        /// Stores the array reference as given; the elements are not copied or checked here.
        /// </summary>
        static void Set114__DetailStatuses(object dst, object fieldValue) { (
            (Integrity.UpgradeComplianceStatusReport)dst).DetailStatuses = (Integrity.UpgradeComplianceStatusArray)fieldValue; }
        
        /// <summary>
        /// Creates an empty report; both fields are left at their defaults until the setters run.
        /// </summary>
        static object Create114 () { return new Integrity.UpgradeComplianceStatusReport(); }
        static object CreateArrayOf114 (Int32 capacity) { return new Integrity.UpgradeComplianceStatusReportArray(capacity); }

        /// <summary>
        /// Registers only the element and array constructors for UpgradeProductManager, with no
        /// field accessors.
        /// </summary>
        static void Define115(IReflector r)
        {
            r.AddConstructor(typeof(Integrity.UpgradeProductManager), new ReflectorConstructor(Create115));
            r.AddArrayConstructor(typeof(Integrity.UpgradeProductManagerArray), new ReflectorArrayConstructor(CreateArrayOf115));
        }

        
        /// <summary>
        /// Parameterless factory for UpgradeProductManager.
        /// </summary>
        static object Create115 () { return new Integrity.UpgradeProductManager(); }
        static object CreateArrayOf115 (Int32 capacity) { return new Integrity.UpgradeProductManagerArray(capacity); }

        /// <summary>
        /// Registers only an array constructor for UpgradeProductTypeArray; no element constructor
        /// or fields are registered in this method.
        /// </summary>
        static void Define116(IReflector r)
        {
            r.AddArrayConstructor(typeof(Integrity.UpgradeProductManager.UpgradeProductTypeArray), new ReflectorArrayConstructor(CreateArrayOf116));
        }

        /// <summary>
        /// Forwards capacity to the UpgradeProductTypeArray constructor.
        /// </summary>
        static object CreateArrayOf116 (Int32 capacity) { return new Integrity.UpgradeProductManager.UpgradeProductTypeArray(capacity); }

        /// <summary>
        /// Like Define116, registers only the array constructor, here for AcceptanceLevelArray.
        /// </summary>
        static void Define117(IReflector r)
        {
            r.AddArrayConstructor(typeof(Integrity.UpgradeProductManager.AcceptanceLevelArray), new ReflectorArrayConstructor(CreateArrayOf117));
        }

        /// <summary>
        /// Builds an AcceptanceLevelArray with the given capacity.
        /// </summary>
        static object CreateArrayOf117 (Int32 capacity) { return new Integrity.UpgradeProductManager.AcceptanceLevelArray(capacity); }

        /// <summary>
        /// Registers SoftwarePackage with six fields: four strings, one Nullable&lt;Int32&gt; size
        /// and one Nullable&lt;DateTime&gt; release date.
        /// </summary>
        static void Define118(IReflector r)
        {
            ReflectorFieldInfo rf;
            List<ReflectorFieldInfo> rfis;

            Type t = typeof(Integrity.UpgradeProductManager.SoftwarePackage);

            // Capacity 6 equals the six Add calls that follow.
            rfis = new List<ReflectorFieldInfo>(6);

            rf = new ReflectorFieldInfo("name", new ReflectorFieldGetter(Get118__Name), new ReflectorFieldSetter(Set118__Name));
            rfis.Add(rf);

            rf = new ReflectorFieldInfo("vendor", new ReflectorFieldGetter(Get118__Vendor), new ReflectorFieldSetter(Set118__Vendor));
            rfis.Add(rf);

            rf = new ReflectorFieldInfo("version", new ReflectorFieldGetter(Get118__Version), new ReflectorFieldSetter(Set118__Version));
            rfis.Add(rf);

            rf = new ReflectorFieldInfo("size", new ReflectorFieldGetter(Get118__Size), new ReflectorFieldSetter(Set118__Size));
            rfis.Add(rf);

            rf = new ReflectorFieldInfo("acceptanceLevel", new ReflectorFieldGetter(Get118__AcceptanceLevel), new ReflectorFieldSetter(Set118__AcceptanceLevel));
            rfis.Add(rf);

            rf = new ReflectorFieldInfo("dateOfRelease", new ReflectorFieldGetter(Get118__DateOfRelease), new ReflectorFieldSetter(Set118__DateOfRelease));
            rfis.Add(rf);

            // All six entries are passed together once the list is complete.
            r.AddFields(t, rfis);

            r.AddConstructor(typeof(Integrity.UpgradeProductManager.SoftwarePackage), new ReflectorConstructor(Create118));
            r.AddArrayConstructor(typeof(Integrity.UpgradeProductManager.SoftwarePackageArray), new ReflectorArrayConstructor(CreateArrayOf118));
        }

        /// <summary>
        /// Returns the package Name; the same camel-case name "name" is also used by UpgradeProduct
        /// in Define119, but each type gets its own delegates.
        /// </summary>
        static object Get118__Name(object src) { return ((Integrity.UpgradeProductManager.SoftwarePackage)src).Name; }
        
        static void Set118__Name(object dst, object fieldValue) { (
            (Integrity.UpgradeProductManager.SoftwarePackage)dst).Name = (string)fieldValue; }
        /// <summary>
        /// Returns the Vendor string of the package.
        /// </summary>
        static object Get118__Vendor(object src) { return ((Integrity.UpgradeProductManager.SoftwarePackage)src).Vendor; }
        
        static void Set118__Vendor(object dst, object fieldValue) { (
            (Integrity.UpgradeProductManager.SoftwarePackage)dst).Vendor = (string)fieldValue; }
        /// <summary>
        /// Returns the Version string of the package.
        /// </summary>
        static object Get118__Version(object src) { return ((Integrity.UpgradeProductManager.SoftwarePackage)src).Version; }
        
        static void Set118__Version(object dst, object fieldValue) { (
            (Integrity.UpgradeProductManager.SoftwarePackage)dst).Version = (string)fieldValue; }
        /// <summary>
        /// Size is a Nullable&lt;Int32&gt;; boxing yields null when it has no value, otherwise a
        /// boxed int.
        /// </summary>
        static object Get118__Size(object src) { return ((Integrity.UpgradeProductManager.SoftwarePackage)src).Size; }
        
        /// <summary>
        /// Unboxing requires exactly a boxed int or null, so a boxed long such as 5L throws
        /// InvalidCastException even though the value would fit.
        /// </summary>
        static void Set118__Size(object dst, object fieldValue) { (
            (Integrity.UpgradeProductManager.SoftwarePackage)dst).Size = (Nullable<Int32>)fieldValue; }
        /// <summary>
        /// AcceptanceLevel is held as a plain string here, not as an element of the
        /// AcceptanceLevelArray type registered in Define117.
        /// </summary>
        static object Get118__AcceptanceLevel(object src) { return ((Integrity.UpgradeProductManager.SoftwarePackage)src).AcceptanceLevel; }
        
        static void Set118__AcceptanceLevel(object dst, object fieldValue) { (
            (Integrity.UpgradeProductManager.SoftwarePackage)dst).AcceptanceLevel = (string)fieldValue; }
        /// <summary>
        /// Boxes DateOfRelease to null or a boxed DateTime.
        /// </summary>
        static object Get118__DateOfRelease(object src) { return ((Integrity.UpgradeProductManager.SoftwarePackage)src).DateOfRelease; }
        
        /// <summary>
        /// Accepts only a boxed DateTime or null.
        /// </summary>
        static void Set118__DateOfRelease(object dst, object fieldValue) { (
            (Integrity.UpgradeProductManager.SoftwarePackage)dst).DateOfRelease = (Nullable<DateTime>)fieldValue; }
        
        /// <summary>
        /// Creates the SoftwarePackage elements that fill a SoftwarePackageArray.
        /// </summary>
        static object Create118 () { return new Integrity.UpgradeProductManager.SoftwarePackage(); }
        /// <summary>
        /// This array type is the one UpgradeProduct.SoftwarePackages is cast to in
        /// Set119__SoftwarePackages.
        /// </summary>
        static object CreateArrayOf118 (Int32 capacity) { return new Integrity.UpgradeProductManager.SoftwarePackageArray(capacity); }

        /// <summary>
        /// Registers UpgradeProduct, the type with the most fields here: sixteen, mostly strings,
        /// plus a Nullable&lt;Int64&gt; build, a Nullable&lt;DateTime&gt; release date and a nested
        /// SoftwarePackageArray.
        /// </summary>
        static void Define119(IReflector r)
        {
            ReflectorFieldInfo rf;
            List<ReflectorFieldInfo> rfis;

            Type t = typeof(Integrity.UpgradeProductManager.UpgradeProduct);

            // Capacity 16 matches the sixteen entries added below, so the list never reallocates.
            rfis = new List<ReflectorFieldInfo>(16);

            rf = new ReflectorFieldInfo("type", new ReflectorFieldGetter(Get119__Type), new ReflectorFieldSetter(Set119__Type));
            rfis.Add(rf);

            rf = new ReflectorFieldInfo("key", new ReflectorFieldGetter(Get119__Key), new ReflectorFieldSetter(Set119__Key));
            rfis.Add(rf);

            rf = new ReflectorFieldInfo("name", new ReflectorFieldGetter(Get119__Name), new ReflectorFieldSetter(Set119__Name));
            rfis.Add(rf);

            rf = new ReflectorFieldInfo("vendor", new ReflectorFieldGetter(Get119__Vendor), new ReflectorFieldSetter(Set119__Vendor));
            rfis.Add(rf);

            rf = new ReflectorFieldInfo("edition", new ReflectorFieldGetter(Get119__Edition), new ReflectorFieldSetter(Set119__Edition));
            rfis.Add(rf);

            rf = new ReflectorFieldInfo("version", new ReflectorFieldGetter(Get119__Version), new ReflectorFieldSetter(Set119__Version));
            rfis.Add(rf);

            rf = new ReflectorFieldInfo("locale", new ReflectorFieldGetter(Get119__Locale), new ReflectorFieldSetter(Set119__Locale));
            rfis.Add(rf);

            rf = new ReflectorFieldInfo("build", new ReflectorFieldGetter(Get119__Build), new ReflectorFieldSetter(Set119__Build));
            rfis.Add(rf);

            rf = new ReflectorFieldInfo("profileName", new ReflectorFieldGetter(Get119__ProfileName), new ReflectorFieldSetter(Set119__ProfileName));
            rfis.Add(rf);

            rf = new ReflectorFieldInfo("dateOfRelease", new ReflectorFieldGetter(Get119__DateOfRelease), new ReflectorFieldSetter(Set119__DateOfRelease));
            rfis.Add(rf);

            rf = new ReflectorFieldInfo("digest", new ReflectorFieldGetter(Get119__Digest), new ReflectorFieldSetter(Set119__Digest));
            rfis.Add(rf);

            rf = new ReflectorFieldInfo("acceptanceLevel", new ReflectorFieldGetter(Get119__AcceptanceLevel), new ReflectorFieldSetter(Set119__AcceptanceLevel));
            rfis.Add(rf);

            // softwarePackages ties this type to SoftwarePackage from Define118, so reading a
            // product through the reflector can lead into those package objects.
            rf = new ReflectorFieldInfo("softwarePackages", new ReflectorFieldGetter(Get119__SoftwarePackages), new ReflectorFieldSetter(Set119__SoftwarePackages));
            rfis.Add(rf);

            rf = new ReflectorFieldInfo("family", new ReflectorFieldGetter(Get119__Family), new ReflectorFieldSetter(Set119__Family));
            rfis.Add(rf);

            rf = new ReflectorFieldInfo("path", new ReflectorFieldGetter(Get119__Path), new ReflectorFieldSetter(Set119__Path));
            rfis.Add(rf);

            rf = new ReflectorFieldInfo("upgradeReleaseKey", new ReflectorFieldGetter(Get119__UpgradeReleaseKey), new ReflectorFieldSetter(Set119__UpgradeReleaseKey));
            rfis.Add(rf);

            r.AddFields(t, rfis);

            r.AddConstructor(typeof(Integrity.UpgradeProductManager.UpgradeProduct), new ReflectorConstructor(Create119));
            r.AddArrayConstructor(typeof(Integrity.UpgradeProductManager.UpgradeProductArray), new ReflectorArrayConstructor(CreateArrayOf119));
        }

        /// <summary>
        /// Type is a string property, so the value returned here is a string, not an element of
        /// UpgradeProductTypeArray.
        /// </summary>
        static object Get119__Type(object src) { return ((Integrity.UpgradeProductManager.UpgradeProduct)src).Type; }
        
        static void Set119__Type(object dst, object fieldValue) { (
            (Integrity.UpgradeProductManager.UpgradeProduct)dst).Type = (string)fieldValue; }
        /// <summary>
        /// Returns the product Key string.
        /// </summary>
        static object Get119__Key(object src) { return ((Integrity.UpgradeProductManager.UpgradeProduct)src).Key; }
        
        static void Set119__Key(object dst, object fieldValue) { (
            (Integrity.UpgradeProductManager.UpgradeProduct)dst).Key = (string)fieldValue; }
        static object Get119__Name(object src) { return ((Integrity.UpgradeProductManager.UpgradeProduct)src).Name; }
        
        static void Set119__Name(object dst, object fieldValue) { (
            (Integrity.UpgradeProductManager.UpgradeProduct)dst).Name = (string)fieldValue; }
        static object Get119__Vendor(object src) { return ((Integrity.UpgradeProductManager.UpgradeProduct)src).Vendor; }
        
        static void Set119__Vendor(object dst, object fieldValue) { (
            (Integrity.UpgradeProductManager.UpgradeProduct)dst).Vendor = (string)fieldValue; }
        static object Get119__Edition(object src) { return ((Integrity.UpgradeProductManager.UpgradeProduct)src).Edition; }
        
        static void Set119__Edition(object dst, object fieldValue) { (
            (Integrity.UpgradeProductManager.UpgradeProduct)dst).Edition = (string)fieldValue; }
        static object Get119__Version(object src) { return ((Integrity.UpgradeProductManager.UpgradeProduct)src).Version; }
        
        static void Set119__Version(object dst, object fieldValue) { (
            (Integrity.UpgradeProductManager.UpgradeProduct)dst).Version = (string)fieldValue; }
        /// <summary>
        /// Returns Locale, another string-or-null field.
        /// </summary>
        static object Get119__Locale(object src) { return ((Integrity.UpgradeProductManager.UpgradeProduct)src).Locale; }
        
        static void Set119__Locale(object dst, object fieldValue) { (
            (Integrity.UpgradeProductManager.UpgradeProduct)dst).Locale = (string)fieldValue; }
        /// <summary>
        /// Build is a Nullable&lt;Int64&gt;; boxing gives null or a boxed long.
        /// </summary>
        static object Get119__Build(object src) { return ((Integrity.UpgradeProductManager.UpgradeProduct)src).Build; }
        
        /// <summary>
        /// Unboxing needs a boxed long: a boxed int such as 12345 throws InvalidCastException, so
        /// callers must supply an Int64 value.
        /// </summary>
        static void Set119__Build(object dst, object fieldValue) { (
            (Integrity.UpgradeProductManager.UpgradeProduct)dst).Build = (Nullable<Int64>)fieldValue; }
        static object Get119__ProfileName(object src) { return ((Integrity.UpgradeProductManager.UpgradeProduct)src).ProfileName; }
        
        static void Set119__ProfileName(object dst, object fieldValue) { (
            (Integrity.UpgradeProductManager.UpgradeProduct)dst).ProfileName = (string)fieldValue; }
        static object Get119__DateOfRelease(object src) { return ((Integrity.UpgradeProductManager.UpgradeProduct)src).DateOfRelease; }
        
        static void Set119__DateOfRelease(object dst, object fieldValue) { (
            (Integrity.UpgradeProductManager.UpgradeProduct)dst).DateOfRelease = (Nullable<DateTime>)fieldValue; }
        /// <summary>
        /// Returns Digest as a string; the getter does not inspect or validate its content.
        /// </summary>
        static object Get119__Digest(object src) { return ((Integrity.UpgradeProductManager.UpgradeProduct)src).Digest; }
        
        static void Set119__Digest(object dst, object fieldValue) { (
            (Integrity.UpgradeProductManager.UpgradeProduct)dst).Digest = (string)fieldValue; }
        /// <summary>
        /// As with SoftwarePackage, AcceptanceLevel is stored as a string.
        /// </summary>
        static object Get119__AcceptanceLevel(object src) { return ((Integrity.UpgradeProductManager.UpgradeProduct)src).AcceptanceLevel; }
        
        static void Set119__AcceptanceLevel(object dst, object fieldValue) { (
            (Integrity.UpgradeProductManager.UpgradeProduct)dst).AcceptanceLevel = (string)fieldValue; }
        /// <summary>
        /// Returns the SoftwarePackageArray reference, or null when the product lists no packages.
        /// </summary>
        static object Get119__SoftwarePackages(object src) { return ((Integrity.UpgradeProductManager.UpgradeProduct)src).SoftwarePackages; }
        
        /// <summary>
        /// The value must be a SoftwarePackageArray or null; the array is stored by reference.
        /// </summary>
        static void Set119__SoftwarePackages(object dst, object fieldValue) { (
            (Integrity.UpgradeProductManager.UpgradeProduct)dst).SoftwarePackages = (Integrity.UpgradeProductManager.SoftwarePackageArray)fieldValue; }
        static object Get119__Family(object src) { return ((Integrity.UpgradeProductManager.UpgradeProduct)src).Family; }
        
        static void Set119__Family(object dst, object fieldValue) { (
            (Integrity.UpgradeProductManager.UpgradeProduct)dst).Family = (string)fieldValue; }
        static object Get119__Path(object src) { return ((Integrity.UpgradeProductManager.UpgradeProduct)src).Path; }
        
        static void Set119__Path(object dst, object fieldValue) { (
            (Integrity.UpgradeProductManager.UpgradeProduct)dst).Path = (string)fieldValue; }
        /// <summary>
        /// Returns UpgradeReleaseKey, a string field of the product.
        /// </summary>
        static object Get119__UpgradeReleaseKey(object src) { return ((Integrity.UpgradeProductManager.UpgradeProduct)src).UpgradeReleaseKey; }
        
        static void Set119__UpgradeReleaseKey(object dst, object fieldValue) { (
            (Integrity.UpgradeProductManager.UpgradeProduct)dst).UpgradeReleaseKey = (string)fieldValue; }
        
        /// <summary>
        /// Builds the UpgradeProduct elements of an UpgradeProductArray.
        /// </summary>
        static object Create119 () { return new Integrity.UpgradeProductManager.UpgradeProduct(); }
        static object CreateArrayOf119 (Int32 capacity) { return new Integrity.UpgradeProductManager.UpgradeProductArray(capacity); }

        /// <summary>
        /// Registers only constructors for UpgradeReleaseManager.
        /// </summary>
        static void Define120(IReflector r)
        {
            r.AddConstructor(typeof(Integrity.UpgradeReleaseManager), new ReflectorConstructor(Create120));
            r.AddArrayConstructor(typeof(Integrity.UpgradeReleaseManagerArray), new ReflectorArrayConstructor(CreateArrayOf120));
        }

        
        static object Create120 () { return new Integrity.UpgradeReleaseManager(); }
        static object CreateArrayOf120 (Int32 capacity) { return new Integrity.UpgradeReleaseManagerArray(capacity); }

        /// <summary>
        /// Registers UpgradeRelease with two string fields, key and displayName.
        /// </summary>
        static void Define121(IReflector r)
        {
            ReflectorFieldInfo rf;
            List<ReflectorFieldInfo> rfis;

            Type t = typeof(Integrity.UpgradeReleaseManager.UpgradeRelease);

            // Capacity 2 matches the two entries.
            rfis = new List<ReflectorFieldInfo>(2);

            rf = new ReflectorFieldInfo("key", new ReflectorFieldGetter(Get121__Key), new ReflectorFieldSetter(Set121__Key));
            rfis.Add(rf);

            rf = new ReflectorFieldInfo("displayName", new ReflectorFieldGetter(Get121__DisplayName), new ReflectorFieldSetter(Set121__DisplayName));
            rfis.Add(rf);

            r.AddFields(t, rfis);

            r.AddConstructor(typeof(Integrity.UpgradeReleaseManager.UpgradeRelease), new ReflectorConstructor(Create121));
            r.AddArrayConstructor(typeof(Integrity.UpgradeReleaseManager.UpgradeReleaseArray), new ReflectorArrayConstructor(CreateArrayOf121));
        }

        /// <summary>
        /// Returns the release Key; UpgradeProduct has its own key field registered separately in
        /// Define119.
        /// </summary>
        static object Get121__Key(object src) { return ((Integrity.UpgradeReleaseManager.UpgradeRelease)src).Key; }
        
        /// <summary>
        /// Stores Key; non-string values throw InvalidCastException.
        /// </summary>
        static void Set121__Key(object dst, object fieldValue) { (
            (Integrity.UpgradeReleaseManager.UpgradeRelease)dst).Key = (string)fieldValue; }
        /// <summary>
        /// Returns DisplayName as a string or null.
        /// </summary>
        static object Get121__DisplayName(object src) { return ((Integrity.UpgradeReleaseManager.UpgradeRelease)src).DisplayName; }
        
        static void Set121__DisplayName(object dst, object fieldValue) { (
            (Integrity.UpgradeReleaseManager.UpgradeRelease)dst).DisplayName = (string)fieldValue; }
        
        /// <summary>
        /// Creates empty UpgradeRelease elements for UpgradeReleaseArray.
        /// </summary>
        static object Create121 () { return new Integrity.UpgradeReleaseManager.UpgradeRelease(); }
        static object CreateArrayOf121 (Int32 capacity) { return new Integrity.UpgradeReleaseManager.UpgradeReleaseArray(capacity); }

        /// <summary>
        /// Registers only constructors for VUMTaskManager.
        /// </summary>
        static void Define122(IReflector r)
        {
            r.AddConstructor(typeof(Integrity.VUMTaskManager), new ReflectorConstructor(Create122));
            r.AddArrayConstructor(typeof(Integrity.VUMTaskManagerArray), new ReflectorArrayConstructor(CreateArrayOf122));
        }

        
        static object Create122 () { return new Integrity.VUMTaskManager(); }
        static object CreateArrayOf122 (Int32 capacity) { return new Integrity.VUMTaskManagerArray(capacity); }

        /// <summary>
        /// Registers VUMTaskInfo with three fields: vcTask, result and error, in that order in the
        /// list.
        /// </summary>
        static void Define123(IReflector r)
        {
            ReflectorFieldInfo rf;
            List<ReflectorFieldInfo> rfis;

            Type t = typeof(Integrity.VUMTaskManager.VUMTaskInfo);

            // Capacity 3 equals the three entries added below.
            rfis = new List<ReflectorFieldInfo>(3);

            rf = new ReflectorFieldInfo("vcTask", new ReflectorFieldGetter(Get123__VcTask), new ReflectorFieldSetter(Set123__VcTask));
            rfis.Add(rf);

            rf = new ReflectorFieldInfo("result", new ReflectorFieldGetter(Get123__Result), new ReflectorFieldSetter(Set123__Result));
            rfis.Add(rf);

            rf = new ReflectorFieldInfo("error", new ReflectorFieldGetter(Get123__Error), new ReflectorFieldSetter(Set123__Error));
            rfis.Add(rf);

            // Fields are registered before the constructors, the same order as in the other Define
            // methods.
            r.AddFields(t, rfis);

            r.AddConstructor(typeof(Integrity.VUMTaskManager.VUMTaskInfo), new ReflectorConstructor(Create123));
            r.AddArrayConstructor(typeof(Integrity.VUMTaskManager.VUMTaskInfoArray), new ReflectorArrayConstructor(CreateArrayOf123));
        }

        /// <summary>
        /// Returns the VcTask property of a VUMTaskInfo as object; passing any other object type
        /// throws InvalidCastException.
        /// </summary>
        static object Get123__VcTask(object src) { return ((Integrity.VUMTaskManager.VUMTaskInfo)src).VcTask; }
    }
}
