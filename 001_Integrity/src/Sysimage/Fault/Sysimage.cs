/*
 * Provides typed collection wrappers, a remote computer proxy and property-path builders for the
 * sysimage model. Each *Array class subclasses ArrayObject. It adds only element-typed
 * constructors, an implicit conversion from a plain array, a read-only cast indexer and typed
 * Append, Insert and Remove methods that forward to the base. Computer turns each property read
 * and remote call into InvokePropertyGet or InvokeMethod, using a descriptor from the matching
 * MetaTypes class. Each call comes in a blocking form that casts the result and a handler form
 * that returns the invocation object. The MetaTypes classes build PropertyPath values by joining
 * the current path, the resolver and a property name, so nested getters chain into longer paths.
 */
namespace Sysimage.Fault {
   using System;
   using VirtualInfrastructure;
   
   /// <summary>
   /// Holds SysCommandError elements in an ArrayObject. The typed members only narrow what callers
   /// pass in and get back; storage, growth and lookup stay in the base class.
   /// </summary>
   [Serializable()]
   public class SysCommandErrorArray : VirtualInfrastructure.ArrayObject  {
      /// <summary>
      /// Creates an empty collection. No capacity is passed, so the base class default applies.
      /// </summary>
      public SysCommandErrorArray() { }
      /// <summary>
      /// The capacity goes straight to the base constructor, which decides what values are valid;
      /// nothing is checked here.
      /// </summary>
      public SysCommandErrorArray(int capacity) : base(capacity) { }
      /// <summary>
      /// Seeds the collection from an existing SysCommandError array by handing that array to the
      /// base constructor.
      /// </summary>
      public SysCommandErrorArray(SysCommandError[] c) : base(c) { }
      /// <summary>
      /// Lets a SysCommandError[] be assigned where a SysCommandErrorArray is expected. Each
      /// conversion builds a new wrapper through the array constructor above.
      /// </summary>
      public static implicit operator SysCommandErrorArray(SysCommandError[] rhs) {
         return new SysCommandErrorArray(rhs);
      }
      public SysCommandError this[int index] {
            // The element is fetched as an object and then cast. An element of another type stored
            // through the base class would raise InvalidCastException here, not when it was
            // inserted. There is no setter, so elements change only through Append, Insert and
            // Remove.
            get { return (SysCommandError)base.GetElement(index); }
      }
      /// <summary>
      /// These typed overloads forward to the base methods, so code calling through them cannot add
      /// a non-SysCommandError. Ordering and duplicate handling are left to the base.
      /// </summary>
      public void Append(SysCommandError item) { base.Append(item); }
      public void Insert(int index, SysCommandError val) { base.Insert(index, val); }
      /// <summary>
      /// Removal is delegated with the item itself. How items are matched, and what happens when
      /// the item is absent, follow the base Remove.
      /// </summary>
      public void Remove(SysCommandError item) { base.Remove(item); }
   }
   
   /// <summary>
   /// Uses the same wrapper shape as SysCommandErrorArray, specialised to
   /// ThinProvisioningNotSupported. A change to that shape needs to be repeated in each sibling
   /// class.
   /// </summary>
   [Serializable()]
   public class ThinProvisioningNotSupportedArray : VirtualInfrastructure.ArrayObject  {
      public ThinProvisioningNotSupportedArray() { }
      public ThinProvisioningNotSupportedArray(int capacity) : base(capacity) { }
      public ThinProvisioningNotSupportedArray(ThinProvisioningNotSupported[] c) : base(c) { }
      public static implicit operator ThinProvisioningNotSupportedArray(ThinProvisioningNotSupported[] rhs) {
         return new ThinProvisioningNotSupportedArray(rhs);
      }
      public ThinProvisioningNotSupported this[int index] {
            get { return (ThinProvisioningNotSupported)base.GetElement(index); }
      }
      public void Append(ThinProvisioningNotSupported item) { base.Append(item); }
      public void Insert(int index, ThinProvisioningNotSupported val) { base.Insert(index, val); }
      public void Remove(ThinProvisioningNotSupported item) { base.Remove(item); }
   }
   
