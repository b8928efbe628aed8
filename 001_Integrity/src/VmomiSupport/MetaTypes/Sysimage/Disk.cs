/*
 * Builds typed property-path expressions over the Sysimage data and managed types without touching
 * any real object. Each wrapper holds a type and a path string. Each getter returns a new wrapper
 * or PropertyPath whose path is the current _Path, then _Resolver, then the field's wire name, so
 * a chain of getters spells out a nested path one step at a time. Chains usually start at a
 * class's static PropertyPath property, which roots a wrapper at that class's MirroredType. Disk,
 * Disposable, ImageProcessingTask and ImageProcessor also expose MethodName handles, which a
 * static constructor fills once from a MethodNameProvider over the mirrored type. The *Array
 * classes reach a single element through an indexer that appends QK of the element or of its Key,
 * and they expose a Length path.
 */
namespace VmomiSupport.MetaTypes.Sysimage {

   /// <summary>
   /// Wrapper for Vmomi.Sysimage.Disk
   /// </summary>
   public class Disk : VmomiSupport.PropertyContainer {
      /// <summary>
      /// The Sysimage type this wrapper mirrors. The field is private, so each wrapper class here
      /// declares its own copy rather than sharing its base's. GetMyType returns it, and the static
      /// PropertyPath root and the MethodNameProvider are both built from it.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Sysimage.Disk);
      /// <summary>
      /// Each method handle is declared null here and is assigned only in the static constructor
      /// below. C# runs that constructor before any static member of Disk is first read, so callers
      /// reading Disk.SetLayout get the looked-up handle, not null.
      /// </summary>
      public static readonly VirtualInfrastructure.MethodName SetLayout = null;
      public static readonly VirtualInfrastructure.MethodName CloneTo = null;
      public static readonly VirtualInfrastructure.MethodName GetUniqueId = null;
      public static readonly VirtualInfrastructure.MethodName GetSpec = null;
      public static readonly VirtualInfrastructure.MethodName GetDimensions = null;
      public static readonly VirtualInfrastructure.MethodName IsDiskSigned = null;
      public static readonly VirtualInfrastructure.MethodName GetDiskSignature = null;
      public static readonly VirtualInfrastructure.MethodName IsDynamic = null;
      public static readonly VirtualInfrastructure.MethodName GetDeviceNumber = null;
      public static readonly VirtualInfrastructure.MethodName GetLayout = null;

