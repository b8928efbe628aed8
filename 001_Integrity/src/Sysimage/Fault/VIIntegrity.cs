/*
 * Defines fault types that carry error details such as codes, descriptions, paths and OS names,
 * plus one typed list wrapper for each fault type. Each fault class keeps its details in protected
 * fields behind plain get/set properties. Its string fields start as empty strings and its numeric
 * codes start at -1. Each ...Array class wraps ArrayObject: its typed Append, Insert and Remove
 * cast the item to object so the call reaches the base overload, and its typed indexer casts the
 * stored element back. Arrays of the element type convert implicitly into these wrappers through a
 * constructor that passes the array on as an ICollection.
 */
namespace Sysimage.Fault {
    using System;
    using System.Runtime.Serialization;
    using System.Collections;
    using VirtualInfrastructure;
    
    /// <summary>
    /// Unlike the UfaFault family further down, this fault derives from RuntimeFault and carries
    /// only a numeric code beside the message.
    /// </summary>
    [System.Serializable]
    [VmodlVersionAttribute("sysimage.version.version1")]
    public class SnapshotError : RuntimeFault {
        
        /// <summary>
        /// Plain pass-through to mErrCode with no validation, so any int is accepted, including
        /// negative values other than -1.
        /// </summary>
        [FilteredAsAttribute("errCode")]
        public int ErrCode {
            get {
                return this.mErrCode;
            }
            set {
                this.mErrCode = value;
            }
        }
        
        /// <summary>
        /// -1 marks a code that was never assigned. Field initializers run in every constructor
        /// before the base call, so each construction path, including the serialization one, starts
        /// from -1.
        /// </summary>
        protected int mErrCode = -1;
        
        /// <summary>
        /// protected internal lets code in this assembly, or a subclass, build the fault with no
        /// message and fill ErrCode afterwards through the setter.
        /// </summary>
        protected internal SnapshotError() {
        }
        
        public SnapshotError(string message) : 
                base(message) {
        }
        
        /// <summary>
        /// Keeps the causing exception as the inner exception. It is protected, so outside callers
        /// reach it only through a subclass.
        /// </summary>
        protected SnapshotError(string message, Exception inner) : 
                base(message, inner) {
        }
        
        /// <summary>
        /// Uses the standard ISerializable deserialization signature. It hands info straight to the
        /// base and reads no value for mErrCode itself.
        /// </summary>
        protected SnapshotError(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
    }
    
    /// <summary>
    /// A typed wrapper over ArrayObject for SnapshotError items. It declares no fields, so every
    /// element lives in the base storage.
    /// </summary>
    [System.Serializable]
    public class SnapshotErrorArray : ArrayObject {
        
        public SnapshotErrorArray() {
        }
        
        /// <summary>
        /// Capacity is forwarded unchanged, and no range check is made here, so what zero or a
        /// negative value does is up to the base.
        /// </summary>
        public SnapshotErrorArray(int capacity) : 
                base(capacity) {
        }
        
        /// <summary>
        /// The array is cast to ICollection so the call binds to the base constructor that takes a
        /// collection. Every C# array implements ICollection.
        /// </summary>
        public SnapshotErrorArray(SnapshotError[] c) : 
                base(((ICollection)(c))) {
        }
        
        /// <summary>
        /// Lets a SnapshotError[] be assigned wherever a SnapshotErrorArray is expected. For
        /// example, SnapshotErrorArray a = new SnapshotError[] { e1, e2 }; builds a new wrapper
        /// from e1 and e2 through the constructor above.
        /// </summary>
        public static implicit operator SnapshotErrorArray(SnapshotError[] rhs) {
            return new SnapshotErrorArray(rhs);
        }
        
        /// <summary>
        /// A read-only indexer. The object from GetElement is cast back, so a stored object of
        /// another type throws InvalidCastException, while a null element comes back as null.
        /// </summary>
        public SnapshotError this[int index] {
            get {
                return ((SnapshotError)(this.GetElement(index)));
            }
        }
        
        /// <summary>
        /// The cast to object routes this call to the base Append(object). Without the cast,
        /// overload resolution would pick this same method, which would call itself until the stack
        /// overflows.
        /// </summary>
        public void Append(SnapshotError item) {
            this.Append(((object)(item)));
        }
        
        /// <summary>
        /// The same object cast is needed here to avoid self-recursion. The index is passed through
        /// as given, so any bounds check happens in the base.
        /// </summary>
        public void Insert(int index, SnapshotError val) {
            this.Insert(index, ((object)(val)));
        }
        
