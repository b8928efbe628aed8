/*
 * Holds the client-side types for remote disk objects and the data objects they exchange. Disk has
 * no local state. Each getter sends a property path constant from VmomiSupport.MetaTypes to
 * InvokePropertyGet, and each operation packs its arguments into an object[] for InvokeMethod.
 * Every member comes in a blocking form that casts the returned object, and an [Async] form that
 * hands back an invocation and sends the outcome to a handler. The DynamicData classes are plain
 * field holders whose FilteredAs attributes give the wire names, and each *Array class wraps
 * ArrayObject with typed access.
 */
using System;
using System.Data.Common;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

using VirtualInfrastructure;
using VmomiSupport;

using Vmomi;

namespace Sysimage {
   #pragma warning disable 1591

   #region Managed Objects

   /// <summary>
   /// Proxy for a remote disk object. It has no fields, so every call goes to the server and
   /// nothing is cached between calls.
   /// </summary>
   [System.Serializable,
    VirtualInfrastructure.VmodlVersion("sysimage.version.version1")]
   public class Disk : VirtualInfrastructure.ManagedObject {
      /// <summary>
      /// Blocking read of "uniqueId". The reply is cast to string, so a null reply comes back as
      /// null and a reply of any other runtime type throws InvalidCastException.
      /// </summary>
      [PropertyAccessor("uniqueId")]
      public string GetUniqueId() {
         var result =
            InvokePropertyGet(
               VmomiSupport.MetaTypes.Sysimage.Disk.PropertyPath.UniqueId);
         return (string)result;
      }
      /// <summary>
      /// Non-blocking twin of GetUniqueId. It returns the PropertyInvocation at once and does no
      /// cast, so converting the value that reaches h is left to the handler.
      /// </summary>
      [Async]
      [PropertyAccessor("uniqueId")]
      public PropertyInvocation GetUniqueId(PropertyInvocationReturnHandler h) {
         return
            InvokePropertyGet(
               h,
               VmomiSupport.MetaTypes.Sysimage.Disk.PropertyPath.UniqueId);
      }
      /// <summary>
      /// The path constant is cast to VirtualInfrastructure.PropertyPath here, as it is for the
      /// other data-object getters (Dimensions, Layout), but not for the scalar ones. The reply is
      /// then cast to DiskSpec, which may be a subclass such as VirtualDiskSpec at run time.
      /// </summary>
      [PropertyAccessor("spec")]
      public DiskSpec GetSpec() {
         var result =
            InvokePropertyGet((VirtualInfrastructure.PropertyPath)VmomiSupport.MetaTypes.Sysimage.Disk.PropertyPath.Spec);
         return (DiskSpec)result;
      }
      /// <summary>
      /// Async read of "spec". It uses the same explicit PropertyPath cast as the blocking form, so
      /// both overloads resolve the same path.
      /// </summary>
      [Async]
      [PropertyAccessor("spec")]
      public PropertyInvocation GetSpec(PropertyInvocationReturnHandler h) {
         return
            InvokePropertyGet(h, (VirtualInfrastructure.PropertyPath)VmomiSupport.MetaTypes.Sysimage.Disk.PropertyPath.Spec);
      }
      /// <summary>
      /// Reads "dimensions" as a DiskSizes. A null reply passes through the reference cast as null.
      /// </summary>
      [PropertyAccessor("dimensions")]
      public DiskSizes GetDimensions() {
         var result =
            InvokePropertyGet((VirtualInfrastructure.PropertyPath)VmomiSupport.MetaTypes.Sysimage.Disk.PropertyPath.Dimensions);
         return (DiskSizes)result;
      }
      [Async]
      [PropertyAccessor("dimensions")]
      public PropertyInvocation GetDimensions(PropertyInvocationReturnHandler h) {
         return
            InvokePropertyGet(h, (VirtualInfrastructure.PropertyPath)VmomiSupport.MetaTypes.Sysimage.Disk.PropertyPath.Dimensions);
      }
      /// <summary>
      /// The reply is unboxed to bool, so a null reply throws NullReferenceException instead of
      /// returning false.
      /// </summary>
      [PropertyAccessor("diskSigned")]
      public bool IsDiskSigned() {
         var result =
            InvokePropertyGet(
               VmomiSupport.MetaTypes.Sysimage.Disk.PropertyPath.DiskSigned);
         return (bool)result;
      }
      [Async]
      [PropertyAccessor("diskSigned")]
      public PropertyInvocation IsDiskSigned(PropertyInvocationReturnHandler h) {
         return
            InvokePropertyGet(
               h,
               VmomiSupport.MetaTypes.Sysimage.Disk.PropertyPath.DiskSigned);
      }
      /// <summary>
      /// The reply is unboxed to a plain int, while DiskLayoutInfo.DiskSignature is int?. An absent
      /// value therefore throws here instead of coming back as null.
      /// </summary>
      [PropertyAccessor("diskSignature")]
      public int GetDiskSignature() {
         var result =
            InvokePropertyGet(
               VmomiSupport.MetaTypes.Sysimage.Disk.PropertyPath.DiskSignature);
         return (int)result;
      }
      [Async]
      [PropertyAccessor("diskSignature")]
      public PropertyInvocation GetDiskSignature(PropertyInvocationReturnHandler h) {
         return
            InvokePropertyGet(
               h,
               VmomiSupport.MetaTypes.Sysimage.Disk.PropertyPath.DiskSignature);
      }
      /// <summary>
      /// The reply is unboxed to bool, with the same null behaviour as IsDiskSigned.
      /// </summary>
      [PropertyAccessor("dynamic")]
      public bool IsDynamic() {
         var result =
            InvokePropertyGet(
               VmomiSupport.MetaTypes.Sysimage.Disk.PropertyPath.Dynamic);
         return (bool)result;
      }
      [Async]
      [PropertyAccessor("dynamic")]
      public PropertyInvocation IsDynamic(PropertyInvocationReturnHandler h) {
         return
            InvokePropertyGet(
               h,
               VmomiSupport.MetaTypes.Sysimage.Disk.PropertyPath.Dynamic);
      }
      /// <summary>
      /// The reply is unboxed to int, so a boxed long or a null reply throws at the cast.
      /// </summary>
      [PropertyAccessor("deviceNumber")]
      public int GetDeviceNumber() {
         var result =
            InvokePropertyGet(
               VmomiSupport.MetaTypes.Sysimage.Disk.PropertyPath.DeviceNumber);
         return (int)result;
      }
      [Async]
      [PropertyAccessor("deviceNumber")]
      public PropertyInvocation GetDeviceNumber(PropertyInvocationReturnHandler h) {
         return
            InvokePropertyGet(
               h,
               VmomiSupport.MetaTypes.Sysimage.Disk.PropertyPath.DeviceNumber);
      }
      /// <summary>
      /// Reads "layout". The result has the same DiskLayoutInfo type that SetLayout accepts, so a
      /// caller can read it, change it and send it back.
      /// </summary>
      [PropertyAccessor("layout")]
      public DiskLayoutInfo GetLayout() {
         var result =
            InvokePropertyGet((VirtualInfrastructure.PropertyPath)VmomiSupport.MetaTypes.Sysimage.Disk.PropertyPath.Layout);
         return (DiskLayoutInfo)result;
      }
      [Async]
      [PropertyAccessor("layout")]
      public PropertyInvocation GetLayout(PropertyInvocationReturnHandler h) {
         return
            InvokePropertyGet(h, (VirtualInfrastructure.PropertyPath)VmomiSupport.MetaTypes.Sysimage.Disk.PropertyPath.Layout);
      }