      /// <summary>
      /// Hands the type and path straight to PropertyContainer. The getters below call this
      /// constructor with the parent's _Provider and an extended _Path, which is how each step of a
      /// chain carries the root's context forward to the next wrapper.
      /// </summary>
      public Disk(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      /// <summary>
      /// Disk and every non-array wrapper in this namespace override this method to return its own
      /// MirroredType. Without the override, a derived wrapper would report whichever type the base
      /// class returns.
      /// </summary>
      protected override System.Type GetMyType() { return MirroredType; }

      /// <summary>
      /// Root of a Disk path chain. It is rooted at MirroredType with an empty path string, and
      /// each read builds a new instance, so two callers never share or mutate a root.
      /// </summary>
      public static Disk PropertyPath
      {
         get { return new Disk(MirroredType, ""); }
      }

      /// <summary>
      /// Static field initializers run before this body, so MirroredType is already set when the
      /// provider is created. Each handle is looked up under two names. For SetLayout and CloneTo
      /// the second name differs only by a lowercase first letter; for the other eight, both names
      /// are identical.
      /// </summary>
      static Disk()
      {
         VirtualInfrastructure.MethodNameProvider m = new VirtualInfrastructure.MethodNameProvider(MirroredType);
         Disk.SetLayout = m["SetLayout", "setLayout"];
         Disk.CloneTo = m["CloneTo", "cloneTo"];
         Disk.GetUniqueId = m["GetUniqueId", "GetUniqueId"];
         Disk.GetSpec = m["GetSpec", "GetSpec"];
         Disk.GetDimensions = m["GetDimensions", "GetDimensions"];
         Disk.IsDiskSigned = m["IsDiskSigned", "IsDiskSigned"];
         Disk.GetDiskSignature = m["GetDiskSignature", "GetDiskSignature"];
         Disk.IsDynamic = m["IsDynamic", "IsDynamic"];
         Disk.GetDeviceNumber = m["GetDeviceNumber", "GetDeviceNumber"];
         Disk.GetLayout = m["GetLayout", "GetLayout"];
	  }
      /// <summary>
      /// A leaf getter ends a chain. It appends _Resolver and the lowercase-initial wire name
      /// "uniqueId" to this wrapper's path and tags the PropertyPath with the value's CLR type,
      /// string here. The wrapper itself is left unchanged.
      /// </summary>
      public VirtualInfrastructure.PropertyPath UniqueId
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "uniqueId", typeof(string)); }
      } 

      /// <summary>
      /// A nested getter returns another wrapper instead of a leaf, so the chain can go on. For
      /// example, Disk.PropertyPath.Spec.AttachPoint.Bus appends "spec", then "attachPoint", then
      /// "bus", with _Resolver placed before each name.
      /// </summary>
      public DiskSpec Spec
      {
         get { return new DiskSpec(this._Provider, this._Path + _Resolver + "spec"); }
      } 

      /// <summary>
      /// Dimensions and Layout both reach DiskSizes-shaped data. Here it is one level below the
      /// disk, as "dimensions". Through Layout it is two levels below, as "layout", then
      /// "dimensions".
      /// </summary>
      public DiskSizes Dimensions
      {
         get { return new DiskSizes(this._Provider, this._Path + _Resolver + "dimensions"); }
      } 

      public VirtualInfrastructure.PropertyPath DiskSigned
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "diskSigned", typeof(bool)); }
      } 

      /// <summary>
      /// Tagged as plain int. DiskLayoutInfo.DiskSignature uses int? for the same wire name, so
      /// paths built through Disk and through Layout carry different value types.
      /// </summary>
      public VirtualInfrastructure.PropertyPath DiskSignature
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "diskSignature", typeof(int)); }
      } 

      public VirtualInfrastructure.PropertyPath Dynamic
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "dynamic", typeof(bool)); }
      } 

      public VirtualInfrastructure.PropertyPath DeviceNumber
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "deviceNumber", typeof(int)); }
      } 

      /// <summary>
      /// Layout leads to a DiskLayoutInfo wrapper. From there the chain can continue to Dimensions,
      /// DiskSignature or Partition.
      /// </summary>
      public DiskLayoutInfo Layout
      {
         get { return new DiskLayoutInfo(this._Provider, this._Path + _Resolver + "layout"); }
      } 

   }

   /// <summary>
   /// Wraps an array of Vmomi.Sysimage.Disk values.
   /// </summary>
   public class DiskArray : VmomiSupport.PropertyContainer {
      /// <summary>
      /// Array wrappers have no MirroredType, GetMyType or static root of their own. They are only
      /// reached through a parent getter or by calling this constructor directly.
      /// </summary>
      public DiskArray(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      /// <summary>
      /// Steps into one element by appending QK of the whole Disk object to the array's path. No
      /// _Resolver is placed in between, so the element path is the array path followed directly by
      /// whatever QK returns.
      /// </summary>
      public Disk this[global::Sysimage.Disk key]
      {
         get { return new Disk(this._Provider, this._Path + QK(key) ); }
      }

      /// <summary>
      /// Length appends _Resolver and "length" like a field, but it uses the two-argument
      /// PropertyPath constructor and passes no value type, unlike the typed leaves in the data
      /// wrappers.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Length
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "length"); }
      }

   }

   /// <summary>
   /// Wrapper for Vmomi.Sysimage.DiskAttachPoint
   /// </summary>
   public class DiskAttachPoint : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      /// <summary>
      /// Data-object wrappers such as this one derive from the DynamicData wrapper. The wrappers
      /// that carry method handles (Disk, Disposable, ImageProcessor) derive directly from
      /// PropertyContainer.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Sysimage.DiskAttachPoint);

      public DiskAttachPoint(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType() { return MirroredType; }

      public static DiskAttachPoint PropertyPath
      {
         get { return new DiskAttachPoint(MirroredType, ""); }
      }

      public VirtualInfrastructure.PropertyPath BusType_
      {
         // The tag is an enum nested in the mirrored DiskAttachPoint type, so a value read through
         // this path is typed as that enum rather than as a number or string.
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "busType", typeof(global::Sysimage.DiskAttachPoint.BusType)); }
      } 

      public VirtualInfrastructure.PropertyPath Bus
      {
         // Bus, Unit and Origin_ are all tagged int. None of them allows null, unlike the int?
         // leaves elsewhere in this namespace.
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "bus", typeof(int)); }
      } 

      public VirtualInfrastructure.PropertyPath Unit
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "unit", typeof(int)); }
      } 

      public VirtualInfrastructure.PropertyPath Origin_
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "origin", typeof(int)); }
      } 

      /// <summary>
      /// History returns another DiskAttachPoint, so the type refers to itself. For example,
      /// History.History.Bus appends "history" twice and then "bus". Each getter builds its object
      /// only when it is read, so this recursion never expands on its own.
      /// </summary>
      public DiskAttachPoint History
      {
         get { return new DiskAttachPoint(this._Provider, this._Path + _Resolver + "history"); }
      } 

   }

   /// <summary>
   /// Wrapper for Vmomi.Sysimage.DiskCreationOptions
   /// </summary>
   public class DiskCreationOptions : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      /// <summary>
      /// Wraps the creation options as a data object. All five of its getters are leaves, so a
      /// chain through it ends after one step.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Sysimage.DiskCreationOptions);

      public DiskCreationOptions(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType() { return MirroredType; }

      public static DiskCreationOptions PropertyPath
      {
         get { return new DiskCreationOptions(MirroredType, ""); }
      }

      public VirtualInfrastructure.PropertyPath DiskType
      {
         // The tag is the DiskCreateType enum nested in the mirrored DiskCreationOptions type.
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "diskType", typeof(global::Sysimage.DiskCreationOptions.DiskCreateType)); }
      } 

      public VirtualInfrastructure.PropertyPath PreallocateDisks
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "preallocateDisks", typeof(bool)); }
      } 

      public VirtualInfrastructure.PropertyPath ThinProvisioning
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "thinProvisioning", typeof(bool)); }
      } 

      public VirtualInfrastructure.PropertyPath VirtualHWVersion
      {
         // VirtualHWVersion is a plain int. AdapterType, just below, is the only string leaf in
         // this class.
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "virtualHWVersion", typeof(int)); }
      } 

      public VirtualInfrastructure.PropertyPath AdapterType
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "adapterType", typeof(string)); }
      } 

   }

   /// <summary>
   /// Wrapper for Vmomi.Sysimage.DiskLayoutInfo
   /// </summary>
   public class DiskLayoutInfo : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      /// <summary>
      /// Sits under Disk.Layout. It pairs a nested DiskSizes with a signature and a partition
      /// table.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Sysimage.DiskLayoutInfo);

      public DiskLayoutInfo(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType() { return MirroredType; }

      public static DiskLayoutInfo PropertyPath
      {
         get { return new DiskLayoutInfo(MirroredType, ""); }
      }

      public DiskSizes Dimensions
      {
         get { return new DiskSizes(this._Provider, this._Path + _Resolver + "dimensions"); }
      } 

      public VirtualInfrastructure.PropertyPath DiskSignature
      {
         // Tagged int?, unlike Disk.DiskSignature, so this path allows an absent value.
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "diskSignature", typeof(int?)); }
      } 

      public VirtualInfrastructure.PropertyPath Partition
      {
         // Partition is a leaf tagged with the mirrored LegacyPartitionArray type, not an array
         // wrapper. A chain cannot index single partitions from here; LegacyPartition has its own
         // static root for paths over one entry.
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "partition", typeof(global::Sysimage.LegacyPartitionArray)); }
      } 

   }

   /// <summary>
   /// Wrapper for Vmomi.Sysimage.DiskSizes
   /// </summary>
   public class DiskSizes : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      /// <summary>
      /// Reached both from Disk.Dimensions and from DiskLayoutInfo.Dimensions. It mixes long byte
      /// counts, an int block size and a geometry wrapper from the Host namespace.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Sysimage.DiskSizes);

      public DiskSizes(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType() { return MirroredType; }

      public static DiskSizes PropertyPath
      {
         get { return new DiskSizes(MirroredType, ""); }
      }

      public VirtualInfrastructure.PropertyPath CapacityInBytes
      {
         // Both byte counts are tagged long, while BlockSize below is int.
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "capacityInBytes", typeof(long)); }
      } 

      public VirtualInfrastructure.PropertyPath CloneSizeInBytes
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "cloneSizeInBytes", typeof(long)); }
      } 

      public VirtualInfrastructure.PropertyPath BlockSize
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "blockSize", typeof(int)); }
      } 

      public VmomiSupport.MetaTypes.Vmomi.Host.DiskDimensions.Chs Chs
      {
         // Chs crosses into the wrapper from VmomiSupport.MetaTypes.Vmomi.Host.DiskDimensions, so
         // the chain goes on with that class's getters while keeping this path as its prefix.
         get { return new VmomiSupport.MetaTypes.Vmomi.Host.DiskDimensions.Chs(this._Provider, this._Path + _Resolver + "chs"); }
      } 

   }

   /// <summary>
   /// Wrapper for Vmomi.Sysimage.DiskSpec
   /// </summary>
   public class DiskSpec : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      /// <summary>
      /// Base wrapper of the spec hierarchy. AttachedDiskSpec and VirtualDiskSpec derive from it,
      /// and VirtualDiskSpec has two further subclasses, so all four reuse Name and AttachPoint.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Sysimage.DiskSpec);

      public DiskSpec(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType() { return MirroredType; }

      public static DiskSpec PropertyPath
      {
         get { return new DiskSpec(MirroredType, ""); }
      }

      public VirtualInfrastructure.PropertyPath Name
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "name", typeof(string)); }
      } 

      public DiskAttachPoint AttachPoint
      {
         // Leads to DiskAttachPoint, so a spec path can go on to bus, unit, origin or the
         // recursive history.
         get { return new DiskAttachPoint(this._Provider, this._Path + _Resolver + "attachPoint"); }
      } 

   }

   /// <summary>
   /// Wrapper for Vmomi.Sysimage.AttachedDiskSpec
   /// </summary>
   public class AttachedDiskSpec : DiskSpec {
      /// <summary>
      /// Adds no getters of its own. Only its GetMyType result and its static root differ from
      /// DiskSpec.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Sysimage.AttachedDiskSpec);

      public AttachedDiskSpec(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType() { return MirroredType; }

      public static AttachedDiskSpec PropertyPath
      {
         get { return new AttachedDiskSpec(MirroredType, ""); }
      }

   }

   /// <summary>
   /// Wrapper for Vmomi.Sysimage.VirtualDiskSpec
   /// </summary>
   public class VirtualDiskSpec : DiskSpec {
      /// <summary>
      /// Middle level of the spec hierarchy. It adds DeviceKey on top of Name and AttachPoint and
      /// is the base of LocalVirtualDiskSpec and ManagedDiskSpec.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Sysimage.VirtualDiskSpec);

      public VirtualDiskSpec(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType() { return MirroredType; }

      public static VirtualDiskSpec PropertyPath
      {
         get { return new VirtualDiskSpec(MirroredType, ""); }
      }

      public VirtualInfrastructure.PropertyPath DeviceKey
      {
         // Tagged int?, so the key may be absent on this path.
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "deviceKey", typeof(int?)); }
      } 

   }

   /// <summary>
   /// Wrapper for Vmomi.Sysimage.LocalVirtualDiskSpec
   /// </summary>
   public class LocalVirtualDiskSpec : VirtualDiskSpec {
      /// <summary>
      /// Three levels below DiskSpec. A path from this root can use Name, AttachPoint, DeviceKey
      /// and the Password leaf added here.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Sysimage.LocalVirtualDiskSpec);

      public LocalVirtualDiskSpec(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType() { return MirroredType; }

      public static LocalVirtualDiskSpec PropertyPath
      {
         get { return new LocalVirtualDiskSpec(MirroredType, ""); }
      }

      public VirtualInfrastructure.PropertyPath Password
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "password", typeof(string)); }
      } 

   }

   /// <summary>
   /// Wrapper for Vmomi.Sysimage.ManagedDiskSpec
   /// </summary>
   public class ManagedDiskSpec : VirtualDiskSpec {
      /// <summary>
      /// Adds two nested wrappers, VmSpec and Ticket, rather than leaves. A chain through it can
      /// continue into either one.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Sysimage.ManagedDiskSpec);

      public ManagedDiskSpec(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType() { return MirroredType; }

      public static ManagedDiskSpec PropertyPath
      {
         get { return new ManagedDiskSpec(MirroredType, ""); }
      }

      public ManagedVmSpec VmSpec
      {
         get { return new ManagedVmSpec(this._Provider, this._Path + _Resolver + "vmSpec"); }
      } 

      public VmomiSupport.MetaTypes.Vmomi.HostServiceTicket Ticket
      {
         // Ticket crosses into the HostServiceTicket wrapper of the Vmomi namespace.
         get { return new VmomiSupport.MetaTypes.Vmomi.HostServiceTicket(this._Provider, this._Path + _Resolver + "ticket"); }
      } 

   }

   /// <summary>
   /// Wrapper for Vmomi.Sysimage.Disposable
   /// </summary>
   public class Disposable : VmomiSupport.PropertyContainer {
      /// <summary>
      /// A managed-type wrapper with no property getters. It carries only the Dispose and
      /// MakeSticky handles.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Sysimage.Disposable);
      public static readonly VirtualInfrastructure.MethodName Dispose = null;
      public static readonly VirtualInfrastructure.MethodName MakeSticky = null;

      public Disposable(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType() { return MirroredType; }

      public static Disposable PropertyPath
      {
         get { return new Disposable(MirroredType, ""); }
      }

      /// <summary>
      /// Runs after MirroredType is initialized. Both handles use identical names for the two
      /// lookup arguments.
      /// </summary>
      static Disposable()
      {
         VirtualInfrastructure.MethodNameProvider m = new VirtualInfrastructure.MethodNameProvider(MirroredType);
         Disposable.Dispose = m["Dispose", "Dispose"];
         Disposable.MakeSticky = m["MakeSticky", "MakeSticky"];
	  }
   }

   /// <summary>
   /// Wraps an array of Vmomi.Sysimage.Disposable values.
   /// </summary>
   public class DisposableArray : VmomiSupport.PropertyContainer {
      public DisposableArray(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      /// <summary>
      /// Same pattern as DiskArray: QK of the whole element is appended with no _Resolver in
      /// between.
      /// </summary>
      public Disposable this[global::Sysimage.Disposable key]
      {
         get { return new Disposable(this._Provider, this._Path + QK(key) ); }
      }

      public VirtualInfrastructure.PropertyPath Length
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "length"); }
      }

   }

   /// <summary>
   /// Wrapper for Vmomi.Sysimage.ExportInfo
   /// </summary>
   public class ExportInfo : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      /// <summary>
      /// A data object with three string leaves. Its Password leaf is separate from the
      /// LocalVirtualDiskSpec and LoginCredentials password paths because each one sits under a
      /// different prefix.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Sysimage.ExportInfo);

      public ExportInfo(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType() { return MirroredType; }

      public static ExportInfo PropertyPath
      {
         get { return new ExportInfo(MirroredType, ""); }
      }

      public VirtualInfrastructure.PropertyPath Name
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "name", typeof(string)); }
      } 

      public VirtualInfrastructure.PropertyPath Username
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "username", typeof(string)); }
      } 

      public VirtualInfrastructure.PropertyPath Password
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "password", typeof(string)); }
      } 

   }

   /// <summary>
   /// Wrapper for Vmomi.Sysimage.ImageProcessingResults
   /// </summary>
   public class ImageProcessingResults : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      /// <summary>
      /// Returned by ImageProcessingTask.Results. It pairs a fault wrapper with an untyped result.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Sysimage.ImageProcessingResults);

      public ImageProcessingResults(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType() { return MirroredType; }

      public static ImageProcessingResults PropertyPath
      {
         get { return new ImageProcessingResults(MirroredType, ""); }
      }

      /// <summary>
      /// MethodFault is the shared core fault description, qualified so that no other MethodFault
      /// type is picked.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.MethodFault Error
      {
         get { return new VmomiSupport.MetaTypes.Vmomi.MethodFault(this._Provider, this._Path + _Resolver + "error"); }
      } 

      public VirtualInfrastructure.PropertyPath Result
      {
         // Tagged object, so this path fixes no value type, unlike every other typed leaf in this
         // namespace.
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "result", typeof(object)); }
      } 

   }

   /// <summary>
   /// Wrapper for Vmomi.Sysimage.ImageProcessingTaskEvent
   /// </summary>
   public class ImageProcessingTaskEvent : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      private static System.Type MirroredType = typeof(global::Sysimage.ImageProcessingTaskEvent);

      public ImageProcessingTaskEvent(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType() { return MirroredType; }

      public static ImageProcessingTaskEvent PropertyPath
      {
         get { return new ImageProcessingTaskEvent(MirroredType, ""); }
      }

      /// <summary>
      /// This int Key is the value ImageProcessingTaskEventArray passes to QK when it indexes an
      /// event.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Key
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "key", typeof(int)); }
      } 

      public VirtualInfrastructure.PropertyPath Type_
      {
         // The tag is the Type enum nested in the mirrored ImageProcessingTaskEvent type.
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "type", typeof(global::Sysimage.ImageProcessingTaskEvent.Type)); }
      } 

      public VirtualInfrastructure.PropertyPath MessageId
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "messageId", typeof(int)); }
      } 

      public StringArray Params
      {
         // Params leads into a StringArray wrapper rather than a leaf, so single entries can be
         // addressed through its own indexer.
         get { return new StringArray(this._Provider, this._Path + _Resolver + "params"); }
      } 

   }

   /// <summary>
   /// Wraps an array of Vmomi.Sysimage.ImageProcessingTaskEvent values.
   /// </summary>
   public class ImageProcessingTaskEventArray : VmomiSupport.PropertyContainer {
      public ImageProcessingTaskEventArray(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      public ImageProcessingTaskEvent this[global::Sysimage.ImageProcessingTaskEvent key]
      {
         // Unlike DiskArray, this indexer appends QK of the event's Key member, not of the whole
         // event. Two events with the same Key therefore produce the same element path.
         get { return new ImageProcessingTaskEvent(this._Provider, this._Path + QK(key.Key ) ); }
      }

      public VirtualInfrastructure.PropertyPath Length
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "length"); }
      }

   }

   /// <summary>
   /// Wrapper for Vmomi.Sysimage.ImageProcessingTask
   /// </summary>
   public class ImageProcessingTask : Disposable {
      /// <summary>
      /// Derives from the Disposable wrapper, so it also has that class's constructor chain and
      /// GetMyType override pattern.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Sysimage.ImageProcessingTask);
      /// <summary>
      /// These redeclare Disposable's Dispose and MakeSticky and hide them.
      /// ImageProcessingTask.Dispose is a separate field, filled below from a provider over the
      /// task's own mirrored type, and is distinct from Disposable.Dispose.
      /// </summary>
      public static readonly VirtualInfrastructure.MethodName Dispose = null;
      public static readonly VirtualInfrastructure.MethodName MakeSticky = null;
      public static readonly VirtualInfrastructure.MethodName Run = null;
      public static readonly VirtualInfrastructure.MethodName Cancel = null;
      public static readonly VirtualInfrastructure.MethodName GetState = null;
      public static readonly VirtualInfrastructure.MethodName GetResults = null;
      public static readonly VirtualInfrastructure.MethodName IsCancelled = null;
      public static readonly VirtualInfrastructure.MethodName GetProgress = null;
      public static readonly VirtualInfrastructure.MethodName GetTaskEvents = null;

      public ImageProcessingTask(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType() { return MirroredType; }

      public static ImageProcessingTask PropertyPath
      {
         get { return new ImageProcessingTask(MirroredType, ""); }
      }

      /// <summary>
      /// Fills all nine handles. Only Run and Cancel have a second name that differs, by a
      /// lowercase first letter; the re-looked-up Dispose and MakeSticky use the same names as in
      /// Disposable.
      /// </summary>
      static ImageProcessingTask()
      {
         VirtualInfrastructure.MethodNameProvider m = new VirtualInfrastructure.MethodNameProvider(MirroredType);
         ImageProcessingTask.Dispose = m["Dispose", "Dispose"];
         ImageProcessingTask.MakeSticky = m["MakeSticky", "MakeSticky"];
         ImageProcessingTask.Run = m["Run", "run"];
         ImageProcessingTask.Cancel = m["Cancel", "cancel"];
         ImageProcessingTask.GetState = m["GetState", "GetState"];
         ImageProcessingTask.GetResults = m["GetResults", "GetResults"];
         ImageProcessingTask.IsCancelled = m["IsCancelled", "IsCancelled"];
         ImageProcessingTask.GetProgress = m["GetProgress", "GetProgress"];
         ImageProcessingTask.GetTaskEvents = m["GetTaskEvents", "GetTaskEvents"];
	  }
      public VirtualInfrastructure.PropertyPath State_
      {
         // The tag is the State enum nested in the mirrored ImageProcessingTask type.
         // DummyImageProcessingTaskStateContainer tags its own state path with the same enum.
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "state", typeof(global::Sysimage.ImageProcessingTask.State)); }
      } 

      public ImageProcessingResults Results
      {
         get { return new ImageProcessingResults(this._Provider, this._Path + _Resolver + "results"); }
      } 

      public VirtualInfrastructure.PropertyPath Cancelled
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "cancelled", typeof(bool)); }
      } 

      public VirtualInfrastructure.PropertyPath Progress
      {
         // Tagged int?, so progress may be absent on this path. Cancelled, just above, is a
         // non-nullable bool.
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "progress", typeof(int?)); }
      } 

      public ImageProcessingTaskEventArray TaskEvents
      {
         // Leads to the event array, whose indexer keys each element by its Key.
         get { return new ImageProcessingTaskEventArray(this._Provider, this._Path + _Resolver + "taskEvents"); }
      } 

   }

   /// <summary>
   /// Wraps an array of Vmomi.Sysimage.ImageProcessingTask values.
   /// </summary>
   public class ImageProcessingTaskArray : VmomiSupport.PropertyContainer {
      public ImageProcessingTaskArray(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      public ImageProcessingTask this[global::Sysimage.ImageProcessingTask key]
      {
         // Indexes by QK of the whole task object, like DiskArray, not by a Key member.
         get { return new ImageProcessingTask(this._Provider, this._Path + QK(key) ); }
      }

      public VirtualInfrastructure.PropertyPath Length
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "length"); }
      }

   }

   /// <summary>
   /// Wrapper for Vmomi.Sysimage.DummyImageProcessingTaskStateContainer
   /// </summary>
   public class DummyImageProcessingTaskStateContainer : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      /// <summary>
      /// Holds a single leaf whose tag is the ImageProcessingTask.State enum. Here the property is
      /// named State, while on the task it is State_.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Sysimage.DummyImageProcessingTaskStateContainer);

      public DummyImageProcessingTaskStateContainer(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType() { return MirroredType; }

      public static DummyImageProcessingTaskStateContainer PropertyPath
      {
         get { return new DummyImageProcessingTaskStateContainer(MirroredType, ""); }
      }

      public VirtualInfrastructure.PropertyPath State
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "state", typeof(global::Sysimage.ImageProcessingTask.State)); }
      } 

   }

   /// <summary>
   /// Wrapper for Vmomi.Sysimage.ImageProcessingOptions
   /// </summary>
   public class ImageProcessingOptions : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      /// <summary>
      /// Has no getters. Its wrapper offers only the static root and GetMyType.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Sysimage.ImageProcessingOptions);

      public ImageProcessingOptions(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType() { return MirroredType; }

      public static ImageProcessingOptions PropertyPath
      {
         get { return new ImageProcessingOptions(MirroredType, ""); }
      }

   }

   /// <summary>
   /// Wrapper for Vmomi.Sysimage.ImageProcessor
   /// </summary>
   public class ImageProcessor : VmomiSupport.PropertyContainer {
      /// <summary>
      /// A managed-type wrapper with a single method handle and no property getters.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Sysimage.ImageProcessor);
      public static readonly VirtualInfrastructure.MethodName ProcessComputer = null;

      public ImageProcessor(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType() { return MirroredType; }

      public static ImageProcessor PropertyPath
      {
         get { return new ImageProcessor(MirroredType, ""); }
      }

      static ImageProcessor()
      {
         // The handle is looked up as "ProcessComputer" and "processComputer", which differ only
         // by the first letter's case.
         VirtualInfrastructure.MethodNameProvider m = new VirtualInfrastructure.MethodNameProvider(MirroredType);
         ImageProcessor.ProcessComputer = m["ProcessComputer", "processComputer"];
	  }
   }

   /// <summary>
   /// Wraps an array of Vmomi.Sysimage.ImageProcessor values.
   /// </summary>
   public class ImageProcessorArray : VmomiSupport.PropertyContainer {
      public ImageProcessorArray(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      public ImageProcessor this[global::Sysimage.ImageProcessor key]
      {
         // Indexes by QK of the whole processor object.
         get { return new ImageProcessor(this._Provider, this._Path + QK(key) ); }
      }

      public VirtualInfrastructure.PropertyPath Length
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "length"); }
      }

   }

   /// <summary>
   /// Wrapper for Vmomi.Sysimage.LegacyPartition
   /// </summary>
   public class LegacyPartition : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      /// <summary>
      /// Describes one partition entry. DiskLayoutInfo.Partition only reaches the whole table as a
      /// leaf, so paths over a single entry start from this class's root.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Sysimage.LegacyPartition);

      public LegacyPartition(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType() { return MirroredType; }

      public static LegacyPartition PropertyPath
      {
         get { return new LegacyPartition(MirroredType, ""); }
      }

      public VirtualInfrastructure.PropertyPath PartitionNumber
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "partitionNumber", typeof(int)); }
      } 

      public VirtualInfrastructure.PropertyPath FirstSector
      {
         // FirstSector and LengthInSectors are both tagged int, not long like the DiskSizes byte
         // counts.
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "firstSector", typeof(int)); }
      } 

      public VirtualInfrastructure.PropertyPath LengthInSectors
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "lengthInSectors", typeof(int)); }
      } 

      public VirtualInfrastructure.PropertyPath Empty
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "empty", typeof(bool)); }
      } 

      public VirtualInfrastructure.PropertyPath TypeId
      {
         // Tagged sbyte, the only signed-byte leaf in this namespace.
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "typeId", typeof(sbyte)); }
      } 

      public VirtualInfrastructure.PropertyPath Logical
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "logical", typeof(bool)); }
      } 

      public VirtualInfrastructure.PropertyPath Active
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "active", typeof(bool)); }
      } 

   }

   /// <summary>
   /// Wrapper for Vmomi.Sysimage.LoginCredentials
   /// </summary>
   public class LoginCredentials : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      /// <summary>
      /// Base of SessionCredentials, ServiceCredentials and CertificateCredentials. Each of them
      /// inherits Host, Port, Username and Password.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Sysimage.LoginCredentials);

      public LoginCredentials(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType() { return MirroredType; }

      public static LoginCredentials PropertyPath
      {
         get { return new LoginCredentials(MirroredType, ""); }
      }

      public VirtualInfrastructure.PropertyPath Host
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "host", typeof(string)); }
      } 

      public VirtualInfrastructure.PropertyPath Port
      {
         // Tagged int?, so the port may be absent. Host, Username and Password are strings.
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "port", typeof(int?)); }
      } 

      public VirtualInfrastructure.PropertyPath Username
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "username", typeof(string)); }
      } 

      public VirtualInfrastructure.PropertyPath Password
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "password", typeof(string)); }
      } 

   }

   /// <summary>
   /// Wrapper for Vmomi.Sysimage.SessionCredentials
   /// </summary>
   public class SessionCredentials : LoginCredentials {
      /// <summary>
      /// Adds Key and Cookie on top of the four inherited login leaves.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Sysimage.SessionCredentials);

      public SessionCredentials(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType() { return MirroredType; }

      public static SessionCredentials PropertyPath
      {
         get { return new SessionCredentials(MirroredType, ""); }
      }

      /// <summary>
      /// This string Key is the value SessionCredentialsArray passes to QK when it indexes an
      /// entry.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Key
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "key", typeof(string)); }
      } 

      public VirtualInfrastructure.PropertyPath Cookie
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "cookie", typeof(string)); }
      } 

   }

   /// <summary>
   /// Wraps an array of Vmomi.Sysimage.SessionCredentials values.
   /// </summary>
   public class SessionCredentialsArray : VmomiSupport.PropertyContainer {
      public SessionCredentialsArray(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      public SessionCredentials this[global::Sysimage.SessionCredentials key]
      {
         // Like the event array, this indexer appends QK of the element's Key member, not of the
         // whole object, so the entry's path depends only on that string.
         get { return new SessionCredentials(this._Provider, this._Path + QK(key.Key ) ); }
      }

      public VirtualInfrastructure.PropertyPath Length
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "length"); }
      }

   }

   /// <summary>
   /// Wrapper for Vmomi.Sysimage.ServiceCredentials
   /// </summary>
   public class ServiceCredentials : LoginCredentials {
      /// <summary>
      /// Adds ExtensionId, SignedCredentials and Locale. CertificateCredentials declares its own
      /// ExtensionId and Locale, so those leaves do not exist on a plain LoginCredentials path.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Sysimage.ServiceCredentials);

      public ServiceCredentials(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType() { return MirroredType; }

      public static ServiceCredentials PropertyPath
      {
         get { return new ServiceCredentials(MirroredType, ""); }
      }

      public VirtualInfrastructure.PropertyPath ExtensionId
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "extensionId", typeof(string)); }
      } 

      public VirtualInfrastructure.PropertyPath SignedCredentials
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "signedCredentials", typeof(string)); }
      } 

      public VirtualInfrastructure.PropertyPath Locale
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "locale", typeof(string)); }
      } 

   }

   /// <summary>
   /// Wrapper for Vmomi.Sysimage.CertificateCredentials
   /// </summary>
   public class CertificateCredentials : LoginCredentials {
      /// <summary>
      /// Adds two file-path strings, a thumbprint and its own ExtensionId and Locale leaves, each
      /// appended under this wrapper's path.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Sysimage.CertificateCredentials);

      public CertificateCredentials(System.Type pt, string pp)
         : base(pt, pp)
      {
      }

      protected override System.Type GetMyType() { return MirroredType; }

      public static CertificateCredentials PropertyPath
      {
         get { return new CertificateCredentials(MirroredType, ""); }
      }

      public VirtualInfrastructure.PropertyPath ExtensionId
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "extensionId", typeof(string)); }
      } 

      public VirtualInfrastructure.PropertyPath PrivateKeyFile
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "privateKeyFile", typeof(string)); }
      } 

      public VirtualInfrastructure.PropertyPath CertificateFile
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "certificateFile", typeof(string)); }
      } 

      public VirtualInfrastructure.PropertyPath Thumbprint
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "thumbprint", typeof(string)); }
      } 

      public VirtualInfrastructure.PropertyPath Locale
      {
         get { return new VirtualInfrastructure.PropertyPath(this._Provider, this._Path + _Resolver + "locale", typeof(string)); }
      } 

   }
}