        /// <summary>
        /// Removal is delegated to the base with the item upcast. Which matching element goes, and
        /// what happens when none matches, is decided there.
        /// </summary>
        public void Remove(SnapshotError item) {
            this.Remove(((object)(item)));
        }
    }
    
    /// <summary>
    /// The common parent of the detailed faults below. It derives from MethodFault and adds no
    /// fields, so each subclass supplies its own detail properties.
    /// </summary>
    [System.Serializable]
    [VmodlVersionAttribute("sysimage.version.version1")]
    public class UfaFault : MethodFault {
        
        /// <summary>
        /// Lets same-assembly code or subclasses create an instance with no message.
        /// </summary>
        protected internal UfaFault() {
        }
        
        public UfaFault(string message) : 
                base(message) {
        }
        
        protected UfaFault(string message, Exception inner) : 
                base(message, inner) {
        }
        
        /// <summary>
        /// Passes serialized state to MethodFault unchanged, since this class has no state of its
        /// own.
        /// </summary>
        protected UfaFault(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
    }
    
    /// <summary>
    /// UnsupportedOs, V2iFault and the other subclasses below are UfaFaults, so this list's typed
    /// Append takes any of them. The indexer returns them typed only as UfaFault.
    /// </summary>
    [System.Serializable]
    public class UfaFaultArray : ArrayObject {
        
        public UfaFaultArray() {
        }
        
        public UfaFaultArray(int capacity) : 
                base(capacity) {
        }
        
        public UfaFaultArray(UfaFault[] c) : 
                base(((ICollection)(c))) {
        }
        
        /// <summary>
        /// Array covariance lets a subclass array such as UnsupportedOs[] also reach this
        /// conversion, because a standard reference conversion to UfaFault[] may precede a
        /// user-defined one.
        /// </summary>
        public static implicit operator UfaFaultArray(UfaFault[] rhs) {
            return new UfaFaultArray(rhs);
        }
        
        /// <summary>
        /// Callers needing the concrete subclass must cast again. A wrong target type throws
        /// InvalidCastException.
        /// </summary>
        public UfaFault this[int index] {
            get {
                return ((UfaFault)(this.GetElement(index)));
            }
        }
        
        public void Append(UfaFault item) {
            this.Append(((object)(item)));
        }
        
        public void Insert(int index, UfaFault val) {
            this.Insert(index, ((object)(val)));
        }
        
        public void Remove(UfaFault item) {
            this.Remove(((object)(item)));
        }
    }
    
    /// <summary>
    /// Adds a single free-text Why field to the UfaFault base.
    /// </summary>
    [System.Serializable]
    [VmodlVersionAttribute("sysimage.version.version1")]
    public class UnableToDetermineGuestOs : UfaFault {
        
        [FilteredAsAttribute("why")]
        public string Why {
            get {
                return this.mWhy;
            }
            set {
                this.mWhy = value;
            }
        }
        
        /// <summary>
        /// Starts as an empty string rather than null, so Why reads non-null until a caller assigns
        /// null explicitly.
        /// </summary>
        protected string mWhy = "";
        
        /// <summary>
        /// Used when the fault is built first and Why is filled afterwards through the setter.
        /// </summary>
        protected internal UnableToDetermineGuestOs() {
        }
        
        public UnableToDetermineGuestOs(string message) : 
                base(message) {
        }
        
        protected UnableToDetermineGuestOs(string message, Exception inner) : 
                base(message, inner) {
        }
        
        protected UnableToDetermineGuestOs(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
    }
    
    /// <summary>
    /// Follows the same pattern as the lists above. The typed overloads only restrict, at compile
    /// time, what callers pass in.
    /// </summary>
    [System.Serializable]
    public class UnableToDetermineGuestOsArray : ArrayObject {
        
        public UnableToDetermineGuestOsArray() {
        }
        
        public UnableToDetermineGuestOsArray(int capacity) : 
                base(capacity) {
        }
        
        public UnableToDetermineGuestOsArray(UnableToDetermineGuestOs[] c) : 
                base(((ICollection)(c))) {
        }
        
        /// <summary>
        /// Each conversion makes a fresh wrapper, so converting the same array twice yields two
        /// distinct wrapper objects.
        /// </summary>
        public static implicit operator UnableToDetermineGuestOsArray(UnableToDetermineGuestOs[] rhs) {
            return new UnableToDetermineGuestOsArray(rhs);
        }
        
        public UnableToDetermineGuestOs this[int index] {
            get {
                return ((UnableToDetermineGuestOs)(this.GetElement(index)));
            }
        }
        
