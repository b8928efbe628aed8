/*
 * Mirrors each fault type in global::Integrity.Fault with a same-named class, so callers can name
 * a fault and its fields as property paths rather than as values. Every class has the same shape.
 * The static PropertyPath getter makes a root instance from the class's MirroredType and an empty
 * path string. Each instance getter appends the inherited _Resolver and a fixed field name to the
 * inherited _Path, then wraps the result with the inherited _Provider in a new
 * VirtualInfrastructure.PropertyPath or Vmomi.ManagedEntity. Nothing is cached, so every access
 * builds a fresh object.
 */
namespace VmomiSupport.MetaTypes.Integrity.Fault {
/// <summary>
/// Describes the recalled-prerequisite fault. Like every class here, it holds no instance state of
/// its own; the provider, path and resolver it reads all come from VcIntegrityFault.
/// </summary>
public class HostPatchPrerequisiteRecalledFailure : VcIntegrityFault {
    /// <summary>
    /// Hands the mirrored type and path prefix straight to the base constructor without checking
    /// them, so a null or empty pp reaches the base unchanged.
    /// </summary>
    public HostPatchPrerequisiteRecalledFailure(System.Type pt, string pp) 
          : base(pt, pp) { }

    /// <summary>
    /// Overrides the base hook to return this class's own static MirroredType. A class that adds a
    /// new fault must return its own field here, or it reports another fault's type.
    /// </summary>
    protected override System.Type GetMyType() { return MirroredType; }

    /// <summary>
    /// Entry point for building paths. It starts from an empty prefix, so the member getters on the
    /// returned instance produce paths rooted at this fault type.
    /// </summary>
    public static HostPatchPrerequisiteRecalledFailure PropertyPath {
       get { return new HostPatchPrerequisiteRecalledFailure(MirroredType, ""); }
    }