   /// <summary>
   /// A typed ArrayObject for TooManyDisks. Its indexer cast and forwarding methods behave as in
   /// the classes above.
   /// </summary>
   [Serializable()]
   public class TooManyDisksArray : VirtualInfrastructure.ArrayObject  {
      public TooManyDisksArray() { }
      public TooManyDisksArray(int capacity) : base(capacity) { }
      public TooManyDisksArray(TooManyDisks[] c) : base(c) { }
      public static implicit operator TooManyDisksArray(TooManyDisks[] rhs) {
         return new TooManyDisksArray(rhs);
      }
      public TooManyDisks this[int index] {
            get { return (TooManyDisks)base.GetElement(index); }
      }
      public void Append(TooManyDisks item) { base.Append(item); }
      public void Insert(int index, TooManyDisks val) { base.Insert(index, val); }
      public void Remove(TooManyDisks item) { base.Remove(item); }
   }
   
   /// <summary>
   /// A typed ArrayObject for Windows2000RegistryNotReadable, built the same way as the other fault
   /// collections.
   /// </summary>
   [Serializable()]
   public class Windows2000RegistryNotReadableArray : VirtualInfrastructure.ArrayObject  {
      public Windows2000RegistryNotReadableArray() { }
      public Windows2000RegistryNotReadableArray(int capacity) : base(capacity) { }
      public Windows2000RegistryNotReadableArray(Windows2000RegistryNotReadable[] c) : base(c) { }
      public static implicit operator Windows2000RegistryNotReadableArray(Windows2000RegistryNotReadable[] rhs) {
         return new Windows2000RegistryNotReadableArray(rhs);
      }
      public Windows2000RegistryNotReadable this[int index] {
            get { return (Windows2000RegistryNotReadable)base.GetElement(index); }
      }
      public void Append(Windows2000RegistryNotReadable item) { base.Append(item); }
      public void Insert(int index, Windows2000RegistryNotReadable val) { base.Insert(index, val); }
      public void Remove(Windows2000RegistryNotReadable item) { base.Remove(item); }
   }
   
   /// <summary>
   /// A typed ArrayObject for Windows2003RegistryNotReadable. It is kept separate from the
   /// Windows2000 collection because each indexer casts to its own element type.
   /// </summary>
   [Serializable()]
   public class Windows2003RegistryNotReadableArray : VirtualInfrastructure.ArrayObject  {
      public Windows2003RegistryNotReadableArray() { }
      public Windows2003RegistryNotReadableArray(int capacity) : base(capacity) { }
      public Windows2003RegistryNotReadableArray(Windows2003RegistryNotReadable[] c) : base(c) { }
      public static implicit operator Windows2003RegistryNotReadableArray(Windows2003RegistryNotReadable[] rhs) {
         return new Windows2003RegistryNotReadableArray(rhs);
      }
      public Windows2003RegistryNotReadable this[int index] {
            get { return (Windows2003RegistryNotReadable)base.GetElement(index); }
      }
      public void Append(Windows2003RegistryNotReadable item) { base.Append(item); }
      public void Insert(int index, Windows2003RegistryNotReadable val) { base.Insert(index, val); }
      public void Remove(Windows2003RegistryNotReadable item) { base.Remove(item); }
   }
   
   /// <summary>
   /// A typed ArrayObject for WriteError. A WriteError[] converts to it implicitly through the
   /// array constructor.
   /// </summary>
   [Serializable()]
   public class WriteErrorArray : VirtualInfrastructure.ArrayObject  {
      public WriteErrorArray() { }
      public WriteErrorArray(int capacity) : base(capacity) { }
      public WriteErrorArray(WriteError[] c) : base(c) { }
      public static implicit operator WriteErrorArray(WriteError[] rhs) {
         return new WriteErrorArray(rhs);
      }
      public WriteError this[int index] {
            get { return (WriteError)base.GetElement(index); }
      }
      public void Append(WriteError item) { base.Append(item); }
      public void Insert(int index, WriteError val) { base.Insert(index, val); }
      public void Remove(WriteError item) { base.Remove(item); }
   }
}