        public void Append(UnableToDetermineGuestOs item) {
            this.Append(((object)(item)));
        }
        
        public void Insert(int index, UnableToDetermineGuestOs val) {
            this.Insert(index, ((object)(val)));
        }
        
        public void Remove(UnableToDetermineGuestOs item) {
            this.Remove(((object)(item)));
        }
    }
    
    /// <summary>
    /// The indexer has no setter, so replacing an element means calling Remove and then Insert at
    /// the same position.
    /// </summary>
    [System.Serializable]
    public class UnableToGetComputerSpecArray : ArrayObject {
        
        public UnableToGetComputerSpecArray() {
        }
        
        public UnableToGetComputerSpecArray(int capacity) : 
                base(capacity) {
        }
        
        public UnableToGetComputerSpecArray(UnableToGetComputerSpec[] c) : 
                base(((ICollection)(c))) {
        }
        
        /// <summary>
        /// Conversion through the ICollection constructor, as in the other wrappers.
        /// </summary>
        public static implicit operator UnableToGetComputerSpecArray(UnableToGetComputerSpec[] rhs) {
            return new UnableToGetComputerSpecArray(rhs);
        }
        
        public UnableToGetComputerSpec this[int index] {
            get {
                return ((UnableToGetComputerSpec)(this.GetElement(index)));
            }
        }
        
        public void Append(UnableToGetComputerSpec item) {
            this.Append(((object)(item)));
        }
        
        public void Insert(int index, UnableToGetComputerSpec val) {
            this.Insert(index, ((object)(val)));
        }
        
        public void Remove(UnableToGetComputerSpec item) {
            this.Remove(((object)(item)));
        }
    }
    
    /// <summary>
    /// Element access and changes all go through the base, with upcasts on the way in and downcasts
    /// on the way out.
    /// </summary>
    [System.Serializable]
    public class UnableToGetFreeSpaceArray : ArrayObject {
        
        public UnableToGetFreeSpaceArray() {
        }
        
        /// <summary>
        /// Capacity is forwarded unchanged to the base.
        /// </summary>
        public UnableToGetFreeSpaceArray(int capacity) : 
                base(capacity) {
        }
        
        public UnableToGetFreeSpaceArray(UnableToGetFreeSpace[] c) : 
                base(((ICollection)(c))) {
        }
        
        public static implicit operator UnableToGetFreeSpaceArray(UnableToGetFreeSpace[] rhs) {
            return new UnableToGetFreeSpaceArray(rhs);
        }
        
        public UnableToGetFreeSpace this[int index] {
            get {
                return ((UnableToGetFreeSpace)(this.GetElement(index)));
            }
        }
        
        public void Append(UnableToGetFreeSpace item) {
            this.Append(((object)(item)));
        }
        
        public void Insert(int index, UnableToGetFreeSpace val) {
            this.Insert(index, ((object)(val)));
        }
        
        public void Remove(UnableToGetFreeSpace item) {
            this.Remove(((object)(item)));
        }
    }
    
    /// <summary>
    /// The typed wrapper for UnauthorizedP2VJobUserError items.
    /// </summary>
    [System.Serializable]
    public class UnauthorizedP2VJobUserErrorArray : ArrayObject {
        
        public UnauthorizedP2VJobUserErrorArray() {
        }
        
        public UnauthorizedP2VJobUserErrorArray(int capacity) : 
                base(capacity) {
        }
        
        public UnauthorizedP2VJobUserErrorArray(UnauthorizedP2VJobUserError[] c) : 
                base(((ICollection)(c))) {
        }
        
        public static implicit operator UnauthorizedP2VJobUserErrorArray(UnauthorizedP2VJobUserError[] rhs) {
            return new UnauthorizedP2VJobUserErrorArray(rhs);
        }
        
        public UnauthorizedP2VJobUserError this[int index] {
            get {
                return ((UnauthorizedP2VJobUserError)(this.GetElement(index)));
            }
        }
        
        /// <summary>
        /// The object cast again picks the base overload instead of recursing into this method.
        /// </summary>
        public void Append(UnauthorizedP2VJobUserError item) {
            this.Append(((object)(item)));
        }
        
        public void Insert(int index, UnauthorizedP2VJobUserError val) {
            this.Insert(index, ((object)(val)));
        }
        
        public void Remove(UnauthorizedP2VJobUserError item) {
            this.Remove(((object)(item)));
        }
    }
    
