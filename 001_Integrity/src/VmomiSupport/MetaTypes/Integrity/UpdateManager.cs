/*
 * Builds typed property-path objects that mirror update-manager, compliance-collector and fault
 * types in the Integrity runtime namespace, so callers can name nested properties and remote
 * methods without writing raw strings. Each path class keeps a static MirroredType, reports it
 * through GetMyType, and offers a static PropertyPath root whose path is the empty string. Its
 * getters append _Resolver and a fixed wire name to the current _Path, returning either another
 * path class to keep chaining or a VirtualInfrastructure.PropertyPath leaf tagged with the value's
 * CLR type. The Array classes address elements by appending QK of a key straight onto _Path and
 * expose a Length leaf. The three managed-object classes also resolve their method names once, in
 * static constructors, from a MethodNameProvider built on the mirrored type.
 */
namespace VmomiSupport.MetaTypes.Integrity
{
   /// <summary>
   /// Path class for the update manager managed object: static MethodName fields name its remote
   /// methods, and instance getters step into its eight array-valued properties.
   /// </summary>
   public class UpdateManager : VmomiSupport.PropertyContainer
   {
      /// <summary>
      /// Assigned in the static constructor before the MethodNameProvider is built from it. Each
      /// nested class declares its own private MirroredType, which hides this one inside that
      /// nested class's body.
      /// </summary>
      private static System.Type MirroredType;

      /// <summary>
      /// One read-only field per remote method, 22 in all, each assigned exactly once in the static
      /// constructor below.
      /// </summary>
      public static readonly VirtualInfrastructure.MethodName DownloadUpdateSignatures;
      public static readonly VirtualInfrastructure.MethodName RetrieveVAFile;
      public static readonly VirtualInfrastructure.MethodName CheckNotifications;
      public static readonly VirtualInfrastructure.MethodName GetPatchRecallDetailInfo;
      public static readonly VirtualInfrastructure.MethodName AllowLiveVibInstall;
      public static readonly VirtualInfrastructure.MethodName SearchUpdate;
      public static readonly VirtualInfrastructure.MethodName GetSoftwareUpdate;
      public static readonly VirtualInfrastructure.MethodName DeleteUpdatePackage;
      public static readonly VirtualInfrastructure.MethodName Scan;
      public static readonly VirtualInfrastructure.MethodName Stage;
      public static readonly VirtualInfrastructure.MethodName Remediate;
      public static readonly VirtualInfrastructure.MethodName ConfigureToolsUpgrade;
      public static readonly VirtualInfrastructure.MethodName ConfigureToolsUpgradeOption;
      public static readonly VirtualInfrastructure.MethodName RemediatePrecheck;
      public static readonly VirtualInfrastructure.MethodName GetSupportedUpdateLanguage;
      public static readonly VirtualInfrastructure.MethodName GetSupportedUpdateProduct;
      public static readonly VirtualInfrastructure.MethodName GetUpdate;
      public static readonly VirtualInfrastructure.MethodName GetHostUpdate;
      public static readonly VirtualInfrastructure.MethodName GetNotification;
      public static readonly VirtualInfrastructure.MethodName GetUpdateVendors;
      public static readonly VirtualInfrastructure.MethodName GetUpdateBundleTypes;
      public static readonly VirtualInfrastructure.MethodName GetUpdateInstallationImpacts;

      /// <summary>
      /// Runs once, before any static member of the class is first used. The order matters:
      /// MirroredType has to be set before the provider is constructed from it. Each lookup passes
      /// a Pascal-case name and a second spelling. For the first fourteen entries the second
      /// spelling starts lower-case, so "Scan" is paired with "scan".
      /// </summary>
      static UpdateManager()
      {
         MirroredType = typeof(global::Integrity.UpdateManager);
         VirtualInfrastructure.MethodNameProvider names = new VirtualInfrastructure.MethodNameProvider(MirroredType);
         DownloadUpdateSignatures = names["DownloadUpdateSignatures", "downloadUpdateSignatures"];
         RetrieveVAFile = names["RetrieveVAFile", "retrieveVAFile"];
         CheckNotifications = names["CheckNotifications", "checkNotifications"];
         GetPatchRecallDetailInfo = names["GetPatchRecallDetailInfo", "getPatchRecallDetailInfo"];
         AllowLiveVibInstall = names["AllowLiveVibInstall", "allowLiveVibInstall"];
         SearchUpdate = names["SearchUpdate", "searchUpdate"];
         GetSoftwareUpdate = names["GetSoftwareUpdate", "getSoftwareUpdate"];
         DeleteUpdatePackage = names["DeleteUpdatePackage", "deleteUpdatePackage"];
         Scan = names["Scan", "scan"];
         Stage = names["Stage", "stage"];
         Remediate = names["Remediate", "remediate"];
         ConfigureToolsUpgrade = names["ConfigureToolsUpgrade", "configureToolsUpgrade"];
         ConfigureToolsUpgradeOption = names["ConfigureToolsUpgradeOption", "configureToolsUpgradeOption"];
         RemediatePrecheck = names["RemediatePrecheck", "remediatePrecheck"];
         // From this entry to the last, both strings in each pair are identical, unlike the
         // fourteen entries above.
         GetSupportedUpdateLanguage = names["GetSupportedUpdateLanguage", "GetSupportedUpdateLanguage"];
         GetSupportedUpdateProduct = names["GetSupportedUpdateProduct", "GetSupportedUpdateProduct"];
         GetUpdate = names["GetUpdate", "GetUpdate"];
         GetHostUpdate = names["GetHostUpdate", "GetHostUpdate"];
         GetNotification = names["GetNotification", "GetNotification"];
         GetUpdateVendors = names["GetUpdateVendors", "GetUpdateVendors"];
         GetUpdateBundleTypes = names["GetUpdateBundleTypes", "GetUpdateBundleTypes"];
         GetUpdateInstallationImpacts = names["GetUpdateInstallationImpacts", "GetUpdateInstallationImpacts"];
      }