    public VirtualInfrastructure.PropertyPath Reason { 
        // Appends the literal segment "reason" after _Resolver and tags the leaf as string. For
        // example, on the root instance from PropertyPath, C# concatenation treats a null or empty
        // _Path as empty. The path string is then _Resolver followed by "reason".
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "reason", typeof(string)); }
    }

    /// <summary>
    /// Static initializers run before any static member of the class is first used, so PropertyPath
    /// and GetMyType never read this field before it is set.
    /// </summary>
    static System.Type MirroredType = typeof(global::Integrity.Fault.HostPatchPrerequisiteRecalledFailure);
}
/// <summary>
/// Has no field getters. Callers can only obtain the root path and the mirrored type for the
/// reboot-reconnect fault.
/// </summary>
public class HostPatchRebootReconnectFailure : VcIntegrityFault {
    public HostPatchRebootReconnectFailure(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    /// <summary>
    /// The empty string passed here is the same root prefix that every PropertyPath getter in this
    /// namespace uses.
    /// </summary>
    public static HostPatchRebootReconnectFailure PropertyPath {
       get { return new HostPatchRebootReconnectFailure(MirroredType, ""); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.HostPatchRebootReconnectFailure);
}
/// <summary>
/// Base class for the upgrade timeout wrapper below. Any field getter added here would also appear
/// on HostPatchUpgradeTaskTimedOutFailure.
/// </summary>
public class HostPatchTaskTimedOutFailure : VcIntegrityFault {
    public HostPatchTaskTimedOutFailure(System.Type pt, string pp) 
          : base(pt, pp) { }

    /// <summary>
    /// Returns this class's MirroredType. The subclass overrides the method again, so this result
    /// applies only to instances created as HostPatchTaskTimedOutFailure.
    /// </summary>
    protected override System.Type GetMyType() { return MirroredType; }

    public static HostPatchTaskTimedOutFailure PropertyPath {
       get { return new HostPatchTaskTimedOutFailure(MirroredType, ""); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.HostPatchTaskTimedOutFailure);
}
/// <summary>
/// Extends the patch timeout wrapper instead of VcIntegrityFault. Its constructor still reaches
/// VcIntegrityFault through the parent, with the same arguments.
/// </summary>
public class HostPatchUpgradeTaskTimedOutFailure : HostPatchTaskTimedOutFailure {
    public HostPatchUpgradeTaskTimedOutFailure(System.Type pt, string pp) 
          : base(pt, pp) { }

    /// <summary>
    /// Overrides the parent's override. Each class's static MirroredType is a separate private
    /// field, so this returns the upgrade timeout type, not the parent's.
    /// </summary>
    protected override System.Type GetMyType() { return MirroredType; }

    public static HostPatchUpgradeTaskTimedOutFailure PropertyPath {
       // Returns the subclass type. It can therefore be passed wherever a
       // HostPatchTaskTimedOutFailure path is expected.
       get { return new HostPatchUpgradeTaskTimedOutFailure(MirroredType, ""); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.HostPatchUpgradeTaskTimedOutFailure);
}
/// <summary>
/// Maps the VIB download fault and adds no field paths.
/// </summary>
public class HostPatchVibDownloadFailure : VcIntegrityFault {
    public HostPatchVibDownloadFailure(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static HostPatchVibDownloadFailure PropertyPath {
       get { return new HostPatchVibDownloadFailure(MirroredType, ""); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.HostPatchVibDownloadFailure);
}
/// <summary>
/// Maps the upgrade checksum fault with no field getters. Only the root path and the type mapping
/// are available.
/// </summary>
public class HostUpgradeChecksumFailure : VcIntegrityFault {
    public HostUpgradeChecksumFailure(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static HostUpgradeChecksumFailure PropertyPath {
       get { return new HostUpgradeChecksumFailure(MirroredType, ""); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.HostUpgradeChecksumFailure);
}
/// <summary>
/// Exposes two sibling paths, host and version. Both are built from the same _Path, so they differ
/// only in their last segment.
/// </summary>
public class HostUpgradeConflict : VcIntegrityFault {
    public HostUpgradeConflict(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static HostUpgradeConflict PropertyPath {
       get { return new HostUpgradeConflict(MirroredType, ""); }
    }

    public VirtualInfrastructure.PropertyPath Host { 
        // Ends in "host" with leaf type string. With _Path "p" and _Resolver "r", the string is
        // "prhost". This is the same text Version yields with "version" in place of "host".
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "host", typeof(string)); }
    }

    /// <summary>
    /// Uses the same provider and prefix as Host. If the two getters are called on one instance,
    /// they point at neighbouring fields of the same fault.
    /// </summary>
    public VirtualInfrastructure.PropertyPath Version { 
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "version", typeof(string)); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.HostUpgradeConflict);
}
/// <summary>
/// Carries a single string reason path. The segment text is identical to the reason paths on the
/// other failure wrappers; only the root type tells them apart.
/// </summary>
public class HostUpgradeConflictPackagesFailure : VcIntegrityFault {
    public HostUpgradeConflictPackagesFailure(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static HostUpgradeConflictPackagesFailure PropertyPath {
       get { return new HostUpgradeConflictPackagesFailure(MirroredType, ""); }
    }

    public VirtualInfrastructure.PropertyPath Reason { 
        // Builds a new PropertyPath on each call. Comparing two results therefore depends on how
        // PropertyPath defines equality, not on reference identity.
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "reason", typeof(string)); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.HostUpgradeConflictPackagesFailure);
}
/// <summary>
/// The VIB conflict wrapper is built the same way as the package conflict wrapper above. Only
/// MirroredType differs.
/// </summary>
public class HostUpgradeConflictVibsFailure : VcIntegrityFault {
    public HostUpgradeConflictVibsFailure(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static HostUpgradeConflictVibsFailure PropertyPath {
       get { return new HostUpgradeConflictVibsFailure(MirroredType, ""); }
    }

    public VirtualInfrastructure.PropertyPath Reason { 
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "reason", typeof(string)); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.HostUpgradeConflictVibsFailure);
}
/// <summary>
/// No field getters. The corrupt-package, duplicate-package, incorrect-package and invalid-package
/// wrappers that follow share this bare shape.
/// </summary>
public class HostUpgradeCorruptPackage : VcIntegrityFault {
    public HostUpgradeCorruptPackage(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static HostUpgradeCorruptPackage PropertyPath {
       get { return new HostUpgradeCorruptPackage(MirroredType, ""); }
    }

    /// <summary>
    /// Each wrapper's typeof target must name an existing type in global::Integrity.Fault, or the
    /// class fails to compile.
    /// </summary>
    static System.Type MirroredType = typeof(global::Integrity.Fault.HostUpgradeCorruptPackage);
}
public class HostUpgradeDuplicatePackage : VcIntegrityFault {
    public HostUpgradeDuplicatePackage(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static HostUpgradeDuplicatePackage PropertyPath {
       get { return new HostUpgradeDuplicatePackage(MirroredType, ""); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.HostUpgradeDuplicatePackage);
}
public class HostUpgradeIncorrectPackage : VcIntegrityFault {
    public HostUpgradeIncorrectPackage(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static HostUpgradeIncorrectPackage PropertyPath {
       get { return new HostUpgradeIncorrectPackage(MirroredType, ""); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.HostUpgradeIncorrectPackage);
}
public class HostUpgradeInvalidPackage : VcIntegrityFault {
    public HostUpgradeInvalidPackage(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static HostUpgradeInvalidPackage PropertyPath {
       get { return new HostUpgradeInvalidPackage(MirroredType, ""); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.HostUpgradeInvalidPackage);
}
/// <summary>
/// Covers the upgrade license fault; only the root path and type mapping are exposed.
/// </summary>
public class HostUpgradeLicenseFault : VcIntegrityFault {
    public HostUpgradeLicenseFault(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static HostUpgradeLicenseFault PropertyPath {
       get { return new HostUpgradeLicenseFault(MirroredType, ""); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.HostUpgradeLicenseFault);
}
/// <summary>
/// Declares the same host and version members as HostUpgradeConflict. The two classes do not share
/// them through inheritance, so a change to one leaves the other untouched.
/// </summary>
public class HostUpgradeMissingPackage : VcIntegrityFault {
    public HostUpgradeMissingPackage(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static HostUpgradeMissingPackage PropertyPath {
       get { return new HostUpgradeMissingPackage(MirroredType, ""); }
    }

    public VirtualInfrastructure.PropertyPath Host { 
        // The segment is lower-case "host" and typed string, matching the other host paths in this
        // namespace that use the same segment.
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "host", typeof(string)); }
    }

    public VirtualInfrastructure.PropertyPath Version { 
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "version", typeof(string)); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.HostUpgradeMissingPackage);
}
/// <summary>
/// Adds one path under the camel-case segment hostName. This is distinct from the "host" segment
/// the other wrappers use.
/// </summary>
public class HostUpgradeNfcCopyFailure : VcIntegrityFault {
    public HostUpgradeNfcCopyFailure(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static HostUpgradeNfcCopyFailure PropertyPath {
       get { return new HostUpgradeNfcCopyFailure(MirroredType, ""); }
    }

    public VirtualInfrastructure.PropertyPath HostName { 
        // The segment is written "hostName" and is used verbatim. Renaming the C# property leaves
        // the path text unchanged, and changing the literal changes the path.
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "hostName", typeof(string)); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.HostUpgradeNfcCopyFailure);
}
/// <summary>
/// Bare wrapper for the not-enough-space fault.
/// </summary>
public class HostUpgradeNotEnoughSpace : VcIntegrityFault {
    public HostUpgradeNotEnoughSpace(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static HostUpgradeNotEnoughSpace PropertyPath {
       get { return new HostUpgradeNotEnoughSpace(MirroredType, ""); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.HostUpgradeNotEnoughSpace);
}
/// <summary>
/// Bare wrapper for the persist-package fault; no field paths.
/// </summary>
public class HostUpgradeUnableToPersistPackage : VcIntegrityFault {
    public HostUpgradeUnableToPersistPackage(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static HostUpgradeUnableToPersistPackage PropertyPath {
       get { return new HostUpgradeUnableToPersistPackage(MirroredType, ""); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.HostUpgradeUnableToPersistPackage);
}
/// <summary>
/// Exposes only the host path, not the version path the conflict and missing-package wrappers add.
/// </summary>
public class HostUpgradeUnsupported : VcIntegrityFault {
    public HostUpgradeUnsupported(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static HostUpgradeUnsupported PropertyPath {
       get { return new HostUpgradeUnsupported(MirroredType, ""); }
    }

    public VirtualInfrastructure.PropertyPath Host { 
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "host", typeof(string)); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.HostUpgradeUnsupported);
}
/// <summary>
/// No field getters; maps only the unsupported-release type.
/// </summary>
public class HostUpgradeUnsupportedRelease : VcIntegrityFault {
    public HostUpgradeUnsupportedRelease(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static HostUpgradeUnsupportedRelease PropertyPath {
       get { return new HostUpgradeUnsupportedRelease(MirroredType, ""); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.HostUpgradeUnsupportedRelease);
}
/// <summary>
/// Parent of SpecialVmOnHost below, which inherits ErrorCode from it.
/// </summary>
public class IgnoreErrorInChainFault : VcIntegrityFault {
    public IgnoreErrorInChainFault(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static IgnoreErrorInChainFault PropertyPath {
       get { return new IgnoreErrorInChainFault(MirroredType, ""); }
    }

    public VirtualInfrastructure.PropertyPath ErrorCode { 
        // Unlike most leaves here, this one is typed int, a non-nullable value type. The segment
        // is "errorCode".
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "errorCode", typeof(int)); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.IgnoreErrorInChainFault);
}
/// <summary>
/// Pairs two version paths, installedVersion and requiredVersion, both typed nullable int.
/// </summary>
public class IncompatibleTools : VcIntegrityFault {
    public IncompatibleTools(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static IncompatibleTools PropertyPath {
       get { return new IncompatibleTools(MirroredType, ""); }
    }

    public VirtualInfrastructure.PropertyPath InstalledVersion { 
        // typeof(int?) gives the leaf a nullable int type, where ErrorCode above uses plain int.
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "installedVersion", typeof(int?)); }
    }

    public VirtualInfrastructure.PropertyPath RequiredVersion { 
        // Shares its prefix and nullable int type with InstalledVersion and differs only in the
        // "requiredVersion" segment.
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "requiredVersion", typeof(int?)); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.IncompatibleTools);
}
/// <summary>
/// Exposes one string path under the segment "folder".
/// </summary>
public class IncompatibleUMDSFault : VcIntegrityFault {
    public IncompatibleUMDSFault(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static IncompatibleUMDSFault PropertyPath {
       get { return new IncompatibleUMDSFault(MirroredType, ""); }
    }

    public VirtualInfrastructure.PropertyPath Folder { 
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "folder", typeof(string)); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.IncompatibleUMDSFault);
}
/// <summary>
/// Maps the incompatible-vc fault with no field paths.
/// </summary>
public class IncompatibleVc : VcIntegrityFault {
    public IncompatibleVc(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static IncompatibleVc PropertyPath {
       get { return new IncompatibleVc(MirroredType, ""); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.IncompatibleVc);
}
/// <summary>
/// Same host-only shape as HostUpgradeUnsupported, with a different mirrored type.
/// </summary>
public class InvalidHostUpdateLevel : VcIntegrityFault {
    public InvalidHostUpdateLevel(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static InvalidHostUpdateLevel PropertyPath {
       get { return new InvalidHostUpdateLevel(MirroredType, ""); }
    }

    public VirtualInfrastructure.PropertyPath Host { 
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "host", typeof(string)); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.InvalidHostUpdateLevel);
}
/// <summary>
/// Mixes a plain string leaf for name with an entity path for entity, the first wrapper in this
/// namespace to expose both kinds.
/// </summary>
public class InvalidObjectName : VcIntegrityFault {
    public InvalidObjectName(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static InvalidObjectName PropertyPath {
       get { return new InvalidObjectName(MirroredType, ""); }
    }

    public VirtualInfrastructure.PropertyPath Name { 
        // A plain leaf typed string. It is not an entity like the member below.
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name", typeof(string)); }
    }

    /// <summary>
    /// Returns a Vmomi.ManagedEntity rather than a PropertyPath. The result carries whatever
    /// members that meta type exposes instead of ending at a typed leaf. Its constructor takes only
    /// a provider and a path, with no leaf type argument.
    /// </summary>
    public VmomiSupport.MetaTypes.Vmomi.ManagedEntity Entity {
        get { return new VmomiSupport.MetaTypes.Vmomi.ManagedEntity(_Provider, _Path + _Resolver + "entity"); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.InvalidObjectName);
}
/// <summary>
/// Bare wrapper for the lock fault.
/// </summary>
public class LockFailure : VcIntegrityFault {
    public LockFailure(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static LockFailure PropertyPath {
       get { return new LockFailure(MirroredType, ""); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.LockFailure);
}
/// <summary>
/// Single reason path typed string, built the same way as the other reason getters.
/// </summary>
public class MetadataDownloadFailure : VcIntegrityFault {
    public MetadataDownloadFailure(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static MetadataDownloadFailure PropertyPath {
       get { return new MetadataDownloadFailure(MirroredType, ""); }
    }

    public VirtualInfrastructure.PropertyPath Reason { 
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "reason", typeof(string)); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.MetadataDownloadFailure);
}
/// <summary>
/// One host path typed string under the segment "host".
/// </summary>
public class MmodeDisallowedFault : VcIntegrityFault {
    public MmodeDisallowedFault(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static MmodeDisallowedFault PropertyPath {
       get { return new MmodeDisallowedFault(MirroredType, ""); }
    }

    public VirtualInfrastructure.PropertyPath Host { 
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "host", typeof(string)); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.MmodeDisallowedFault);
}
/// <summary>
/// Bare wrapper for the no-entities fault; it exposes no field paths.
/// </summary>
public class NoEntities : VcIntegrityFault {
    public NoEntities(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static NoEntities PropertyPath {
       get { return new NoEntities(MirroredType, ""); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.NoEntities);
}
/// <summary>
/// The segment "site" is typed string, like the other leaf strings here.
/// </summary>
public class NoSignatureSiteConnection : VcIntegrityFault {
    public NoSignatureSiteConnection(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static NoSignatureSiteConnection PropertyPath {
       get { return new NoSignatureSiteConnection(MirroredType, ""); }
    }

    public VirtualInfrastructure.PropertyPath Site { 
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "site", typeof(string)); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.NoSignatureSiteConnection);
}
/// <summary>
/// No field getters; only the type mapping and root path.
/// </summary>
public class NotApplicableEulaState : VcIntegrityFault {
    public NotApplicableEulaState(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static NotApplicableEulaState PropertyPath {
       get { return new NotApplicableEulaState(MirroredType, ""); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.NotApplicableEulaState);
}
/// <summary>
/// The segment is "errorDesc", a string leaf, separate from the integer errorCode path on
/// IgnoreErrorInChainFault.
/// </summary>
public class OperationNotAllowed : VcIntegrityFault {
    public OperationNotAllowed(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static OperationNotAllowed PropertyPath {
       get { return new OperationNotAllowed(MirroredType, ""); }
    }

    public VirtualInfrastructure.PropertyPath ErrorDesc { 
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "errorDesc", typeof(string)); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.OperationNotAllowed);
}
/// <summary>
/// One string path under "vm". It is a plain leaf, unlike the entity-typed vm member of
/// UnsupportedHostRemediateSpecialVM.
/// </summary>
public class PowerStateRestoreFault : VcIntegrityFault {
    public PowerStateRestoreFault(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static PowerStateRestoreFault PropertyPath {
       get { return new PowerStateRestoreFault(MirroredType, ""); }
    }

    public VirtualInfrastructure.PropertyPath Vm { 
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vm", typeof(string)); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.PowerStateRestoreFault);
}
/// <summary>
/// The segment is "obj", typed string.
/// </summary>
public class ReadOnlyObject : VcIntegrityFault {
    public ReadOnlyObject(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static ReadOnlyObject PropertyPath {
       get { return new ReadOnlyObject(MirroredType, ""); }
    }

    /// <summary>
    /// Built like every other leaf: the provider, the current prefix plus _Resolver and the
    /// literal, and a type tag.
    /// </summary>
    public VirtualInfrastructure.PropertyPath Obj { 
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "obj", typeof(string)); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.ReadOnlyObject);
}
/// <summary>
/// Reason-only wrapper, the same shape as ScanFailure and StageFailure below.
/// </summary>
public class RemediateFailure : VcIntegrityFault {
    public RemediateFailure(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static RemediateFailure PropertyPath {
       get { return new RemediateFailure(MirroredType, ""); }
    }

    public VirtualInfrastructure.PropertyPath Reason { 
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "reason", typeof(string)); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.RemediateFailure);
}
/// <summary>
/// Exposes a single path under "vms".
/// </summary>
public class RemovableDevicesAttachedFailure : VcIntegrityFault {
    public RemovableDevicesAttachedFailure(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static RemovableDevicesAttachedFailure PropertyPath {
       get { return new RemovableDevicesAttachedFailure(MirroredType, ""); }
    }

    public VirtualInfrastructure.PropertyPath Vms { 
        // The leaf is declared typeof(string), even though the segment name is plural. The type
        // tag is exactly what is passed here.
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vms", typeof(string)); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.RemovableDevicesAttachedFailure);
}
/// <summary>
/// Reason-only wrapper for the scan fault.
/// </summary>
public class ScanFailure : VcIntegrityFault {
    public ScanFailure(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static ScanFailure PropertyPath {
       get { return new ScanFailure(MirroredType, ""); }
    }

    public VirtualInfrastructure.PropertyPath Reason { 
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "reason", typeof(string)); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.ScanFailure);
}
/// <summary>
/// Bare wrapper for the signature-update disk-space fault.
/// </summary>
public class SigUpdateNoDiskSpace : VcIntegrityFault {
    public SigUpdateNoDiskSpace(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static SigUpdateNoDiskSpace PropertyPath {
       get { return new SigUpdateNoDiskSpace(MirroredType, ""); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.SigUpdateNoDiskSpace);
}
/// <summary>
/// Extends IgnoreErrorInChainFault, so an instance offers the inherited ErrorCode path alongside
/// its own vm and host paths. All three hang off the same _Path.
/// </summary>
public class SpecialVmOnHost : IgnoreErrorInChainFault {
    public SpecialVmOnHost(System.Type pt, string pp) 
          : base(pt, pp) { }

    /// <summary>
    /// Overrides the parent's GetMyType. The parent's private static field is separate, so this
    /// returns the special-VM type.
    /// </summary>
    protected override System.Type GetMyType() { return MirroredType; }

    public static SpecialVmOnHost PropertyPath {
       get { return new SpecialVmOnHost(MirroredType, ""); }
    }

    /// <summary>
    /// The segments "vm" and "host" below sit next to the inherited "errorCode". With _Path "p" and
    /// _Resolver "r", they give "prvm", "prhost" and "prerrorCode".
    /// </summary>
    public VirtualInfrastructure.PropertyPath Vm { 
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vm", typeof(string)); }
    }

    public VirtualInfrastructure.PropertyPath Host { 
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "host", typeof(string)); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.SpecialVmOnHost);
}
/// <summary>
/// Reason-only wrapper for the stage fault.
/// </summary>
public class StageFailure : VcIntegrityFault {
    public StageFailure(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static StageFailure PropertyPath {
       get { return new StageFailure(MirroredType, ""); }
    }

    public VirtualInfrastructure.PropertyPath Reason { 
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "reason", typeof(string)); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.StageFailure);
}
/// <summary>
/// Bare wrapper for the stale-task fault.
/// </summary>
public class StaleScheduledTaskFault : VcIntegrityFault {
    public StaleScheduledTaskFault(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static StaleScheduledTaskFault PropertyPath {
       get { return new StaleScheduledTaskFault(MirroredType, ""); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.StaleScheduledTaskFault);
}
/// <summary>
/// One string path under the segment "vm".
/// </summary>
public class SysprepAccessFailure : VcIntegrityFault {
    public SysprepAccessFailure(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static SysprepAccessFailure PropertyPath {
       get { return new SysprepAccessFailure(MirroredType, ""); }
    }

    public VirtualInfrastructure.PropertyPath Vm { 
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vm", typeof(string)); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.SysprepAccessFailure);
}
/// <summary>
/// The two baseline-limit wrappers that follow have no field getters.
/// </summary>
public class TooManyBaselinegroups : VcIntegrityFault {
    public TooManyBaselinegroups(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static TooManyBaselinegroups PropertyPath {
       get { return new TooManyBaselinegroups(MirroredType, ""); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.TooManyBaselinegroups);
}
public class TooManyBaselines : VcIntegrityFault {
    public TooManyBaselines(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static TooManyBaselines PropertyPath {
       get { return new TooManyBaselines(MirroredType, ""); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.TooManyBaselines);
}
/// <summary>
/// Adds one integer path for a count.
/// </summary>
public class TooManyUpdatesFault : VcIntegrityFault {
    public TooManyUpdatesFault(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static TooManyUpdatesFault PropertyPath {
       get { return new TooManyUpdatesFault(MirroredType, ""); }
    }

    public VirtualInfrastructure.PropertyPath TotalUpdateCount { 
        // The segment literal is "TotalUpdateCount" with a leading capital, unlike the lower-camel
        // segments elsewhere. It is used exactly as written, and the leaf is typed int.
        get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "TotalUpdateCount", typeof(int)); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.TooManyUpdatesFault);
}
/// <summary>
/// Bare wrapper for the auto-upgrade-unsupported fault.
/// </summary>
public class ToolsAutoUpgradeUnsupported : VcIntegrityFault {
    public ToolsAutoUpgradeUnsupported(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static ToolsAutoUpgradeUnsupported PropertyPath {
       get { return new ToolsAutoUpgradeUnsupported(MirroredType, ""); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.ToolsAutoUpgradeUnsupported);
}
/// <summary>
/// Bare wrapper for the tools-not-running fault.
/// </summary>
public class ToolsNotRunning : VcIntegrityFault {
    public ToolsNotRunning(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static ToolsNotRunning PropertyPath {
       get { return new ToolsNotRunning(MirroredType, ""); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.ToolsNotRunning);
}
/// <summary>
/// Exposes two entity paths, entity and vm. Both are built as ManagedEntity objects from the same
/// prefix.
/// </summary>
public class UnsupportedHostRemediateSpecialVM : VcIntegrityFault {
    public UnsupportedHostRemediateSpecialVM(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static UnsupportedHostRemediateSpecialVM PropertyPath {
       get { return new UnsupportedHostRemediateSpecialVM(MirroredType, ""); }
    }

    public VmomiSupport.MetaTypes.Vmomi.ManagedEntity Entity {
        // Each call builds a new ManagedEntity from the provider and the prefix extended with
        // "entity".
        get { return new VmomiSupport.MetaTypes.Vmomi.ManagedEntity(_Provider, _Path + _Resolver + "entity"); }
    }

    public VmomiSupport.MetaTypes.Vmomi.ManagedEntity Vm {
        // The vm member here is entity-typed. SysprepAccessFailure and PowerStateRestoreFault
        // expose "vm" as a plain string leaf instead.
        get { return new VmomiSupport.MetaTypes.Vmomi.ManagedEntity(_Provider, _Path + _Resolver + "vm"); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.UnsupportedHostRemediateSpecialVM);
}
/// <summary>
/// Bare wrapper for the PXE host fault.
/// </summary>
public class UnsupportedPXEHost : VcIntegrityFault {
    public UnsupportedPXEHost(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static UnsupportedPXEHost PropertyPath {
       get { return new UnsupportedPXEHost(MirroredType, ""); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.UnsupportedPXEHost);
}
/// <summary>
/// Single entity path under "entity", built the same way as on InvalidObjectName.
/// </summary>
public class UnsupportedSpecialVM : VcIntegrityFault {
    public UnsupportedSpecialVM(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    public static UnsupportedSpecialVM PropertyPath {
       get { return new UnsupportedSpecialVM(MirroredType, ""); }
    }

    public VmomiSupport.MetaTypes.Vmomi.ManagedEntity Entity {
        get { return new VmomiSupport.MetaTypes.Vmomi.ManagedEntity(_Provider, _Path + _Resolver + "entity"); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.UnsupportedSpecialVM);
}
/// <summary>
/// Bare wrapper for the auto-update timeout fault, with only the root path and the type mapping.
/// </summary>
public class VAAutoUpdateTimedoutFailure : VcIntegrityFault {
    public VAAutoUpdateTimedoutFailure(System.Type pt, string pp) 
          : base(pt, pp) { }

    protected override System.Type GetMyType() { return MirroredType; }

    /// <summary>
    /// As in every class here, the root starts from MirroredType and an empty prefix.
    /// </summary>
    public static VAAutoUpdateTimedoutFailure PropertyPath {
       get { return new VAAutoUpdateTimedoutFailure(MirroredType, ""); }
    }

    static System.Type MirroredType = typeof(global::Integrity.Fault.VAAutoUpdateTimedoutFailure);
}
}