    /// <summary>
    /// The typed wrapper for UndoableVpcDiskNotSupported items.
    /// </summary>
    [System.Serializable]
    public class UndoableVpcDiskNotSupportedArray : ArrayObject {
        
        public UndoableVpcDiskNotSupportedArray() {
        }
        
        public UndoableVpcDiskNotSupportedArray(int capacity) : 
                base(capacity) {
        }
        
        public UndoableVpcDiskNotSupportedArray(UndoableVpcDiskNotSupported[] c) : 
                base(((ICollection)(c))) {
        }
        
        public static implicit operator UndoableVpcDiskNotSupportedArray(UndoableVpcDiskNotSupported[] rhs) {
            return new UndoableVpcDiskNotSupportedArray(rhs);
        }
        
        /// <summary>
        /// The cast result is checked at run time, not compile time, for whatever the base returns.
        /// </summary>
        public UndoableVpcDiskNotSupported this[int index] {
            get {
                return ((UndoableVpcDiskNotSupported)(this.GetElement(index)));
            }
        }
        
        public void Append(UndoableVpcDiskNotSupported item) {
            this.Append(((object)(item)));
        }
        
        public void Insert(int index, UndoableVpcDiskNotSupported val) {
            this.Insert(index, ((object)(val)));
        }
        
        public void Remove(UndoableVpcDiskNotSupported item) {
            this.Remove(((object)(item)));
        }
    }
    
    /// <summary>
    /// The typed wrapper for UnknownFileSystem items.
    /// </summary>
    [System.Serializable]
    public class UnknownFileSystemArray : ArrayObject {
        
        public UnknownFileSystemArray() {
        }
        
        public UnknownFileSystemArray(int capacity) : 
                base(capacity) {
        }
        
        public UnknownFileSystemArray(UnknownFileSystem[] c) : 
                base(((ICollection)(c))) {
        }
        
        public static implicit operator UnknownFileSystemArray(UnknownFileSystem[] rhs) {
            return new UnknownFileSystemArray(rhs);
        }
        
        public UnknownFileSystem this[int index] {
            get {
                return ((UnknownFileSystem)(this.GetElement(index)));
            }
        }
        
        public void Append(UnknownFileSystem item) {
            this.Append(((object)(item)));
        }
        
        public void Insert(int index, UnknownFileSystem val) {
            this.Insert(index, ((object)(val)));
        }
        
        /// <summary>
        /// Upcast so the base Remove(object) is chosen.
        /// </summary>
        public void Remove(UnknownFileSystem item) {
            this.Remove(((object)(item)));
        }
    }
    
    /// <summary>
    /// A UfaFault subclass whose only detail is the OS name in OsName.
    /// </summary>
    [System.Serializable]
    [VmodlVersionAttribute("sysimage.version.version1")]
    public class UnsupportedOs : UfaFault {
        
        [FilteredAsAttribute("osName")]
        public string OsName {
            get {
                return this.mOsName;
            }
            set {
                this.mOsName = value;
            }
        }
        
        /// <summary>
        /// An empty string until set, so readers never see null unless a caller assigns null.
        /// </summary>
        protected string mOsName = "";
        
        protected internal UnsupportedOs() {
        }
        
        public UnsupportedOs(string message) : 
                base(message) {
        }
        
        protected UnsupportedOs(string message, Exception inner) : 
                base(message, inner) {
        }
        
        protected UnsupportedOs(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
    }
    
    /// <summary>
    /// The typed wrapper for UnsupportedOs. An UnsupportedOs can also go into a UfaFaultArray,
    /// because the typed Append there takes the parent type.
    /// </summary>
    [System.Serializable]
    public class UnsupportedOsArray : ArrayObject {
        
        public UnsupportedOsArray() {
        }
        
        public UnsupportedOsArray(int capacity) : 
                base(capacity) {
        }
        
        public UnsupportedOsArray(UnsupportedOs[] c) : 
                base(((ICollection)(c))) {
        }
        
        public static implicit operator UnsupportedOsArray(UnsupportedOs[] rhs) {
            return new UnsupportedOsArray(rhs);
        }
        
        /// <summary>
        /// Returns the element cast to UnsupportedOs.
        /// </summary>
        public UnsupportedOs this[int index] {
            get {
                return ((UnsupportedOs)(this.GetElement(index)));
            }
        }
        
        public void Append(UnsupportedOs item) {
            this.Append(((object)(item)));
        }
        
        public void Insert(int index, UnsupportedOs val) {
            this.Insert(index, ((object)(val)));
        }
        
        public void Remove(UnsupportedOs item) {
            this.Remove(((object)(item)));
        }
    }
    
