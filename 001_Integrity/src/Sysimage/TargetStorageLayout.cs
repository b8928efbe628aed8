/*
 * Describes, as serializable data objects, how storage is laid out for a target: a
 * TargetStorageLayout holds a disk-to-disk flag and a product version string. It also holds an
 * array of TargetDiskInfo entries and an optional array of TargetVolumeInfo entries. Each volume
 * entry carries a SourceVolumeAttributes record for the volume it came from. Every class derives
 * from DynamicData and is created through its static NewInstance, which asks DataObject.New for
 * the exact type and casts the result. Properties carry FilteredAsAttribute with a lowerCamelCase
 * name, and OptionalAttribute where they may be absent. The Array classes wrap ArrayObject with a
 * typed indexer, typed mutators and an implicit conversion from plain C# arrays.
 */
namespace Sysimage {
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using VirtualInfrastructure;
   using Vmomi;
   using VmomiSupport;
   
   [VmodlVersionAttribute("sysimage.version.version1")]
   [Serializable]
   public class TargetStorageLayout : DynamicData {
      /// <summary>
      /// Groups a source volume's identity (VolumeId, WindowsUniqueId, DiskSignature), its
      /// placement (StartingOffset, PartitionNumber, DiskDeviceNumber), its sizes and two flags.
      /// Required value members get explicit defaults, while optional ones use nullable types so
      /// that absence is null.
      /// </summary>
      [Serializable]
      [VmodlVersionAttribute("sysimage.version.version1")]
      public class SourceVolumeAttributes : DynamicData {
         /// <summary>
         /// Starts as an empty string rather than null, so this required member holds a non-null
         /// value from the moment the object is created.
         /// </summary>
         protected string mVolumeId = "";
         protected int? mDiskSignature;
         protected long? mStartingOffset;
         /// <summary>
         /// Capacity, SpaceUsed and PartitionType start at -1 rather than 0, so an untouched
         /// instance can be told apart from one that really holds zero. Nothing here rejects a
         /// negative value assigned later.
         /// </summary>
         protected long mCapacity = -1L;
         protected long mSpaceUsed = -1L;
         protected int mPartitionType = -1;
         protected int? mPartitionNumber;
         /// <summary>
         /// A reference type, so it stays null until assigned; null is how this optional member is
         /// left out.
         /// </summary>
         protected SbyteArray mWindowsUniqueId;
         protected int? mDiskDeviceNumber;
         protected bool? mPrimary;
         /// <summary>
         /// A plain bool with no sentinel, so an unset Active reads the same as false. Primary,
         /// being bool?, can hold null, which is distinct from false.
         /// </summary>
         protected bool mActive;
         /// <summary>
         /// Declared with new to hide the base NewInstance, so callers get a typed object. The cast
         /// throws InvalidCastException if DataObject.New returns some other type.
         /// </summary>
         public static new SourceVolumeAttributes NewInstance() {
            return((SourceVolumeAttributes)DataObject.New(typeof(SourceVolumeAttributes)));
         }
         
         /// <summary>
         /// The attribute pairs the property with the name "volumeId". Renaming the C# property
         /// leaves that name unchanged, so the two have to be edited together.
         /// </summary>
         [FilteredAsAttribute("volumeId")]
         public string VolumeId {
            get {
               return(mVolumeId);
            }
            set {
               mVolumeId = value;
            }
         }
         
         /// <summary>
         /// The OptionalAttribute is why the type is int? and the default is null; a required int
         /// here would need a sentinel such as the -1 used for Capacity.
         /// </summary>
         [FilteredAsAttribute("diskSignature")]
         [OptionalAttribute]
         public int? DiskSignature {
            get {
               return(mDiskSignature);
            }
            set {
               mDiskSignature = value;
            }
         }
         
         [OptionalAttribute]
         [FilteredAsAttribute("startingOffset")]
         public long? StartingOffset {
            get {
               return(mStartingOffset);
            }
            set {
               mStartingOffset = value;
            }
         }
         
