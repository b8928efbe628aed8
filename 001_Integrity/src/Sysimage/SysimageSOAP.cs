/*
 * Provides typed wrappers for block devices, disk sets, files and a UfaSlave object, plus a typed
 * collection class for each of these types. Every operation packs its arguments into an object
 * array in parameter order. It passes that array, with a descriptor from VmomiSupport.MetaTypes,
 * to an inherited InvokeMethod or InvokePropertyGet, then casts the untyped result to the declared
 * return type. Each operation has a blocking form and an Async-marked overload that takes a
 * handler and returns an invocation object instead of a value. The array classes wrap ArrayObject
 * storage and add casts so callers work with element types rather than object.
 */
using System;

namespace Sysimage {
    /// <summary>
    /// The wrapper's size, seek, read and write operations all run through the inherited
    /// InvokeMethod. File derives from this class, so a File offers the same four operations. The
    /// only constructor is protected internal, so code outside the assembly can get an instance
    /// only through a subclass.
    /// </summary>
    [SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
    public class BlockDevice : Disposable {
        
        public long GetSize() {
            // A parameterless call passes an empty array rather than null, so the descriptor gets
            // zero arguments.
            object[] _args = new object[0];
            object _result = base.InvokeMethod(VmomiSupport.MetaTypes.Sysimage.BlockDevice.GetSize, _args);
            // This is an unboxing cast with no widening. A null result throws
            // NullReferenceException, and a result boxed as any other type, such as int, throws
            // InvalidCastException.
            return ((long)(_result));
        }
        
        [VirtualInfrastructure.AsyncAttribute()]
        public VirtualInfrastructure.MethodInvocation GetSize(VirtualInfrastructure.MethodInvocationReturnHandler h) {
            object[] _args = new object[0];
            return base.InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.BlockDevice.GetSize, _args);
        }

        public void Seek(long offset) {
            // The offset is boxed into the array as a long. The void form discards whatever
            // InvokeMethod returns.
            object[] _args = new object[] {
                    offset};
            base.InvokeMethod(VmomiSupport.MetaTypes.Sysimage.BlockDevice.Seek, _args);
        }
        
        [VirtualInfrastructure.AsyncAttribute()]
        public VirtualInfrastructure.MethodInvocation Seek(long offset, VirtualInfrastructure.MethodInvocationReturnHandler h) {
            object[] _args = new object[] {
                    offset};
            return base.InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.BlockDevice.Seek, _args);
        }

        /// <summary>
        /// numBytes is forwarded unchanged; nothing here rejects zero or negative counts. A null
        /// result passes through the reference cast as null, and a result of another type throws
        /// InvalidCastException.
        /// </summary>
        public BlockDeviceResults Read(int numBytes) {
            object[] _args = new object[] {
                    numBytes};
            object _result = base.InvokeMethod(VmomiSupport.MetaTypes.Sysimage.BlockDevice.Read, _args);
            return ((BlockDeviceResults)(_result));
        }
        