namespace Sysimage {
   using Vmomi.Vm;
   using System;
   using VirtualInfrastructure;
   
   /// <summary>
   /// A proxy for a computer image that extends DiskSet. It declares no fields; each member goes
   /// through the inherited invoke helpers and names its target with a descriptor from
   /// VmomiSupport.MetaTypes.Sysimage.Computer.
   /// </summary>
   [Serializable()]
   [VmodlVersionAttribute("sysimage.version.version1")]
   public class Computer : DiskSet  {
      
      [PropertyAccessor("diskLevelCloningCapable")]  
      public bool IsDiskLevelCloningCapable() {
         // The descriptor is read from the static PropertyPath root of the Computer meta type. The
         // attribute above names the same property as a string.
         object _retval = InvokePropertyGet(VmomiSupport.MetaTypes.Sysimage.Computer.PropertyPath.DiskLevelCloningCapable);
         // This is an unboxing cast. A null result would throw NullReferenceException and a
         // non-bool result would throw InvalidCastException, so this getter expects the property
         // always to be present, unlike the Optional configInfo below.
         return (bool)_retval;
      }
      
      [PropertyAccessor("diskLevelCloningCapable")]  
      [Async]
      public VirtualInfrastructure.PropertyInvocation IsDiskLevelCloningCapable(PropertyInvocationReturnHandler h) {
         // The handler form passes h with the same descriptor and returns the PropertyInvocation
         // unchanged. Nothing is cast here, so typed access to the value is left to the handler or
         // to the returned invocation.
         return InvokePropertyGet(h, VmomiSupport.MetaTypes.Sysimage.Computer.PropertyPath.DiskLevelCloningCapable);
      }
      
      [PropertyAccessor("volumeLevelCloningCapable")]  
      public bool IsVolumeLevelCloningCapable() {
         object _retval = InvokePropertyGet(VmomiSupport.MetaTypes.Sysimage.Computer.PropertyPath.VolumeLevelCloningCapable);
         return (bool)_retval;
      }
      
      [PropertyAccessor("volumeLevelCloningCapable")]  
      [Async]
      public VirtualInfrastructure.PropertyInvocation IsVolumeLevelCloningCapable(PropertyInvocationReturnHandler h) {
         return InvokePropertyGet(h, VmomiSupport.MetaTypes.Sysimage.Computer.PropertyPath.VolumeLevelCloningCapable);
      }
      
      [PropertyAccessor("supportsArcName")]  
      public bool IsSupportsArcName() {
         object _retval = InvokePropertyGet(VmomiSupport.MetaTypes.Sysimage.Computer.PropertyPath.SupportsArcName);
         // Like the other bool getters, this unboxes directly, so the remote value must be a
         // non-null bool.
         return (bool)_retval;
      }
      
      [PropertyAccessor("supportsArcName")]  
      [Async]
      public VirtualInfrastructure.PropertyInvocation IsSupportsArcName(PropertyInvocationReturnHandler h) {
         return InvokePropertyGet(h, VmomiSupport.MetaTypes.Sysimage.Computer.PropertyPath.SupportsArcName);
      }
      
      /// <summary>
      /// Marked Optional. The reference-type cast lets a null result through as null, so callers
      /// have to check for null before using it.
      /// </summary>
      [PropertyAccessor("configInfo")]  
      [Optional]
      public Vmomi.Vm.ConfigInfo GetConfigInfo() {
         object _retval = InvokePropertyGet(VmomiSupport.MetaTypes.Sysimage.Computer.PropertyPath.ConfigInfo);
         return (Vmomi.Vm.ConfigInfo)_retval;
      }
      