         [FilteredAsAttribute("capacity")]
         public long Capacity {
            get {
               return(mCapacity);
            }
            set {
               mCapacity = value;
            }
         }
         
         [FilteredAsAttribute("spaceUsed")]
         public long SpaceUsed {
            get {
               return(mSpaceUsed);
            }
            set {
               mSpaceUsed = value;
            }
         }
         
         [FilteredAsAttribute("partitionType")]
         public int PartitionType {
            get {
               return(mPartitionType);
            }
            set {
               mPartitionType = value;
            }
         }
         
         [OptionalAttribute]
         [FilteredAsAttribute("partitionNumber")]
         public int? PartitionNumber {
            get {
               return(mPartitionNumber);
            }
            set {
               mPartitionNumber = value;
            }
         }
         
         [OptionalAttribute]
         [FilteredAsAttribute("windowsUniqueId")]
         public SbyteArray WindowsUniqueId {
            get {
               return(mWindowsUniqueId);
            }
            set {
               mWindowsUniqueId = value;
            }
         }
         
         [OptionalAttribute]
         [FilteredAsAttribute("diskDeviceNumber")]
         public int? DiskDeviceNumber {
            get {
               return(mDiskDeviceNumber);
            }
            set {
               mDiskDeviceNumber = value;
            }
         }
         
         [OptionalAttribute]
         [FilteredAsAttribute("primary")]
         public bool? Primary {
            get {
               return(mPrimary);
            }
            set {
               mPrimary = value;
            }
         }
         
         [FilteredAsAttribute("active")]
         public bool Active {
            get {
               return(mActive);
            }
            set {
               mActive = value;
            }
         }
         
      }

      /// <summary>
      /// Typed wrapper over ArrayObject, following the same pattern as every other Array class in
      /// these files. The indexer has only a getter, so contents change through Append, Insert and
      /// Remove. Their parameter types let only SourceVolumeAttributes be added through these
      /// overloads.
      /// </summary>
      [Serializable]
      public class SourceVolumeAttributesArray : ArrayObject {
         public SourceVolumeAttributesArray() {
         }
         
         public SourceVolumeAttributesArray(int capacity) : 
               base(capacity) {
         }
         
         public SourceVolumeAttributesArray(SourceVolumeAttributes[] c) : 
               base(c) {
         }
         
         /// <summary>
         /// Lets a SourceVolumeAttributes[] be used wherever the wrapper is expected; for example,
         /// a two-element array literal becomes a wrapper built by the array constructor.
         /// </summary>
         public static implicit operator SourceVolumeAttributesArray(SourceVolumeAttributes[] rhs) {
            return(new SourceVolumeAttributesArray(rhs));}

         /// <summary>
         /// Declared with new to hide the untyped base indexer. The cast throws
         /// InvalidCastException if the stored element is of another type.
         /// </summary>
         public new SourceVolumeAttributes this[int index] {
            get {
               return((SourceVolumeAttributes)GetElement(index));
            }
         }
         
         public void Append(SourceVolumeAttributes item) {
            base.Append(item);
         }

         public void Insert(int index, SourceVolumeAttributes val) {
            base.Insert(index, val);
         }

         public void Remove(SourceVolumeAttributes item) {
            base.Remove(item);
         }
      }

      /// <summary>
      /// Ties one target disk to its source through device number, spec string, signature and
      /// layout, and adds its Dimensions, destination DiskSpec, attach point and creation options.
      /// AttachPoint and CreationOptions are the only members without OptionalAttribute, yet they
      /// start null like the rest; nothing in this class fills them in.
      /// </summary>
      [Serializable]
      [VmodlVersionAttribute("sysimage.version.version1")]
      public class TargetDiskInfo : DynamicData {
         protected DiskSizes mDimensions;
         protected int? mSourceDiskDeviceNumber;
         protected string mSourceDiskSpec;
         protected int? mSignature;
         protected DiskSpec mDestinationDisk;
         protected DiskAttachPoint mAttachPoint;
         protected DiskLayoutInfo mSourceDiskLayout;
         protected DiskCreationOptions mCreationOptions;
         public static new TargetDiskInfo NewInstance() {
            return((TargetDiskInfo)DataObject.New(typeof(TargetDiskInfo)));
         }
         