        [VirtualInfrastructure.AsyncAttribute()]
        public VirtualInfrastructure.MethodInvocation Read(int numBytes, VirtualInfrastructure.MethodInvocationReturnHandler h) {
            object[] _args = new object[] {
                    numBytes};
            return base.InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.BlockDevice.Read, _args);
        }

        /// <summary>
        /// The data travels as a string, not a byte array, and a null string is placed in the
        /// argument array as is.
        /// </summary>
        public BlockDeviceResults Write(string data) {
            object[] _args = new object[] {
                    data};
            object _result = base.InvokeMethod(VmomiSupport.MetaTypes.Sysimage.BlockDevice.Write, _args);
            return ((BlockDeviceResults)(_result));
        }
        
        [VirtualInfrastructure.AsyncAttribute()]
        public VirtualInfrastructure.MethodInvocation Write(string data, VirtualInfrastructure.MethodInvocationReturnHandler h) {
            object[] _args = new object[] {
                    data};
            return base.InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.BlockDevice.Write, _args);
        }

        protected internal BlockDevice() {
        }
    }
    
    /// <summary>
    /// Typed view over ArrayObject storage, with constructors for an empty list, a starting
    /// capacity, or a copy of an existing array.
    /// </summary>
    [SerializableAttribute()]
    public class BlockDeviceArray : VirtualInfrastructure.ArrayObject {
        
        public BlockDeviceArray() {
        }
        
        public BlockDeviceArray(int capacity) : 
                base(capacity) {
        }
        
        /// <summary>
        /// The cast to ICollection selects the base constructor that takes a collection. Every C#
        /// array implements ICollection, so any BlockDevice[] is accepted.
        /// </summary>
        public BlockDeviceArray(BlockDevice[] c) : 
                base((System.Collections.ICollection) c) {
        }
        
        /// <summary>
        /// Lets a BlockDevice[] be passed wherever a BlockDeviceArray is expected. Each conversion
        /// builds a new wrapper through the collection constructor.
        /// </summary>
        public static implicit operator BlockDeviceArray(BlockDevice[] rhs) {
            return new BlockDeviceArray(rhs);
        }
        
        /// <summary>
        /// The indexer is read-only, so elements change only through Append, Insert and Remove. The
        /// cast returns null for a null element and throws InvalidCastException if the stored
        /// element is not a BlockDevice.
        /// </summary>
        public BlockDevice this[int index] {
            get {
                return ((BlockDevice)(this.GetElement(index)));
            }
        }
        
        /// <summary>
        /// The object cast is required. Without it, the call would bind to Append(BlockDevice)
        /// itself and recurse until the stack overflows. With an object argument, only an inherited
        /// overload taking object applies. Insert and Remove rely on the same cast, as do the
        /// matching methods in every array class here.
        /// </summary>
        public void Append(BlockDevice item) {
            this.Append(((object)(item)));
        }
        
        public void Insert(int index, BlockDevice val) {
            this.Insert(index, ((object)(val)));
        }
        
        public void Remove(BlockDevice item) {
            this.Remove(((object)(item)));
        }
    }
    
    /// <summary>
    /// Exposes two queries, one for disks and one for volumes. Each returns a typed array cast from
    /// the untyped InvokeMethod result.
    /// </summary>
    [SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
    public class DiskSet : Disposable {
        
        public DiskArray GetDisks() {
            object[] _args = new object[0];
            // A null result passes through the DiskArray cast as null rather than as an empty
            // array.
            object _result = base.InvokeMethod(VmomiSupport.MetaTypes.Sysimage.DiskSet.GetDisks, _args);
            return ((DiskArray)(_result));
        }
        
        [VirtualInfrastructure.AsyncAttribute()]
        public VirtualInfrastructure.MethodInvocation GetDisks(VirtualInfrastructure.MethodInvocationReturnHandler h) {
            object[] _args = new object[0];
            return base.InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.DiskSet.GetDisks, _args);
        }

        public VolumeArray GetVolumes() {
            object[] _args = new object[0];
            object _result = base.InvokeMethod(VmomiSupport.MetaTypes.Sysimage.DiskSet.GetVolumes, _args);
            return ((VolumeArray)(_result));
        }
        
        [VirtualInfrastructure.AsyncAttribute()]
        public VirtualInfrastructure.MethodInvocation GetVolumes(VirtualInfrastructure.MethodInvocationReturnHandler h) {
            object[] _args = new object[0];
            return base.InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.DiskSet.GetVolumes, _args);
        }

        protected internal DiskSet() {
        }
    }
    
    /// <summary>
    /// Same typed-wrapper pattern as BlockDeviceArray, with casts to DiskSet.
    /// </summary>
    [SerializableAttribute()]
    public class DiskSetArray : VirtualInfrastructure.ArrayObject {
        
        public DiskSetArray() {
        }
        
        public DiskSetArray(int capacity) : 
                base(capacity) {
        }
        
        /// <summary>
        /// Copies from a DiskSet[] through the ICollection constructor. The implicit operator below
        /// uses this constructor too.
        /// </summary>
        public DiskSetArray(DiskSet[] c) : 
                base((System.Collections.ICollection) c) {
        }
        
        public static implicit operator DiskSetArray(DiskSet[] rhs) {
            return new DiskSetArray(rhs);
        }
        
        public DiskSet this[int index] {
            get {
                return ((DiskSet)(this.GetElement(index)));
            }
        }
        
        public void Append(DiskSet item) {
            this.Append(((object)(item)));
        }
        
        public void Insert(int index, DiskSet val) {
            this.Insert(index, ((object)(val)));
        }
        
        public void Remove(DiskSet item) {
            this.Remove(((object)(item)));
        }
    }
    
    /// <summary>
    /// File adds no methods of its own and inherits GetSize, Seek, Read and Write from BlockDevice.
    /// It only nests the two mode enums and a typed array class for each.
    /// </summary>
    [SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
    public class File : BlockDevice {
        
        [SerializableAttribute()]
        public class CreationModeArray : VirtualInfrastructure.ArrayObject {
            
            public CreationModeArray() {
            }
            
            public CreationModeArray(int capacity) : 
                    base(capacity) {
            }
            
            public CreationModeArray(File.CreationMode[] c) : 
                    base((System.Collections.ICollection) c) {
            }
            
            public static implicit operator CreationModeArray(File.CreationMode[] rhs) {
                return new CreationModeArray(rhs);
            }
            
            public File.CreationMode this[int index] {
                get {
                    // Unboxing to CreationMode throws NullReferenceException when the stored
                    // element is null. The reference-type arrays return null in that case instead.
                    return ((File.CreationMode)(this.GetElement(index)));
                }
            }
            
            public void Append(File.CreationMode item) {
                this.Append(((object)(item)));
            }
            
            public void Insert(int index, File.CreationMode val) {
                this.Insert(index, ((object)(val)));
            }
            
            public void Remove(File.CreationMode item) {
                this.Remove(((object)(item)));
            }
        }
        
        /// <summary>
        /// No member has an explicit value, so the numbers follow declaration order: Open is 0,
        /// OpenEmpty 1, Create 2 and CreateEmpty 3. Inserting or reordering a member shifts the
        /// number of every member after it.
        /// </summary>
        public enum CreationMode {
            
            Open,

            OpenEmpty,

            Create,

            CreateEmpty,
        }
        
        [SerializableAttribute()]
        public class AccessModeArray : VirtualInfrastructure.ArrayObject {
            
            public AccessModeArray() {
            }
            
            public AccessModeArray(int capacity) : 
                    base(capacity) {
            }
            
            public AccessModeArray(File.AccessMode[] c) : 
                    base((System.Collections.ICollection) c) {
            }
            
            public static implicit operator AccessModeArray(File.AccessMode[] rhs) {
                return new AccessModeArray(rhs);
            }
            
            public File.AccessMode this[int index] {
                get {
                    // The same unboxing rule applies: a null element throws rather than yielding a
                    // default AccessMode.
                    return ((File.AccessMode)(this.GetElement(index)));
                }
            }
            
            public void Append(File.AccessMode item) {
                this.Append(((object)(item)));
            }
            
            public void Insert(int index, File.AccessMode val) {
                this.Insert(index, ((object)(val)));
            }
            
            public void Remove(File.AccessMode item) {
                this.Remove(((object)(item)));
            }
        }
        
        /// <summary>
        /// By declaration order, Read is 0, Write is 1 and ReadWrite is 2. ReadWrite is a separate
        /// value, not a combination: there is no Flags attribute, and Read | Write gives 0 | 1 = 1,
        /// which is Write.
        /// </summary>
        public enum AccessMode {
            
            Read,

            Write,

            ReadWrite,
        }
        
        protected internal File() {
        }
    }
    
    /// <summary>
    /// FileArray is a separate type from BlockDeviceArray, and no conversion between the two is
    /// defined. A single File can still be appended to a BlockDeviceArray, because File derives
    /// from BlockDevice.
    /// </summary>
    [SerializableAttribute()]
    public class FileArray : VirtualInfrastructure.ArrayObject {
        
        public FileArray() {
        }
        
        public FileArray(int capacity) : 
                base(capacity) {
        }
        
        public FileArray(File[] c) : 
                base((System.Collections.ICollection) c) {
        }
        
        /// <summary>
        /// Like the other implicit operators, this one allocates a new wrapper on every conversion.
        /// </summary>
        public static implicit operator FileArray(File[] rhs) {
            return new FileArray(rhs);
        }
        
        public File this[int index] {
            get {
                return ((File)(this.GetElement(index)));
            }
        }
        
        public void Append(File item) {
            this.Append(((object)(item)));
        }
        
        public void Insert(int index, File val) {
            this.Insert(index, ((object)(val)));
        }
        
        public void Remove(File item) {
            this.Remove(((object)(item)));
        }
    }
    
    /// <summary>
    /// UfaSlave derives from UniquelyIdentifyable rather than Disposable. It combines three
    /// property getters with three operations: opening a computer, listing directly attached disks
    /// and shutting down.
    /// </summary>
    [SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
    public class UfaSlave : UniquelyIdentifyable {
        
        /// <summary>
        /// Property getters go through InvokePropertyGet with a PropertyPath descriptor instead of
        /// InvokeMethod, and they take no argument array.
        /// </summary>
        [VirtualInfrastructure.PropertyAccessorAttribute("osInfo")]
        public OsInfo GetOsInfo() {
            object _result = base.InvokePropertyGet(VmomiSupport.MetaTypes.Sysimage.UfaSlave.PropertyPath.OsInfo);
            return ((OsInfo)(_result));
        }
        
        [VirtualInfrastructure.PropertyAccessorAttribute("osInfo")]
        [VirtualInfrastructure.AsyncAttribute()]
        public VirtualInfrastructure.PropertyInvocation GetOsInfo(VirtualInfrastructure.PropertyInvocationReturnHandler h) {
            // The async getter returns a PropertyInvocation rather than a MethodInvocation, and
            // its handler type is PropertyInvocationReturnHandler.
            return base.InvokePropertyGet(h, VmomiSupport.MetaTypes.Sysimage.UfaSlave.PropertyPath.OsInfo);
        }

        [VirtualInfrastructure.PropertyAccessorAttribute("configInfo")]
        public Vmomi.Vm.ConfigInfo GetConfigInfo() {
            object _result = base.InvokePropertyGet(VmomiSupport.MetaTypes.Sysimage.UfaSlave.PropertyPath.ConfigInfo);
            return ((Vmomi.Vm.ConfigInfo)(_result));
        }
        
        [VirtualInfrastructure.PropertyAccessorAttribute("configInfo")]
        [VirtualInfrastructure.AsyncAttribute()]
        public VirtualInfrastructure.PropertyInvocation GetConfigInfo(VirtualInfrastructure.PropertyInvocationReturnHandler h) {
            return base.InvokePropertyGet(h, VmomiSupport.MetaTypes.Sysimage.UfaSlave.PropertyPath.ConfigInfo);
        }

        [VirtualInfrastructure.PropertyAccessorAttribute("logFilesPath")]
        public VirtualInfrastructure.StringArray GetLogFilesPath() {
            object _result = base.InvokePropertyGet(VmomiSupport.MetaTypes.Sysimage.UfaSlave.PropertyPath.LogFilesPath);
            return ((VirtualInfrastructure.StringArray)(_result));
        }
        
        [VirtualInfrastructure.PropertyAccessorAttribute("logFilesPath")]
        [VirtualInfrastructure.AsyncAttribute()]
        public VirtualInfrastructure.PropertyInvocation GetLogFilesPath(VirtualInfrastructure.PropertyInvocationReturnHandler h) {
            return base.InvokePropertyGet(h, VmomiSupport.MetaTypes.Sysimage.UfaSlave.PropertyPath.LogFilesPath);
        }

        /// <summary>
        /// OptionalAttribute tags config, options and osInfo for the invocation layer, but in C#
        /// they remain required positional parameters, so callers pass null to omit one. The array
        /// always holds four slots in this order. A null is kept in its slot so that later
        /// arguments stay in position.
        /// </summary>
        public Computer OpenComputer(DiskSpecArray diskSpecs, [VirtualInfrastructure.OptionalAttribute()] Vmomi.Vm.ConfigInfo config, [VirtualInfrastructure.OptionalAttribute()] ComputerOptions options, [VirtualInfrastructure.OptionalAttribute()] OsInfo osInfo) {
            object[] _args = new object[] {
                    diskSpecs,
                    config,
                    options,
                    osInfo};
            object _result = base.InvokeMethod(VmomiSupport.MetaTypes.Sysimage.UfaSlave.OpenComputer, _args);
            return ((Computer)(_result));
        }
        
        [VirtualInfrastructure.AsyncAttribute()]
        public VirtualInfrastructure.MethodInvocation OpenComputer(DiskSpecArray diskSpecs, [VirtualInfrastructure.OptionalAttribute()] Vmomi.Vm.ConfigInfo config, [VirtualInfrastructure.OptionalAttribute()] ComputerOptions options, [VirtualInfrastructure.OptionalAttribute()] OsInfo osInfo, VirtualInfrastructure.MethodInvocationReturnHandler h) {
            // The handler comes last, after the three optional parameters. It is not added to the
            // argument array; it is passed to InvokeMethod separately.
            object[] _args = new object[] {
                    diskSpecs,
                    config,
                    options,
                    osInfo};
            return base.InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.UfaSlave.OpenComputer, _args);
        }

        /// <summary>
        /// Takes no arguments and returns the result cast to DiskSpecArray. That is the same type
        /// OpenComputer expects for diskSpecs.
        /// </summary>
        public DiskSpecArray GetDirectAttachedDisks() {
            object[] _args = new object[0];
            object _result = base.InvokeMethod(VmomiSupport.MetaTypes.Sysimage.UfaSlave.GetDirectAttachedDisks, _args);
            return ((DiskSpecArray)(_result));
        }
        
        [VirtualInfrastructure.AsyncAttribute()]
        public VirtualInfrastructure.MethodInvocation GetDirectAttachedDisks(VirtualInfrastructure.MethodInvocationReturnHandler h) {
            object[] _args = new object[0];
            return base.InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.UfaSlave.GetDirectAttachedDisks, _args);
        }

        /// <summary>
        /// The key is forwarded unchanged, and this method does no check for null or empty values.
        /// The void form discards any result.
        /// </summary>
        public void Shutdown(string authorizationKey) {
            object[] _args = new object[] {
                    authorizationKey};
            base.InvokeMethod(VmomiSupport.MetaTypes.Sysimage.UfaSlave.Shutdown, _args);
        }
        
        [VirtualInfrastructure.AsyncAttribute()]
        public VirtualInfrastructure.MethodInvocation Shutdown(string authorizationKey, VirtualInfrastructure.MethodInvocationReturnHandler h) {
            object[] _args = new object[] {
                    authorizationKey};
            return base.InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.UfaSlave.Shutdown, _args);
        }

        protected internal UfaSlave() {
        }
    }
    
    /// <summary>
    /// Same typed-wrapper pattern, holding UfaSlave references. A null element reads back as null
    /// through the indexer.
    /// </summary>
    [SerializableAttribute()]
    public class UfaSlaveArray : VirtualInfrastructure.ArrayObject {
        
        public UfaSlaveArray() {
        }
        
        public UfaSlaveArray(int capacity) : 
                base(capacity) {
        }
        
        public UfaSlaveArray(UfaSlave[] c) : 
                base((System.Collections.ICollection) c) {
        }
        
        public static implicit operator UfaSlaveArray(UfaSlave[] rhs) {
            return new UfaSlaveArray(rhs);
        }
        
        public UfaSlave this[int index] {
            get {
                return ((UfaSlave)(this.GetElement(index)));
            }
        }
        
        public void Append(UfaSlave item) {
            this.Append(((object)(item)));
        }
        
        public void Insert(int index, UfaSlave val) {
            this.Insert(index, ((object)(val)));
        }
        
        public void Remove(UfaSlave item) {
            this.Remove(((object)(item)));
        }
    }
}