      /// <summary>
      /// Sends one argument. The order of the params array must match the server method's declared
      /// parameters. A null layout still produces a one-element array holding null. The reply is
      /// cast to VolumeOrder.
      /// </summary>
      public VolumeOrder SetLayout(DiskLayoutInfo layout) {
         object[] @params = {layout};
         var result = InvokeMethod(VmomiSupport.MetaTypes.Sysimage.Disk.SetLayout, @params);
         return (VolumeOrder)result;
      }
      /// <summary>
      /// Async form of SetLayout. It builds the same one-element array, and the VolumeOrder result
      /// is delivered through h without a cast.
      /// </summary>
      [Async]
      public VirtualInfrastructure.MethodInvocation SetLayout(DiskLayoutInfo layout, MethodInvocationReturnHandler h) {
         object[] @params = {layout};
         return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.Disk.SetLayout, @params);
      }
      /// <summary>
      /// Arguments travel by position: destSpec first, then options. Swapping them in the array
      /// would pass each value as the other parameter. destSpec is typed DiskSpec, so any subclass
      /// (attached, virtual, local, managed) can be sent. The reply is cast to ImageProcessingTask.
      /// </summary>
      public ImageProcessingTask CloneTo(DiskSpec destSpec, BlockCloningOptions options) {
         object[] @params = {destSpec, options};
         var result = InvokeMethod(VmomiSupport.MetaTypes.Sysimage.Disk.CloneTo, @params);
         return (ImageProcessingTask)result;
      }
      /// <summary>
      /// Async form of CloneTo. It keeps the same destSpec, options argument order.
      /// </summary>
      [Async]
      public VirtualInfrastructure.MethodInvocation CloneTo(DiskSpec destSpec, BlockCloningOptions options, MethodInvocationReturnHandler h) {
         object[] @params = {destSpec, options};
         return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.Disk.CloneTo, @params);
      }

      /// <summary>
      /// Not public, so code in other assemblies cannot construct a Disk directly. Only subclasses
      /// and this assembly can.
      /// </summary>
      protected internal Disk() {
      }
   }
   #endregion Managed Objects

   #region Arrays
    /// <summary>
    /// Typed view over ArrayObject for Disk references. Elements are stored as object, and each
    /// typed member casts on the way out or boxes on the way in.
    /// </summary>
    [System.Serializable]
    public class DiskArray : VirtualInfrastructure.ArrayObject {
        public DiskArray() {}
        public DiskArray(int capacity) : base(capacity) {}
        public DiskArray(Disk[] c) : base(c) {}
        /// <summary>
        /// Lets a Disk[] be passed wherever a DiskArray is expected, by running the array
        /// constructor.
        /// </summary>
        public static implicit operator DiskArray(Disk[] rhs) {
            return new
            DiskArray(rhs);
        }
        /// <summary>
        /// Hides the base indexer with a cast to Disk. The indexer is get-only here, so elements
        /// are changed through Append, Insert and Remove.
        /// </summary>
        public new Disk this[int index] {
            get {
                return
                (Disk)GetElement(index);
            }
        }
        /// <summary>
        /// The (object) cast sends the call to the base Append(object). Without it, overload
        /// resolution would pick this method again and recurse without end.
        /// </summary>
        public void Append(Disk item) {
            this.Append((object)item);
        }
        /// <summary>
        /// The same cast as in Append, so the call reaches the base Insert(int, object) and not
        /// this overload.
        /// </summary>
        public void Insert(int index, Disk val) {
            Insert(index,
            (object)val);
        }
        /// <summary>
        /// base. is written out explicitly so the call cannot resolve back to this Remove(Disk).
        /// </summary>
        public void Remove(Disk item) {
            base.Remove(item);
        }
    }
   #endregion Arrays

   #region Data Objects

   /// <summary>
   /// Describes where a disk is attached: bus type, bus and unit numbers, an origin code and an
   /// optional earlier attach point.
   /// </summary>
   [System.Serializable,
    VirtualInfrastructure.VmodlVersion("sysimage.version.version1")]
   public class DiskAttachPoint : Vmomi.DynamicData {
      #region Properties
      /// <summary>
      /// No initializer, so it starts as the enum's zero value, BusType.IDE.
      /// </summary>
      protected DiskAttachPoint.BusType      mBusType_ ;
      /// <summary>
      /// Starts at -1, so a bus number that was never assigned reads -1 rather than 0.
      /// </summary>
      protected int                          mBus                           = -1;
      /// <summary>
      /// Starts at -1, the same as mBus.
      /// </summary>
      protected int                          mUnit                          = -1;
      /// <summary>
      /// Stored as an int, not as the nested Origin enum. Assigning an Origin value needs an
      /// explicit cast; for example, (int)Origin.CHANGED_BUS_TYPE is 3.
      /// </summary>
      protected int                          mOrigin_                       = -1;
      /// <summary>
      /// Has the same type as its owner, so values can form a chain through History. Code that
      /// walks the chain must stop at null, since nothing in this class limits its length.
      /// </summary>
      protected DiskAttachPoint              mHistory                                  ;                 //  optional value, so it may be null
      #endregion Fields

      #region New Instance Builder
      /// <summary>
      /// Builds the object through DataObject.New with the concrete type instead of a constructor.
      /// The result is cast back, so callers get a typed DiskAttachPoint. The new modifier hides
      /// the base NewInstance.
      /// </summary>
      public new static DiskAttachPoint NewInstance() {
         return (DiskAttachPoint) VirtualInfrastructure.DataObject.New(typeof(DiskAttachPoint));
      }
      #endregion New Instance Builder
      #region Property Accessors

      /// <summary>
      /// The wire name is "busType". The trailing underscore in the C# name does not appear in it.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("busType")]
      public DiskAttachPoint.BusType BusType_ {
         get {
            return mBusType_;
         }
         set {
            mBusType_ = value;
         }
      }
      [VirtualInfrastructure.FilteredAs("bus")]
      public int Bus {
         get {
            return mBus;
         }
         set {
            mBus = value;
         }
      }
      [VirtualInfrastructure.FilteredAs("unit")]
      public int Unit {
         get {
            return mUnit;
         }
         set {
            mUnit = value;
         }
      }
      /// <summary>
      /// The wire name is "origin". The value is passed through as an int without any range check,
      /// so -1 or numbers beyond the enum are kept as is.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("origin")]
      public int Origin_ {
         get {
            return mOrigin_;
         }
         set {
            mOrigin_ = value;
         }
      }
      /// <summary>
      /// Marked Optional, so null is an allowed value for this property.
      /// </summary>
      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("history")]
      public DiskAttachPoint History {
         get {
            return mHistory;
         }
         set {
            mHistory = value;
         }
      }
      #endregion Property Accessors

      #region Data Object Arrays
      /// <summary>
      /// Typed array of Origin values. Elements are boxed enums, and the indexer unboxes them.
      /// </summary>
      [System.Serializable]
      public class OriginArray : VirtualInfrastructure.ArrayObject {
         public OriginArray() {}
         public OriginArray(int capacity) : base(capacity) {}
         public OriginArray(DiskAttachPoint.Origin[] c) : base(c) {}

         public static implicit operator OriginArray(DiskAttachPoint.Origin[] rhs)
         {
            return new OriginArray(rhs);
         }

         /// <summary>
         /// Unboxes to Origin. An element of any other boxed type throws InvalidCastException.
         /// </summary>
         public new Origin this[int index]
         {
            get {
               return (DiskAttachPoint.Origin)GetElement(index);
            }
         }

         /// <summary>
         /// The (object) cast boxes the enum and routes to the base Append instead of this
         /// overload.
         /// </summary>
         public void Append(DiskAttachPoint.Origin item) {
            this.Append((object)item);
         }

         public void Insert(int index, DiskAttachPoint.Origin val)
         {
            Insert(index, (object)val);
         }

         public void Remove(DiskAttachPoint.Origin item)
         {
            base.Remove(item);
         }
      }
      /// <summary>
      /// Typed array of BusType values. It works the same way as OriginArray.
      /// </summary>
      [System.Serializable]
      public class BusTypeArray : VirtualInfrastructure.ArrayObject {
         public BusTypeArray() {}
         public BusTypeArray(int capacity) : base(capacity) {}
         public BusTypeArray(DiskAttachPoint.BusType[] c) : base(c) {}

         public static implicit operator BusTypeArray(DiskAttachPoint.BusType[] rhs)
         {
            return new BusTypeArray(rhs);
         }

         /// <summary>
         /// Unboxes to BusType. It throws if the stored element is not a boxed BusType.
         /// </summary>
         public new BusType this[int index]
         {
            get {
               return (DiskAttachPoint.BusType)GetElement(index);
            }
         }

         public void Append(DiskAttachPoint.BusType item) {
            this.Append((object)item);
         }

         public void Insert(int index, DiskAttachPoint.BusType val)
         {
            Insert(index, (object)val);
         }

         public void Remove(DiskAttachPoint.BusType item)
         {
            base.Remove(item);
         }
      }
      #endregion Data Object Arrays
      #region Enums

      /// <summary>
      /// No explicit values, so IDE is 0 and SCSI is 1. Reordering the members changes those
      /// numbers.
      /// </summary>
      public enum BusType {
         IDE,
         SCSI,
      }

      /// <summary>
      /// Implicit values from 0 (FROM_CONFIG_INFO) to 6 (SHIFTED_TO_MAINTAIN_BOOT_ORDER). Inserting
      /// a member shifts every later ordinal.
      /// </summary>
      public enum Origin {
         FROM_CONFIG_INFO,
         EXPLICITLY_REQUESTED,
         ALLOCATED_AS_FIRST_FREE,
         CHANGED_BUS_TYPE,
         CHANGED_INVALID_BUS_OR_UNIT,
         CHANGED_TO_AVOID_DUPLICATE,
         SHIFTED_TO_MAINTAIN_BOOT_ORDER,
      }
      #endregion Enums
   }
    [System.Serializable]
    public class DiskAttachPointArray : VirtualInfrastructure.ArrayObject {
        public DiskAttachPointArray() {}
        public DiskAttachPointArray(int capacity) : base(capacity) {}
        public DiskAttachPointArray(DiskAttachPoint[] c) : base(c) {}
        public static implicit operator DiskAttachPointArray(DiskAttachPoint[] rhs) {
            return new
            DiskAttachPointArray(rhs);
        }
        public new DiskAttachPoint this[int index] {
            get {
                return
                (DiskAttachPoint)GetElement(index);
            }
        }
        public void Append(DiskAttachPoint item) {
            this.Append((object)item);
        }
        public void Insert(int index, DiskAttachPoint val) {
            Insert(index,
            (object)val);
        }
        public void Remove(DiskAttachPoint item) {
            base.Remove(item);
        }
    }

   /// <summary>
   /// Settings for creating a disk: the layout type, two allocation flags, a hardware version and
   /// an adapter name.
   /// </summary>
   [System.Serializable,
    VirtualInfrastructure.VmodlVersion("sysimage.version.version1")]
   public class DiskCreationOptions : Vmomi.DynamicData {
      #region Properties
      /// <summary>
      /// No initializer, so it defaults to the zero member, MONOLITHIC_SPARSE.
      /// </summary>
      protected DiskCreationOptions.DiskCreateType mDiskType                                 ;
      /// <summary>
      /// Defaults to false. It is independent of mThinProvisioning; nothing in this class stops
      /// both from being true.
      /// </summary>
      protected bool                         mPreallocateDisks                                ;
      protected bool                         mThinProvisioning                                ;
      /// <summary>
      /// Starts at -1, so an unset version cannot be confused with version 0.
      /// </summary>
      protected int                          mVirtualHWVersion            = -1;
      /// <summary>
      /// Starts as an empty string, so AdapterType reads "" rather than null unless null is
      /// assigned.
      /// </summary>
      protected string                       mAdapterType                 = "";
      #endregion Fields

      #region New Instance Builder
      public new static DiskCreationOptions NewInstance() {
         return (DiskCreationOptions) VirtualInfrastructure.DataObject.New(typeof(DiskCreationOptions));
      }
      #endregion New Instance Builder
      #region Property Accessors

      [VirtualInfrastructure.FilteredAs("diskType")]
      public DiskCreationOptions.DiskCreateType DiskType {
         get {
            return mDiskType;
         }
         set {
            mDiskType = value;
         }
      }
      [VirtualInfrastructure.FilteredAs("preallocateDisks")]
      public bool PreallocateDisks {
         get {
            return mPreallocateDisks;
         }
         set {
            mPreallocateDisks = value;
         }
      }
      [VirtualInfrastructure.FilteredAs("thinProvisioning")]
      public bool ThinProvisioning {
         get {
            return mThinProvisioning;
         }
         set {
            mThinProvisioning = value;
         }
      }
      [VirtualInfrastructure.FilteredAs("virtualHWVersion")]
      public int VirtualHWVersion {
         get {
            return mVirtualHWVersion;
         }
         set {
            mVirtualHWVersion = value;
         }
      }
      [VirtualInfrastructure.FilteredAs("adapterType")]
      public string AdapterType {
         get {
            return mAdapterType;
         }
         set {
            mAdapterType = value;
         }
      }
      #endregion Property Accessors

      #region Data Object Arrays
      /// <summary>
      /// Typed array of DiskCreateType values. The indexer unboxes each element.
      /// </summary>
      [System.Serializable]
      public class DiskCreateTypeArray : VirtualInfrastructure.ArrayObject {
         public DiskCreateTypeArray() {}
         public DiskCreateTypeArray(int capacity) : base(capacity) {}
         public DiskCreateTypeArray(DiskCreationOptions.DiskCreateType[] c) : base(c) {}

         public static implicit operator DiskCreateTypeArray(DiskCreationOptions.DiskCreateType[] rhs)
         {
            return new DiskCreateTypeArray(rhs);
         }

         public new DiskCreateType this[int index]
         {
            get {
               return (DiskCreationOptions.DiskCreateType)GetElement(index);
            }
         }

         public void Append(DiskCreationOptions.DiskCreateType item) {
            this.Append((object)item);
         }

         public void Insert(int index, DiskCreationOptions.DiskCreateType val)
         {
            Insert(index, (object)val);
         }

         public void Remove(DiskCreationOptions.DiskCreateType item)
         {
            base.Remove(item);
         }
      }
      #endregion Data Object Arrays
      #region Enums

      /// <summary>
      /// Implicit values from 0 (MONOLITHIC_SPARSE) to 6 (WRITE_ORIGINAL). Member order fixes the
      /// numbers.
      /// </summary>
      public enum DiskCreateType {
         MONOLITHIC_SPARSE,
         MONOLITHIC_FLAT,
         TWO_GB_SPARSE,
         TWO_GB_FLAT,
         VMFS,
         LINKED,
         WRITE_ORIGINAL,
      }
      #endregion Enums
   }
    [System.Serializable]
    public class DiskCreationOptionsArray : VirtualInfrastructure.ArrayObject {
        public DiskCreationOptionsArray() {}
        public DiskCreationOptionsArray(int capacity) : base(capacity) {}
        public DiskCreationOptionsArray(DiskCreationOptions[] c) : base(c) {}
        public static implicit operator DiskCreationOptionsArray(DiskCreationOptions[] rhs) {
            return new
            DiskCreationOptionsArray(rhs);
        }
        public new DiskCreationOptions this[int index] {
            get {
                return
                (DiskCreationOptions)GetElement(index);
            }
        }
        public void Append(DiskCreationOptions item) {
            this.Append((object)item);
        }
        public void Insert(int index, DiskCreationOptions val) {
            Insert(index,
            (object)val);
        }
        public void Remove(DiskCreationOptions item) {
            base.Remove(item);
        }
    }

   /// <summary>
   /// Layout description used by both Disk.GetLayout and Disk.SetLayout. All three members are
   /// optional and start empty.
   /// </summary>
   [System.Serializable,
    VirtualInfrastructure.VmodlVersion("sysimage.version.version1")]
   public class DiskLayoutInfo : Vmomi.DynamicData {
      #region Properties
      /// <summary>
      /// Same DiskSizes type that Disk.GetDimensions returns.
      /// </summary>
      protected DiskSizes                    mDimensions                                ;                 //  optional value, so it may be null
      /// <summary>
      /// An empty int? has HasValue false, which keeps "no signature" apart from a signature of 0.
      /// </summary>
      protected System.Nullable<int>         mDiskSignature               = new System.Nullable<int>();  //  optional value, so it may be null
      /// <summary>
      /// Left null until assigned. Readers must check it before indexing.
      /// </summary>
      protected LegacyPartitionArray         mPartition                                ;                 //  optional value, so it may be null
      #endregion Fields

      #region New Instance Builder
      public new static DiskLayoutInfo NewInstance() {
         return (DiskLayoutInfo) VirtualInfrastructure.DataObject.New(typeof(DiskLayoutInfo));
      }
      #endregion New Instance Builder
      #region Property Accessors

      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("dimensions")]
      public DiskSizes Dimensions {
         get {
            return mDimensions;
         }
         set {
            mDimensions = value;
         }
      }
      [VirtualInfrastructure.FilteredAs("diskSignature")]
      [VirtualInfrastructure.Optional]
      public System.Nullable<int> DiskSignature {
         get {
            return mDiskSignature;
         }
         set {
            mDiskSignature = value;
         }
      }
      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("partition")]
      public LegacyPartitionArray Partition {
         get {
            return mPartition;
         }
         set {
            mPartition = value;
         }
      }
      #endregion Property Accessors

      #region Data Object Arrays
      #endregion Data Object Arrays
   }
    [System.Serializable]
    public class DiskLayoutInfoArray : VirtualInfrastructure.ArrayObject {
        public DiskLayoutInfoArray() {}
        public DiskLayoutInfoArray(int capacity) : base(capacity) {}
        public DiskLayoutInfoArray(DiskLayoutInfo[] c) : base(c) {}
        public static implicit operator DiskLayoutInfoArray(DiskLayoutInfo[] rhs) {
            return new
            DiskLayoutInfoArray(rhs);
        }
        public new DiskLayoutInfo this[int index] {
            get {
                return
                (DiskLayoutInfo)GetElement(index);
            }
        }
        public void Append(DiskLayoutInfo item) {
            this.Append((object)item);
        }
        public void Insert(int index, DiskLayoutInfo val) {
            Insert(index,
            (object)val);
        }
        public void Remove(DiskLayoutInfo item) {
            base.Remove(item);
        }
    }

   /// <summary>
   /// Size figures for a disk. Each numeric field starts at -1 so that unset values stand out.
   /// </summary>
   [System.Serializable,
    VirtualInfrastructure.VmodlVersion("sysimage.version.version1")]
   public class DiskSizes : Vmomi.DynamicData {
      #region Properties
      /// <summary>
      /// long rather than int, because byte counts pass int.MaxValue quickly. For example, 4 TiB is
      /// 4398046511104 bytes, which is about 2048 times int.MaxValue.
      /// </summary>
      protected long                         mCapacityInBytes             = -1L;                         
      /// <summary>
      /// Same -1L default and long range as mCapacityInBytes.
      /// </summary>
      protected long                         mCloneSizeInBytes            = -1L;                         
      /// <summary>
      /// Unlike the byte counts, this is an int with a -1 default.
      /// </summary>
      protected int                          mBlockSize                   = -1;                          
      /// <summary>
      /// No initializer, and unlike the optional fields elsewhere it carries no Optional attribute.
      /// </summary>
      protected Vmomi.Host.DiskDimensions.Chs mChs                                ;
      #endregion Fields

      #region New Instance Builder
      public new static DiskSizes NewInstance() {
         return (DiskSizes) VirtualInfrastructure.DataObject.New(typeof(DiskSizes));
      }
      #endregion New Instance Builder
      #region Property Accessors

      /// <summary>
      /// The wire name is "capacityInBytes". The value is stored as is, with no check against
      /// CloneSizeInBytes or BlockSize.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("capacityInBytes")]
      public long CapacityInBytes {
         get {
            return mCapacityInBytes;
         }
         set {
            mCapacityInBytes = value;
         }
      }
      [VirtualInfrastructure.FilteredAs("cloneSizeInBytes")]
      public long CloneSizeInBytes {
         get {
            return mCloneSizeInBytes;
         }
         set {
            mCloneSizeInBytes = value;
         }
      }
      [VirtualInfrastructure.FilteredAs("blockSize")]
      public int BlockSize {
         get {
            return mBlockSize;
         }
         set {
            mBlockSize = value;
         }
      }
      [VirtualInfrastructure.FilteredAs("chs")]
      public Vmomi.Host.DiskDimensions.Chs Chs {
         get {
            return mChs;
         }
         set {
            mChs = value;
         }
      }
      #endregion Property Accessors

      #region Data Object Arrays
      #endregion Data Object Arrays
   }
    [System.Serializable]
    public class DiskSizesArray : VirtualInfrastructure.ArrayObject {
        public DiskSizesArray() {}
        public DiskSizesArray(int capacity) : base(capacity) {}
        public DiskSizesArray(DiskSizes[] c) : base(c) {}
        public static implicit operator DiskSizesArray(DiskSizes[] rhs) {
            return new
            DiskSizesArray(rhs);
        }
        public new DiskSizes this[int index] {
            get {
                return
                (DiskSizes)GetElement(index);
            }
        }
        public void Append(DiskSizes item) {
            this.Append((object)item);
        }
        public void Insert(int index, DiskSizes val) {
            Insert(index,
            (object)val);
        }
        public void Remove(DiskSizes item) {
            base.Remove(item);
        }
    }

   /// <summary>
   /// Base spec naming a disk, with an optional attach point. Disk.GetSpec returns this type and
   /// Disk.CloneTo accepts it, so subclasses travel through the same slots.
   /// </summary>
   [System.Serializable,
    VirtualInfrastructure.VmodlVersion("sysimage.version.version1")]
   public class DiskSpec : Vmomi.DynamicData {
      #region Properties
      /// <summary>
      /// Starts as "" rather than null.
      /// </summary>
      protected string                       mName                        = "";
      /// <summary>
      /// Optional, and null by default. When set, it can carry a whole History chain.
      /// </summary>
      protected DiskAttachPoint              mAttachPoint                              ;                 //  optional value, so it may be null
      #endregion Fields

      #region New Instance Builder
      public new static DiskSpec NewInstance() {
         return (DiskSpec) VirtualInfrastructure.DataObject.New(typeof(DiskSpec));
      }
      #endregion New Instance Builder
      #region Property Accessors

      [VirtualInfrastructure.FilteredAs("name")]
      public string Name {
         get {
            return mName;
         }
         set {
            mName = value;
         }
      }
      /// <summary>
      /// Marked Optional, matching the nullable mAttachPoint, while Name carries no such attribute.
      /// </summary>
      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("attachPoint")]
      public DiskAttachPoint AttachPoint {
         get {
            return mAttachPoint;
         }
         set {
            mAttachPoint = value;
         }
      }
      #endregion Property Accessors

      #region Data Object Arrays
      #endregion Data Object Arrays
   }
    [System.Serializable]
    public class DiskSpecArray : VirtualInfrastructure.ArrayObject {
        public DiskSpecArray() {}
        public DiskSpecArray(int capacity) : base(capacity) {}
        public DiskSpecArray(DiskSpec[] c) : base(c) {}
        public static implicit operator DiskSpecArray(DiskSpec[] rhs) {
            return new
            DiskSpecArray(rhs);
        }
        public new DiskSpec this[int index] {
            get {
                return
                (DiskSpec)GetElement(index);
            }
        }
        public void Append(DiskSpec item) {
            this.Append((object)item);
        }
        public void Insert(int index, DiskSpec val) {
            Insert(index,
            (object)val);
        }
        public void Remove(DiskSpec item) {
            base.Remove(item);
        }
    }

   /// <summary>
   /// Adds no fields. It differs from DiskSpec only by its runtime type, which is what sets it
   /// apart when it is passed where a DiskSpec is expected.
   /// </summary>
   [System.Serializable,
    VirtualInfrastructure.VmodlVersion("sysimage.version.version1")]
   public class AttachedDiskSpec : DiskSpec {
      #region Properties
      #endregion Fields

      #region New Instance Builder
      /// <summary>
      /// Hides DiskSpec.NewInstance so that the created object has this runtime type and not the
      /// base type.
      /// </summary>
      public new static AttachedDiskSpec NewInstance() {
         return (AttachedDiskSpec) VirtualInfrastructure.DataObject.New(typeof(AttachedDiskSpec));
      }
      #endregion New Instance Builder
      #region Property Accessors

      #endregion Property Accessors

      #region Data Object Arrays
      #endregion Data Object Arrays
   }
    [System.Serializable]
    public class AttachedDiskSpecArray : VirtualInfrastructure.ArrayObject {
        public AttachedDiskSpecArray() {}
        public AttachedDiskSpecArray(int capacity) : base(capacity) {}
        public AttachedDiskSpecArray(AttachedDiskSpec[] c) : base(c) {}
        public static implicit operator AttachedDiskSpecArray(AttachedDiskSpec[] rhs) {
            return new
            AttachedDiskSpecArray(rhs);
        }
        public new AttachedDiskSpec this[int index] {
            get {
                return
                (AttachedDiskSpec)GetElement(index);
            }
        }
        public void Append(AttachedDiskSpec item) {
            this.Append((object)item);
        }
        public void Insert(int index, AttachedDiskSpec val) {
            Insert(index,
            (object)val);
        }
        public void Remove(AttachedDiskSpec item) {
            base.Remove(item);
        }
    }

   /// <summary>
   /// DiskSpec plus an optional device key. It is the base of LocalVirtualDiskSpec and
   /// ManagedDiskSpec.
   /// </summary>
   [System.Serializable,
    VirtualInfrastructure.VmodlVersion("sysimage.version.version1")]
   public class VirtualDiskSpec : DiskSpec {
      #region Properties
      /// <summary>
      /// An empty int? by default, which keeps "no key" apart from key 0.
      /// </summary>
      protected System.Nullable<int>         mDeviceKey                   = new System.Nullable<int>();  //  optional value, so it may be null
      #endregion Fields

      #region New Instance Builder
      public new static VirtualDiskSpec NewInstance() {
         return (VirtualDiskSpec) VirtualInfrastructure.DataObject.New(typeof(VirtualDiskSpec));
      }
      #endregion New Instance Builder
      #region Property Accessors

      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("deviceKey")]
      public System.Nullable<int> DeviceKey {
         get {
            return mDeviceKey;
         }
         set {
            mDeviceKey = value;
         }
      }
      #endregion Property Accessors

      #region Data Object Arrays
      #endregion Data Object Arrays
   }
    [System.Serializable]
    public class VirtualDiskSpecArray : VirtualInfrastructure.ArrayObject {
        public VirtualDiskSpecArray() {}
        public VirtualDiskSpecArray(int capacity) : base(capacity) {}
        public VirtualDiskSpecArray(VirtualDiskSpec[] c) : base(c) {}
        public static implicit operator VirtualDiskSpecArray(VirtualDiskSpec[] rhs) {
            return new
            VirtualDiskSpecArray(rhs);
        }
        public new VirtualDiskSpec this[int index] {
            get {
                return
                (VirtualDiskSpec)GetElement(index);
            }
        }
        public void Append(VirtualDiskSpec item) {
            this.Append((object)item);
        }
        public void Insert(int index, VirtualDiskSpec val) {
            Insert(index,
            (object)val);
        }
        public void Remove(VirtualDiskSpec item) {
            base.Remove(item);
        }
    }

   /// <summary>
   /// VirtualDiskSpec plus an optional password string.
   /// </summary>
   [System.Serializable,
    VirtualInfrastructure.VmodlVersion("sysimage.version.version1")]
   public class LocalVirtualDiskSpec : VirtualDiskSpec {
      #region Properties
      /// <summary>
      /// No initializer, unlike mName, so it is null until assigned.
      /// </summary>
      protected string                       mPassword                                 ; //  optional value, so it may be null
      #endregion Fields

      #region New Instance Builder
      public new static LocalVirtualDiskSpec NewInstance() {
         return (LocalVirtualDiskSpec) VirtualInfrastructure.DataObject.New(typeof(LocalVirtualDiskSpec));
      }
      #endregion New Instance Builder
      #region Property Accessors

      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("password")]
      public string Password {
         get {
            return mPassword;
         }
         set {
            mPassword = value;
         }
      }
      #endregion Property Accessors

      #region Data Object Arrays
      #endregion Data Object Arrays
   }
    [System.Serializable]
    public class LocalVirtualDiskSpecArray : VirtualInfrastructure.ArrayObject {
        public LocalVirtualDiskSpecArray() {}
        public LocalVirtualDiskSpecArray(int capacity) : base(capacity) {}
        public LocalVirtualDiskSpecArray(LocalVirtualDiskSpec[] c) : base(c) {}
        public static implicit operator LocalVirtualDiskSpecArray(LocalVirtualDiskSpec[] rhs) {
            return new
            LocalVirtualDiskSpecArray(rhs);
        }
        public new LocalVirtualDiskSpec this[int index] {
            get {
                return
                (LocalVirtualDiskSpec)GetElement(index);
            }
        }
        public void Append(LocalVirtualDiskSpec item) {
            this.Append((object)item);
        }
        public void Insert(int index, LocalVirtualDiskSpec val) {
            Insert(index,
            (object)val);
        }
        public void Remove(LocalVirtualDiskSpec item) {
            base.Remove(item);
        }
    }

   /// <summary>
   /// VirtualDiskSpec plus a required VmSpec and an optional service ticket.
   /// </summary>
   [System.Serializable,
    VirtualInfrastructure.VmodlVersion("sysimage.version.version1")]
   public class ManagedDiskSpec : VirtualDiskSpec {
      #region Properties
      /// <summary>
      /// Not marked Optional, yet it has no initializer, so it stays null until a caller sets it.
      /// </summary>
      protected ManagedVmSpec                mVmSpec                                   ;               
      /// <summary>
      /// Optional, and null until assigned.
      /// </summary>
      protected Vmomi.HostServiceTicket      mTicket                                   ; //  optional value, so it may be null
      #endregion Fields

      #region New Instance Builder
      public new static ManagedDiskSpec NewInstance() {
         return (ManagedDiskSpec) VirtualInfrastructure.DataObject.New(typeof(ManagedDiskSpec));
      }
      #endregion New Instance Builder
      #region Property Accessors

      [VirtualInfrastructure.FilteredAs("vmSpec")]
      public ManagedVmSpec VmSpec {
         get {
            return mVmSpec;
         }
         set {
            mVmSpec = value;
         }
      }
      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("ticket")]
      public Vmomi.HostServiceTicket Ticket {
         get {
            return mTicket;
         }
         set {
            mTicket = value;
         }
      }
      #endregion Property Accessors

      #region Data Object Arrays
      #endregion Data Object Arrays
   }
    [System.Serializable]
    public class ManagedDiskSpecArray : VirtualInfrastructure.ArrayObject {
        public ManagedDiskSpecArray() {}
        public ManagedDiskSpecArray(int capacity) : base(capacity) {}
        public ManagedDiskSpecArray(ManagedDiskSpec[] c) : base(c) {}
        public static implicit operator ManagedDiskSpecArray(ManagedDiskSpec[] rhs) {
            return new
            ManagedDiskSpecArray(rhs);
        }
        public new ManagedDiskSpec this[int index] {
            get {
                return
                (ManagedDiskSpec)GetElement(index);
            }
        }
        public void Append(ManagedDiskSpec item) {
            this.Append((object)item);
        }
        public void Insert(int index, ManagedDiskSpec val) {
            Insert(index,
            (object)val);
        }
        public void Remove(ManagedDiskSpec item) {
            base.Remove(item);
        }
    }
   #endregion Data Objects
   #region Extensions

    #region Managed Objects

    /// <summary>
    /// Proxy exposing two argument-less remote operations, Dispose and MakeSticky. Both are sent
    /// through InvokeMethod.
    /// </summary>
    [System.Serializable,
     VirtualInfrastructure.VmodlVersion("sysimage.version.version1")]
    public class Disposable : VirtualInfrastructure.ManagedObject
    {
       /// <summary>
       /// Blocking call. Any result from InvokeMethod is discarded, and the method returns once the
       /// call completes.
       /// </summary>
       public void Dispose ()
       {
          // The remote method takes no arguments, but InvokeMethod still needs an array, so an
          // empty one is passed.
          object[] @params = new object[0];
          InvokeMethod (VmomiSupport.MetaTypes.Sysimage.Disposable.Dispose, @params);
       }
       /// <summary>
       /// Async form of Dispose. It returns the invocation, and completion is reported through h.
       /// </summary>
       [VirtualInfrastructure.Async]
       public MethodInvocation Dispose (MethodInvocationReturnHandler h)
       {
          object[] @params = new object[0];
          return InvokeMethod (h, VmomiSupport.MetaTypes.Sysimage.Disposable.Dispose, @params);
       }
       /// <summary>
       /// Blocking call with no arguments. Any result is discarded, in the same way as Dispose.
       /// </summary>
       public void MakeSticky ()
       {
          object[] @params = new object[0];
          InvokeMethod (VmomiSupport.MetaTypes.Sysimage.Disposable.MakeSticky, @params);
       }
       /// <summary>
       /// Async form of MakeSticky. It passes the same empty argument array and hands back the
       /// invocation.
       /// </summary>
       [VirtualInfrastructure.Async]
       public MethodInvocation MakeSticky (MethodInvocationReturnHandler h)
       {
          object[] @params = new object[0];
          return InvokeMethod (h, VmomiSupport.MetaTypes.Sysimage.Disposable.MakeSticky, @params);
       }

       /// <summary>
       /// Not public, so instances come only from this assembly or from subclasses, as with Disk.
       /// </summary>
       protected internal Disposable ()
       {
       }
    }
    #endregion Managed Objects
   #endregion Extensions

   #pragma warning restore 1591
}
