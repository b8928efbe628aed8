/*
 * Registers per-field getter and setter delegates, default constructors and capacity-taking array
 * constructors with an IReflector for several compliance and update-status types in
 * Integrity.ComplianceStatusManager, so that code holding only an Object and a field name string
 * can create and fill instances. Each DefineNN method builds a list of ReflectorFieldInfo entries
 * that pair a lower-camel field name with the matching GetNN__ and SetNN__ statics, then passes
 * the list, the CreateNN factory and the CreateArrayOfNN factory to the reflector. Every accessor
 * casts its Object argument to the concrete type, so an argument of the wrong type fails with
 * InvalidCastException at that call. The types nest: the summary registered by Define29 holds a
 * Define28 counts object and an array of the type whose accessors carry the 27 suffix, and
 * Define32 holds an array of the Define31 type. Define30 registers only an array factory.
 */
using System;
using System.Collections.Generic;
using VirtualInfrastructure;

namespace VmomiSupport.Reflection
{
    public partial class ReflectorMapIntegrityObjects : IReflectorDefinition
    {
        /// <summary>
        /// Stores the fieldValue into BaselineId after a checked cast to IntArray, so a value of
        /// any other runtime type throws InvalidCastException and the property is left unchanged.
        /// Compare Set32__BaselineId, where the same wire meaning is held as a single int rather
        /// than an IntArray.
        /// </summary>
        static private void Set27__BaselineId(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.EntityBaselinesCompliance)dst).BaselineId = (IntArray)fieldValue;
        }

        /// <summary>
        /// Returns the string reference as held, so an unset BaselineType reaches the caller as
        /// null and not as an empty string.
        /// </summary>
        static private Object Get27__BaselineType(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.EntityBaselinesCompliance)src).BaselineType;
        }

        /// <summary>
        /// The string cast accepts null and stores it. Any non-string value, such as a boxed int,
        /// throws InvalidCastException before assignment.
        /// </summary>
        static private void Set27__BaselineType(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.EntityBaselinesCompliance)dst).BaselineType = (string)fieldValue;
        }

        /// <summary>
        /// The property is a Nullable&lt;DateTime&gt;. Boxing a nullable that has no value produces
        /// a null reference, so callers get null for an unset scan time and a boxed DateTime when
        /// it is set, never a boxed empty nullable.
        /// </summary>
        static private Object Get27__LastScanTime(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.EntityBaselinesCompliance)src).LastScanTime;
        }

        /// <summary>
        /// Unboxing to Nullable&lt;DateTime&gt; accepts null, which clears the value, or a boxed
        /// DateTime, which sets it. A boxed DateTimeOffset or a string throws InvalidCastException.
        /// Because of this, whatever the getter returned can be passed back here unchanged.
        /// </summary>
        static private void Set27__LastScanTime(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.EntityBaselinesCompliance)dst).LastScanTime = (System.Nullable<System.DateTime>)fieldValue;
        }

        /// <summary>
        /// Same boxing rule as LastScanTime: the result is null when unset, otherwise a boxed bool.
        /// All three states survive a round trip through this getter and its setter.
        /// </summary>
        static private Object Get27__ToolsUpgradeOnPowerCycle(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.EntityBaselinesCompliance)src).ToolsUpgradeOnPowerCycle;
        }

        /// <summary>
        /// Accepts null or a boxed bool. A boxed int such as 1 is not converted to true; it throws
        /// InvalidCastException.
        /// </summary>
        static private void Set27__ToolsUpgradeOnPowerCycle(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.EntityBaselinesCompliance)dst).ToolsUpgradeOnPowerCycle = (System.Nullable<bool>)fieldValue;
        }

        /// <summary>
        /// Factory registered through ReflectorConstructor in the Define method for this type. Each
        /// call allocates a new instance with whatever defaults the parameterless constructor sets,
        /// returned as Object.
        /// </summary>
        static private Object Create27()
        {
            return new Integrity.ComplianceStatusManager.EntityBaselinesCompliance();
        }

        /// <summary>
        /// Passes capacity straight to the collection type's constructor. No range check is done
        /// here, so zero or a negative value behaves as that constructor decides.
        /// </summary>
        static private Object CreateArrayOf27(int capacity)
        {
            return new Integrity.ComplianceStatusManager.EntityBaselinesComplianceArray(capacity);
        }

        /// <summary>
        /// Registers EntityComplianceCountsSummary: four int counters, each under its wire name,
        /// then its single-instance factory and its array factory. Each ReflectorFieldInfo ties one
        /// name string to one getter and one setter. If the three disagree, for example a name
        /// paired with the wrong property's setter, the mismatch would only show up at run time.
        /// </summary>
        static private void Define28(
            IReflector reflector
            )
        {
            // fieldInfo is reused for every entry. Each Add stores the object that fieldInfo
            // currently points to, so reassigning the variable afterwards leaves the entries
            // already in the list unchanged.
            ReflectorFieldInfo fieldInfo = null;
            List<ReflectorFieldInfo> fields = null;
            // This type goes to AddFields below. The two constructor registrations repeat typeof
            // inline, so a type rename must be applied to each of them.
            Type type = typeof(Integrity.ComplianceStatusManager.EntityComplianceCountsSummary);

            // Initial capacity 4 equals the number of Add calls that follow, so the list does not
            // reallocate. Adding a fifth field without raising it still works; the list simply
            // grows once.
            fields = new List<ReflectorFieldInfo>(4);

            // The name string is lower camel while the property is Pascal case. The string is
            // written out by hand here rather than taken from the property, so renaming a property
            // does not change it.
            fieldInfo = new ReflectorFieldInfo(
                "notCompliantEntities",
                 new ReflectorFieldGetter(Get28__NotCompliantEntities),
                 new ReflectorFieldSetter(Set28__NotCompliantEntities)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "inCompatibleEntities",
                 new ReflectorFieldGetter(Get28__InCompatibleEntities),
                 new ReflectorFieldSetter(Set28__InCompatibleEntities)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "unknownEntities",
                 new ReflectorFieldGetter(Get28__UnknownEntities),
                 new ReflectorFieldSetter(Set28__UnknownEntities)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "compliantEntities",
                 new ReflectorFieldGetter(Get28__CompliantEntities),
                 new ReflectorFieldSetter(Set28__CompliantEntities)
                );
            fields.Add(fieldInfo);

            reflector.AddFields(type, fields);

            // The single-instance constructor is keyed by the element type and the array
            // constructor by the separate ...Array type. Both registrations are needed for a
            // caller to create one instance and a sized collection of them.
            reflector.AddConstructor(
                typeof(Integrity.ComplianceStatusManager.EntityComplianceCountsSummary),
                new ReflectorConstructor(Create28)
                );

            reflector.AddArrayConstructor(
                typeof(Integrity.ComplianceStatusManager.EntityComplianceCountsSummaryArray),
                new ReflectorArrayConstructor(CreateArrayOf28)
                );
        }

        static private Object Get28__NotCompliantEntities(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.EntityComplianceCountsSummary)src).NotCompliantEntities;
        }

        /// <summary>
        /// Unboxing requires exactly a boxed int. A boxed long or short throws
        /// InvalidCastException, and null throws NullReferenceException, so a missing counter
        /// cannot be written through this setter.
        /// </summary>
        static private void Set28__NotCompliantEntities(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.EntityComplianceCountsSummary)dst).NotCompliantEntities = (int)fieldValue;
        }

        static private Object Get28__InCompatibleEntities(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.EntityComplianceCountsSummary)src).InCompatibleEntities;
        }

        /// <summary>
        /// Same unboxing rule as the other int counters: (object)3 sets InCompatibleEntities to 3,
        /// while (object)3L throws InvalidCastException.
        /// </summary>
        static private void Set28__InCompatibleEntities(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.EntityComplianceCountsSummary)dst).InCompatibleEntities = (int)fieldValue;
        }

        static private Object Get28__UnknownEntities(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.EntityComplianceCountsSummary)src).UnknownEntities;
        }

        /// <summary>
        /// Int-only setter like its siblings. A null fieldValue throws NullReferenceException
        /// rather than leaving UnknownEntities at its current value.
        /// </summary>
        static private void Set28__UnknownEntities(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.EntityComplianceCountsSummary)dst).UnknownEntities = (int)fieldValue;
        }

        static private Object Get28__CompliantEntities(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.EntityComplianceCountsSummary)src).CompliantEntities;
        }

        /// <summary>
        /// Same rule again. All four counters of this type can only be written as boxed ints,
        /// unlike the Nullable&lt;int&gt; counters that Define33 registers.
        /// </summary>
        static private void Set28__CompliantEntities(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.EntityComplianceCountsSummary)dst).CompliantEntities = (int)fieldValue;
        }

        /// <summary>
        /// Returns a new EntityComplianceCountsSummary for the reflector to fill through the four
        /// setters above.
        /// </summary>
        static private Object Create28()
        {
            return new Integrity.ComplianceStatusManager.EntityComplianceCountsSummary();
        }

        /// <summary>
        /// Builds EntityComplianceCountsSummaryArray with the requested capacity and does no
        /// validation of its own.
        /// </summary>
        static private Object CreateArrayOf28(int capacity)
        {
            return new Integrity.ComplianceStatusManager.EntityComplianceCountsSummaryArray(capacity);
        }

        /// <summary>
        /// Registers EntityBaselinesComplianceSummary. Both of its fields are composite: summary
        /// holds the counts type registered by Define28, and baselinesComplianceStatus holds
        /// EntityBaselinesComplianceArray, the collection CreateArrayOf27 builds. Capacity 2
        /// matches the two entries.
        /// </summary>
        static private void Define29(
            IReflector reflector
            )
        {
            ReflectorFieldInfo fieldInfo = null;
            List<ReflectorFieldInfo> fields = null;
            Type type = typeof(Integrity.ComplianceStatusManager.EntityBaselinesComplianceSummary);

            fields = new List<ReflectorFieldInfo>(2);

            fieldInfo = new ReflectorFieldInfo(
                "summary",
                 new ReflectorFieldGetter(Get29__Summary),
                 new ReflectorFieldSetter(Set29__Summary)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "baselinesComplianceStatus",
                 new ReflectorFieldGetter(Get29__BaselinesComplianceStatus),
                 new ReflectorFieldSetter(Set29__BaselinesComplianceStatus)
                );
            fields.Add(fieldInfo);

            reflector.AddFields(type, fields);

            reflector.AddConstructor(
                typeof(Integrity.ComplianceStatusManager.EntityBaselinesComplianceSummary),
                new ReflectorConstructor(Create29)
                );

            reflector.AddArrayConstructor(
                typeof(Integrity.ComplianceStatusManager.EntityBaselinesComplianceSummaryArray),
                new ReflectorArrayConstructor(CreateArrayOf29)
                );
        }

        /// <summary>
        /// Returns the counts object held in Summary as Object. Its four counters are then
        /// reachable through the Get28__ accessors.
        /// </summary>
        static private Object Get29__Summary(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.EntityBaselinesComplianceSummary)src).Summary;
        }

        /// <summary>
        /// Expects a single EntityComplianceCountsSummary, not the
        /// EntityComplianceCountsSummaryArray collection registered alongside it. Passing the
        /// collection throws InvalidCastException.
        /// </summary>
        static private void Set29__Summary(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.EntityBaselinesComplianceSummary)dst).Summary = (Integrity.ComplianceStatusManager.EntityComplianceCountsSummary)fieldValue;
        }

        /// <summary>
        /// Returns the collection held in BaselinesComplianceStatus, typed as Object.
        /// </summary>
        static private Object Get29__BaselinesComplianceStatus(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.EntityBaselinesComplianceSummary)src).BaselinesComplianceStatus;
        }

        /// <summary>
        /// Expects EntityBaselinesComplianceArray, the same type CreateArrayOf27 returns. A reader
        /// can therefore size the collection through that factory, fill it, and then set it here.
        /// </summary>
        static private void Set29__BaselinesComplianceStatus(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.EntityBaselinesComplianceSummary)dst).BaselinesComplianceStatus = (Integrity.ComplianceStatusManager.EntityBaselinesComplianceArray)fieldValue;
        }

        /// <summary>
        /// Returns a new EntityBaselinesComplianceSummary. Its Summary and
        /// BaselinesComplianceStatus hold whatever the parameterless constructor leaves in them
        /// until the setters run.
        /// </summary>
        static private Object Create29()
        {
            return new Integrity.ComplianceStatusManager.EntityBaselinesComplianceSummary();
        }

        /// <summary>
        /// Capacity is forwarded unchanged to EntityBaselinesComplianceSummaryArray.
        /// </summary>
        static private Object CreateArrayOf29(int capacity)
        {
            return new Integrity.ComplianceStatusManager.EntityBaselinesComplianceSummaryArray(capacity);
        }

        /// <summary>
        /// For UpdateStatusArray this method registers only the array factory. It adds no fields
        /// and no single-instance constructor, unlike the other Define methods in this class.
        /// </summary>
        static private void Define30(
            IReflector reflector
            )
        {
            reflector.AddArrayConstructor(
                typeof(Integrity.ComplianceStatusManager.UpdateStatusArray),
                new ReflectorArrayConstructor(CreateArrayOf30)
                );
        }

        /// <summary>
        /// Forwards capacity to the UpdateStatusArray constructor and returns the new collection as
        /// Object.
        /// </summary>
        static private Object CreateArrayOf30(int capacity)
        {
            return new Integrity.ComplianceStatusManager.UpdateStatusArray(capacity);
        }

        /// <summary>
        /// Registers UpdateCompliantStatus with 21 fields. key is a Vmomi.ManagedEntity, and each
        /// of the other 20 is an IntArray. The list capacity 21 equals the number of entries added
        /// below.
        /// </summary>
        static private void Define31(
            IReflector reflector
            )
        {
            ReflectorFieldInfo fieldInfo = null;
            List<ReflectorFieldInfo> fields = null;
            Type type = typeof(Integrity.ComplianceStatusManager.UpdateCompliantStatus);

            fields = new List<ReflectorFieldInfo>(21);

            // key is the only entry of this type whose setter casts to something other than
            // IntArray.
            fieldInfo = new ReflectorFieldInfo(
                "key",
                 new ReflectorFieldGetter(Get31__Key),
                 new ReflectorFieldSetter(Set31__Key)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "missingUpdate",
                 new ReflectorFieldGetter(Get31__MissingUpdate),
                 new ReflectorFieldSetter(Set31__MissingUpdate)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "installedUpdate",
                 new ReflectorFieldGetter(Get31__InstalledUpdate),
                 new ReflectorFieldSetter(Set31__InstalledUpdate)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "stagedUpdate",
                 new ReflectorFieldGetter(Get31__StagedUpdate),
                 new ReflectorFieldSetter(Set31__StagedUpdate)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "notApplicableUpdate",
                 new ReflectorFieldGetter(Get31__NotApplicableUpdate),
                 new ReflectorFieldSetter(Set31__NotApplicableUpdate)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "UnknownUpdate",
                 new ReflectorFieldGetter(Get31__UnknownUpdate),
                 new ReflectorFieldSetter(Set31__UnknownUpdate)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "conflict",
                 new ReflectorFieldGetter(Get31__Conflict),
                 new ReflectorFieldSetter(Set31__Conflict)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "obsoletedByHost",
                 new ReflectorFieldGetter(Get31__ObsoletedByHost),
                 new ReflectorFieldSetter(Set31__ObsoletedByHost)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "missingPackage",
                 new ReflectorFieldGetter(Get31__MissingPackage),
                 new ReflectorFieldSetter(Set31__MissingPackage)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "notInstallable",
                 new ReflectorFieldGetter(Get31__NotInstallable),
                 new ReflectorFieldSetter(Set31__NotInstallable)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "newModule",
                 new ReflectorFieldGetter(Get31__NewModule),
                 new ReflectorFieldSetter(Set31__NewModule)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "unSupportedUpgrade",
                 new ReflectorFieldGetter(Get31__UnSupportedUpgrade),
                 new ReflectorFieldSetter(Set31__UnSupportedUpgrade)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "incompatibleHardware",
                 new ReflectorFieldGetter(Get31__IncompatibleHardware),
                 new ReflectorFieldSetter(Set31__IncompatibleHardware)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "conflictingNewModule",
                 new ReflectorFieldGetter(Get31__ConflictingNewModule),
                 new ReflectorFieldSetter(Set31__ConflictingNewModule)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "installedRecalled",
                 new ReflectorFieldGetter(Get31__InstalledRecalled),
                 new ReflectorFieldSetter(Set31__InstalledRecalled)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "notApplicableRecalled",
                 new ReflectorFieldGetter(Get31__NotApplicableRecalled),
                 new ReflectorFieldSetter(Set31__NotApplicableRecalled)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "prerequisiteRecalled",
                 new ReflectorFieldGetter(Get31__PrerequisiteRecalled),
                 new ReflectorFieldSetter(Set31__PrerequisiteRecalled)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "missingRecalled",
                 new ReflectorFieldGetter(Get31__MissingRecalled),
                 new ReflectorFieldSetter(Set31__MissingRecalled)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "newModuleRecalled",
                 new ReflectorFieldGetter(Get31__NewModuleRecalled),
                 new ReflectorFieldSetter(Set31__NewModuleRecalled)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "prerequisiteRecalledInstalled",
                 new ReflectorFieldGetter(Get31__PrerequisiteRecalledInstalled),
                 new ReflectorFieldSetter(Set31__PrerequisiteRecalledInstalled)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "incompatibleSoftwareConfig",
                 new ReflectorFieldGetter(Get31__IncompatibleSoftwareConfig),
                 new ReflectorFieldSetter(Set31__IncompatibleSoftwareConfig)
                );
            fields.Add(fieldInfo);

            // The order matches the other Define methods that register fields: fields first, then
            // the single-instance constructor, then the array constructor.
            reflector.AddFields(type, fields);

            reflector.AddConstructor(
                typeof(Integrity.ComplianceStatusManager.UpdateCompliantStatus),
                new ReflectorConstructor(Create31)
                );

            reflector.AddArrayConstructor(
                typeof(Integrity.ComplianceStatusManager.UpdateCompliantStatusArray),
                new ReflectorArrayConstructor(CreateArrayOf31)
                );
        }

        static private Object Get31__Key(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)src).Key;
        }

        /// <summary>
        /// Key takes a Vmomi.ManagedEntity. A value of any other runtime type throws
        /// InvalidCastException before assignment.
        /// </summary>
        static private void Set31__Key(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)dst).Key = (Vmomi.ManagedEntity)fieldValue;
        }

        static private Object Get31__MissingUpdate(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)src).MissingUpdate;
        }

        /// <summary>
        /// Each IntArray setter of this type follows this same pattern: a checked cast to IntArray,
        /// then assignment to the matching property.
        /// </summary>
        static private void Set31__MissingUpdate(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)dst).MissingUpdate = (IntArray)fieldValue;
        }

        static private Object Get31__InstalledUpdate(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)src).InstalledUpdate;
        }

        /// <summary>
        /// A getter's result can be passed back to its own setter unchanged, since both sides use
        /// the IntArray type.
        /// </summary>
        static private void Set31__InstalledUpdate(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)dst).InstalledUpdate = (IntArray)fieldValue;
        }

        static private Object Get31__StagedUpdate(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)src).StagedUpdate;
        }

        static private void Set31__StagedUpdate(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)dst).StagedUpdate = (IntArray)fieldValue;
        }

        static private Object Get31__NotApplicableUpdate(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)src).NotApplicableUpdate;
        }

        static private void Set31__NotApplicableUpdate(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)dst).NotApplicableUpdate = (IntArray)fieldValue;
        }

        static private Object Get31__UnknownUpdate(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)src).UnknownUpdate;
        }

        static private void Set31__UnknownUpdate(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)dst).UnknownUpdate = (IntArray)fieldValue;
        }

        static private Object Get31__Conflict(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)src).Conflict;
        }

        /// <summary>
        /// Conflict follows the same IntArray pattern as the update lists above.
        /// </summary>
        static private void Set31__Conflict(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)dst).Conflict = (IntArray)fieldValue;
        }

        static private Object Get31__ObsoletedByHost(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)src).ObsoletedByHost;
        }

        static private void Set31__ObsoletedByHost(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)dst).ObsoletedByHost = (IntArray)fieldValue;
        }

        static private Object Get31__MissingPackage(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)src).MissingPackage;
        }

        static private void Set31__MissingPackage(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)dst).MissingPackage = (IntArray)fieldValue;
        }

        static private Object Get31__NotInstallable(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)src).NotInstallable;
        }

        static private void Set31__NotInstallable(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)dst).NotInstallable = (IntArray)fieldValue;
        }

        static private Object Get31__NewModule(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)src).NewModule;
        }

        /// <summary>
        /// NewModule uses the same checked IntArray cast; a value of a different collection type
        /// throws InvalidCastException.
        /// </summary>
        static private void Set31__NewModule(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)dst).NewModule = (IntArray)fieldValue;
        }

        static private Object Get31__UnSupportedUpgrade(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)src).UnSupportedUpgrade;
        }

        static private void Set31__UnSupportedUpgrade(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)dst).UnSupportedUpgrade = (IntArray)fieldValue;
        }

        static private Object Get31__IncompatibleHardware(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)src).IncompatibleHardware;
        }

        static private void Set31__IncompatibleHardware(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)dst).IncompatibleHardware = (IntArray)fieldValue;
        }

        static private Object Get31__ConflictingNewModule(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)src).ConflictingNewModule;
        }

        static private void Set31__ConflictingNewModule(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)dst).ConflictingNewModule = (IntArray)fieldValue;
        }

        static private Object Get31__InstalledRecalled(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)src).InstalledRecalled;
        }

        /// <summary>
        /// The recalled lists, from InstalledRecalled through PrerequisiteRecalledInstalled, use
        /// the same IntArray cast as the update lists.
        /// </summary>
        static private void Set31__InstalledRecalled(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)dst).InstalledRecalled = (IntArray)fieldValue;
        }

        static private Object Get31__NotApplicableRecalled(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)src).NotApplicableRecalled;
        }

        static private void Set31__NotApplicableRecalled(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)dst).NotApplicableRecalled = (IntArray)fieldValue;
        }

        static private Object Get31__PrerequisiteRecalled(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)src).PrerequisiteRecalled;
        }

        static private void Set31__PrerequisiteRecalled(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)dst).PrerequisiteRecalled = (IntArray)fieldValue;
        }

        static private Object Get31__MissingRecalled(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)src).MissingRecalled;
        }

        static private void Set31__MissingRecalled(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)dst).MissingRecalled = (IntArray)fieldValue;
        }

        static private Object Get31__NewModuleRecalled(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)src).NewModuleRecalled;
        }

        static private void Set31__NewModuleRecalled(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)dst).NewModuleRecalled = (IntArray)fieldValue;
        }

        static private Object Get31__PrerequisiteRecalledInstalled(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)src).PrerequisiteRecalledInstalled;
        }

        static private void Set31__PrerequisiteRecalledInstalled(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)dst).PrerequisiteRecalledInstalled = (IntArray)fieldValue;
        }

        static private Object Get31__IncompatibleSoftwareConfig(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)src).IncompatibleSoftwareConfig;
        }

        /// <summary>
        /// Last of the 20 IntArray setters; it follows the same cast-then-assign pattern.
        /// </summary>
        static private void Set31__IncompatibleSoftwareConfig(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.UpdateCompliantStatus)dst).IncompatibleSoftwareConfig = (IntArray)fieldValue;
        }

        /// <summary>
        /// Returns a new UpdateCompliantStatus. Its Key and IntArray properties keep whatever the
        /// parameterless constructor sets until the setters above run.
        /// </summary>
        static private Object Create31()
        {
            return new Integrity.ComplianceStatusManager.UpdateCompliantStatus();
        }

        /// <summary>
        /// Builds UpdateCompliantStatusArray, which is also the type Set32__UpdateStatus expects,
        /// so a collection from this factory can be stored there.
        /// </summary>
        static private Object CreateArrayOf31(int capacity)
        {
            return new Integrity.ComplianceStatusManager.UpdateCompliantStatusArray(capacity);
        }

        /// <summary>
        /// Registers BaselineUpdateStatus, which pairs a single int baselineId with updateStatus,
        /// an array of the UpdateCompliantStatus type from Define31. The 27 type uses a baselineId
        /// of a different type, so values cannot be moved between the two setters unchanged.
        /// </summary>
        static private void Define32(
            IReflector reflector
            )
        {
            ReflectorFieldInfo fieldInfo = null;
            List<ReflectorFieldInfo> fields = null;
            Type type = typeof(Integrity.ComplianceStatusManager.BaselineUpdateStatus);

            fields = new List<ReflectorFieldInfo>(2);

            fieldInfo = new ReflectorFieldInfo(
                "baselineId",
                 new ReflectorFieldGetter(Get32__BaselineId),
                 new ReflectorFieldSetter(Set32__BaselineId)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "updateStatus",
                 new ReflectorFieldGetter(Get32__UpdateStatus),
                 new ReflectorFieldSetter(Set32__UpdateStatus)
                );
            fields.Add(fieldInfo);

            reflector.AddFields(type, fields);

            reflector.AddConstructor(
                typeof(Integrity.ComplianceStatusManager.BaselineUpdateStatus),
                new ReflectorConstructor(Create32)
                );

            reflector.AddArrayConstructor(
                typeof(Integrity.ComplianceStatusManager.BaselineUpdateStatusArray),
                new ReflectorArrayConstructor(CreateArrayOf32)
                );
        }

        static private Object Get32__BaselineId(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.BaselineUpdateStatus)src).BaselineId;
        }

        /// <summary>
        /// Unboxes to int, so unlike Set27__BaselineId it rejects an IntArray with
        /// InvalidCastException and rejects null with NullReferenceException. For example,
        /// (object)12 stores 12.
        /// </summary>
        static private void Set32__BaselineId(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.BaselineUpdateStatus)dst).BaselineId = (int)fieldValue;
        }

        static private Object Get32__UpdateStatus(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.BaselineUpdateStatus)src).UpdateStatus;
        }

        /// <summary>
        /// Expects UpdateCompliantStatusArray, the collection built by CreateArrayOf31. A single
        /// UpdateCompliantStatus is rejected by the cast.
        /// </summary>
        static private void Set32__UpdateStatus(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.BaselineUpdateStatus)dst).UpdateStatus = (Integrity.ComplianceStatusManager.UpdateCompliantStatusArray)fieldValue;
        }

        /// <summary>
        /// Returns a new BaselineUpdateStatus for the reflector to fill through Set32__BaselineId
        /// and Set32__UpdateStatus.
        /// </summary>
        static private Object Create32()
        {
            return new Integrity.ComplianceStatusManager.BaselineUpdateStatus();
        }

        /// <summary>
        /// Capacity is forwarded unchanged to BaselineUpdateStatusArray.
        /// </summary>
        static private Object CreateArrayOf32(int capacity)
        {
            return new Integrity.ComplianceStatusManager.BaselineUpdateStatusArray(capacity);
        }

        /// <summary>
        /// Registers UpdateStatusSummary: status as a string and six counters as
        /// Nullable&lt;int&gt;. Capacity 7 equals the seven entries added. Each counter's setter
        /// accepts null, unlike the plain int counters of Define28.
        /// </summary>
        static private void Define33(
            IReflector reflector
            )
        {
            ReflectorFieldInfo fieldInfo = null;
            List<ReflectorFieldInfo> fields = null;
            Type type = typeof(Integrity.ComplianceStatusManager.UpdateStatusSummary);

            fields = new List<ReflectorFieldInfo>(7);

            fieldInfo = new ReflectorFieldInfo(
                "status",
                 new ReflectorFieldGetter(Get33__Status),
                 new ReflectorFieldSetter(Set33__Status)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "patchCount",
                 new ReflectorFieldGetter(Get33__PatchCount),
                 new ReflectorFieldSetter(Set33__PatchCount)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "upgradeCount",
                 new ReflectorFieldGetter(Get33__UpgradeCount),
                 new ReflectorFieldSetter(Set33__UpgradeCount)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "stagedPatchCount",
                 new ReflectorFieldGetter(Get33__StagedPatchCount),
                 new ReflectorFieldSetter(Set33__StagedPatchCount)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "stagedUpgradeCount",
                 new ReflectorFieldGetter(Get33__StagedUpgradeCount),
                 new ReflectorFieldSetter(Set33__StagedUpgradeCount)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "extensionCount",
                 new ReflectorFieldGetter(Get33__ExtensionCount),
                 new ReflectorFieldSetter(Set33__ExtensionCount)
                );
            fields.Add(fieldInfo);

            fieldInfo = new ReflectorFieldInfo(
                "stagedExtensionCount",
                 new ReflectorFieldGetter(Get33__StagedExtensionCount),
                 new ReflectorFieldSetter(Set33__StagedExtensionCount)
                );
            fields.Add(fieldInfo);

            reflector.AddFields(type, fields);

            reflector.AddConstructor(
                typeof(Integrity.ComplianceStatusManager.UpdateStatusSummary),
                new ReflectorConstructor(Create33)
                );

            reflector.AddArrayConstructor(
                typeof(Integrity.ComplianceStatusManager.UpdateStatusSummaryArray),
                new ReflectorArrayConstructor(CreateArrayOf33)
                );
        }

        /// <summary>
        /// Returns Status as held, so an unset status is null rather than an empty string.
        /// </summary>
        static private Object Get33__Status(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.UpdateStatusSummary)src).Status;
        }

        /// <summary>
        /// The string cast accepts null. A non-string value throws InvalidCastException.
        /// </summary>
        static private void Set33__Status(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.UpdateStatusSummary)dst).Status = (string)fieldValue;
        }

        /// <summary>
        /// An unset PatchCount returns null, and a set one returns a boxed int. For example,
        /// PatchCount = 5 comes back as (object)5, which Set33__PatchCount accepts unchanged.
        /// </summary>
        static private Object Get33__PatchCount(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.UpdateStatusSummary)src).PatchCount;
        }

        /// <summary>
        /// Unlike the int setters of Define28, null is accepted here and clears the count. A boxed
        /// int such as 5 becomes a Nullable&lt;int&gt; holding 5, while a boxed long still throws
        /// InvalidCastException.
        /// </summary>
        static private void Set33__PatchCount(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.UpdateStatusSummary)dst).PatchCount = (System.Nullable<int>)fieldValue;
        }

        static private Object Get33__UpgradeCount(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.UpdateStatusSummary)src).UpgradeCount;
        }

        /// <summary>
        /// Same nullable rule as PatchCount: null clears UpgradeCount, and a boxed int sets it.
        /// </summary>
        static private void Set33__UpgradeCount(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.UpdateStatusSummary)dst).UpgradeCount = (System.Nullable<int>)fieldValue;
        }

        static private Object Get33__StagedPatchCount(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.UpdateStatusSummary)src).StagedPatchCount;
        }

        /// <summary>
        /// Accepts null or a boxed int. Any other boxed numeric type fails the unboxing.
        /// </summary>
        static private void Set33__StagedPatchCount(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.UpdateStatusSummary)dst).StagedPatchCount = (System.Nullable<int>)fieldValue;
        }

        static private Object Get33__StagedUpgradeCount(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.UpdateStatusSummary)src).StagedUpgradeCount;
        }

        /// <summary>
        /// Same Nullable&lt;int&gt; unboxing as the other counters of this type.
        /// </summary>
        static private void Set33__StagedUpgradeCount(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.UpdateStatusSummary)dst).StagedUpgradeCount = (System.Nullable<int>)fieldValue;
        }

        /// <summary>
        /// Returns null when ExtensionCount has no value and a boxed int otherwise, following the
        /// boxing rule of the other nullable getters.
        /// </summary>
        static private Object Get33__ExtensionCount(
            Object src
            )
        {
            return ((Integrity.ComplianceStatusManager.UpdateStatusSummary)src).ExtensionCount;
        }

        /// <summary>
        /// Null clears ExtensionCount. A boxed int, for example (object)2, sets it to 2.
        /// </summary>
        static private void Set33__ExtensionCount(
            Object dst,
           Object fieldValue
            )
        {
            ((Integrity.ComplianceStatusManager.UpdateStatusSummary)dst).ExtensionCount = (System.Nullable<int>)fieldValue;
        }
    }
}