      [PropertyAccessor("configInfo")]  
      [Optional]
      [Async]
      public VirtualInfrastructure.PropertyInvocation GetConfigInfo(PropertyInvocationReturnHandler h) {
         return InvokePropertyGet(h, VmomiSupport.MetaTypes.Sysimage.Computer.PropertyPath.ConfigInfo);
      }
      
      public Sysimage.SystemVolumeInfo GetSystemVolume() {
         // An empty argument array is passed rather than null, so the invoker always receives an
         // argument list, even for a call with no parameters.
         object[] args = new object[] {
         };
         object _retval = InvokeMethod(VmomiSupport.MetaTypes.Sysimage.Computer.GetSystemVolume, args);
         // The cast throws InvalidCastException if the remote result has a different type. A null
         // result comes back as null.
         return (Sysimage.SystemVolumeInfo)_retval;
      }
      
      [Async]
      public VirtualInfrastructure.MethodInvocation GetSystemVolume(MethodInvocationReturnHandler h) {
         object[] args = new object[] {
         };
         // Builds its own empty array rather than sharing one with the blocking overload, so each
         // call gets a fresh list.
         return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.Computer.GetSystemVolume, args);
      }
      
      public Sysimage.ExtendedOsInfo GetExtendedOsInfo() {
         object[] args = new object[] {
         };
         object _retval = InvokeMethod(VmomiSupport.MetaTypes.Sysimage.Computer.GetExtendedOsInfo, args);
         // The result is cast to ExtendedOsInfo in the same way as GetSystemVolume; its shape is
         // defined by that type, not here.
         return (Sysimage.ExtendedOsInfo)_retval;
      }
      
      [Async]
      public VirtualInfrastructure.MethodInvocation GetExtendedOsInfo(MethodInvocationReturnHandler h) {
         object[] args = new object[] {
         };
         return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.Computer.GetExtendedOsInfo, args);
      }
      
      public Sysimage.RegistryHive OpenRegistry(string name, bool writeAccess) {
         // Arguments are positional: name first, then writeAccess boxed as a bool. The handler
         // overload below builds the same order, so the two overloads have to change together.
         object[] args = new object[] {
            name, 
            writeAccess,
         };
         object _retval = InvokeMethod(VmomiSupport.MetaTypes.Sysimage.Computer.OpenRegistry, args);
         // The RegistryHive returned by the call is cast and handed to the caller. Nothing in this
         // method closes it.
         return (Sysimage.RegistryHive)_retval;
      }
      
      [Async]
      public VirtualInfrastructure.MethodInvocation OpenRegistry(string name, bool writeAccess, MethodInvocationReturnHandler h) {
         object[] args = new object[] {
            name, 
            writeAccess,
         };
         return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.Computer.OpenRegistry, args);
      }
      
      /// <summary>
      /// Issues the remote close call with no arguments. The blocking form discards whatever
      /// InvokeMethod returns, so the caller gets no result value, only any exception InvokeMethod
      /// raises.
      /// </summary>
      public void CloseVolumesAndDisks() {
         object[] args = new object[] {
         };
         InvokeMethod(VmomiSupport.MetaTypes.Sysimage.Computer.CloseVolumesAndDisks, args);
      }
      
      [Async]
      public VirtualInfrastructure.MethodInvocation CloseVolumesAndDisks(MethodInvocationReturnHandler h) {
         object[] args = new object[] {
         };
         // The handler form returns the MethodInvocation, which gives asynchronous callers a
         // handle that the blocking form does not expose.
         return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.Computer.CloseVolumesAndDisks, args);
      }
      
      /// <summary>
      /// Because the constructor is protected internal, only derived classes or code in the same
      /// assembly can construct a Computer; other callers cannot create one with new.
      /// </summary>
      protected internal Computer() { }
      
   }
   
   /// <summary>
   /// A typed ArrayObject holding Computer proxies, with the same constructor, conversion and
   /// forwarding members as the fault collections.
   /// </summary>
   [Serializable()]
   public class ComputerArray : VirtualInfrastructure.ArrayObject  {
      public ComputerArray() { }
      public ComputerArray(int capacity) : base(capacity) { }
      public ComputerArray(Computer[] c) : base(c) { }
      public static implicit operator ComputerArray(Computer[] rhs) {
         return new ComputerArray(rhs);
      }
      public Computer this[int index] {
            get { return (Computer)base.GetElement(index); }
      }
      public void Append(Computer item) { base.Append(item); }
      public void Insert(int index, Computer val) { base.Insert(index, val); }
      public void Remove(Computer item) { base.Remove(item); }
   }
}

