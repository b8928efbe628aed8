/*
 * Declares fault types derived from VcIntegrityFault and, for many fault types, a typed collection
 * wrapper derived from VirtualInfrastructure.ArrayObject. Each fault class keeps its extra data in
 * protected fields that start at fixed defaults, and exposes them through properties tagged with
 * FilteredAs names. Each wrapper leaves storage, ordering and bounds to ArrayObject. It only fixes
 * the element type in its method signatures and casts elements back to that type when they are
 * read. The wrappers keep no state of their own, so none of their calls needs to come before
 * another.
 */
using System;
using System.Runtime.Serialization;
using VirtualInfrastructure;
using Vmomi;


namespace Integrity {
namespace Fault {
/// <summary>
/// Typed list of HostUpgradeUnsupported faults; every member forwards to ArrayObject, and the later
/// wrappers in this file repeat the same shape.
/// </summary>
[System.Serializable]
public class HostUpgradeUnsupportedArray : VirtualInfrastructure.ArrayObject {
    public HostUpgradeUnsupportedArray() { }
    /// <summary>
    /// The capacity is passed to the base unchanged; this class does no range check, so a negative
    /// value gets whatever handling ArrayObject gives it.
    /// </summary>
    public HostUpgradeUnsupportedArray(int capacity) : base(capacity) { }
    /// <summary>
    /// The given array goes straight to the base constructor, and ArrayObject decides whether its
    /// contents are copied or referenced.
    /// </summary>
    public HostUpgradeUnsupportedArray(HostUpgradeUnsupported[] c) : base(c) { }
    /// <summary>
    /// Lets an existing array be assigned where the wrapper is expected; for example,
    /// `HostUpgradeUnsupportedArray a = items;` with `items` of type HostUpgradeUnsupported[] runs
    /// `new HostUpgradeUnsupportedArray(items)`.
    /// </summary>
    public static implicit operator HostUpgradeUnsupportedArray(HostUpgradeUnsupported[] rhs) { return new HostUpgradeUnsupportedArray(rhs); }
    /// <summary>
    /// Hides the base indexer with a get-only typed one that casts what GetElement returns. A null
    /// element comes back as null, and an element of an unrelated type makes the cast throw
    /// InvalidCastException.
    /// </summary>
    public new HostUpgradeUnsupported this[int index] { get { return(HostUpgradeUnsupported) base.GetElement(index); } }
    /// <summary>
    /// Accepts only HostUpgradeUnsupported at compile time; where the item lands and whether
    /// duplicates are allowed is up to ArrayObject.Append.
    /// </summary>
    public void Append(HostUpgradeUnsupported item) { base.Append(item); }
    /// <summary>
    /// The index meaning and its valid range come from ArrayObject.Insert, not from this wrapper.
    /// </summary>
    public void Insert(int index, HostUpgradeUnsupported val) { base.Insert(index, val); }
    /// <summary>
    /// Which element is removed when there are several equal ones, or none, is decided by
    /// ArrayObject.Remove.
    /// </summary>
    public void Remove(HostUpgradeUnsupported item) { base.Remove(item); }
  }
  /// <summary>
  /// Same forwarding pattern, typed for HostUpgradeUnsupportedRelease elements.
  /// </summary>
  [System.Serializable]
public class HostUpgradeUnsupportedReleaseArray : VirtualInfrastructure.ArrayObject {
    public HostUpgradeUnsupportedReleaseArray() { }
    public HostUpgradeUnsupportedReleaseArray(int capacity) : base(capacity) { }
    public HostUpgradeUnsupportedReleaseArray(HostUpgradeUnsupportedRelease[] c) : base(c) { }
    public static implicit operator HostUpgradeUnsupportedReleaseArray(HostUpgradeUnsupportedRelease[] rhs) { return new HostUpgradeUnsupportedReleaseArray(rhs); }
    /// <summary>
    /// Reading through this indexer is the one place the element type is enforced at run time,
    /// because the base stores elements untyped for the cast to be needed.
    /// </summary>
    public new HostUpgradeUnsupportedRelease this[int index] { get { return(HostUpgradeUnsupportedRelease) base.GetElement(index); } }
    public void Append(HostUpgradeUnsupportedRelease item) { base.Append(item); }
    public void Insert(int index, HostUpgradeUnsupportedRelease val) { base.Insert(index, val); }
    public void Remove(HostUpgradeUnsupportedRelease item) { base.Remove(item); }
  }
  /// <summary>
  /// Fault that carries one integer error code on top of what VcIntegrityFault holds, tagged with
  /// the integrity version1 VmodlVersion string.
  /// </summary>
  [System.Serializable][VmodlVersion("integrity.version.version1")]
public class IgnoreErrorInChainFault : VcIntegrityFault {
    /// <summary>
    /// The getter and setter work directly on the protected field with no validation, so any int,
    /// including negatives, can be stored.
    /// </summary>
    [FilteredAs("errorCode")] public int ErrorCode { get { return mErrorCode; } set { mErrorCode = value; } }

