/*
 * Builds typed property paths over the Integrity compliance-status managed object and its nested
 * data types, so callers can name a property by chaining C# members instead of writing path
 * strings by hand. Each class is paired with a type under global::Integrity through a private
 * static MirroredType, which GetMyType returns. The static PropertyPath member starts a chain with
 * an empty path. Each property getter returns a new object whose path is the parent path, then
 * _Resolver, then the property's wire name. Getters that return another meta class let the chain
 * go on, while those returning VirtualInfrastructure.PropertyPath end it and record the value's
 * CLR type.
 */
namespace VmomiSupport.MetaTypes.Integrity
{
   /// <summary>
   /// Meta class for the manager object itself: it carries its own nested data-type classes, the
   /// resolved method names and one readable property, MaxStatusCollector.
   /// </summary>
   public class ComplianceStatusManager : VmomiSupport.PropertyContainer
   {
      /// <summary>
      /// Both arguments go straight to PropertyContainer; property getters call this with the
      /// inherited _Provider and a longer path, while PropertyPath calls it with MirroredType and
      /// an empty string.
      /// </summary>
      public ComplianceStatusManager(System.Type pt, string pp) : base(pt, pp)
      {
      }
      
      
      /// <summary>
      /// Reports the mirrored Integrity type rather than this meta class's own type, so code
      /// working through the base class sees the real data type the path points into.
      /// </summary>
      protected override System.Type GetMyType()
      {
         return MirroredType;
      }
      
      /// <summary>
      /// The new modifier hides the base class's static PropertyPath, so
      /// ComplianceStatusManager.PropertyPath yields this class and its members; each read builds a
      /// fresh root whose path is the empty string.
      /// </summary>
      new
      public static ComplianceStatusManager PropertyPath
      {
         get
         {
            return new ComplianceStatusManager(MirroredType, "");
         }
      }
      
      /// <summary>
      /// Static field initializers run in textual order before the static constructor body, so this
      /// is already set when the static constructor below builds its MethodNameProvider from it.
      /// </summary>
      static private System.Type MirroredType = typeof(global::Integrity.ComplianceStatusManager);
      
      /// <summary>
      /// Path builder for the detailed compliance-status spec data type, whose one navigable member
      /// is its baseline list.
      /// </summary>
      public class DetailedComplianceStatusSpec : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         public DetailedComplianceStatusSpec(System.Type pt, string pp) : base(pt, pp)
         {
         }
         
         
         /// <summary>
         /// Inside a nested class the simple name MirroredType binds to the nested class's own
         /// static field, which hides the outer one, so this returns the spec type and not the
         /// manager type.
         /// </summary>
         protected override System.Type GetMyType()
         {
            return MirroredType;
         }
         
         /// <summary>
         /// Starts a chain at this data type with an empty path, for example when the spec is
         /// itself the root being described rather than a member of some other object.
         /// </summary>
         new
         public static ComplianceStatusManager.DetailedComplianceStatusSpec PropertyPath
         {
            get
            {
               return new ComplianceStatusManager.DetailedComplianceStatusSpec(MirroredType, "");
            }
         }
         
         /// <summary>
         /// Returns an IntArray container rather than a terminal path, so the caller can go on to
         /// the array's own members; the segment added is "baseline".
         /// </summary>
         public VmomiSupport.MetaTypes.Integrity.IntArray Baseline
         {
            get
            {
               return new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "baseline");
            }
         }
         