    /// <summary>
    /// Has the same Description and ErrorCode pair as VmountFault. The two are separate sibling
    /// types under UfaFault, so a catch for one does not catch the other.
    /// </summary>
    [System.Serializable]
    [VmodlVersionAttribute("sysimage.version.version1")]
    public class V2iFault : UfaFault {
        
        [FilteredAsAttribute("description")]
        public string Description {
            get {
                return this.mDescription;
            }
            set {
                this.mDescription = value;
            }
        }
        
        /// <summary>
        /// A separate property from SnapshotError.ErrCode. The two types share no base member for
        /// the code.
        /// </summary>
        [FilteredAsAttribute("errorCode")]
        public int ErrorCode {
            get {
                return this.mErrorCode;
            }
            set {
                this.mErrorCode = value;
            }
        }
        
        protected string mDescription = "";
        
        /// <summary>
        /// -1 until assigned, matching the sentinel used by SnapshotError and VmountFault.
        /// </summary>
        protected int mErrorCode = -1;
        
        protected internal V2iFault() {
        }
        
        public V2iFault(string message) : 
                base(message) {
        }
        
        protected V2iFault(string message, Exception inner) : 
                base(message, inner) {
        }
        
        protected V2iFault(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
    }
    
    /// <summary>
    /// The typed wrapper for V2iFault items.
    /// </summary>
    [System.Serializable]
    public class V2iFaultArray : ArrayObject {
        
        public V2iFaultArray() {
        }
        
        public V2iFaultArray(int capacity) : 
                base(capacity) {
        }
        
        public V2iFaultArray(V2iFault[] c) : 
                base(((ICollection)(c))) {
        }
        
        public static implicit operator V2iFaultArray(V2iFault[] rhs) {
            return new V2iFaultArray(rhs);
        }
        
        public V2iFault this[int index] {
            get {
                return ((V2iFault)(this.GetElement(index)));
            }
        }
        
        public void Append(V2iFault item) {
            this.Append(((object)(item)));
        }
        
        public void Insert(int index, V2iFault val) {
            this.Insert(index, ((object)(val)));
        }
        
        public void Remove(V2iFault item) {
            this.Remove(((object)(item)));
        }
    }
    
    /// <summary>
    /// The typed wrapper for VmCreationFault items.
    /// </summary>
    [System.Serializable]
    public class VmCreationFaultArray : ArrayObject {
        
        public VmCreationFaultArray() {
        }
        
        public VmCreationFaultArray(int capacity) : 
                base(capacity) {
        }
        
        public VmCreationFaultArray(VmCreationFault[] c) : 
                base(((ICollection)(c))) {
        }
        
        public static implicit operator VmCreationFaultArray(VmCreationFault[] rhs) {
            return new VmCreationFaultArray(rhs);
        }
        
        /// <summary>
        /// The cast back to VmCreationFault happens on each read.
        /// </summary>
        public VmCreationFault this[int index] {
            get {
                return ((VmCreationFault)(this.GetElement(index)));
            }
        }
        
        public void Append(VmCreationFault item) {
            this.Append(((object)(item)));
        }
        
        public void Insert(int index, VmCreationFault val) {
            this.Insert(index, ((object)(val)));
        }
        
        public void Remove(VmCreationFault item) {
            this.Remove(((object)(item)));
        }
    }
    
    /// <summary>
    /// The typed wrapper for VmReconfigurationFault items.
    /// </summary>
    [System.Serializable]
    public class VmReconfigurationFaultArray : ArrayObject {
        
        public VmReconfigurationFaultArray() {
        }
        
        public VmReconfigurationFaultArray(int capacity) : 
                base(capacity) {
        }
        
        public VmReconfigurationFaultArray(VmReconfigurationFault[] c) : 
                base(((ICollection)(c))) {
        }
        
        public static implicit operator VmReconfigurationFaultArray(VmReconfigurationFault[] rhs) {
            return new VmReconfigurationFaultArray(rhs);
        }
        
        public VmReconfigurationFault this[int index] {
            get {
                return ((VmReconfigurationFault)(this.GetElement(index)));
            }
        }
        
        public void Append(VmReconfigurationFault item) {
            this.Append(((object)(item)));
        }
        
        /// <summary>
        /// The index goes straight to the base Insert. The upcast avoids calling this overload
        /// again.
        /// </summary>
        public void Insert(int index, VmReconfigurationFault val) {
            this.Insert(index, ((object)(val)));
        }
        
        public void Remove(VmReconfigurationFault item) {
            this.Remove(((object)(item)));
        }
    }
    