    /// <summary>
    /// A new fault reports -1 until a caller assigns ErrorCode, whichever constructor built it.
    /// </summary>
    protected int mErrorCode = -1;
    /// <summary>
    /// protected internal means only code in this assembly or a subclass can create an instance
    /// without a message; other code must use the message constructor.
    /// </summary>
    protected internal IgnoreErrorInChainFault() { }
    public IgnoreErrorInChainFault(string message) : base(message) { }
    /// <summary>
    /// Keeps a causing exception as the inner exception; it is protected, so only subclasses can
    /// use it.
    /// </summary>
    protected IgnoreErrorInChainFault(string message, Exception inner) : base(message, inner) { }
    /// <summary>
    /// This is the constructor shape that .NET runtime serialization calls to rebuild a
    /// [Serializable] exception; it hands all of the work to the base class.
    /// </summary>
    protected IgnoreErrorInChainFault(SerializationInfo info, StreamingContext context) : base(info, context) { }
  }
  /// <summary>
  /// Typed list of IgnoreErrorInChainFault, so a batch of these faults can be carried as one
  /// ArrayObject.
  /// </summary>
  [System.Serializable]
public class IgnoreErrorInChainFaultArray : VirtualInfrastructure.ArrayObject {
    public IgnoreErrorInChainFaultArray() { }
    public IgnoreErrorInChainFaultArray(int capacity) : base(capacity) { }
    public IgnoreErrorInChainFaultArray(IgnoreErrorInChainFault[] c) : base(c) { }
    public static implicit operator IgnoreErrorInChainFaultArray(IgnoreErrorInChainFault[] rhs) { return new IgnoreErrorInChainFaultArray(rhs); }
    public new IgnoreErrorInChainFault this[int index] { get { return(IgnoreErrorInChainFault) base.GetElement(index); } }
    public void Append(IgnoreErrorInChainFault item) { base.Append(item); }
    public void Insert(int index, IgnoreErrorInChainFault val) { base.Insert(index, val); }
    public void Remove(IgnoreErrorInChainFault item) { base.Remove(item); }
  }
  /// <summary>
  /// Fault holding two optional integer versions, an installed one and a required one; either may
  /// be absent.
  /// </summary>
  [System.Serializable][VmodlVersion("integrity.version.version1")]
public class IncompatibleTools : VcIntegrityFault {
    /// <summary>
    /// Nullable so that "not supplied" is null and not a made-up number; callers should check
    /// HasValue before reading Value.
    /// </summary>
    [FilteredAs("installedVersion")] [Optional] public int? InstalledVersion { get { return mInstalledVersion; } set { mInstalledVersion = value; } }
    [Optional][FilteredAs("requiredVersion")] public int? RequiredVersion { get { return mRequiredVersion; } set { mRequiredVersion = value; } }