namespace Sysimage.Fault {
   using System;
   using VirtualInfrastructure;
   
   /// <summary>
   /// A typed ArrayObject for FileCreateError. Its indexer throws InvalidCastException for any
   /// stored element of another type.
   /// </summary>
   [Serializable()]
   public class FileCreateErrorArray : VirtualInfrastructure.ArrayObject  {
      public FileCreateErrorArray() { }
      public FileCreateErrorArray(int capacity) : base(capacity) { }
      public FileCreateErrorArray(FileCreateError[] c) : base(c) { }
      public static implicit operator FileCreateErrorArray(FileCreateError[] rhs) {
         return new FileCreateErrorArray(rhs);
      }
      public FileCreateError this[int index] {
            get { return (FileCreateError)base.GetElement(index); }
      }
      public void Append(FileCreateError item) { base.Append(item); }
      public void Insert(int index, FileCreateError val) { base.Insert(index, val); }
      public void Remove(FileCreateError item) { base.Remove(item); }
   }
   
   /// <summary>
   /// A typed ArrayObject for FileOpenError, following the same pattern as FileCreateErrorArray.
   /// </summary>
   [Serializable()]
   public class FileOpenErrorArray : VirtualInfrastructure.ArrayObject  {
      public FileOpenErrorArray() { }
      public FileOpenErrorArray(int capacity) : base(capacity) { }
      public FileOpenErrorArray(FileOpenError[] c) : base(c) { }
      public static implicit operator FileOpenErrorArray(FileOpenError[] rhs) {
         return new FileOpenErrorArray(rhs);
      }
      public FileOpenError this[int index] {
            get { return (FileOpenError)base.GetElement(index); }
      }
      public void Append(FileOpenError item) { base.Append(item); }
      public void Insert(int index, FileOpenError val) { base.Insert(index, val); }
      public void Remove(FileOpenError item) { base.Remove(item); }
   }
}

namespace VmomiSupport.MetaTypes.Sysimage {
   using System;
   using VmomiSupport;
   using VirtualInfrastructure;
   