         [OptionalAttribute]
         [FilteredAsAttribute("dimensions")]
         public DiskSizes Dimensions {
            get {
               return(mDimensions);
            }
            set {
               mDimensions = value;
            }
         }
         
         [FilteredAsAttribute("sourceDiskDeviceNumber")]
         [OptionalAttribute]
         public int? SourceDiskDeviceNumber {
            get {
               return(mSourceDiskDeviceNumber);
            }
            set {
               mSourceDiskDeviceNumber = value;
            }
         }
         
         [OptionalAttribute]
         [FilteredAsAttribute("sourceDiskSpec")]
         public string SourceDiskSpec {
            get {
               return(mSourceDiskSpec);
            }
            set {
               mSourceDiskSpec = value;
            }
         }
         
         [FilteredAsAttribute("signature")]
         [OptionalAttribute]
         public int? Signature {
            get {
               return(mSignature);
            }
            set {
               mSignature = value;
            }
         }
         
         [OptionalAttribute]
         [FilteredAsAttribute("destinationDisk")]
         public DiskSpec DestinationDisk {
            get {
               return(mDestinationDisk);
            }
            set {
               mDestinationDisk = value;
            }
         }
         
         [FilteredAsAttribute("attachPoint")]
         public DiskAttachPoint AttachPoint {
            get {
               return(mAttachPoint);
            }
            set {
               mAttachPoint = value;
            }
         }
         
         [OptionalAttribute]
         [FilteredAsAttribute("sourceDiskLayout")]
         public DiskLayoutInfo SourceDiskLayout {
            get {
               return(mSourceDiskLayout);
            }
            set {
               mSourceDiskLayout = value;
            }
         }
         
         [FilteredAsAttribute("creationOptions")]
         public DiskCreationOptions CreationOptions {
            get {
               return(mCreationOptions);
            }
            set {
               mCreationOptions = value;
            }
         }
         
      }

      [Serializable]
      public class TargetDiskInfoArray : ArrayObject {
         public TargetDiskInfoArray() {
         }
         
         public TargetDiskInfoArray(int capacity) : 
               base(capacity) {
         }
         
         public TargetDiskInfoArray(TargetDiskInfo[] c) : 
               base(c) {
         }
         
         public static implicit operator TargetDiskInfoArray(TargetDiskInfo[] rhs) {
            return(new TargetDiskInfoArray(rhs));}

         public new TargetDiskInfo this[int index] {
            get {
               return((TargetDiskInfo)GetElement(index));
            }
         }
         
         public void Append(TargetDiskInfo item) {
            base.Append(item);
         }

         public void Insert(int index, TargetDiskInfo val) {
            base.Insert(index, val);
         }

         public void Remove(TargetDiskInfo item) {
            base.Remove(item);
         }
      }

      /// <summary>
      /// Pairs a SourceVolumeAttributes record with the capacity in bytes and the disk index given
      /// to that volume on the target.
      /// </summary>
      [Serializable]
      [VmodlVersionAttribute("sysimage.version.version1")]
      public class TargetVolumeInfo : DynamicData {
         protected SourceVolumeAttributes mSourceInfo;
         /// <summary>
         /// CapacityInBytes and TargetDiskIndex start at -1, like the other required numeric
         /// members, to mark an instance that has not been filled in.
         /// </summary>
         protected long mCapacityInBytes = -1L;
         /// <summary>
         /// The setter accepts any int, and nothing here checks it against the Disks array, so -1
         /// or an index past the end passes through unchanged.
         /// </summary>
         protected int mTargetDiskIndex = -1;
         public static new TargetVolumeInfo NewInstance() {
            return((TargetVolumeInfo)DataObject.New(typeof(TargetVolumeInfo)));
         }
         
         [FilteredAsAttribute("sourceInfo")]
         public SourceVolumeAttributes SourceInfo {
            get {
               return(mSourceInfo);
            }
            set {
               mSourceInfo = value;
            }
         }
         