    /// <summary>
    /// Both versions start as null, so a fault built from only a message carries neither, and
    /// calling .Value on them throws InvalidOperationException.
    /// </summary>
    protected int? mInstalledVersion = null;
    protected int? mRequiredVersion = null;
    protected internal IncompatibleTools() { }
    public IncompatibleTools(string message) : base(message) { }
    protected IncompatibleTools(string message, Exception inner) : base(message, inner) { }
    protected IncompatibleTools(SerializationInfo info, StreamingContext context) : base(info, context) { }
  }
  /// <summary>
  /// Typed list of IncompatibleTools faults, each with its own pair of nullable versions.
  /// </summary>
  [System.Serializable]
public class IncompatibleToolsArray : VirtualInfrastructure.ArrayObject {
    public IncompatibleToolsArray() { }
    public IncompatibleToolsArray(int capacity) : base(capacity) { }
    public IncompatibleToolsArray(IncompatibleTools[] c) : base(c) { }
    public static implicit operator IncompatibleToolsArray(IncompatibleTools[] rhs) { return new IncompatibleToolsArray(rhs); }
    public new IncompatibleTools this[int index] { get { return(IncompatibleTools) base.GetElement(index); } }
    public void Append(IncompatibleTools item) { base.Append(item); }
    public void Insert(int index, IncompatibleTools val) { base.Insert(index, val); }
    public void Remove(IncompatibleTools item) { base.Remove(item); }
  }
  /// <summary>
  /// Typed list for IncompatibleUMDSFault; this wrapper relies only on that type being storable in
  /// ArrayObject.
  /// </summary>
  [System.Serializable]
public class IncompatibleUMDSFaultArray : VirtualInfrastructure.ArrayObject {
    public IncompatibleUMDSFaultArray() { }
    public IncompatibleUMDSFaultArray(int capacity) : base(capacity) { }
    public IncompatibleUMDSFaultArray(IncompatibleUMDSFault[] c) : base(c) { }
    public static implicit operator IncompatibleUMDSFaultArray(IncompatibleUMDSFault[] rhs) { return new IncompatibleUMDSFaultArray(rhs); }
    public new IncompatibleUMDSFault this[int index] { get { return(IncompatibleUMDSFault) base.GetElement(index); } }
    public void Append(IncompatibleUMDSFault item) { base.Append(item); }
    public void Insert(int index, IncompatibleUMDSFault val) { base.Insert(index, val); }
    public void Remove(IncompatibleUMDSFault item) { base.Remove(item); }
  }
  /// <summary>
  /// Typed list for IncompatibleVc, with the same get-only typed indexer and forwarding mutators.
  /// </summary>
  [System.Serializable]
public class IncompatibleVcArray : VirtualInfrastructure.ArrayObject {
    public IncompatibleVcArray() { }
    public IncompatibleVcArray(int capacity) : base(capacity) { }
    public IncompatibleVcArray(IncompatibleVc[] c) : base(c) { }
    public static implicit operator IncompatibleVcArray(IncompatibleVc[] rhs) { return new IncompatibleVcArray(rhs); }
    public new IncompatibleVc this[int index] { get { return(IncompatibleVc) base.GetElement(index); } }
    public void Append(IncompatibleVc item) { base.Append(item); }
    public void Insert(int index, IncompatibleVc val) { base.Insert(index, val); }
    public void Remove(IncompatibleVc item) { base.Remove(item); }
  }
  /// <summary>
  /// Typed list for InvalidHostUpdateLevel faults.
  /// </summary>
  [System.Serializable]
public class InvalidHostUpdateLevelArray : VirtualInfrastructure.ArrayObject {
    public InvalidHostUpdateLevelArray() { }
    public InvalidHostUpdateLevelArray(int capacity) : base(capacity) { }
    public InvalidHostUpdateLevelArray(InvalidHostUpdateLevel[] c) : base(c) { }
    public static implicit operator InvalidHostUpdateLevelArray(InvalidHostUpdateLevel[] rhs) { return new InvalidHostUpdateLevelArray(rhs); }
    public new InvalidHostUpdateLevel this[int index] { get { return(InvalidHostUpdateLevel) base.GetElement(index); } }
    public void Append(InvalidHostUpdateLevel item) { base.Append(item); }
    public void Insert(int index, InvalidHostUpdateLevel val) { base.Insert(index, val); }
    public void Remove(InvalidHostUpdateLevel item) { base.Remove(item); }
  }
  /// <summary>
  /// Fault naming an object by a string name, with an optional ManagedEntity reference alongside
  /// it.
  /// </summary>
  [System.Serializable][VmodlVersion("integrity.version.version1")]
public class InvalidObjectName : VcIntegrityFault {
    /// <summary>
    /// The setter stores whatever it is given, null included, even though the field starts as an
    /// empty string.
    /// </summary>
    [FilteredAs("name")] public string Name { get { return mName; } set { mName = value; } }
    [Optional][FilteredAs("entity")] public ManagedEntity Entity { get { return mEntity; } set { mEntity = value; } }