   /// <summary>
   /// The meta type for BlockDeviceResults builds property paths instead of holding values. Each
   /// getter returns a new object, so a path can be extended without changing the one it started
   /// from.
   /// </summary>
   public class BlockDeviceResults : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      public BlockDeviceResults(Type pt, string pp) : base(pt, pp) { }
      /// <summary>
      /// Reports the mirrored model type. Each subclass below overrides this again and returns its
      /// own private field, so the most derived class determines the result.
      /// </summary>
      protected override System.Type GetMyType() { return MirroredType; }
      /// <summary>
      /// This is the root entry point. Each call creates a new instance whose path argument is
      /// empty.
      /// </summary>
      public static BlockDeviceResults PropertyPath { get { return new BlockDeviceResults(MirroredType, ""); } }
      /// <summary>
      /// Each leaf getter concatenates the current path, the resolver and the property name, and
      /// records the value type. If _Path is p and _Resolver is r, BytesTransferred yields p + r +
      /// "bytesTransferred", typed as int.
      /// </summary>
      public VirtualInfrastructure.PropertyPath BytesTransferred { get { return new VirtualInfrastructure.PropertyPath(base._Provider, base._Path + base._Resolver + "bytesTransferred", typeof(int)); } }
      public VirtualInfrastructure.PropertyPath Data { get { return new VirtualInfrastructure.PropertyPath(base._Provider, base._Path + base._Resolver + "data", typeof(string)); } }
      public VirtualInfrastructure.PropertyPath Eof { get { return new VirtualInfrastructure.PropertyPath(base._Provider, base._Path + base._Resolver + "eof", typeof(bool)); } }
      /// <summary>
      /// Static field initialisers run before the static PropertyPath getter can read this field,
      /// so declaring it after the members does no harm.
      /// </summary>
      private static Type MirroredType = typeof(global::Sysimage.BlockDeviceResults);
   }
   
   public class ComputerOptions : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      public ComputerOptions(Type pt, string pp) : base(pt, pp) { }
      protected override System.Type GetMyType() { return MirroredType; }
      public static ComputerOptions PropertyPath { get { return new ComputerOptions(MirroredType, ""); } }
      /// <summary>
      /// The path records Nullable&lt;bool&gt; as its value type, which marks this option as
      /// possibly unset. String paths such as mountDir carry no such marker, because a string can
      /// already be null.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Nfs { get { return new VirtualInfrastructure.PropertyPath(base._Provider, base._Path + base._Resolver + "nfs", typeof(System.Nullable<bool>)); } }
      public VirtualInfrastructure.PropertyPath ReadOnlyVolumes { get { return new VirtualInfrastructure.PropertyPath(base._Provider, base._Path + base._Resolver + "readOnlyVolumes", typeof(System.Nullable<bool>)); } }
      public VirtualInfrastructure.PropertyPath NonPersistentDisks { get { return new VirtualInfrastructure.PropertyPath(base._Provider, base._Path + base._Resolver + "nonPersistentDisks", typeof(System.Nullable<bool>)); } }
      public VirtualInfrastructure.PropertyPath PnpDriver { get { return new VirtualInfrastructure.PropertyPath(base._Provider, base._Path + base._Resolver + "pnpDriver", typeof(System.Nullable<bool>)); } }
      public VirtualInfrastructure.PropertyPath MountDir { get { return new VirtualInfrastructure.PropertyPath(base._Provider, base._Path + base._Resolver + "mountDir", typeof(string)); } }
      public VirtualInfrastructure.PropertyPath NameJctsAfterGosDrvLtrs { get { return new VirtualInfrastructure.PropertyPath(base._Provider, base._Path + base._Resolver + "nameJctsAfterGosDrvLtrs", typeof(System.Nullable<bool>)); } }
      public VirtualInfrastructure.PropertyPath UseCachedIo { get { return new VirtualInfrastructure.PropertyPath(base._Provider, base._Path + base._Resolver + "useCachedIo", typeof(System.Nullable<bool>)); } }
      public VirtualInfrastructure.PropertyPath HostName { get { return new VirtualInfrastructure.PropertyPath(base._Provider, base._Path + base._Resolver + "hostName", typeof(string)); } }
      public VirtualInfrastructure.PropertyPath HostThumbprint { get { return new VirtualInfrastructure.PropertyPath(base._Provider, base._Path + base._Resolver + "hostThumbprint", typeof(string)); } }
      private static Type MirroredType = typeof(global::Sysimage.ComputerOptions);
   }
   
   /// <summary>
   /// Adds no properties of its own. It serves as the shared base for LiveComputerSpec and
   /// StaticComputerSpec, and each of those overrides GetMyType with its own mirrored type.
   /// </summary>
   public class ComputerSpec : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      public ComputerSpec(Type pt, string pp) : base(pt, pp) { }
      protected override System.Type GetMyType() { return MirroredType; }
      public static ComputerSpec PropertyPath { get { return new ComputerSpec(MirroredType, ""); } }
      private static Type MirroredType = typeof(global::Sysimage.ComputerSpec);
   }
   
   /// <summary>
   /// Extends ComputerSpec with a hostname and a port. The port is recorded as Nullable&lt;int&gt;,
   /// so it may be left unset.
   /// </summary>
   public class LiveComputerSpec : ComputerSpec {
      public LiveComputerSpec(Type pt, string pp) : base(pt, pp) { }
      protected override System.Type GetMyType() { return MirroredType; }
      public static LiveComputerSpec PropertyPath { get { return new LiveComputerSpec(MirroredType, ""); } }
      public VirtualInfrastructure.PropertyPath Hostname { get { return new VirtualInfrastructure.PropertyPath(base._Provider, base._Path + base._Resolver + "hostname", typeof(string)); } }
      public VirtualInfrastructure.PropertyPath Port { get { return new VirtualInfrastructure.PropertyPath(base._Provider, base._Path + base._Resolver + "port", typeof(System.Nullable<int>)); } }
      private static Type MirroredType = typeof(global::Sysimage.LiveComputerSpec);
   }
   
   /// <summary>
   /// Like ComputerSpec, this adds no properties. DiskListSpec and VmSpec derive from it and
   /// inherit the chain.
   /// </summary>
   public class StaticComputerSpec : ComputerSpec {
      public StaticComputerSpec(Type pt, string pp) : base(pt, pp) { }
      protected override System.Type GetMyType() { return MirroredType; }
      public static StaticComputerSpec PropertyPath { get { return new StaticComputerSpec(MirroredType, ""); } }
      private static Type MirroredType = typeof(global::Sysimage.StaticComputerSpec);
   }
   
   public class DiskListSpec : StaticComputerSpec {
      public DiskListSpec(Type pt, string pp) : base(pt, pp) { }
      protected override System.Type GetMyType() { return MirroredType; }
      public static DiskListSpec PropertyPath { get { return new DiskListSpec(MirroredType, ""); } }
      /// <summary>
      /// A complex property: it returns an OsInfo meta object built from the provider and the
      /// extended path. Any property read from OsHint then appends its own name after p + r +
      /// "osHint".
      /// </summary>
      public OsInfo OsHint { get { return new OsInfo(base._Provider, base._Path + base._Resolver + "osHint"); } }
      /// <summary>
      /// Disks is a leaf path typed DiskSpecArray, so the whole list is addressed at once rather
      /// than through a nested meta object.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Disks { get { return new VirtualInfrastructure.PropertyPath(base._Provider, base._Path + base._Resolver + "disks", typeof(global::Sysimage.DiskSpecArray)); } }
      private static Type MirroredType = typeof(global::Sysimage.DiskListSpec);
   }
   
   public class VmSpec : StaticComputerSpec {
      public VmSpec(Type pt, string pp) : base(pt, pp) { }
      protected override System.Type GetMyType() { return MirroredType; }
      public static VmSpec PropertyPath { get { return new VmSpec(MirroredType, ""); } }
      /// <summary>
      /// SnapshotId is defined on VmSpec, so both LocalVmSpec and ManagedVmSpec inherit it.
      /// </summary>
      public VirtualInfrastructure.PropertyPath SnapshotId { get { return new VirtualInfrastructure.PropertyPath(base._Provider, base._Path + base._Resolver + "snapshotId", typeof(string)); } }
      private static Type MirroredType = typeof(global::Sysimage.VmSpec);
   }
   
   public class LocalVmSpec : VmSpec {
      public LocalVmSpec(Type pt, string pp) : base(pt, pp) { }
      protected override System.Type GetMyType() { return MirroredType; }
      public static LocalVmSpec PropertyPath { get { return new LocalVmSpec(MirroredType, ""); } }
      public VirtualInfrastructure.PropertyPath Path { get { return new VirtualInfrastructure.PropertyPath(base._Provider, base._Path + base._Resolver + "path", typeof(string)); } }
      private static Type MirroredType = typeof(global::Sysimage.LocalVmSpec);
   }
   
   public class ManagedVmSpec : VmSpec {
      public ManagedVmSpec(Type pt, string pp) : base(pt, pp) { }
      protected override System.Type GetMyType() { return MirroredType; }
      public static ManagedVmSpec PropertyPath { get { return new ManagedVmSpec(MirroredType, ""); } }
      /// <summary>
      /// Login and Vm return nested meta objects, with Vm coming from the Vmomi namespace. A path
      /// can therefore continue into another model's types.
      /// </summary>
      public LoginCredentials Login { get { return new LoginCredentials(base._Provider, base._Path + base._Resolver + "login"); } }
      public VmomiSupport.MetaTypes.Vmomi.VirtualMachine Vm { get { return new VmomiSupport.MetaTypes.Vmomi.VirtualMachine(base._Provider, base._Path + base._Resolver + "vm"); } }
      private static Type MirroredType = typeof(global::Sysimage.ManagedVmSpec);
   }
   
   /// <summary>
   /// Builds paths into the type that GetSystemVolume returns: the system volume, the active
   /// volume, all volumes, the system folder and the guest OS information.
   /// </summary>
   public class SystemVolumeInfo : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      public SystemVolumeInfo(Type pt, string pp) : base(pt, pp) { }
      protected override System.Type GetMyType() { return MirroredType; }
      public static SystemVolumeInfo PropertyPath { get { return new SystemVolumeInfo(MirroredType, ""); } }
      public Volume Volume { get { return new Volume(base._Provider, base._Path + base._Resolver + "volume"); } }
      public Volume ActiveVolume { get { return new Volume(base._Provider, base._Path + base._Resolver + "activeVolume"); } }
      /// <summary>
      /// AllVolumes uses the VolumeArray meta type instead of a leaf PropertyPath, so the array
      /// property is itself a path object that can be extended further.
      /// </summary>
      public VolumeArray AllVolumes { get { return new VolumeArray(base._Provider, base._Path + base._Resolver + "allVolumes"); } }
      public VirtualInfrastructure.PropertyPath SysFolder { get { return new VirtualInfrastructure.PropertyPath(base._Provider, base._Path + base._Resolver + "sysFolder", typeof(string)); } }
      public OsInfo GuestInfo { get { return new OsInfo(base._Provider, base._Path + base._Resolver + "guestInfo"); } }
      private static Type MirroredType = typeof(global::Sysimage.SystemVolumeInfo);
   }
   
   public class BlockCloningOptions : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      public BlockCloningOptions(Type pt, string pp) : base(pt, pp) { }
      protected override System.Type GetMyType() { return MirroredType; }
      public static BlockCloningOptions PropertyPath { get { return new BlockCloningOptions(MirroredType, ""); } }
      public VirtualInfrastructure.PropertyPath MaxBandwidth { get { return new VirtualInfrastructure.PropertyPath(base._Provider, base._Path + base._Resolver + "maxBandwidth", typeof(System.Nullable<int>)); } }
      public DiskCreationOptions CreationOptions { get { return new DiskCreationOptions(base._Provider, base._Path + base._Resolver + "creationOptions"); } }
      /// <summary>
      /// setDDBGeometry records a plain bool, whereas maxBandwidth records Nullable&lt;int&gt;. It
      /// is therefore typed as always having a value.
      /// </summary>
      public VirtualInfrastructure.PropertyPath SetDDBGeometry { get { return new VirtualInfrastructure.PropertyPath(base._Provider, base._Path + base._Resolver + "setDDBGeometry", typeof(bool)); } }
      public DiskSizes SourceDimensions { get { return new DiskSizes(base._Provider, base._Path + base._Resolver + "sourceDimensions"); } }
      private static Type MirroredType = typeof(global::Sysimage.BlockCloningOptions);
   }
   
   public class VolumeOrder : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      public VolumeOrder(Type pt, string pp) : base(pt, pp) { }
      protected override System.Type GetMyType() { return MirroredType; }
      public static VolumeOrder PropertyPath { get { return new VolumeOrder(MirroredType, ""); } }
      /// <summary>
      /// Mapping is an IntArray meta object, so the path to the integer list is built the same way
      /// as other nested paths.
      /// </summary>
      public IntArray Mapping { get { return new IntArray(base._Provider, base._Path + base._Resolver + "mapping"); } }
      private static Type MirroredType = typeof(global::Sysimage.VolumeOrder);
   }
}