    /// <summary>
    /// Same shape as V2iFault: a description string and an int code, with no link between the two
    /// values enforced here.
    /// </summary>
    [System.Serializable]
    [VmodlVersionAttribute("sysimage.version.version1")]
    public class VmountFault : UfaFault {
        
        [FilteredAsAttribute("description")]
        public string Description {
            get {
                return this.mDescription;
            }
            set {
                this.mDescription = value;
            }
        }
        
        [FilteredAsAttribute("errorCode")]
        public int ErrorCode {
            get {
                return this.mErrorCode;
            }
            set {
                this.mErrorCode = value;
            }
        }
        
        /// <summary>
        /// Description starts empty, and ErrorCode starts at -1 on the next line.
        /// </summary>
        protected string mDescription = "";
        
        protected int mErrorCode = -1;
        
        protected internal VmountFault() {
        }
        
        public VmountFault(string message) : 
                base(message) {
        }
        
        protected VmountFault(string message, Exception inner) : 
                base(message, inner) {
        }
        
        protected VmountFault(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
    }
    
    /// <summary>
    /// The typed wrapper for VmountFault items.
    /// </summary>
    [System.Serializable]
    public class VmountFaultArray : ArrayObject {
        
        public VmountFaultArray() {
        }
        
        public VmountFaultArray(int capacity) : 
                base(capacity) {
        }
        
        public VmountFaultArray(VmountFault[] c) : 
                base(((ICollection)(c))) {
        }
        
        public static implicit operator VmountFaultArray(VmountFault[] rhs) {
            return new VmountFaultArray(rhs);
        }
        
        public VmountFault this[int index] {
            get {
                return ((VmountFault)(this.GetElement(index)));
            }
        }
        
        public void Append(VmountFault item) {
            this.Append(((object)(item)));
        }
        
        public void Insert(int index, VmountFault val) {
            this.Insert(index, ((object)(val)));
        }
        
        public void Remove(VmountFault item) {
            this.Remove(((object)(item)));
        }
    }
    
    /// <summary>
    /// Holds a path string in VmcPath. Nothing here checks that it names an existing file.
    /// </summary>
    [System.Serializable]
    [VmodlVersionAttribute("sysimage.version.version1")]
    public class VpcConfigFileParseError : UfaFault {
        
        [FilteredAsAttribute("vmcPath")]
        public string VmcPath {
            get {
                return this.mVmcPath;
            }
            set {
                this.mVmcPath = value;
            }
        }
        
        /// <summary>
        /// Empty until set, so an unset path reads as "" rather than null.
        /// </summary>
        protected string mVmcPath = "";
        
        protected internal VpcConfigFileParseError() {
        }
        
        public VpcConfigFileParseError(string message) : 
                base(message) {
        }
        
        protected VpcConfigFileParseError(string message, Exception inner) : 
                base(message, inner) {
        }
        
        protected VpcConfigFileParseError(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
    }
    
    /// <summary>
    /// The typed wrapper for VpcConfigFileParseError items.
    /// </summary>
    [System.Serializable]
    public class VpcConfigFileParseErrorArray : ArrayObject {
        
        public VpcConfigFileParseErrorArray() {
        }
        
        public VpcConfigFileParseErrorArray(int capacity) : 
                base(capacity) {
        }
        
        public VpcConfigFileParseErrorArray(VpcConfigFileParseError[] c) : 
                base(((ICollection)(c))) {
        }
        
        public static implicit operator VpcConfigFileParseErrorArray(VpcConfigFileParseError[] rhs) {
            return new VpcConfigFileParseErrorArray(rhs);
        }
        
        public VpcConfigFileParseError this[int index] {
            get {
                return ((VpcConfigFileParseError)(this.GetElement(index)));
            }
        }
        
        public void Append(VpcConfigFileParseError item) {
            this.Append(((object)(item)));
        }
        
        public void Insert(int index, VpcConfigFileParseError val) {
            this.Insert(index, ((object)(val)));
        }
        
        public void Remove(VpcConfigFileParseError item) {
            this.Remove(((object)(item)));
        }
    }
    
    /// <summary>
    /// Carries a path string in VhdPath. Like VmcPath, it is stored as given without checks.
    /// </summary>
    [System.Serializable]
    [VmodlVersionAttribute("sysimage.version.version1")]
    public class VpcDiskInvalidOrDifferencing : UfaFault {
        
        [FilteredAsAttribute("vhdPath")]
        public string VhdPath {
            get {
                return this.mVhdPath;
            }
            set {
                this.mVhdPath = value;
            }
        }
        