    /// <summary>
    /// Starts empty rather than null, so reading Name on a fresh fault does not yield null.
    /// </summary>
    protected string mName = "";
    /// <summary>
    /// No initializer, so Entity is null until set, which matches the Optional tag on its property.
    /// </summary>
    protected ManagedEntity mEntity;
    protected internal InvalidObjectName() { }
    public InvalidObjectName(string message) : base(message) { }
    protected InvalidObjectName(string message, Exception inner) : base(message, inner) { }
    protected InvalidObjectName(SerializationInfo info, StreamingContext context) : base(info, context) { }
  }
  /// <summary>
  /// Typed list of InvalidObjectName faults.
  /// </summary>
  [System.Serializable]
public class InvalidObjectNameArray : VirtualInfrastructure.ArrayObject {
    public InvalidObjectNameArray() { }
    public InvalidObjectNameArray(int capacity) : base(capacity) { }
    public InvalidObjectNameArray(InvalidObjectName[] c) : base(c) { }
    public static implicit operator InvalidObjectNameArray(InvalidObjectName[] rhs) { return new InvalidObjectNameArray(rhs); }
    public new InvalidObjectName this[int index] { get { return(InvalidObjectName) base.GetElement(index); } }
    public void Append(InvalidObjectName item) { base.Append(item); }
    public void Insert(int index, InvalidObjectName val) { base.Insert(index, val); }
    public void Remove(InvalidObjectName item) { base.Remove(item); }
  }
  /// <summary>
  /// Typed list for LockFailure, forwarding to ArrayObject like the wrappers above.
  /// </summary>
  [System.Serializable]
public class LockFailureArray : VirtualInfrastructure.ArrayObject {
    public LockFailureArray() { }
    public LockFailureArray(int capacity) : base(capacity) { }
    public LockFailureArray(LockFailure[] c) : base(c) { }
    public static implicit operator LockFailureArray(LockFailure[] rhs) { return new LockFailureArray(rhs); }
    public new LockFailure this[int index] { get { return(LockFailure) base.GetElement(index); } }
    public void Append(LockFailure item) { base.Append(item); }
    public void Insert(int index, LockFailure val) { base.Insert(index, val); }
    public void Remove(LockFailure item) { base.Remove(item); }
  }
  /// <summary>
  /// Typed list for MetadataDownloadFailure.
  /// </summary>
  [System.Serializable]
public class MetadataDownloadFailureArray : VirtualInfrastructure.ArrayObject {
    public MetadataDownloadFailureArray() { }
    public MetadataDownloadFailureArray(int capacity) : base(capacity) { }
    public MetadataDownloadFailureArray(MetadataDownloadFailure[] c) : base(c) { }
    public static implicit operator MetadataDownloadFailureArray(MetadataDownloadFailure[] rhs) { return new MetadataDownloadFailureArray(rhs); }
    public new MetadataDownloadFailure this[int index] { get { return(MetadataDownloadFailure) base.GetElement(index); } }
    public void Append(MetadataDownloadFailure item) { base.Append(item); }
    public void Insert(int index, MetadataDownloadFailure val) { base.Insert(index, val); }
    public void Remove(MetadataDownloadFailure item) { base.Remove(item); }
  }
  /// <summary>
  /// Typed list for MmodeDisallowedFault.
  /// </summary>
  [System.Serializable]
public class MmodeDisallowedFaultArray : VirtualInfrastructure.ArrayObject {
    public MmodeDisallowedFaultArray() { }
    public MmodeDisallowedFaultArray(int capacity) : base(capacity) { }
    public MmodeDisallowedFaultArray(MmodeDisallowedFault[] c) : base(c) { }
    public static implicit operator MmodeDisallowedFaultArray(MmodeDisallowedFault[] rhs) { return new MmodeDisallowedFaultArray(rhs); }
    public new MmodeDisallowedFault this[int index] { get { return(MmodeDisallowedFault) base.GetElement(index); } }
    public void Append(MmodeDisallowedFault item) { base.Append(item); }
    public void Insert(int index, MmodeDisallowedFault val) { base.Insert(index, val); }
    public void Remove(MmodeDisallowedFault item) { base.Remove(item); }
  }
  /// <summary>
  /// Typed list for NoEntities.
  /// </summary>
  [System.Serializable]
public class NoEntitiesArray : VirtualInfrastructure.ArrayObject {
    public NoEntitiesArray() { }
    public NoEntitiesArray(int capacity) : base(capacity) { }
    public NoEntitiesArray(NoEntities[] c) : base(c) { }
    public static implicit operator NoEntitiesArray(NoEntities[] rhs) { return new NoEntitiesArray(rhs); }
    public new NoEntities this[int index] { get { return(NoEntities) base.GetElement(index); } }
    public void Append(NoEntities item) { base.Append(item); }
    public void Insert(int index, NoEntities val) { base.Insert(index, val); }
    public void Remove(NoEntities item) { base.Remove(item); }
  }
  /// <summary>
  /// Typed list for NoSignatureSiteConnection.
  /// </summary>
  [System.Serializable]
public class NoSignatureSiteConnectionArray : VirtualInfrastructure.ArrayObject {
    public NoSignatureSiteConnectionArray() { }
    public NoSignatureSiteConnectionArray(int capacity) : base(capacity) { }
    public NoSignatureSiteConnectionArray(NoSignatureSiteConnection[] c) : base(c) { }
    public static implicit operator NoSignatureSiteConnectionArray(NoSignatureSiteConnection[] rhs) { return new NoSignatureSiteConnectionArray(rhs); }
    public new NoSignatureSiteConnection this[int index] { get { return(NoSignatureSiteConnection) base.GetElement(index); } }
    public void Append(NoSignatureSiteConnection item) { base.Append(item); }
    public void Insert(int index, NoSignatureSiteConnection val) { base.Insert(index, val); }
    public void Remove(NoSignatureSiteConnection item) { base.Remove(item); }
  }
  /// <summary>
  /// Typed list for NotApplicableEulaState.
  /// </summary>
  [System.Serializable]
public class NotApplicableEulaStateArray : VirtualInfrastructure.ArrayObject {
    public NotApplicableEulaStateArray() { }
    public NotApplicableEulaStateArray(int capacity) : base(capacity) { }
    public NotApplicableEulaStateArray(NotApplicableEulaState[] c) : base(c) { }
    public static implicit operator NotApplicableEulaStateArray(NotApplicableEulaState[] rhs) { return new NotApplicableEulaStateArray(rhs); }
    public new NotApplicableEulaState this[int index] { get { return(NotApplicableEulaState) base.GetElement(index); } }
    public void Append(NotApplicableEulaState item) { base.Append(item); }
    public void Insert(int index, NotApplicableEulaState val) { base.Insert(index, val); }
    public void Remove(NotApplicableEulaState item) { base.Remove(item); }
  }
  /// <summary>
  /// Typed list for OperationNotAllowed.
  /// </summary>
  [System.Serializable]
public class OperationNotAllowedArray : VirtualInfrastructure.ArrayObject {
    public OperationNotAllowedArray() { }
    public OperationNotAllowedArray(int capacity) : base(capacity) { }
    public OperationNotAllowedArray(OperationNotAllowed[] c) : base(c) { }
    public static implicit operator OperationNotAllowedArray(OperationNotAllowed[] rhs) { return new OperationNotAllowedArray(rhs); }
    public new OperationNotAllowed this[int index] { get { return(OperationNotAllowed) base.GetElement(index); } }
    public void Append(OperationNotAllowed item) { base.Append(item); }
    public void Insert(int index, OperationNotAllowed val) { base.Insert(index, val); }
    public void Remove(OperationNotAllowed item) { base.Remove(item); }
  }
  /// <summary>
  /// Fault that identifies a virtual machine by a plain string instead of by a ManagedEntity
  /// reference as InvalidObjectName does.
  /// </summary>
  [System.Serializable][VmodlVersion("integrity.version.version1")]
public class PowerStateRestoreFault : VcIntegrityFault {
    /// <summary>
    /// The value is not checked or resolved here; it is stored and returned as given.
    /// </summary>
    [FilteredAs("vm")] public string Vm { get { return mVm; } set { mVm = value; } }