      /// <summary>
      /// pt and pp go unchanged to PropertyContainer. The getters in this file pass the container's
      /// own _Provider and a lengthened path. The static PropertyPath root passes MirroredType and
      /// an empty path instead.
      /// </summary>
      public UpdateManager(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      /// <summary>
      /// Overrides the base hook so this class reports global::Integrity.UpdateManager rather than
      /// whatever its base would report.
      /// </summary>
      protected override System.Type GetMyType()
      {
         return MirroredType;
      }

      /// <summary>
      /// Starting point for every chain on this type. Each read returns a fresh root with an empty
      /// path, so UpdateManager.PropertyPath.Update ends up at "" + _Resolver + "update".
      /// </summary>
      public static UpdateManager PropertyPath
      {
         get { return new UpdateManager(MirroredType, ""); }
      }

      /// <summary>
      /// All getters follow one rule: the new path is _Path + _Resolver + the wire name, wrapped in
      /// the class that models the value. A new object is built on every access and nothing is
      /// cached, so two reads are never the same reference.
      /// </summary>
      public VumElementDescriptionArray SupportedUpdateLanguage
      {
         get { return new VumElementDescriptionArray(_Provider, _Path + _Resolver + "supportedUpdateLanguage"); }
      }

      /// <summary>
      /// Uses the nested array class, whose indexer keys elements by their Key value rather than by
      /// a managed object.
      /// </summary>
      public UpdateManager.UpdateManagerProductDescriptionArray SupportedUpdateProduct
      {
         get { return new UpdateManager.UpdateManagerProductDescriptionArray(_Provider, _Path + _Resolver + "supportedUpdateProduct"); }
      }

      /// <summary>
      /// Update and HostUpdate share one element class and differ only in the wire name appended.
      /// </summary>
      public SoftwareUpdateInfoArray Update
      {
         get { return new SoftwareUpdateInfoArray(_Provider, _Path + _Resolver + "update"); }
      }

      public SoftwareUpdateInfoArray HostUpdate
      {
         get { return new SoftwareUpdateInfoArray(_Provider, _Path + _Resolver + "hostUpdate"); }
      }

      /// <summary>
      /// Like the other getters, this one only builds a path; it reads no value.
      /// </summary>
      public NotificationInfoArray Notification
      {
         get { return new NotificationInfoArray(_Provider, _Path + _Resolver + "notification"); }
      }

      /// <summary>
      /// UpdateVendors, UpdateBundleTypes and UpdateInstallationImpacts return the same array class
      /// as SupportedUpdateLanguage and differ only in the appended name.
      /// </summary>
      public VumElementDescriptionArray UpdateVendors
      {
         get { return new VumElementDescriptionArray(_Provider, _Path + _Resolver + "updateVendors"); }
      }

      public VumElementDescriptionArray UpdateBundleTypes
      {
         get { return new VumElementDescriptionArray(_Provider, _Path + _Resolver + "updateBundleTypes"); }
      }

      public VumElementDescriptionArray UpdateInstallationImpacts
      {
         get { return new VumElementDescriptionArray(_Provider, _Path + _Resolver + "updateInstallationImpacts"); }
      }

      /// <summary>
      /// Path class for search criteria. It derives from DynamicData and, unlike the enclosing
      /// class, declares no method names. No getter of UpdateManager returns a SearchSpec, so paths
      /// for it start from its static root.
      /// </summary>
      public class SearchSpec : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         /// <summary>
         /// Set by an inline initializer, because nothing else in this class depends on
         /// static-constructor order.
         /// </summary>
         private static System.Type MirroredType = typeof(global::Integrity.UpdateManager.SearchSpec);

         public SearchSpec(System.Type pt, string pp)
            : base(pt, pp)
         {
         }

         protected override System.Type GetMyType()
         {
            return MirroredType;
         }

         /// <summary>
         /// Root with an empty path. For example, SearchSpec.PropertyPath.Severity yields a
         /// StringArray at "" + _Resolver + "severity".
         /// </summary>
         public static UpdateManager.SearchSpec PropertyPath
         {
            get { return new UpdateManager.SearchSpec(MirroredType, ""); }
         }

         /// <summary>
         /// Ends the chain with a typed leaf instead of a path class. The third argument records
         /// the value type, here string.
         /// </summary>
         public VirtualInfrastructure.PropertyPath SearchPhrases
         {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "searchPhrases", typeof(string)); }
         }