         static private System.Type MirroredType = typeof(global::Integrity.ComplianceStatusManager.DetailedComplianceStatusSpec);
      }
      
      /// <summary>
      /// Path builder for one entity's compliance against its baselines: the entity reference, a
      /// status string, baseline ids and type, the last scan time and a tools-upgrade flag.
      /// </summary>
      public class EntityBaselinesCompliance : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         public EntityBaselinesCompliance(System.Type pt, string pp) : base(pt, pp)
         {
         }
         
         
         protected override System.Type GetMyType()
         {
            return MirroredType;
         }
         
         new
         public static ComplianceStatusManager.EntityBaselinesCompliance PropertyPath
         {
            get
            {
               return new ComplianceStatusManager.EntityBaselinesCompliance(MirroredType, "");
            }
         }
         
         /// <summary>
         /// Returns a ManagedEntity meta object so the chain can continue into the referenced
         /// entity's own properties under the "entity" segment.
         /// </summary>
         public VmomiSupport.MetaTypes.Vmomi.ManagedEntity Entity
         {
            get
            {
               return new VmomiSupport.MetaTypes.Vmomi.ManagedEntity(_Provider, _Path + _Resolver + "entity");
            }
         }
         
         /// <summary>
         /// A terminal path: nothing can be chained after it, and the value type recorded for it is
         /// string.
         /// </summary>
         public VirtualInfrastructure.PropertyPath Status
         {
            get
            {
               return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "status", typeof(string));
            }
         }
         
         /// <summary>
         /// Plural ids live in an IntArray container, unlike BaselineUpdateStatus.BaselineId, which
         /// is a single int terminal path.
         /// </summary>
         public VmomiSupport.MetaTypes.Integrity.IntArray BaselineId
         {
            get
            {
               return new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "baselineId");
            }
         }
         
         public VirtualInfrastructure.PropertyPath BaselineType
         {
            get
            {
               return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "baselineType", typeof(string));
            }
         }
         
         /// <summary>
         /// Recorded as Nullable&lt;DateTime&gt;, so a value read through this path may be absent
         /// rather than a default time.
         /// </summary>
         public VirtualInfrastructure.PropertyPath LastScanTime
         {
            get
            {
               return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "lastScanTime", typeof(System.Nullable<System.DateTime>));
            }
         }
         
         public VirtualInfrastructure.PropertyPath ToolsUpgradeOnPowerCycle
         {
            get
            {
               return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "toolsUpgradeOnPowerCycle", typeof(System.Nullable<bool>));
            }
         }
         
         static private System.Type MirroredType = typeof(global::Integrity.ComplianceStatusManager.EntityBaselinesCompliance);
      }
      
      /// <summary>
      /// Path builder for four per-status entity counts; the nested Summary member of
      /// EntityBaselinesComplianceSummary returns this class.
      /// </summary>
      public class EntityComplianceCountsSummary : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         public EntityComplianceCountsSummary(System.Type pt, string pp) : base(pt, pp)
         {
         }
         
         
         protected override System.Type GetMyType()
         {
            return MirroredType;
         }
         
         new
         public static ComplianceStatusManager.EntityComplianceCountsSummary PropertyPath
         {
            get
            {
               return new ComplianceStatusManager.EntityComplianceCountsSummary(MirroredType, "");
            }
         }
         
         /// <summary>
         /// These four counts are recorded as plain int, whereas the counts in UpdateStatusSummary
         /// are recorded as Nullable&lt;int&gt;.
         /// </summary>
         public VirtualInfrastructure.PropertyPath NotCompliantEntities
         {
            get
            {
               return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "notCompliantEntities", typeof(int));
            }
         }
         
         public VirtualInfrastructure.PropertyPath InCompatibleEntities
         {
            get
            {
               return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "inCompatibleEntities", typeof(int));
            }
         }
         
         public VirtualInfrastructure.PropertyPath UnknownEntities
         {
            get
            {
               return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "unknownEntities", typeof(int));
            }
         }
         
         public VirtualInfrastructure.PropertyPath CompliantEntities
         {
            get
            {
               return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "compliantEntities", typeof(int));
            }
         }
         
         static private System.Type MirroredType = typeof(global::Integrity.ComplianceStatusManager.EntityComplianceCountsSummary);
      }
      
      /// <summary>
      /// Path builder that joins a counts summary with the per-entity baseline compliance list.
      /// </summary>
      public class EntityBaselinesComplianceSummary : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         public EntityBaselinesComplianceSummary(System.Type pt, string pp) : base(pt, pp)
         {
         }
         
         
         protected override System.Type GetMyType()
         {
            return MirroredType;
         }
         
         new
         public static ComplianceStatusManager.EntityBaselinesComplianceSummary PropertyPath
         {
            get
            {
               return new ComplianceStatusManager.EntityBaselinesComplianceSummary(MirroredType, "");
            }
         }
         
         /// <summary>
         /// Navigable: PropertyPath.Summary.CompliantEntities builds the empty root path, then
         /// _Resolver and "summary", then _Resolver and "compliantEntities", ending in a terminal
         /// path typed int.
         /// </summary>
         public ComplianceStatusManager.EntityComplianceCountsSummary Summary
         {
            get
            {
               return new ComplianceStatusManager.EntityComplianceCountsSummary(_Provider, _Path + _Resolver + "summary");
            }
         }
         
         /// <summary>
         /// Terminal path typed with the whole EntityBaselinesComplianceArray type; unlike
         /// BaselineUpdateStatus.UpdateStatus there is no indexer here for reaching single
         /// elements.
         /// </summary>
         public VirtualInfrastructure.PropertyPath BaselinesComplianceStatus
         {
            get
            {
               return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "baselinesComplianceStatus", typeof(global::Integrity.ComplianceStatusManager.EntityBaselinesComplianceArray));
            }
         }
         
         static private System.Type MirroredType = typeof(global::Integrity.ComplianceStatusManager.EntityBaselinesComplianceSummary);
      }
      
      /// <summary>
      /// Path builder for one update's status: a managed-entity key plus many IntArray lists, one
      /// per status category, each under its own wire segment.
      /// </summary>
      public class UpdateCompliantStatus : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         public UpdateCompliantStatus(System.Type pt, string pp) : base(pt, pp)
         {
         }
         
         
         protected override System.Type GetMyType()
         {
            return MirroredType;
         }
         
         new
         public static ComplianceStatusManager.UpdateCompliantStatus PropertyPath
         {
            get
            {
               return new ComplianceStatusManager.UpdateCompliantStatus(MirroredType, "");
            }
         }
         
         /// <summary>
         /// The key is a managed-entity reference, and UpdateCompliantStatusArray's indexer works
         /// from an element's Key to address that element.
         /// </summary>
         public VmomiSupport.MetaTypes.Vmomi.ManagedEntity Key
         {
            get
            {
               return new VmomiSupport.MetaTypes.Vmomi.ManagedEntity(_Provider, _Path + _Resolver + "key");
            }
         }
         
         public VmomiSupport.MetaTypes.Integrity.IntArray MissingUpdate
         {
            get
            {
               return new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "missingUpdate");
            }
         }
         
         public VmomiSupport.MetaTypes.Integrity.IntArray InstalledUpdate
         {
            get
            {
               return new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "installedUpdate");
            }
         }
         
         public VmomiSupport.MetaTypes.Integrity.IntArray StagedUpdate
         {
            get
            {
               return new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "stagedUpdate");
            }
         }
         
         public VmomiSupport.MetaTypes.Integrity.IntArray NotApplicableUpdate
         {
            get
            {
               return new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "notApplicableUpdate");
            }
         }
         
         public VmomiSupport.MetaTypes.Integrity.IntArray UnknownUpdate
         {
            get
            {
               return new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "UnknownUpdate");
            }
         }
         
         public VmomiSupport.MetaTypes.Integrity.IntArray Conflict
         {
            get
            {
               return new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "conflict");
            }
         }
         
         public VmomiSupport.MetaTypes.Integrity.IntArray ObsoletedByHost
         {
            get
            {
               return new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "obsoletedByHost");
            }
         }
         
         public VmomiSupport.MetaTypes.Integrity.IntArray MissingPackage
         {
            get
            {
               return new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "missingPackage");
            }
         }
         
         public VmomiSupport.MetaTypes.Integrity.IntArray NotInstallable
         {
            get
            {
               return new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "notInstallable");
            }
         }
         
         public VmomiSupport.MetaTypes.Integrity.IntArray NewModule
         {
            get
            {
               return new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "newModule");
            }
         }
         
         public VmomiSupport.MetaTypes.Integrity.IntArray UnSupportedUpgrade
         {
            get
            {
               return new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "unSupportedUpgrade");
            }
         }
         
         public VmomiSupport.MetaTypes.Integrity.IntArray IncompatibleHardware
         {
            get
            {
               return new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "incompatibleHardware");
            }
         }
         
         public VmomiSupport.MetaTypes.Integrity.IntArray ConflictingNewModule
         {
            get
            {
               return new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "conflictingNewModule");
            }
         }
         
         public VmomiSupport.MetaTypes.Integrity.IntArray InstalledRecalled
         {
            get
            {
               return new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "installedRecalled");
            }
         }
         
         public VmomiSupport.MetaTypes.Integrity.IntArray NotApplicableRecalled
         {
            get
            {
               return new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "notApplicableRecalled");
            }
         }
         
         public VmomiSupport.MetaTypes.Integrity.IntArray PrerequisiteRecalled
         {
            get
            {
               return new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "prerequisiteRecalled");
            }
         }
         
         public VmomiSupport.MetaTypes.Integrity.IntArray MissingRecalled
         {
            get
            {
               return new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "missingRecalled");
            }
         }
         
         public VmomiSupport.MetaTypes.Integrity.IntArray NewModuleRecalled
         {
            get
            {
               return new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "newModuleRecalled");
            }
         }
         
         public VmomiSupport.MetaTypes.Integrity.IntArray PrerequisiteRecalledInstalled
         {
            get
            {
               return new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "prerequisiteRecalledInstalled");
            }
         }
         
         public VmomiSupport.MetaTypes.Integrity.IntArray IncompatibleSoftwareConfig
         {
            get
            {
               return new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "incompatibleSoftwareConfig");
            }
         }
         
         static private System.Type MirroredType = typeof(global::Integrity.ComplianceStatusManager.UpdateCompliantStatus);
      }
      
      /// <summary>
      /// Array container for UpdateCompliantStatus elements; an element is reached by its key
      /// instead of by position.
      /// </summary>
      public class UpdateCompliantStatusArray : VmomiSupport.PropertyContainer
      {
         public UpdateCompliantStatusArray(System.Type pt, string pp) : base(pt, pp)
         {
         }
         
         
         /// <summary>
         /// The cast applies to key.Key, not to key, so the entity reference inside the element is
         /// what QK turns into a segment; that segment is added to _Path with no _Resolver in
         /// between, as the indexers here do.
         /// </summary>
         public ComplianceStatusManager.UpdateCompliantStatus this[global::Integrity.ComplianceStatusManager.UpdateCompliantStatus key]
         {
            get
            {
               return new ComplianceStatusManager.UpdateCompliantStatus(_Provider, _Path + QK((VirtualInfrastructure.ManagedObject)(key).Key));
            }
            
         }
         
         /// <summary>
         /// Unlike the typed terminal paths, this one passes no value type to PropertyPath.
         /// </summary>
         public VirtualInfrastructure.PropertyPath Length
         {
            get
            {
               return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length");
            }
         }
      }
      
      /// <summary>
      /// Path builder that ties one baseline id to the status list of its updates.
      /// </summary>
      public class BaselineUpdateStatus : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         public BaselineUpdateStatus(System.Type pt, string pp) : base(pt, pp)
         {
         }
         
         
         protected override System.Type GetMyType()
         {
            return MirroredType;
         }
         
         new
         public static ComplianceStatusManager.BaselineUpdateStatus PropertyPath
         {
            get
            {
               return new ComplianceStatusManager.BaselineUpdateStatus(MirroredType, "");
            }
         }
         
         /// <summary>
         /// A single int terminal path, where several other classes here expose baseline ids as an
         /// IntArray.
         /// </summary>
         public VirtualInfrastructure.PropertyPath BaselineId
         {
            get
            {
               return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "baselineId", typeof(int));
            }
         }
         
         /// <summary>
         /// Returns the keyed array class, so PropertyPath.UpdateStatus[x] appends _Resolver and
         /// "updateStatus", then the QK segment for x.Key, giving an UpdateCompliantStatus whose
         /// members can then be chained.
         /// </summary>
         public ComplianceStatusManager.UpdateCompliantStatusArray UpdateStatus
         {
            get
            {
               return new ComplianceStatusManager.UpdateCompliantStatusArray(_Provider, _Path + _Resolver + "updateStatus");
            }
         }
         
         static private System.Type MirroredType = typeof(global::Integrity.ComplianceStatusManager.BaselineUpdateStatus);
      }
      
      /// <summary>
      /// Path builder for a status string plus patch, upgrade and extension counts, each in a plain
      /// and a staged form.
      /// </summary>
      public class UpdateStatusSummary : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         public UpdateStatusSummary(System.Type pt, string pp) : base(pt, pp)
         {
         }
         
         
         protected override System.Type GetMyType()
         {
            return MirroredType;
         }
         
         new
         public static ComplianceStatusManager.UpdateStatusSummary PropertyPath
         {
            get
            {
               return new ComplianceStatusManager.UpdateStatusSummary(MirroredType, "");
            }
         }
         
         public VirtualInfrastructure.PropertyPath Status
         {
            get
            {
               return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "status", typeof(string));
            }
         }
         
         /// <summary>
         /// These counts are recorded as Nullable&lt;int&gt;, so a value read through them may be
         /// missing rather than zero.
         /// </summary>
         public VirtualInfrastructure.PropertyPath PatchCount
         {
            get
            {
               return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "patchCount", typeof(System.Nullable<int>));
            }
         }
         
         public VirtualInfrastructure.PropertyPath UpgradeCount
         {
            get
            {
               return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "upgradeCount", typeof(System.Nullable<int>));
            }
         }
         
         public VirtualInfrastructure.PropertyPath StagedPatchCount
         {
            get
            {
               return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "stagedPatchCount", typeof(System.Nullable<int>));
            }
         }
         
         public VirtualInfrastructure.PropertyPath StagedUpgradeCount
         {
            get
            {
               return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "stagedUpgradeCount", typeof(System.Nullable<int>));
            }
         }
         
         public VirtualInfrastructure.PropertyPath ExtensionCount
         {
            get
            {
               return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "extensionCount", typeof(System.Nullable<int>));
            }
         }
         
         public VirtualInfrastructure.PropertyPath StagedExtensionCount
         {
            get
            {
               return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "stagedExtensionCount", typeof(System.Nullable<int>));
            }
         }
         
         static private System.Type MirroredType = typeof(global::Integrity.ComplianceStatusManager.UpdateStatusSummary);
      }
      
      /// <summary>
      /// Path builder for one entity's status: entity reference, baseline list, last scan time,
      /// update-status summaries and a tools-upgrade flag.
      /// </summary>
      public class EntityComplianceStatus : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         public EntityComplianceStatus(System.Type pt, string pp) : base(pt, pp)
         {
         }
         
         
         protected override System.Type GetMyType()
         {
            return MirroredType;
         }
         
         new
         public static ComplianceStatusManager.EntityComplianceStatus PropertyPath
         {
            get
            {
               return new ComplianceStatusManager.EntityComplianceStatus(MirroredType, "");
            }
         }
         
         public VmomiSupport.MetaTypes.Vmomi.ManagedEntity Entity
         {
            get
            {
               return new VmomiSupport.MetaTypes.Vmomi.ManagedEntity(_Provider, _Path + _Resolver + "entity");
            }
         }
         
         public VmomiSupport.MetaTypes.Integrity.IntArray Baseline
         {
            get
            {
               return new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "baseline");
            }
         }
         
         public VirtualInfrastructure.PropertyPath LastScanTime
         {
            get
            {
               return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "lastScanTime", typeof(System.Nullable<System.DateTime>));
            }
         }
         
         /// <summary>
         /// Terminal path typed with the whole UpdateStatusSummaryArray type; it stops here and
         /// offers no element indexer.
         /// </summary>
         public VirtualInfrastructure.PropertyPath UpdateStatus
         {
            get
            {
               return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "updateStatus", typeof(global::Integrity.ComplianceStatusManager.UpdateStatusSummaryArray));
            }
         }
         
         public VirtualInfrastructure.PropertyPath ToolsUpgradeOnPowerCycle
         {
            get
            {
               return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "toolsUpgradeOnPowerCycle", typeof(System.Nullable<bool>));
            }
         }
         
         static private System.Type MirroredType = typeof(global::Integrity.ComplianceStatusManager.EntityComplianceStatus);
      }
      
      /// <summary>
      /// Path builder for a result holding a list of entity statuses and a list of summaries, both
      /// exposed only as terminal array-typed paths.
      /// </summary>
      public class EntityStatusSummary : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         public EntityStatusSummary(System.Type pt, string pp) : base(pt, pp)
         {
         }
         
         
         protected override System.Type GetMyType()
         {
            return MirroredType;
         }
         
         new
         public static ComplianceStatusManager.EntityStatusSummary PropertyPath
         {
            get
            {
               return new ComplianceStatusManager.EntityStatusSummary(MirroredType, "");
            }
         }
         
         public VirtualInfrastructure.PropertyPath EntityStatus
         {
            get
            {
               return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "entityStatus", typeof(global::Integrity.ComplianceStatusManager.EntityComplianceStatusArray));
            }
         }
         
         /// <summary>
         /// Typed with the same UpdateStatusSummaryArray type as
         /// EntityComplianceStatus.UpdateStatus, but under the "summary" segment.
         /// </summary>
         public VirtualInfrastructure.PropertyPath Summary
         {
            get
            {
               return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "summary", typeof(global::Integrity.ComplianceStatusManager.UpdateStatusSummaryArray));
            }
         }
         
         static private System.Type MirroredType = typeof(global::Integrity.ComplianceStatusManager.EntityStatusSummary);
      }
      
      /// <summary>
      /// These method-name handles are null until the static constructor runs; as readonly static
      /// fields, they can be assigned only there.
      /// </summary>
      static public readonly VirtualInfrastructure.MethodName GetComplianceStatus = null;
      static public readonly VirtualInfrastructure.MethodName GetUpdateComplianceStatus = null;
      static public readonly VirtualInfrastructure.MethodName QueryEntityComplianceStatus = null;
      static public readonly VirtualInfrastructure.MethodName QueryUpdateStatus = null;
      static public readonly VirtualInfrastructure.MethodName QueryBaselineStatus = null;
      static public readonly VirtualInfrastructure.MethodName QueryUpdateStatusForBaselineGroup = null;
      static public readonly VirtualInfrastructure.MethodName QueryBaselineComplianceStatus = null;
      static public readonly VirtualInfrastructure.MethodName QueryBaselineGroupComplianceStatus = null;
      static public readonly VirtualInfrastructure.MethodName GetMaxStatusCollector = null;
      
      /// <summary>
      /// Runs once per type, before the first use of any static member or the first instance, so
      /// the method-name fields are filled before any caller reads them.
      /// </summary>
      static ComplianceStatusManager()
      {
         // Here MirroredType is the outer manager type, since no nested class is in scope; the
         // provider is indexed with a pair of names for each method.
         var p = new VirtualInfrastructure.MethodNameProvider(MirroredType);
         GetComplianceStatus = p["GetComplianceStatus", "getComplianceStatus"];
         GetUpdateComplianceStatus = p["GetUpdateComplianceStatus", "getUpdateComplianceStatus"];
         QueryEntityComplianceStatus = p["QueryEntityComplianceStatus", "queryEntityComplianceStatus"];
         QueryUpdateStatus = p["QueryUpdateStatus", "queryUpdateStatus"];
         QueryBaselineStatus = p["QueryBaselineStatus", "queryBaselineStatus"];
         QueryUpdateStatusForBaselineGroup = p["QueryUpdateStatusForBaselineGroup", "queryUpdateStatusForBaselineGroup"];
         QueryBaselineComplianceStatus = p["QueryBaselineComplianceStatus", "queryBaselineComplianceStatus"];
         QueryBaselineGroupComplianceStatus = p["QueryBaselineGroupComplianceStatus", "queryBaselineGroupComplianceStatus"];
         GetMaxStatusCollector = p["GetMaxStatusCollector", "GetMaxStatusCollector"];
      }

      /// <summary>
      /// A terminal path under "maxStatusCollector" typed System.Int32; this is the only data
      /// property the manager class itself exposes.
      /// </summary>
      public VirtualInfrastructure.PropertyPath MaxStatusCollector
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "maxStatusCollector", typeof(System.Int32));
         }
      }
   }
   
   /// <summary>
   /// Array container for manager objects, addressed by key like UpdateCompliantStatusArray.
   /// </summary>
   public class ComplianceStatusManagerArray : VmomiSupport.PropertyContainer
   {
      public ComplianceStatusManagerArray(System.Type pt, string pp) : base(pt, pp)
      {
      }
      
      
      /// <summary>
      /// Here the key object itself is cast to ManagedObject before QK, not a Key member of it; the
      /// segment again joins _Path with no _Resolver.
      /// </summary>
      public ComplianceStatusManager this[global::Integrity.ComplianceStatusManager key]
      {
         get
         {
            return new ComplianceStatusManager(_Provider, _Path + QK((VirtualInfrastructure.ManagedObject)(key)));
         }
         
      }
      
      /// <summary>
      /// Length is a terminal path under "length" with no value type given.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Length
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length");
         }
      }
   }
}
