/*
 * Builds typed property paths from the update service's content objects down to its managers,
 * appliance data, element descriptions and faults. Each class wraps a provider and a path string.
 * Every getter returns a new builder or leaf whose path is the current one, then _Resolver, then a
 * wire name, so chains such as VcIntegrityContent.PropertyPath.OptionManager.Setting compose a
 * full path without string handling. The manager builders also hold static MethodName values,
 * which their static constructors resolve once from a MethodNameProvider bound to the managed
 * type. Array builders choose an element by QK of a key and expose a length leaf.
 */
namespace VmomiSupport.MetaTypes.Integrity {
   using VmomiSupport;
   using VirtualInfrastructure;
   using T = global::Integrity.VcIntegrityContent;
   /// <summary>
   /// Root content object: each getter returns the builder for one manager, so a caller can start
   /// here and descend into that manager's properties.
   /// </summary>
   public class VcIntegrityContent : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      public VcIntegrityContent(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MyType; }
      static public VcIntegrityContent PropertyPath { get { return new VcIntegrityContent(MyType, ""); } }
      #region Managed Type Members
      /// <summary>
      /// Resolved from the Vmomi.Core namespace; the other manager types in this class come from
      /// this namespace or, for OptionManager and About, are fully qualified.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.Core.PropertyCollector PropertyCollector { get { return new VmomiSupport.MetaTypes.Vmomi.Core.PropertyCollector(_Provider, _Path + _Resolver + "propertyCollector"); } }
      public BaselineManager BaselineManager { get { return new BaselineManager(_Provider, _Path + _Resolver + "baselineManager"); } }
      public ComplianceStatusManager ComplianceStatusManager { get { return new ComplianceStatusManager(_Provider, _Path + _Resolver + "complianceStatusManager"); } }
      public SessionManager SessionManager { get { return new SessionManager(_Provider, _Path + _Resolver + "sessionManager"); } }
      public ScheduledTaskManager ScheduledTaskManager { get { return new ScheduledTaskManager(_Provider, _Path + _Resolver + "scheduledTaskManager"); } }
      public UpdateManager UpdateManager { get { return new UpdateManager(_Provider, _Path + _Resolver + "updateManager"); } }
      public VmomiSupport.MetaTypes.Vmomi.AboutInfo About { get { return new VmomiSupport.MetaTypes.Vmomi.AboutInfo(_Provider, _Path + _Resolver + "about"); } }
      /// <summary>
      /// Links to the Option bindings: the returned builder exposes SupportedOption, Setting and
      /// UpdateURLs under the "optionManager" segment.
      /// </summary>
      public VmomiSupport.MetaTypes.Integrity.Option.OptionManager OptionManager { get { return new VmomiSupport.MetaTypes.Integrity.Option.OptionManager(_Provider, _Path + _Resolver + "optionManager"); } }
      public BaselineGroupManager BaselineGroupManager { get { return new BaselineGroupManager(_Provider, _Path + _Resolver + "baselineGroupManager"); } }
      public UpgradeProductManager UpgradeProductManager { get { return new UpgradeProductManager(_Provider, _Path + _Resolver + "upgradeProductManager"); } }
      public UpgradeReleaseManager UpgradeReleaseManager { get { return new UpgradeReleaseManager(_Provider, _Path + _Resolver + "upgradeReleaseManager"); } }
      public VirtApplianceManager VirtApplianceManager { get { return new VirtApplianceManager(_Provider, _Path + _Resolver + "virtApplianceManager"); } }
      public FileUploadManager FileUploadManager { get { return new FileUploadManager(_Provider, _Path + _Resolver + "fileUploadManager"); } }
      /// <summary>
      /// The getter name and path segment are "TaskManager" and "taskManager", while the builder
      /// type is VUMTaskManager.
      /// </summary>
      public VUMTaskManager TaskManager { get { return new VUMTaskManager(_Provider, _Path + _Resolver + "taskManager"); } }
      public HostUpgradeOptionManager HostUpgradeOptionManager { get { return new HostUpgradeOptionManager(_Provider, _Path + _Resolver + "hostUpgradeOptionManager"); } }
      public EulaManager EulaManager { get { return new EulaManager(_Provider, _Path + _Resolver + "eulaManager"); } }
      #endregion
      #region Unmanaged Type Members
      #endregion
      private readonly static System.Type MyType = typeof(global::Integrity.VcIntegrityContent);
   }
   /// <summary>
   /// Second content object with a single getter for the DVS manager builder.
   /// </summary>
   public class VcIntegrityInternalContent : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      public VcIntegrityInternalContent(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MyType; }
      static public VcIntegrityInternalContent PropertyPath { get { return new VcIntegrityInternalContent(MyType, ""); } }
      #region Managed Type Members
      public DVSManager DvsManager { get { return new DVSManager(_Provider, _Path + _Resolver + "dvsManager"); } }
      #endregion
      #region Unmanaged Type Members
      #endregion
      private readonly static System.Type MyType = typeof(global::Integrity.VcIntegrityInternalContent);
   }
   /// <summary>
   /// All seven leaves, Version included, are typed as string.
   /// </summary>
   public class VirtApplianceInfo : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      public VirtApplianceInfo(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MyType; }
      static public VirtApplianceInfo PropertyPath { get { return new VirtApplianceInfo(MyType, ""); } }
      #region Managed Type Members
      public PropertyPath VendorUuid { get { return new PropertyPath(_Provider, _Path + _Resolver + "vendorUuid", typeof(string)); } }
      public PropertyPath ProductRid { get { return new PropertyPath(_Provider, _Path + _Resolver + "productRid", typeof(string)); } }
      public PropertyPath VendorName { get { return new PropertyPath(_Provider, _Path + _Resolver + "vendorName", typeof(string)); } }
      public PropertyPath ProductName { get { return new PropertyPath(_Provider, _Path + _Resolver + "productName", typeof(string)); } }
      public PropertyPath Version { get { return new PropertyPath(_Provider, _Path + _Resolver + "version", typeof(string)); } }
      public PropertyPath VersionString { get { return new PropertyPath(_Provider, _Path + _Resolver + "versionString", typeof(string)); } }
      public PropertyPath SerialNumber { get { return new PropertyPath(_Provider, _Path + _Resolver + "serialNumber", typeof(string)); } }
      #endregion
      #region Unmanaged Type Members
      #endregion
      private readonly static System.Type MyType = typeof(global::Integrity.VirtApplianceInfo);
   }
   /// <summary>
   /// Builder for the appliance manager: three property getters plus six static method names.
   /// </summary>
   public class VirtApplianceManager : PropertyContainer {
      #region Managed Type Members
      /// <summary>
      /// Null until the static constructor below assigns it; that constructor runs before first use
      /// of any static member.
      /// </summary>
      static public readonly MethodName IsVirtualAppliance = null;
      static public readonly MethodName GetVirtualApplianceInfo = null;
      static public readonly MethodName SetVirtApplianceInfo = null;
      static public readonly MethodName GetAnyVendorUuid = null;
      static public readonly MethodName GetAnyProductRid = null;
      static public readonly MethodName GetAvailableVAUpgrades = null;
      #endregion
      public VirtApplianceManager(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MyType; }
      static public VirtApplianceManager PropertyPath { get { return new VirtApplianceManager(MyType, ""); } }
      /// <summary>
      /// Leaves for single string values, paired by name with the GetAnyVendorUuid and
      /// GetAnyProductRid method names below.
      /// </summary>
      public PropertyPath AnyVendorUuid { get { return new PropertyPath(_Provider, _Path + _Resolver + "anyVendorUuid", typeof(string)); } }
      public PropertyPath AnyProductRid { get { return new PropertyPath(_Provider, _Path + _Resolver + "anyProductRid", typeof(string)); } }
      /// <summary>
      /// Returns the VAUpgradeInfoArray builder from the Va namespace, so single upgrade entries or
      /// the length can be addressed.
      /// </summary>
      public VmomiSupport.MetaTypes.Integrity.Va.VAUpgradeInfoArray AvailableVAUpgrades { get { return new VmomiSupport.MetaTypes.Integrity.Va.VAUpgradeInfoArray(_Provider, _Path + _Resolver + "availableVAUpgrades"); } }
      /// <summary>
      /// Set first inside the static constructor, because the name provider is built from it.
      /// </summary>
      private readonly static System.Type MyType;
      static VirtApplianceManager() {
         MyType = typeof(global::Integrity.VirtApplianceManager);
         MethodNameProvider nameProvider = new MethodNameProvider(MyType);
         // Five of the six entries pass the same string twice; only SetVirtApplianceInfo passes a
         // second string with a lowercase initial.
         IsVirtualAppliance = nameProvider["IsVirtualAppliance", "IsVirtualAppliance"];
         GetVirtualApplianceInfo = nameProvider["GetVirtualApplianceInfo", "GetVirtualApplianceInfo"];
         SetVirtApplianceInfo = nameProvider["SetVirtApplianceInfo", "setVirtApplianceInfo"];
         GetAnyVendorUuid = nameProvider["GetAnyVendorUuid", "GetAnyVendorUuid"];
         GetAnyProductRid = nameProvider["GetAnyProductRid", "GetAnyProductRid"];
         GetAvailableVAUpgrades = nameProvider["GetAvailableVAUpgrades", "GetAvailableVAUpgrades"];
      }
   }
   public class VirtApplianceManagerArray : PropertyContainer {
      public VirtApplianceManagerArray(System.Type pt, string pp) : base(pt, pp) {}
      /// <summary>
      /// Keyed by the manager object itself via QK(key), with no Key property involved.
      /// </summary>
      public VirtApplianceManager this[global::Integrity.VirtApplianceManager key] { get { return new VirtApplianceManager(_Provider, _Path + QK(key)); } }
      public PropertyPath Length { get { return new PropertyPath(_Provider, _Path + _Resolver + "length"); } }
   }
   /// <summary>
   /// No members of its own; only the type reported by GetMyType differs from the DynamicData
   /// builder.
   /// </summary>
   public class Vulnerability : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      public Vulnerability(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MyType; }
      static public Vulnerability PropertyPath { get { return new Vulnerability(MyType, ""); } }
      #region Managed Type Members
      #endregion
      #region Unmanaged Type Members
      #endregion
      private readonly static System.Type MyType = typeof(global::Integrity.Vulnerability);
   }
   public class VumElementDescription : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      public VumElementDescription(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MyType; }
      static public VumElementDescription PropertyPath { get { return new VumElementDescription(MyType, ""); } }
      #region Managed Type Members
      public PropertyPath Label { get { return new PropertyPath(_Provider, _Path + _Resolver + "label", typeof(string)); } }
      public PropertyPath Summary { get { return new PropertyPath(_Provider, _Path + _Resolver + "summary", typeof(string)); } }
      /// <summary>
      /// Key is also the value that VumElementDescriptionArray uses to pick an element.
      /// </summary>
      public PropertyPath Key { get { return new PropertyPath(_Provider, _Path + _Resolver + "key", typeof(string)); } }
      #endregion
      #region Unmanaged Type Members
      #endregion
      private readonly static System.Type MyType = typeof(global::Integrity.VumElementDescription);
   }
   public class VumElementDescriptionArray : PropertyContainer {
      public VumElementDescriptionArray(System.Type pt, string pp) : base(pt, pp) {}
      /// <summary>
      /// Appends QK of the description's Key; a null description throws before QK is called.
      /// </summary>
      public VumElementDescription this[global::Integrity.VumElementDescription key] { get { return new VumElementDescription(_Provider, _Path + QK(key.Key)); } }
      public PropertyPath Length { get { return new PropertyPath(_Provider, _Path + _Resolver + "length"); } }
   }
}
namespace VmomiSupport.MetaTypes.Integrity.Fault {
   using VmomiSupport;
   using VirtualInfrastructure;
   /// <summary>
   /// Fault path builder derived from the RuntimeFault builder, adding nothing but its own type for
   /// GetMyType.
   /// </summary>
   public class LicenseExpired : VmomiSupport.MetaTypes.Vmomi.RuntimeFault {
      public LicenseExpired(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MyType; }
      static public LicenseExpired PropertyPath { get { return new LicenseExpired(MyType, ""); } }
      #region Managed Type Members
      #endregion
      #region Unmanaged Type Members
      #endregion
      private readonly static System.Type MyType = typeof(global::Integrity.Fault.LicenseExpired);
   }
   public class NoLicense : VmomiSupport.MetaTypes.Vmomi.RuntimeFault {
      public NoLicense(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MyType; }
      static public NoLicense PropertyPath { get { return new NoLicense(MyType, ""); } }
      #region Managed Type Members
      #endregion
      #region Unmanaged Type Members
      #endregion
      private readonly static System.Type MyType = typeof(global::Integrity.Fault.NoLicense);
   }
   /// <summary>
   /// Adds one string leaf, "vcServer", on top of the RuntimeFault builder's getters.
   /// </summary>
   public class NoVcConnection : VmomiSupport.MetaTypes.Vmomi.RuntimeFault {
      public NoVcConnection(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MyType; }
      static public NoVcConnection PropertyPath { get { return new NoVcConnection(MyType, ""); } }
      #region Managed Type Members
      public PropertyPath VcServer { get { return new PropertyPath(_Provider, _Path + _Resolver + "vcServer", typeof(string)); } }
      #endregion
      #region Unmanaged Type Members
      #endregion
      private readonly static System.Type MyType = typeof(global::Integrity.Fault.NoVcConnection);
   }
   /// <summary>
   /// Derives from the MethodFault builder rather than RuntimeFault. The fault builders below
   /// extend this class and inherit MethodFault's getters along with it.
   /// </summary>
   public class VcIntegrityFault : VmomiSupport.MetaTypes.Vmomi.MethodFault {
      public VcIntegrityFault(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MyType; }
      static public VcIntegrityFault PropertyPath { get { return new VcIntegrityFault(MyType, ""); } }
      #region Managed Type Members
      #endregion
      #region Unmanaged Type Members
      #endregion
      private readonly static System.Type MyType = typeof(global::Integrity.Fault.VcIntegrityFault);
   }
   /// <summary>
   /// Adds no getters; only its reported type distinguishes it from VcIntegrityFault.
   /// </summary>
   public class VciDVSFault : VmomiSupport.MetaTypes.Integrity.Fault.VcIntegrityFault {
      public VciDVSFault(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MyType; }
      static public VciDVSFault PropertyPath { get { return new VciDVSFault(MyType, ""); } }
      #region Managed Type Members
      #endregion
      #region Unmanaged Type Members
      #endregion
      private readonly static System.Type MyType = typeof(global::Integrity.Fault.VciDVSFault);
   }
   /// <summary>
   /// Two string leaves, "vm" and "host"; VmFtEnabledFault below has the same shape and differs
   /// only in its reported type.
   /// </summary>
   public class VmFtDisabledFault : VmomiSupport.MetaTypes.Integrity.Fault.VcIntegrityFault {
      public VmFtDisabledFault(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MyType; }
      static public VmFtDisabledFault PropertyPath { get { return new VmFtDisabledFault(MyType, ""); } }
      #region Managed Type Members
      public PropertyPath Vm { get { return new PropertyPath(_Provider, _Path + _Resolver + "vm", typeof(string)); } }
      public PropertyPath Host { get { return new PropertyPath(_Provider, _Path + _Resolver + "host", typeof(string)); } }
      #endregion
      #region Unmanaged Type Members
      #endregion
      private readonly static System.Type MyType = typeof(global::Integrity.Fault.VmFtDisabledFault);
   }
   public class VmFtEnabledFault : VmomiSupport.MetaTypes.Integrity.Fault.VcIntegrityFault {
      public VmFtEnabledFault(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MyType; }
      static public VmFtEnabledFault PropertyPath { get { return new VmFtEnabledFault(MyType, ""); } }
      #region Managed Type Members
      public PropertyPath Vm { get { return new PropertyPath(_Provider, _Path + _Resolver + "vm", typeof(string)); } }
      public PropertyPath Host { get { return new PropertyPath(_Provider, _Path + _Resolver + "host", typeof(string)); } }
      #endregion
      #region Unmanaged Type Members
      #endregion
      private readonly static System.Type MyType = typeof(global::Integrity.Fault.VmFtEnabledFault);
   }
   /// <summary>
   /// Three string leaves. For example, VmMigrationFault.PropertyPath.SourceHost gives "" +
   /// _Resolver + "sourceHost".
   /// </summary>
   public class VmMigrationFault : VmomiSupport.MetaTypes.Integrity.Fault.VcIntegrityFault {
      public VmMigrationFault(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MyType; }
      static public VmMigrationFault PropertyPath { get { return new VmMigrationFault(MyType, ""); } }
      #region Managed Type Members
      public PropertyPath Vm { get { return new PropertyPath(_Provider, _Path + _Resolver + "vm", typeof(string)); } }
      public PropertyPath SourceHost { get { return new PropertyPath(_Provider, _Path + _Resolver + "sourceHost", typeof(string)); } }
      public PropertyPath DestinationHost { get { return new PropertyPath(_Provider, _Path + _Resolver + "destinationHost", typeof(string)); } }
      #endregion
      #region Unmanaged Type Members
      #endregion
      private readonly static System.Type MyType = typeof(global::Integrity.Fault.VmMigrationFault);
   }
   /// <summary>
   /// A single string leaf, "cluster", on top of the inherited fault getters.
   /// </summary>
   public class VmPowerOrDevicesRestoreFailure : VmomiSupport.MetaTypes.Integrity.Fault.VcIntegrityFault {
      public VmPowerOrDevicesRestoreFailure(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MyType; }
      static public VmPowerOrDevicesRestoreFailure PropertyPath { get { return new VmPowerOrDevicesRestoreFailure(MyType, ""); } }
      #region Managed Type Members
      public PropertyPath Cluster { get { return new PropertyPath(_Provider, _Path + _Resolver + "cluster", typeof(string)); } }
      #endregion
      #region Unmanaged Type Members
      #endregion
      private readonly static System.Type MyType = typeof(global::Integrity.Fault.VmPowerOrDevicesRestoreFailure);
   }
   /// <summary>
   /// Two string leaves, "vm" and "destinationHost", with the same names and types as the matching
   /// getters in VmMigrationFault.
   /// </summary>
   public class VmotionCompatibilityQueryFault : VmomiSupport.MetaTypes.Integrity.Fault.VcIntegrityFault {
      public VmotionCompatibilityQueryFault(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MyType; }
      static public VmotionCompatibilityQueryFault PropertyPath { get { return new VmotionCompatibilityQueryFault(MyType, ""); } }
      #region Managed Type Members
      public PropertyPath Vm { get { return new PropertyPath(_Provider, _Path + _Resolver + "vm", typeof(string)); } }
      public PropertyPath DestinationHost { get { return new PropertyPath(_Provider, _Path + _Resolver + "destinationHost", typeof(string)); } }
      #endregion
      #region Unmanaged Type Members
      #endregion
      private readonly static System.Type MyType = typeof(global::Integrity.Fault.VmotionCompatibilityQueryFault);
   }
}