         /// <summary>
         /// Multi-valued filters stay StringArray containers instead of becoming typed leaves;
         /// Language through TargetType all use the same pattern.
         /// </summary>
         public StringArray Language
         {
            get { return new StringArray(_Provider, _Path + _Resolver + "language"); }
         }

         public StringArray UpdateType
         {
            get { return new StringArray(_Provider, _Path + _Resolver + "updateType"); }
         }

         public StringArray HostUpdateCategory
         {
            get { return new StringArray(_Provider, _Path + _Resolver + "hostUpdateCategory"); }
         }

         public StringArray Severity
         {
            get { return new StringArray(_Provider, _Path + _Resolver + "severity"); }
         }

         public StringArray Vendor
         {
            get { return new StringArray(_Provider, _Path + _Resolver + "vendor"); }
         }

         public StringArray Product
         {
            get { return new StringArray(_Provider, _Path + _Resolver + "product"); }
         }

         public StringArray TargetType
         {
            get { return new StringArray(_Provider, _Path + _Resolver + "targetType"); }
         }

         /// <summary>
         /// Tagged typeof(System.DateTime?), so the recorded type admits null. EndTime below is
         /// tagged the same way.
         /// </summary>
         public VirtualInfrastructure.PropertyPath StartTime
         {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "startTime", typeof(System.DateTime?)); }
         }

         public VirtualInfrastructure.PropertyPath EndTime
         {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "endTime", typeof(System.DateTime?)); }
         }

         /// <summary>
         /// Tagged plain bool, not bool?, unlike the two date bounds above.
         /// </summary>
         public VirtualInfrastructure.PropertyPath FailOnTooManyUpdates
         {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "failOnTooManyUpdates", typeof(bool)); }
         }
      }

      /// <summary>
      /// Holds two string leaves, type and targetComponent. ScanSpec.ScanTypes refers to the
      /// runtime array of this type, not to this path class.
      /// </summary>
      public class ScanType : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static System.Type MirroredType = typeof(global::Integrity.UpdateManager.ScanType);

         public ScanType(System.Type pt, string pp)
            : base(pt, pp)
         {
         }

         protected override System.Type GetMyType()
         {
            return MirroredType;
         }

         /// <summary>
         /// Standalone root; ScanSpec does not chain into this class.
         /// </summary>
         public static UpdateManager.ScanType PropertyPath
         {
            get { return new UpdateManager.ScanType(MirroredType, ""); }
         }

         public VirtualInfrastructure.PropertyPath Type
         {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "type", typeof(string)); }
         }

         public VirtualInfrastructure.PropertyPath TargetComponent
         {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "targetComponent", typeof(string)); }
         }
      }

      /// <summary>
      /// Scan request criteria: which scan types, which baselines or baseline group, which updates,
      /// plus an option object.
      /// </summary>
      public class ScanSpec : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static System.Type MirroredType = typeof(global::Integrity.UpdateManager.ScanSpec);

         public ScanSpec(System.Type pt, string pp)
            : base(pt, pp)
         {
         }

         protected override System.Type GetMyType()
         {
            return MirroredType;
         }

         public static UpdateManager.ScanSpec PropertyPath
         {
            get { return new UpdateManager.ScanSpec(MirroredType, ""); }
         }

         /// <summary>
         /// Tagged with the runtime ScanTypeArray and returned as a leaf. So, unlike BaselineId, no
         /// container is built around this list, and its elements cannot be reached through
         /// ScanType paths from here.
         /// </summary>
         public VirtualInfrastructure.PropertyPath ScanTypes
         {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "scanTypes", typeof(global::Integrity.UpdateManager.ScanTypeArray)); }
         }

         /// <summary>
         /// Tagged int? here, while BaselineGroupUnit.Baselinegroup is tagged plain int. The same
         /// wire name carries different recorded types in the two classes.
         /// </summary>
         public VirtualInfrastructure.PropertyPath Baselinegroup
         {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "baselinegroup", typeof(int?)); }
         }

         /// <summary>
         /// Integer lists use the IntArray container. UpdateId below follows the same pattern.
         /// </summary>
         public IntArray BaselineId
         {
            get { return new IntArray(_Provider, _Path + _Resolver + "baselineId"); }
         }

         public IntArray UpdateId
         {
            get { return new IntArray(_Provider, _Path + _Resolver + "updateId"); }
         }

         /// <summary>
         /// Continues into a VcIntegrityScanOption path. StageSpec and RemediationSpec each use
         /// their own option class at the same "option" name.
         /// </summary>
         public VcIntegrityScanOption Option
         {
            get { return new VcIntegrityScanOption(_Provider, _Path + _Resolver + "option"); }
         }
      }

      /// <summary>
      /// Has the same wire names as RemediationSpec: baselineGroupUnit, baselineId,
      /// excludedUpdateId and option. Only the class behind Option differs.
      /// </summary>
      public class StageSpec : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static System.Type MirroredType = typeof(global::Integrity.UpdateManager.StageSpec);

         public StageSpec(System.Type pt, string pp)
            : base(pt, pp)
         {
         }

         protected override System.Type GetMyType()
         {
            return MirroredType;
         }

         public static UpdateManager.StageSpec PropertyPath
         {
            get { return new UpdateManager.StageSpec(MirroredType, ""); }
         }

         /// <summary>
         /// Returns a nested path class, so a chain can continue to .Baselinegroup or
         /// .BaselineSubSet under "baselineGroupUnit".
         /// </summary>
         public UpdateManager.BaselineGroupUnit BaselineGroupUnit
         {
            get { return new UpdateManager.BaselineGroupUnit(_Provider, _Path + _Resolver + "baselineGroupUnit"); }
         }

         public IntArray BaselineId
         {
            get { return new IntArray(_Provider, _Path + _Resolver + "baselineId"); }
         }

         /// <summary>
         /// Excluded update ids are addressed as an IntArray, mirroring BaselineId above.
         /// </summary>
         public IntArray ExcludedUpdateId
         {
            get { return new IntArray(_Provider, _Path + _Resolver + "excludedUpdateId"); }
         }

         public VcIntegrityStageOption Option
         {
            get { return new VcIntegrityStageOption(_Provider, _Path + _Resolver + "option"); }
         }
      }

      /// <summary>
      /// Reached from StageSpec and RemediationSpec at "baselineGroupUnit", or started on its own
      /// from the static root below.
      /// </summary>
      public class BaselineGroupUnit : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static System.Type MirroredType = typeof(global::Integrity.UpdateManager.BaselineGroupUnit);

         public BaselineGroupUnit(System.Type pt, string pp)
            : base(pt, pp)
         {
         }

         protected override System.Type GetMyType()
         {
            return MirroredType;
         }

         public static UpdateManager.BaselineGroupUnit PropertyPath
         {
            get { return new UpdateManager.BaselineGroupUnit(MirroredType, ""); }
         }

         /// <summary>
         /// Tagged plain int, not nullable as in ScanSpec.
         /// </summary>
         public VirtualInfrastructure.PropertyPath Baselinegroup
         {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "baselinegroup", typeof(int)); }
         }

         /// <summary>
         /// A subset of baselines is addressed as an IntArray container.
         /// </summary>
         public IntArray BaselineSubSet
         {
            get { return new IntArray(_Provider, _Path + _Resolver + "baselineSubSet"); }
         }
      }

      /// <summary>
      /// Same member layout as StageSpec. Option leads to VcIntegrityRemediateOption instead of
      /// VcIntegrityStageOption.
      /// </summary>
      public class RemediationSpec : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static System.Type MirroredType = typeof(global::Integrity.UpdateManager.RemediationSpec);

         public RemediationSpec(System.Type pt, string pp)
            : base(pt, pp)
         {
         }

         protected override System.Type GetMyType()
         {
            return MirroredType;
         }

         public static UpdateManager.RemediationSpec PropertyPath
         {
            get { return new UpdateManager.RemediationSpec(MirroredType, ""); }
         }

         /// <summary>
         /// Shares BaselineGroupUnit with StageSpec, so paths built under either end in the same
         /// suffixes.
         /// </summary>
         public UpdateManager.BaselineGroupUnit BaselineGroupUnit
         {
            get { return new UpdateManager.BaselineGroupUnit(_Provider, _Path + _Resolver + "baselineGroupUnit"); }
         }

         public IntArray BaselineId
         {
            get { return new IntArray(_Provider, _Path + _Resolver + "baselineId"); }
         }

         public IntArray ExcludedUpdateId
         {
            get { return new IntArray(_Provider, _Path + _Resolver + "excludedUpdateId"); }
         }

         public VcIntegrityRemediateOption Option
         {
            get { return new VcIntegrityRemediateOption(_Provider, _Path + _Resolver + "option"); }
         }
      }

      /// <summary>
      /// One precheck outcome. Cluster, Host and Vm are string-typed leaves, and Problems and
      /// Resolutions are message-array containers from the Vmomi meta namespace.
      /// </summary>
      public class PrecheckResult : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static System.Type MirroredType = typeof(global::Integrity.UpdateManager.PrecheckResult);

         public PrecheckResult(System.Type pt, string pp)
            : base(pt, pp)
         {
         }

         protected override System.Type GetMyType()
         {
            return MirroredType;
         }

         public static UpdateManager.PrecheckResult PropertyPath
         {
            get { return new UpdateManager.PrecheckResult(MirroredType, ""); }
         }

         public VirtualInfrastructure.PropertyPath Cluster
         {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "cluster", typeof(string)); }
         }

         public VirtualInfrastructure.PropertyPath Host
         {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "host", typeof(string)); }
         }

         public VirtualInfrastructure.PropertyPath Vm
         {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vm", typeof(string)); }
         }

         /// <summary>
         /// Uses the fully qualified Vmomi meta class, because the array type lives outside this
         /// namespace.
         /// </summary>
         public VmomiSupport.MetaTypes.Vmomi.LocalizableMessageArray Problems
         {
            get { return new VmomiSupport.MetaTypes.Vmomi.LocalizableMessageArray(_Provider, _Path + _Resolver + "problems"); }
         }

         public VmomiSupport.MetaTypes.Vmomi.LocalizableMessageArray Resolutions
         {
            get { return new VmomiSupport.MetaTypes.Vmomi.LocalizableMessageArray(_Provider, _Path + _Resolver + "resolutions"); }
         }
      }

      /// <summary>
      /// Wrapper whose only member is the list of results.
      /// </summary>
      public class PrecheckResults : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static System.Type MirroredType = typeof(global::Integrity.UpdateManager.PrecheckResults);

         public PrecheckResults(System.Type pt, string pp)
            : base(pt, pp)
         {
         }

         protected override System.Type GetMyType()
         {
            return MirroredType;
         }

         public static UpdateManager.PrecheckResults PropertyPath
         {
            get { return new UpdateManager.PrecheckResults(MirroredType, ""); }
         }

         /// <summary>
         /// Like ScanSpec.ScanTypes, the list is a leaf tagged with the runtime
         /// PrecheckResultArray, not a container of PrecheckResult paths.
         /// </summary>
         public VirtualInfrastructure.PropertyPath Results
         {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "results", typeof(global::Integrity.UpdateManager.PrecheckResultArray)); }
         }
      }

      /// <summary>
      /// Extends VumElementDescription, inheriting that class's members, and adds two string
      /// leaves, targetType and vendor.
      /// </summary>
      public class UpdateManagerProductDescription : VumElementDescription
      {
         private static System.Type MirroredType = typeof(global::Integrity.UpdateManager.UpdateManagerProductDescription);

         public UpdateManagerProductDescription(System.Type pt, string pp)
            : base(pt, pp)
         {
         }

         protected override System.Type GetMyType()
         {
            return MirroredType;
         }

         public static UpdateManager.UpdateManagerProductDescription PropertyPath
         {
            get { return new UpdateManager.UpdateManagerProductDescription(MirroredType, ""); }
         }

         public VirtualInfrastructure.PropertyPath TargetType
         {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "targetType", typeof(string)); }
         }

         public VirtualInfrastructure.PropertyPath Vendor
         {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vendor", typeof(string)); }
         }
      }

      /// <summary>
      /// Container for the SupportedUpdateProduct list. It has no MirroredType or GetMyType
      /// override of its own.
      /// </summary>
      public class UpdateManagerProductDescriptionArray : VmomiSupport.PropertyContainer
      {
         public UpdateManagerProductDescriptionArray(System.Type pt, string pp)
            : base(pt, pp)
         {
         }

         /// <summary>
         /// Element path is _Path + QK(key.Key), with no _Resolver between them. The element's Key
         /// value identifies it, so a null key throws NullReferenceException before QK is reached.
         /// </summary>
         public UpdateManager.UpdateManagerProductDescription this[global::Integrity.UpdateManager.UpdateManagerProductDescription key]
         {
            get { return new UpdateManager.UpdateManagerProductDescription(_Provider, _Path + VmomiSupport.PropertyContainer.QK(key.Key)); }
         }

         /// <summary>
         /// Built without a value-type argument and appended with _Resolver, like an ordinary
         /// property.
         /// </summary>
         public VirtualInfrastructure.PropertyPath Length
         {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length"); }
         }
      }
   }

   /// <summary>
   /// Container for lists of update manager managed objects, keyed by object rather than by a Key
   /// value.
   /// </summary>
   public class UpdateManagerArray : VmomiSupport.PropertyContainer
   {
      public UpdateManagerArray(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      public UpdateManager this[global::Integrity.UpdateManager key]
      {
         // The key is cast to VirtualInfrastructure.ManagedObject before QK, and the result is
         // appended to _Path with no _Resolver, just as the product-description indexer does.
         get { return new UpdateManager(_Provider, _Path + VmomiSupport.PropertyContainer.QK((VirtualInfrastructure.ManagedObject)key)); }
      }

      /// <summary>
      /// Length is an untyped leaf at _Path + _Resolver + "length".
      /// </summary>
      public VirtualInfrastructure.PropertyPath Length
      {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length"); }
      }
   }

   /// <summary>
   /// Derives from DetailedComplianceStatusCollector and declares seven method names of its own.
   /// Any same-named static fields on the base are hidden, so reading them through this class
   /// yields these values.
   /// </summary>
   public class UpgradeComplianceStatusCollector : DetailedComplianceStatusCollector
   {
      private static System.Type MirroredType;

      /// <summary>
      /// Seven method names in all, each assigned once in the static constructor.
      /// </summary>
      public static readonly VirtualInfrastructure.MethodName Dispose;
      public static readonly VirtualInfrastructure.MethodName MakeSticky;
      public static readonly VirtualInfrastructure.MethodName Remove;
      public static readonly VirtualInfrastructure.MethodName GetEntity;
      public static readonly VirtualInfrastructure.MethodName GetBaseline;
      public static readonly VirtualInfrastructure.MethodName GetStatus;
      public static readonly VirtualInfrastructure.MethodName GetStatusReport;

      /// <summary>
      /// Same pattern as UpdateManager: MirroredType first, then the provider. Only Remove uses a
      /// lower-case second spelling; the other six pass the same string twice.
      /// </summary>
      static UpgradeComplianceStatusCollector()
      {
         MirroredType = typeof(global::Integrity.UpgradeComplianceStatusCollector);
         VirtualInfrastructure.MethodNameProvider names = new VirtualInfrastructure.MethodNameProvider(MirroredType);
         Dispose = names["Dispose", "Dispose"];
         MakeSticky = names["MakeSticky", "MakeSticky"];
         Remove = names["Remove", "remove"];
         GetEntity = names["GetEntity", "GetEntity"];
         GetBaseline = names["GetBaseline", "GetBaseline"];
         GetStatus = names["GetStatus", "GetStatus"];
         GetStatusReport = names["GetStatusReport", "GetStatusReport"];
      }

      public UpgradeComplianceStatusCollector(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType()
      {
         return MirroredType;
      }

      /// <summary>
      /// Root with an empty path for this collector type.
      /// </summary>
      public static UpgradeComplianceStatusCollector PropertyPath
      {
         get { return new UpgradeComplianceStatusCollector(MirroredType, ""); }
      }

      /// <summary>
      /// Status leads to an array container, while StatusReport below leads to a single report path
      /// class.
      /// </summary>
      public UpgradeComplianceStatusArray Status
      {
         get { return new UpgradeComplianceStatusArray(_Provider, _Path + _Resolver + "status"); }
      }

      public UpgradeComplianceStatusReport StatusReport
      {
         get { return new UpgradeComplianceStatusReport(_Provider, _Path + _Resolver + "statusReport"); }
      }
   }

   /// <summary>
   /// Same ManagedObject-cast indexer and Length leaf as UpdateManagerArray.
   /// </summary>
   public class UpgradeComplianceStatusCollectorArray : VmomiSupport.PropertyContainer
   {
      public UpgradeComplianceStatusCollectorArray(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      public UpgradeComplianceStatusCollector this[global::Integrity.UpgradeComplianceStatusCollector key]
      {
         get { return new UpgradeComplianceStatusCollector(_Provider, _Path + VmomiSupport.PropertyContainer.QK((VirtualInfrastructure.ManagedObject)key)); }
      }

      public VirtualInfrastructure.PropertyPath Length
      {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length"); }
      }
   }

   /// <summary>
   /// Derives from BaselineComplianceStatusCollector. Compared with the upgrade collector, it names
   /// GetGroupStatus and GetVirtApplianceInfo in place of GetBaseline and GetStatusReport.
   /// </summary>
   public class VmStatusCollector : BaselineComplianceStatusCollector
   {
      private static System.Type MirroredType;

      public static readonly VirtualInfrastructure.MethodName Dispose;
      public static readonly VirtualInfrastructure.MethodName MakeSticky;
      public static readonly VirtualInfrastructure.MethodName Remove;
      public static readonly VirtualInfrastructure.MethodName GetEntity;
      public static readonly VirtualInfrastructure.MethodName GetStatus;
      public static readonly VirtualInfrastructure.MethodName GetGroupStatus;
      public static readonly VirtualInfrastructure.MethodName GetVirtApplianceInfo;

      /// <summary>
      /// Remove is again the single entry with a lower-case second spelling.
      /// </summary>
      static VmStatusCollector()
      {
         MirroredType = typeof(global::Integrity.VmStatusCollector);
         VirtualInfrastructure.MethodNameProvider names = new VirtualInfrastructure.MethodNameProvider(MirroredType);
         Dispose = names["Dispose", "Dispose"];
         MakeSticky = names["MakeSticky", "MakeSticky"];
         Remove = names["Remove", "remove"];
         GetEntity = names["GetEntity", "GetEntity"];
         GetStatus = names["GetStatus", "GetStatus"];
         GetGroupStatus = names["GetGroupStatus", "GetGroupStatus"];
         GetVirtApplianceInfo = names["GetVirtApplianceInfo", "GetVirtApplianceInfo"];
      }

      public VmStatusCollector(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType()
      {
         return MirroredType;
      }

      public static VmStatusCollector PropertyPath
      {
         get { return new VmStatusCollector(MirroredType, ""); }
      }

      /// <summary>
      /// The only property this class adds. It returns a path class, so appliance fields can be
      /// chained beneath "virtApplianceInfo".
      /// </summary>
      public VirtApplianceInfo VirtApplianceInfo
      {
         get { return new VirtApplianceInfo(_Provider, _Path + _Resolver + "virtApplianceInfo"); }
      }
   }

   public class VmStatusCollectorArray : VmomiSupport.PropertyContainer
   {
      public VmStatusCollectorArray(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      /// <summary>
      /// Keys elements by managed object through the same cast and QK call as the other collector
      /// arrays.
      /// </summary>
      public VmStatusCollector this[global::Integrity.VmStatusCollector key]
      {
         get { return new VmStatusCollector(_Provider, _Path + VmomiSupport.PropertyContainer.QK((VirtualInfrastructure.ManagedObject)key)); }
      }

      public VirtualInfrastructure.PropertyPath Length
      {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length"); }
      }
   }
}

namespace VmomiSupport.MetaTypes.Integrity.Fault
{
   /// <summary>
   /// Six of the twelve fault path classes add no members; this one is among them, so its paths
   /// reach only what VcIntegrityFault provides.
   /// </summary>
   public class BaselinesAttachedToRelease : VcIntegrityFault
   {
      private static System.Type MirroredType = typeof(global::Integrity.Fault.BaselinesAttachedToRelease);

      public BaselinesAttachedToRelease(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType()
      {
         return MirroredType;
      }

      /// <summary>
      /// Root with an empty path. Fault classes follow the same constructor, GetMyType and root
      /// pattern as the data classes above.
      /// </summary>
      public static BaselinesAttachedToRelease PropertyPath
      {
         get { return new BaselinesAttachedToRelease(MirroredType, ""); }
      }
   }

   /// <summary>
   /// Adds no members; it exists to mirror its own runtime fault type.
   /// </summary>
   public class CheckPXEHostFault : VcIntegrityFault
   {
      private static System.Type MirroredType = typeof(global::Integrity.Fault.CheckPXEHostFault);

      public CheckPXEHostFault(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType()
      {
         return MirroredType;
      }

      public static CheckPXEHostFault PropertyPath
      {
         get { return new CheckPXEHostFault(MirroredType, ""); }
      }
   }

   /// <summary>
   /// Adds one string leaf naming the cluster.
   /// </summary>
   public class ClusterConfigRestoreFailure : VcIntegrityFault
   {
      private static System.Type MirroredType = typeof(global::Integrity.Fault.ClusterConfigRestoreFailure);

      public ClusterConfigRestoreFailure(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType()
      {
         return MirroredType;
      }

      public static ClusterConfigRestoreFailure PropertyPath
      {
         get { return new ClusterConfigRestoreFailure(MirroredType, ""); }
      }

      public VirtualInfrastructure.PropertyPath Cluster
      {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "cluster", typeof(string)); }
      }
   }

   /// <summary>
   /// Adds a single string leaf, vm, in the same way as the Cluster leaf above.
   /// </summary>
   public class ConfigInfoFault : VcIntegrityFault
   {
      private static System.Type MirroredType = typeof(global::Integrity.Fault.ConfigInfoFault);

      public ConfigInfoFault(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType()
      {
         return MirroredType;
      }

      public static ConfigInfoFault PropertyPath
      {
         get { return new ConfigInfoFault(MirroredType, ""); }
      }

      public VirtualInfrastructure.PropertyPath Vm
      {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vm", typeof(string)); }
      }
   }

   /// <summary>
   /// Adds no members beyond those of VcIntegrityFault.
   /// </summary>
   public class ConflictedBaselines : VcIntegrityFault
   {
      private static System.Type MirroredType = typeof(global::Integrity.Fault.ConflictedBaselines);

      public ConflictedBaselines(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType()
      {
         return MirroredType;
      }

      public static ConflictedBaselines PropertyPath
      {
         get { return new ConflictedBaselines(MirroredType, ""); }
      }
   }

   /// <summary>
   /// The DVS failures derive from VciDVSFault instead of VcIntegrityFault. The scan, stage and
   /// remediate variants each add just a Reason string.
   /// </summary>
   public class DVSRemediateFailure : VciDVSFault
   {
      private static System.Type MirroredType = typeof(global::Integrity.Fault.DVSRemediateFailure);

      public DVSRemediateFailure(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType()
      {
         return MirroredType;
      }

      public static DVSRemediateFailure PropertyPath
      {
         get { return new DVSRemediateFailure(MirroredType, ""); }
      }

      /// <summary>
      /// A string-typed leaf at _Path + _Resolver + "reason". The DVSScanFailure and
      /// DVSStageFailure classes below build it the same way.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Reason
      {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "reason", typeof(string)); }
      }
   }

   public class DVSScanFailure : VciDVSFault
   {
      private static System.Type MirroredType = typeof(global::Integrity.Fault.DVSScanFailure);

      public DVSScanFailure(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType()
      {
         return MirroredType;
      }

      public static DVSScanFailure PropertyPath
      {
         get { return new DVSScanFailure(MirroredType, ""); }
      }

      public VirtualInfrastructure.PropertyPath Reason
      {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "reason", typeof(string)); }
      }
   }

   public class DVSStageFailure : VciDVSFault
   {
      private static System.Type MirroredType = typeof(global::Integrity.Fault.DVSStageFailure);

      public DVSStageFailure(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType()
      {
         return MirroredType;
      }

      public static DVSStageFailure PropertyPath
      {
         get { return new DVSStageFailure(MirroredType, ""); }
      }

      public VirtualInfrastructure.PropertyPath Reason
      {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "reason", typeof(string)); }
      }
   }

   /// <summary>
   /// Adds three leaves instead of Reason: site and errorDesc as string, and errorCode as int?.
   /// </summary>
   public class DVSUpdateDownloadFailure : VciDVSFault
   {
      private static System.Type MirroredType = typeof(global::Integrity.Fault.DVSUpdateDownloadFailure);

      public DVSUpdateDownloadFailure(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType()
      {
         return MirroredType;
      }

      public static DVSUpdateDownloadFailure PropertyPath
      {
         get { return new DVSUpdateDownloadFailure(MirroredType, ""); }
      }

      public VirtualInfrastructure.PropertyPath Site
      {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "site", typeof(string)); }
      }

      public VirtualInfrastructure.PropertyPath ErrorCode
      {
         // Tagged int?, so the recorded type admits a missing code, unlike the string leaves next
         // to it.
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "errorCode", typeof(int?)); }
      }

      public VirtualInfrastructure.PropertyPath ErrorDesc
      {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "errorDesc", typeof(string)); }
      }
   }

   /// <summary>
   /// Adds no members; only its mirrored type separates it from other VcIntegrityFault paths.
   /// </summary>
   public class EnterMaintenanceModeFailure : VcIntegrityFault
   {
      private static System.Type MirroredType = typeof(global::Integrity.Fault.EnterMaintenanceModeFailure);

      public EnterMaintenanceModeFailure(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType()
      {
         return MirroredType;
      }

      public static EnterMaintenanceModeFailure PropertyPath
      {
         get { return new EnterMaintenanceModeFailure(MirroredType, ""); }
      }
   }

   /// <summary>
   /// Adds no members; it pairs with the bundle-format fault below, both derived directly from
   /// VcIntegrityFault.
   /// </summary>
   public class EsxupdateErrorBundleDownloadFault : VcIntegrityFault
   {
      private static System.Type MirroredType = typeof(global::Integrity.Fault.EsxupdateErrorBundleDownloadFault);

      public EsxupdateErrorBundleDownloadFault(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType()
      {
         return MirroredType;
      }

      public static EsxupdateErrorBundleDownloadFault PropertyPath
      {
         get { return new EsxupdateErrorBundleDownloadFault(MirroredType, ""); }
      }
   }

   /// <summary>
   /// Adds no members; its root is built exactly like the other faults' roots.
   /// </summary>
   public class EsxupdateErrorBundleFormatFault : VcIntegrityFault
   {
      private static System.Type MirroredType = typeof(global::Integrity.Fault.EsxupdateErrorBundleFormatFault);

      public EsxupdateErrorBundleFormatFault(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType()
      {
         return MirroredType;
      }

      public static EsxupdateErrorBundleFormatFault PropertyPath
      {
         get { return new EsxupdateErrorBundleFormatFault(MirroredType, ""); }
      }
   }
}