        protected string mVhdPath = "";
        
        protected internal VpcDiskInvalidOrDifferencing() {
        }
        
        public VpcDiskInvalidOrDifferencing(string message) : 
                base(message) {
        }
        
        protected VpcDiskInvalidOrDifferencing(string message, Exception inner) : 
                base(message, inner) {
        }
        
        protected VpcDiskInvalidOrDifferencing(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
    }
    
    /// <summary>
    /// The typed wrapper for VpcDiskInvalidOrDifferencing items.
    /// </summary>
    [System.Serializable]
    public class VpcDiskInvalidOrDifferencingArray : ArrayObject {
        
        public VpcDiskInvalidOrDifferencingArray() {
        }
        
        public VpcDiskInvalidOrDifferencingArray(int capacity) : 
                base(capacity) {
        }
        
        public VpcDiskInvalidOrDifferencingArray(VpcDiskInvalidOrDifferencing[] c) : 
                base(((ICollection)(c))) {
        }
        
        public static implicit operator VpcDiskInvalidOrDifferencingArray(VpcDiskInvalidOrDifferencing[] rhs) {
            return new VpcDiskInvalidOrDifferencingArray(rhs);
        }
        
        public VpcDiskInvalidOrDifferencing this[int index] {
            get {
                return ((VpcDiskInvalidOrDifferencing)(this.GetElement(index)));
            }
        }
        
        public void Append(VpcDiskInvalidOrDifferencing item) {
            this.Append(((object)(item)));
        }
        
        public void Insert(int index, VpcDiskInvalidOrDifferencing val) {
            this.Insert(index, ((object)(val)));
        }
        
        public void Remove(VpcDiskInvalidOrDifferencing item) {
            this.Remove(((object)(item)));
        }
    }
    
    /// <summary>
    /// The typed wrapper for Vstor2NotRunning items.
    /// </summary>
    [System.Serializable]
    public class Vstor2NotRunningArray : ArrayObject {
        
        public Vstor2NotRunningArray() {
        }
        
        public Vstor2NotRunningArray(int capacity) : 
                base(capacity) {
        }
        
        public Vstor2NotRunningArray(Vstor2NotRunning[] c) : 
                base(((ICollection)(c))) {
        }
        
        public static implicit operator Vstor2NotRunningArray(Vstor2NotRunning[] rhs) {
            return new Vstor2NotRunningArray(rhs);
        }
        
        public Vstor2NotRunning this[int index] {
            get {
                return ((Vstor2NotRunning)(this.GetElement(index)));
            }
        }
        
        public void Append(Vstor2NotRunning item) {
            this.Append(((object)(item)));
        }
        
        public void Insert(int index, Vstor2NotRunning val) {
            this.Insert(index, ((object)(val)));
        }
        
        public void Remove(Vstor2NotRunning item) {
            this.Remove(((object)(item)));
        }
    }
    
    /// <summary>
    /// Pairs a SourceVm string with a SourceOsInfo value. Only the string has an initializer.
    /// </summary>
    [System.Serializable]
    [VmodlVersionAttribute("sysimage.version.version1")]
    public class WindowsRegistryNotReadable : UfaFault {
        
        /// <summary>
        /// Has no initializer, so SourceOsInfo reads as OsInfo's default value until it is set,
        /// whereas SourceVm reads as an empty string.
        /// </summary>
        protected OsInfo mSourceOsInfo;
        
        [FilteredAsAttribute("sourceVm")]
        public string SourceVm {
            get {
                return this.mSourceVm;
            }
            set {
                this.mSourceVm = value;
            }
        }
        
        /// <summary>
        /// A plain get and set with no copying or checks of its own.
        /// </summary>
        [FilteredAsAttribute("sourceOsInfo")]
        public OsInfo SourceOsInfo {
            get {
                return this.mSourceOsInfo;
            }
            set {
                this.mSourceOsInfo = value;
            }
        }
        
        protected string mSourceVm = "";
        
        protected internal WindowsRegistryNotReadable() {
        }
        
        public WindowsRegistryNotReadable(string message) : 
                base(message) {
        }
        
        protected WindowsRegistryNotReadable(string message, Exception inner) : 
                base(message, inner) {
        }
        
        protected WindowsRegistryNotReadable(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
    }
    
    /// <summary>
    /// The typed wrapper for WindowsRegistryNotReadable items.
    /// </summary>
    [System.Serializable]
    public class WindowsRegistryNotReadableArray : ArrayObject {
        