    /// <summary>
    /// Defaults to an empty string, so a fault raised without setting Vm reports "" and not null.
    /// </summary>
    protected string mVm = "";
    protected internal PowerStateRestoreFault() { }
    public PowerStateRestoreFault(string message) : base(message) { }
    protected PowerStateRestoreFault(string message, Exception inner) : base(message, inner) { }
    protected PowerStateRestoreFault(SerializationInfo info, StreamingContext context) : base(info, context) { }
  }
  /// <summary>
  /// Typed list of PowerStateRestoreFault faults.
  /// </summary>
  [System.Serializable]
public class PowerStateRestoreFaultArray : VirtualInfrastructure.ArrayObject {
    public PowerStateRestoreFaultArray() { }
    public PowerStateRestoreFaultArray(int capacity) : base(capacity) { }
    public PowerStateRestoreFaultArray(PowerStateRestoreFault[] c) : base(c) { }
    public static implicit operator PowerStateRestoreFaultArray(PowerStateRestoreFault[] rhs) { return new PowerStateRestoreFaultArray(rhs); }
    public new PowerStateRestoreFault this[int index] { get { return(PowerStateRestoreFault) base.GetElement(index); } }
    public void Append(PowerStateRestoreFault item) { base.Append(item); }
    public void Insert(int index, PowerStateRestoreFault val) { base.Insert(index, val); }
    public void Remove(PowerStateRestoreFault item) { base.Remove(item); }
  }
  /// <summary>
  /// Typed list for ReadOnlyObject.
  /// </summary>
  [System.Serializable]
public class ReadOnlyObjectArray : VirtualInfrastructure.ArrayObject {
    public ReadOnlyObjectArray() { }
    public ReadOnlyObjectArray(int capacity) : base(capacity) { }
    public ReadOnlyObjectArray(ReadOnlyObject[] c) : base(c) { }
    public static implicit operator ReadOnlyObjectArray(ReadOnlyObject[] rhs) { return new ReadOnlyObjectArray(rhs); }
    public new ReadOnlyObject this[int index] { get { return(ReadOnlyObject) base.GetElement(index); } }
    public void Append(ReadOnlyObject item) { base.Append(item); }
    public void Insert(int index, ReadOnlyObject val) { base.Insert(index, val); }
    public void Remove(ReadOnlyObject item) { base.Remove(item); }
  }
  /// <summary>
  /// Typed list for RemediateFailure, the last of the forwarding wrappers in this file.
  /// </summary>
  [System.Serializable]
public class RemediateFailureArray : VirtualInfrastructure.ArrayObject {
    public RemediateFailureArray() { }
    public RemediateFailureArray(int capacity) : base(capacity) { }
    public RemediateFailureArray(RemediateFailure[] c) : base(c) { }
    public static implicit operator RemediateFailureArray(RemediateFailure[] rhs) { return new RemediateFailureArray(rhs); }
    public new RemediateFailure this[int index] { get { return(RemediateFailure) base.GetElement(index); } }
    public void Append(RemediateFailure item) { base.Append(item); }
    public void Insert(int index, RemediateFailure val) { base.Insert(index, val); }
    public void Remove(RemediateFailure item) { base.Remove(item); }
  }
}
}