         [FilteredAsAttribute("capacityInBytes")]
         public long CapacityInBytes {
            get {
               return(mCapacityInBytes);
            }
            set {
               mCapacityInBytes = value;
            }
         }
         
         [FilteredAsAttribute("targetDiskIndex")]
         public int TargetDiskIndex {
            get {
               return(mTargetDiskIndex);
            }
            set {
               mTargetDiskIndex = value;
            }
         }
         
      }

      [Serializable]
      public class TargetVolumeInfoArray : ArrayObject {
         public TargetVolumeInfoArray() {
         }
         
         public TargetVolumeInfoArray(int capacity) : 
               base(capacity) {
         }
         
         public TargetVolumeInfoArray(TargetVolumeInfo[] c) : 
               base(c) {
         }
         
         public static implicit operator TargetVolumeInfoArray(TargetVolumeInfo[] rhs) {
            return(new TargetVolumeInfoArray(rhs));}

         public new TargetVolumeInfo this[int index] {
            get {
               return((TargetVolumeInfo)GetElement(index));
            }
         }
         
         public void Append(TargetVolumeInfo item) {
            base.Append(item);
         }

         public void Insert(int index, TargetVolumeInfo val) {
            base.Insert(index, val);
         }

         public void Remove(TargetVolumeInfo item) {
            base.Remove(item);
         }
      }

      /// <summary>
      /// A plain bool, so an unset flag reads as false.
      /// </summary>
      protected bool mDiskToDiskMigration;
      /// <summary>
      /// Disks has no OptionalAttribute, but as a reference it starts null; Volumes below is
      /// optional and also starts null.
      /// </summary>
      protected TargetDiskInfoArray mDisks;
      protected TargetVolumeInfoArray mVolumes;
      /// <summary>
      /// Empty string by default, like the other required string members, so it is non-null from
      /// creation.
      /// </summary>
      protected string mTargetProductVersion = "";
      public static new TargetStorageLayout NewInstance() {
         return((TargetStorageLayout)DataObject.New(typeof(TargetStorageLayout)));
      }
      
      [FilteredAsAttribute("diskToDiskMigration")]
      public bool DiskToDiskMigration {
         get {
            return(mDiskToDiskMigration);
         }
         set {
            mDiskToDiskMigration = value;
         }
      }
      
      [FilteredAsAttribute("disks")]
      public TargetDiskInfoArray Disks {
         get {
            return(mDisks);
         }
         set {
            mDisks = value;
         }
      }
      
      [FilteredAsAttribute("volumes")]
      [OptionalAttribute]
      public TargetVolumeInfoArray Volumes {
         get {
            return(mVolumes);
         }
         set {
            mVolumes = value;
         }
      }
      
      [FilteredAsAttribute("targetProductVersion")]
      public string TargetProductVersion {
         get {
            return(mTargetProductVersion);
         }
         set {
            mTargetProductVersion = value;
         }
      }
      
   }

   /// <summary>
   /// Declared outside TargetStorageLayout, unlike the three nested wrappers, so it is reached as
   /// Sysimage.TargetStorageLayoutArray and holds whole layouts.
   /// </summary>
   [Serializable]
   public class TargetStorageLayoutArray : ArrayObject {
      public TargetStorageLayoutArray() {
      }
      
      public TargetStorageLayoutArray(int capacity) : 
            base(capacity) {
      }
      
      public TargetStorageLayoutArray(TargetStorageLayout[] c) : 
            base(c) {
      }
      
      public static implicit operator TargetStorageLayoutArray(TargetStorageLayout[] rhs) {
         return(new TargetStorageLayoutArray(rhs));}

      public new TargetStorageLayout this[int index] {
         get {
            return((TargetStorageLayout)GetElement(index));
         }
      }
      
      public void Append(TargetStorageLayout item) {
         base.Append(item);
      }

      public void Insert(int index, TargetStorageLayout val) {
         base.Insert(index, val);
      }

      public void Remove(TargetStorageLayout item) {
         base.Remove(item);
      }
   }
}