        public WindowsRegistryNotReadableArray() {
        }
        
        public WindowsRegistryNotReadableArray(int capacity) : 
                base(capacity) {
        }
        
        public WindowsRegistryNotReadableArray(WindowsRegistryNotReadable[] c) : 
                base(((ICollection)(c))) {
        }
        
        public static implicit operator WindowsRegistryNotReadableArray(WindowsRegistryNotReadable[] rhs) {
            return new WindowsRegistryNotReadableArray(rhs);
        }
        
        public WindowsRegistryNotReadable this[int index] {
            get {
                return ((WindowsRegistryNotReadable)(this.GetElement(index)));
            }
        }
        
        public void Append(WindowsRegistryNotReadable item) {
            this.Append(((object)(item)));
        }
        
        public void Insert(int index, WindowsRegistryNotReadable val) {
            this.Insert(index, ((object)(val)));
        }
        
        public void Remove(WindowsRegistryNotReadable item) {
            this.Remove(((object)(item)));
        }
    }
    
    /// <summary>
    /// The typed wrapper for WindowsXPRegistryNotReadable items. It is a separate list type from
    /// WindowsRegistryNotReadableArray, and neither converts to the other.
    /// </summary>
    [System.Serializable]
    public class WindowsXPRegistryNotReadableArray : ArrayObject {
        
        public WindowsXPRegistryNotReadableArray() {
        }
        
        public WindowsXPRegistryNotReadableArray(int capacity) : 
                base(capacity) {
        }
        
        public WindowsXPRegistryNotReadableArray(WindowsXPRegistryNotReadable[] c) : 
                base(((ICollection)(c))) {
        }
        
        public static implicit operator WindowsXPRegistryNotReadableArray(WindowsXPRegistryNotReadable[] rhs) {
            return new WindowsXPRegistryNotReadableArray(rhs);
        }
        
        public WindowsXPRegistryNotReadable this[int index] {
            get {
                return ((WindowsXPRegistryNotReadable)(this.GetElement(index)));
            }
        }
        
        public void Append(WindowsXPRegistryNotReadable item) {
            this.Append(((object)(item)));
        }
        
        public void Insert(int index, WindowsXPRegistryNotReadable val) {
            this.Insert(index, ((object)(val)));
        }
        
        public void Remove(WindowsXPRegistryNotReadable item) {
            this.Remove(((object)(item)));
        }
    }
    
    /// <summary>
    /// A UfaFault subclass whose only detail is the Reason string.
    /// </summary>
    [System.Serializable]
    [VmodlVersionAttribute("sysimage.version.version1")]
    public class XmlValidationError : UfaFault {
        
        [FilteredAsAttribute("reason")]
        public string Reason {
            get {
                return this.mReason;
            }
            set {
                this.mReason = value;
            }
        }
        
        /// <summary>
        /// Starts empty, so Reason is non-null until a caller assigns null.
        /// </summary>
        protected string mReason = "";
        
        protected internal XmlValidationError() {
        }
        
        public XmlValidationError(string message) : 
                base(message) {
        }
        
        protected XmlValidationError(string message, Exception inner) : 
                base(message, inner) {
        }
        
        protected XmlValidationError(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
    }
    
    /// <summary>
    /// The typed wrapper for XmlValidationError items, following the same pattern as every other
    /// wrapper here.
    /// </summary>
    [System.Serializable]
    public class XmlValidationErrorArray : ArrayObject {
        
        public XmlValidationErrorArray() {
        }
        
        public XmlValidationErrorArray(int capacity) : 
                base(capacity) {
        }
        
        public XmlValidationErrorArray(XmlValidationError[] c) : 
                base(((ICollection)(c))) {
        }
        
        /// <summary>
        /// Builds a new XmlValidationErrorArray from the array through the ICollection constructor.
        /// </summary>
        public static implicit operator XmlValidationErrorArray(XmlValidationError[] rhs) {
            return new XmlValidationErrorArray(rhs);
        }
        
        public XmlValidationError this[int index] {
            get {
                return ((XmlValidationError)(this.GetElement(index)));
            }
        }
        
        public void Append(XmlValidationError item) {
            this.Append(((object)(item)));
        }
        
        public void Insert(int index, XmlValidationError val) {
            this.Insert(index, ((object)(val)));
        }
        
        /// <summary>
        /// The last of the typed overloads. The object cast selects the base Remove, as in every
        /// wrapper above.
        /// </summary>
        public void Remove(XmlValidationError item) {
            this.Remove(((object)(item)));
        }
    }
}
