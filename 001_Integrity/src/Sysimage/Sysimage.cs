using System;
using System.ComponentModel;
using System.Security.Permissions;
using VirtualInfrastructure;
using Vmomi;
namespace Sysimage {
   ///<summary>
   ///The VolumeCloningOptions object provides additional options for volume
   ///cloning.
   ///</summary>
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class  VolumeCloningOptions : Vmomi.DynamicData {
      /// <summary>
      /// The "new" modifier hides the base NewInstance, so each type returns its own instance. The
      /// typeof argument and the cast must name the same class, or the cast fails at run time.
      /// </summary>
      public static new VolumeCloningOptions
      NewInstance()
      { return (VolumeCloningOptions)VirtualInfrastructure.DataObject.New(typeof(VolumeCloningOptions)); }
      
      public VolumeCloningOptions() {
      }
      /**
       * If set to <code>true</code> and the source volume is NTFS or FAT,
       * then the pagefile.sys on the source volume will not be copied.
       */
      protected bool mSkipPageFiles;
      ///<summary>
      ///See  SkipPageFiles
      ///</summary>
      [FilteredAsAttribute("skipPageFiles")]
      public bool SkipPageFiles {
        get { return mSkipPageFiles; }
        set { mSkipPageFiles = value; }
      }
   }
   
   /**
    * VolumeCloningOptions arrays.
    */
   ///<summary>
   ///Nullable wrapper for VolumeCloningOptions[].
   ///</summary>
   [Serializable]
   public class VolumeCloningOptionsArray : VirtualInfrastructure.ArrayObject {
      ///<summary>
      ///Default constructor.
      ///</summary>
      public VolumeCloningOptionsArray()
      { }
      ///<summary>
      ///Constructor that takes an initial capacity.
      ///</summary>
      public VolumeCloningOptionsArray(int capacity) : base(capacity) { }
      ///<summary>
      ///Constructor that takes an initial value.
      ///</summary>
      public VolumeCloningOptionsArray(VolumeCloningOptions[] c) : base(c) { }
      ///<summary>
      ///Implicit conversion operator.
      ///</summary>
      public static implicit operator VolumeCloningOptionsArray(VolumeCloningOptions[] rhs) {
         // This lets a plain VolumeCloningOptions[] be passed wherever the wrapper is expected,
         // and it builds a new wrapper each time.
         return new VolumeCloningOptionsArray(rhs);
      }
      ///<summary>
      ///See System.Collections.ICollection.
      ///</summary>
      public VolumeCloningOptions this[int index] {
         // The cast throws InvalidCastException if the stored element is not a
         // VolumeCloningOptions. The typed Append and Insert methods keep only this type in the
         // array.
         get { return (VolumeCloningOptions)GetElement(index); }
      }
      ///<summary>
      ///Appends a VolumeCloningOptions to the array.
      ///</summary>
      ///<param name="item">Item to append.</param>
      public void Append(VolumeCloningOptions item) {
         // The cast to object is required. Without it, overload resolution picks this same typed
         // Append again, and the method recurses until the stack overflows. The same holds for
         // Insert and Remove below.
         Append((object)item);
      }
      ///<summary>
      ///Inserts a VolumeCloningOptions at a particular index.
      ///</summary>
      ///<param name="index">Index to insert the value at.</param>
      ///<param name="val">Value to be inserted.</param>
      public void Insert(int index, VolumeCloningOptions val) {
         // The cast to object sends the call to the base Insert rather than back into this
         // overload.
         Insert(index, (object)val);
      }
      ///<summary>
      ///Removes first occurence of a VolumeCloningOptions from the array.
      ///</summary>
      ///<param name="item">Item to remove.</param>
      public void Remove(VolumeCloningOptions item) {
         // The cast to object sends the call to the base Remove. The base decides which element
         // counts as the first occurrence.
         Remove((object)item);
      }
   }

   ///<summary>
   ///The VolumeFileCloningOptions class provides additional options supported
   ///by VolumeFileCloning.
   ///</summary>
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class  VolumeFileCloningOptions : Sysimage.VolumeCloningOptions {
      /// <summary>
      /// This must pass typeof(VolumeFileCloningOptions). Passing the base type would make the cast
      /// throw.
      /// </summary>
      public static new VolumeFileCloningOptions
      NewInstance()
      { return (VolumeFileCloningOptions)VirtualInfrastructure.DataObject.New(typeof(VolumeFileCloningOptions)); }
      
      public VolumeFileCloningOptions() {
      }
      /**
       * If set to <code>true</code> and the source volume has NTFS, then file
       * system level write caching (if any) will be turned on after volume
       * cloning.
       */
      protected bool mEnableWriteCaching;
      ///<summary>
      ///See  EnableWriteCaching
      ///</summary>
      [FilteredAsAttribute("enableWriteCaching")]
      public bool EnableWriteCaching {
        get { return mEnableWriteCaching; }
        set { mEnableWriteCaching = value; }
      }
      /**
       * Whether to skip known temporary files and folders that don't have to be
       * cloned. On Windows-based systems this is typically the contents of the
       * temporary files (<code>%systemroot%\temp</code> or
       * <code>documents and settings\&lt;user&gt;\local settings\temp</code>
       * folders). On Linux-based systems this would point to something similar.
       */
      protected bool mSkipTempFiles;
      ///<summary>
      ///See  SkipTempFiles
      ///</summary>
      [FilteredAsAttribute("skipTempFiles")]
      public bool SkipTempFiles {
        get { return mSkipTempFiles; }
        set { mSkipTempFiles = value; }
      }
      /**
       * Whether to skip the Internet temporary files. On Windows-based systems
       * this is typically the contents of the Internet temporary files
       * (<code>documents and settings\&lt;user&gt;\cookies</code>,
       * <code>documents and settings\&lt;user&gt;\local
       * settings\History\History.IE5</code>, and
       * <code>documents and settings\&lt;user&gt;\local
       * settings\Temporary Internet Files</code> folders).
       * On Linux-based systems this would point to Mozilla's temporary files.
       */
      protected bool mSkipTempInternetFiles;
      ///<summary>
      ///See  SkipTempInternetFiles
      ///</summary>
      [FilteredAsAttribute("skipTempInternetFiles")]
      public bool SkipTempInternetFiles {
        get { return mSkipTempInternetFiles; }
        set { mSkipTempInternetFiles = value; }
      }
   }
   
   /**
    * VolumeFileCloningOptions arrays.
    */
   ///<summary>
   ///Nullable wrapper for VolumeFileCloningOptions[].
   ///</summary>
   [Serializable]
   public class VolumeFileCloningOptionsArray : VirtualInfrastructure.ArrayObject {
      ///<summary>
      ///Default constructor.
      ///</summary>
      public VolumeFileCloningOptionsArray()
      { }
      ///<summary>
      ///Constructor that takes an initial capacity.
      ///</summary>
      public VolumeFileCloningOptionsArray(int capacity) : base(capacity) { }
      ///<summary>
      ///Constructor that takes an initial value.
      ///</summary>
      public VolumeFileCloningOptionsArray(VolumeFileCloningOptions[] c) : base(c) { }
      ///<summary>
      ///Implicit conversion operator.
      ///</summary>
      public static implicit operator VolumeFileCloningOptionsArray(VolumeFileCloningOptions[] rhs) {
         return new VolumeFileCloningOptionsArray(rhs);
      }
      ///<summary>
      ///See System.Collections.ICollection.
      ///</summary>
      public VolumeFileCloningOptions this[int index] {
         get { return (VolumeFileCloningOptions)GetElement(index); }
      }
      ///<summary>
      ///Appends a VolumeFileCloningOptions to the array.
      ///</summary>
      ///<param name="item">Item to append.</param>
      public void Append(VolumeFileCloningOptions item) {
         Append((object)item);
      }
      ///<summary>
      ///Inserts a VolumeFileCloningOptions at a particular index.
      ///</summary>
      ///<param name="index">Index to insert the value at.</param>
      ///<param name="val">Value to be inserted.</param>
      public void Insert(int index, VolumeFileCloningOptions val) {
         Insert(index, (object)val);
      }
      ///<summary>
      ///Removes first occurence of a VolumeFileCloningOptions from the array.
      ///</summary>
      ///<param name="item">Item to remove.</param>
      public void Remove(VolumeFileCloningOptions item) {
         Remove((object)item);
      }
   }

   ///<summary>
   ///The VolumeBlockCloningOptions class provides additional options supported
   ///by VolumeBlockCloning.
   ///</summary>
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class  VolumeBlockCloningOptions : Sysimage.VolumeCloningOptions {
      /// <summary>
      /// This must pass typeof(VolumeBlockCloningOptions) so that the cast succeeds.
      /// </summary>
      public static new VolumeBlockCloningOptions
      NewInstance()
      { return (VolumeBlockCloningOptions)VirtualInfrastructure.DataObject.New(typeof(VolumeBlockCloningOptions)); }
      
      public VolumeBlockCloningOptions() {
      }
      /**
       * Controls behavior with respect to all zero sectors. This only applies
       * if the destination volume is larger than the source volume.
       * 
       * Normally when copying a volume to a larger volume, the entire
       * destination volume is zeroed.
       * 
       * With this option on, zeroing is now optimized so that zero sectors
       * in the source volume are not written to the destination volume.
       * Instead, those zero sectors are left zeroed by the zeroing step.
       * Since the zeroing step runs at full speed, and writes to disks are
       * orders of magnitude slower, this is likely to speed up volume cloning.
       * 
       * However, this does have the potential to <EM>lose</EM> data, if the
       * destination volume is formatted on top of volume contents that were not
       * zeroed. Instead of having the data from source volume, the destination
       * volume would have the data that existed on the destination volume. To
       * avoid problems, the zero setting should therefore <EM>not</EM> be used
       * unless the destination volume is zeroed beforehand.
       */
      protected bool mSkipZeroSectors;
      ///<summary>
      ///See  SkipZeroSectors
      ///</summary>
      [FilteredAsAttribute("skipZeroSectors")]
      public bool SkipZeroSectors {
        get { return mSkipZeroSectors; }
        set { mSkipZeroSectors = value; }
      }
      /**
       * This option can be used to make the target volume larger than the source
       * volume, if the target volume is larger to begin with.
       * 
       * Normally by default volume cloning will make the target volume
       * a byte-by-byte copy of the source volume, assuming the target volume is
       * large enough.
       * 
       * With this expansion option on, the target volume will instead be
       * expanded to fit in the target volume. Different file systems will react
       * differently to expansions; cloning FAT will only expand the root
       * directory, while cloning NTFS will do a full consistency check of the
       * file system. On some Linux distributions the file system can also be
       * expanded.
       * 
       * This option is ignored if the target volume is smaller than the source
       * volume.
       */
      protected bool mExpandFileSystem;
      ///<summary>
      ///See  ExpandFileSystem
      ///</summary>
      [FilteredAsAttribute("expandFileSystem")]
      public bool ExpandFileSystem {
        get { return mExpandFileSystem; }
        set { mExpandFileSystem = value; }
      }
   }
   
   /**
    * VolumeBlockCloningOptions arrays.
    */
   ///<summary>
   ///Nullable wrapper for VolumeBlockCloningOptions[].
   ///</summary>
   [Serializable]
   public class VolumeBlockCloningOptionsArray : VirtualInfrastructure.ArrayObject {
      ///<summary>
      ///Default constructor.
      ///</summary>
      public VolumeBlockCloningOptionsArray()
      { }
      ///<summary>
      ///Constructor that takes an initial capacity.
      ///</summary>
      public VolumeBlockCloningOptionsArray(int capacity) : base(capacity) { }
      ///<summary>
      ///Constructor that takes an initial value.
      ///</summary>
      public VolumeBlockCloningOptionsArray(VolumeBlockCloningOptions[] c) : base(c) { }
      ///<summary>
      ///Implicit conversion operator.
      ///</summary>
      public static implicit operator VolumeBlockCloningOptionsArray(VolumeBlockCloningOptions[] rhs) {
         return new VolumeBlockCloningOptionsArray(rhs);
      }
      ///<summary>
      ///See System.Collections.ICollection.
      ///</summary>
      public VolumeBlockCloningOptions this[int index] {
         get { return (VolumeBlockCloningOptions)GetElement(index); }
      }
      ///<summary>
      ///Appends a VolumeBlockCloningOptions to the array.
      ///</summary>
      ///<param name="item">Item to append.</param>
      public void Append(VolumeBlockCloningOptions item) {
         Append((object)item);
      }
      ///<summary>
      ///Inserts a VolumeBlockCloningOptions at a particular index.
      ///</summary>
      ///<param name="index">Index to insert the value at.</param>
      ///<param name="val">Value to be inserted.</param>
      public void Insert(int index, VolumeBlockCloningOptions val) {
         Insert(index, (object)val);
      }
      ///<summary>
      ///Removes first occurence of a VolumeBlockCloningOptions from the array.
      ///</summary>
      ///<param name="item">Item to remove.</param>
      public void Remove(VolumeBlockCloningOptions item) {
         Remove((object)item);
      }
   }

   ///<summary>
   ///If a call takes optional additional arguments,
   ///such as export arguments, an object of this type may be included
   ///in the call.  It does not currently contain
   ///any significant data, so the only useful value is NULL.
   ///</summary>
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class  SnapshotCreationOptions : Vmomi.DynamicData {
      public static new SnapshotCreationOptions
      NewInstance()
      { return (SnapshotCreationOptions)VirtualInfrastructure.DataObject.New(typeof(SnapshotCreationOptions)); }
      
      /// <summary>
      /// This class has no fields, so every instance carries the same information as null.
      /// </summary>
      public SnapshotCreationOptions() {
      }
   }
   
   /**
    * SnapshotCreationOptions arrays.
    */
   ///<summary>
   ///Nullable wrapper for SnapshotCreationOptions[].
   ///</summary>
   [Serializable]
   public class SnapshotCreationOptionsArray : VirtualInfrastructure.ArrayObject {
      ///<summary>
      ///Default constructor.
      ///</summary>
      public SnapshotCreationOptionsArray()
      { }
      ///<summary>
      ///Constructor that takes an initial capacity.
      ///</summary>
      public SnapshotCreationOptionsArray(int capacity) : base(capacity) { }
      ///<summary>
      ///Constructor that takes an initial value.
      ///</summary>
      public SnapshotCreationOptionsArray(SnapshotCreationOptions[] c) : base(c) { }
      ///<summary>
      ///Implicit conversion operator.
      ///</summary>
      public static implicit operator SnapshotCreationOptionsArray(SnapshotCreationOptions[] rhs) {
         return new SnapshotCreationOptionsArray(rhs);
      }
      ///<summary>
      ///See System.Collections.ICollection.
      ///</summary>
      public SnapshotCreationOptions this[int index] {
         get { return (SnapshotCreationOptions)GetElement(index); }
      }
      ///<summary>
      ///Appends a SnapshotCreationOptions to the array.
      ///</summary>
      ///<param name="item">Item to append.</param>
      public void Append(SnapshotCreationOptions item) {
         Append((object)item);
      }
      ///<summary>
      ///Inserts a SnapshotCreationOptions at a particular index.
      ///</summary>
      ///<param name="index">Index to insert the value at.</param>
      ///<param name="val">Value to be inserted.</param>
      public void Insert(int index, SnapshotCreationOptions val) {
         Insert(index, (object)val);
      }
      ///<summary>
      ///Removes first occurence of a SnapshotCreationOptions from the array.
      ///</summary>
      ///<param name="item">Item to remove.</param>
      public void Remove(SnapshotCreationOptions item) {
         Remove((object)item);
      }
   }

   ///<summary>
   ///Nullable wrapper for VolumeType[].
   ///</summary>
   [Serializable]
   public class VolumeTypeArray : VirtualInfrastructure.ArrayObject {
      ///<summary>
      ///Default constructor.
      ///</summary>
      public VolumeTypeArray()
      { }
      ///<summary>
      ///Constructor that takes an initial capacity.
      ///</summary>
      public VolumeTypeArray(int capacity) : base(capacity) { }
      ///<summary>
      ///Constructor that takes an initial value.
      ///</summary>
      public VolumeTypeArray(VolumeType[] c) : base(c) { }
      ///<summary>
      ///Implicit conversion operator.
      ///</summary>
      public static implicit operator VolumeTypeArray(VolumeType[] rhs) {
         // This gives the same array wrapping for VolumeType values, with typed Append, Insert and
         // Remove that forward to the base methods.
         return new VolumeTypeArray(rhs);
      }
      ///<summary>
      ///See System.Collections.ICollection.
      ///</summary>
      public VolumeType this[int index] {
         get { return (VolumeType)GetElement(index); }
      }
      ///<summary>
      ///Appends a VolumeType to the array.
      ///</summary>
      ///<param name="item">Item to append.</param>
      public void Append(VolumeType item) {
         Append((object)item);
      }
      ///<summary>
      ///Inserts a VolumeType at a particular index.
      ///</summary>
      ///<param name="index">Index to insert the value at.</param>
      ///<param name="val">Value to be inserted.</param>
      public void Insert(int index, VolumeType val) {
         Insert(index, (object)val);
      }
      ///<summary>
      ///Removes first occurence of a VolumeType from the array.
      ///</summary>
      ///<param name="item">Item to remove.</param>
      public void Remove(VolumeType item) {
         Remove((object)item);
      }
   }

   ///<summary>
   ///A contiguous range of blocks on the disk.
   ///<p>
   ///A block here is 512 bytes.  Block numbers go from 0 at the
   ///beginning of the disk to <tt>(disk size in bytes)/512-1</tt>
   ///at the end of the disk.
   ///</p>
   ///</summary>
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class  BlockRange : Vmomi.DynamicData {
      public static new BlockRange
      NewInstance()
      { return (BlockRange)VirtualInfrastructure.DataObject.New(typeof(BlockRange)); }
      
      public BlockRange() {
      }
      /**
       * The first block of the range.
       */
      protected long mFirstBlock = -1L;
      ///<summary>
      ///See  FirstBlock
      ///</summary>
      [FilteredAsAttribute("FirstBlock")]
      public long FirstBlock {
        // The last block covered is FirstBlock + Length - 1. For example, FirstBlock 2048 and
        // Length 4096 cover blocks 2048 to 6143, which is bytes 1048576 up to 3145727, since 2048
        // * 512 = 1048576 and 6144 * 512 = 3145728.
        get { return mFirstBlock; }
        set { mFirstBlock = value; }
      }
      /**
       * The length of the range measured in 512-byte blocks.
       */
      protected long mLength = -1L;
      ///<summary>
      ///See  Length
      ///</summary>
      [FilteredAsAttribute("Length")]
      public long Length {
        get { return mLength; }
        set { mLength = value; }
      }
   }
   
   ///<summary>
   ///Nullable wrapper for BlockRange[].
   ///</summary>
   [Serializable]
   public class BlockRangeArray : VirtualInfrastructure.ArrayObject {
      ///<summary>
      ///Default constructor.
      ///</summary>
      public BlockRangeArray()
      { }
      ///<summary>
      ///Constructor that takes an initial capacity.
      ///</summary>
      public BlockRangeArray(int capacity) : base(capacity) { }
      ///<summary>
      ///Constructor that takes an initial value.
      ///</summary>
      public BlockRangeArray(BlockRange[] c) : base(c) { }
      ///<summary>
      ///Implicit conversion operator.
      ///</summary>
      public static implicit operator BlockRangeArray(BlockRange[] rhs) {
         return new BlockRangeArray(rhs);
      }
      ///<summary>
      ///See System.Collections.ICollection.
      ///</summary>
      public BlockRange this[int index] {
         get { return (BlockRange)GetElement(index); }
      }
      ///<summary>
      ///Appends a BlockRange to the array.
      ///</summary>
      ///<param name="item">Item to append.</param>
      public void Append(BlockRange item) {
         Append((object)item);
      }
      ///<summary>
      ///Inserts a BlockRange at a particular index.
      ///</summary>
      ///<param name="index">Index to insert the value at.</param>
      ///<param name="val">Value to be inserted.</param>
      public void Insert(int index, BlockRange val) {
         Insert(index, (object)val);
      }
      ///<summary>
      ///Removes first occurence of a BlockRange from the array.
      ///</summary>
      ///<param name="item">Item to remove.</param>
      public void Remove(BlockRange item) {
         Remove((object)item);
      }
   }

   ///<summary>
   ///A volume is a syntactic element.  Volume state is a description of an
   ///actual syntactic element such as a disk partition.  This is similar
   ///to the relationship between files and file state.
   ///</summary>
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class  VolumeLayoutInfo : Vmomi.DynamicData {
      public static new VolumeLayoutInfo
      NewInstance()
      { return (VolumeLayoutInfo)VirtualInfrastructure.DataObject.New(typeof(VolumeLayoutInfo)); }
      
      public VolumeLayoutInfo() {
      }
      /**
       * Number of disk containing this volume.
       */
      protected int mDiskDeviceNumber = -1;
      ///<summary>
      ///See  DiskDeviceNumber
      ///</summary>
      [FilteredAsAttribute("diskDeviceNumber")]
      public int DiskDeviceNumber {
        get { return mDiskDeviceNumber; }
        set { mDiskDeviceNumber = value; }
      }
      /**
       * The range of blocks taken up by this volume.
       */
      protected BlockRange mBlockRange;
      ///<summary>
      ///See  BlockRange
      ///</summary>
      [OptionalAttribute]
      [FilteredAsAttribute("blockRange")]
      public BlockRange BlockRange {
        get { return mBlockRange; }
        set { mBlockRange = value; }
      }
   }
   
   ///<summary>
   ///Nullable wrapper for VolumeLayoutInfo[].
   ///</summary>
   [Serializable]
   public class VolumeLayoutInfoArray : VirtualInfrastructure.ArrayObject {
      ///<summary>
      ///Default constructor.
      ///</summary>
      public VolumeLayoutInfoArray()
      { }
      ///<summary>
      ///Constructor that takes an initial capacity.
      ///</summary>
      public VolumeLayoutInfoArray(int capacity) : base(capacity) { }
      ///<summary>
      ///Constructor that takes an initial value.
      ///</summary>
      public VolumeLayoutInfoArray(VolumeLayoutInfo[] c) : base(c) { }
      ///<summary>
      ///Implicit conversion operator.
      ///</summary>
      public static implicit operator VolumeLayoutInfoArray(VolumeLayoutInfo[] rhs) {
         return new VolumeLayoutInfoArray(rhs);
      }
      ///<summary>
      ///See System.Collections.ICollection.
      ///</summary>
      public VolumeLayoutInfo this[int index] {
         get { return (VolumeLayoutInfo)GetElement(index); }
      }
      ///<summary>
      ///Appends a VolumeLayoutInfo to the array.
      ///</summary>
      ///<param name="item">Item to append.</param>
      public void Append(VolumeLayoutInfo item) {
         Append((object)item);
      }
      ///<summary>
      ///Inserts a VolumeLayoutInfo at a particular index.
      ///</summary>
      ///<param name="index">Index to insert the value at.</param>
      ///<param name="val">Value to be inserted.</param>
      public void Insert(int index, VolumeLayoutInfo val) {
         Insert(index, (object)val);
      }
      ///<summary>
      ///Removes first occurence of a VolumeLayoutInfo from the array.
      ///</summary>
      ///<param name="item">Item to remove.</param>
      public void Remove(VolumeLayoutInfo item) {
         Remove((object)item);
      }
   }

   /**
    * This object contains a set of flags
    * associated with a file system.
    */
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class  FsFlags : Vmomi.DynamicData {
      public static new FsFlags
      NewInstance()
      { return (FsFlags)VirtualInfrastructure.DataObject.New(typeof(FsFlags)); }
      
      public FsFlags() {
      }
      /**
       * Whether the file system is formatted.
       * <p>
       * This is an example of an in-use flag.
       * </p> 
       */
      protected System.Nullable<bool> mFormatted = default(System.Nullable<bool>);
      ///<summary>
      ///See  Formatted
      ///</summary>
      [OptionalAttribute]
      [FilteredAsAttribute("formatted")]
      public System.Nullable<bool> Formatted {
        get { return mFormatted; }
        set { mFormatted = value; }
      }
      /**
       * Whether the file system is read only.
       */
      protected System.Nullable<bool> mReadOnly = default(System.Nullable<bool>);
      ///<summary>
      ///See  ReadOnly
      ///</summary>
      [OptionalAttribute]
      [FilteredAsAttribute("readOnly")]
      public System.Nullable<bool> ReadOnly {
        get { return mReadOnly; }
        set { mReadOnly = value; }
      }
      /**
       * Whether reparse points are supported on this file system.
       * NTFS supports reparse points; other file systems do not.
       */
      protected System.Nullable<bool> mReparsePoints = default(System.Nullable<bool>);
      ///<summary>
      ///See  ReparsePoints
      ///</summary>
      [OptionalAttribute]
      [FilteredAsAttribute("reparsePoints")]
      public System.Nullable<bool> ReparsePoints {
        get { return mReparsePoints; }
        set { mReparsePoints = value; }
      }
      /**
       * Whether the file system upper/lower case is preserved.
       */
      protected System.Nullable<bool> mPreserveCase = default(System.Nullable<bool>);
      ///<summary>
      ///See  PreserveCase
      ///</summary>
      [OptionalAttribute]
      [FilteredAsAttribute("preserveCase")]
      public System.Nullable<bool> PreserveCase {
        get { return mPreserveCase; }
        set { mPreserveCase = value; }
      }
      /**
       * Whether the file system is case sensitive.
       */
      protected System.Nullable<bool> mCaseSensitive = default(System.Nullable<bool>);
      ///<summary>
      ///See  CaseSensitive
      ///</summary>
      [OptionalAttribute]
      [FilteredAsAttribute("caseSensitive")]
      public System.Nullable<bool> CaseSensitive {
        get { return mCaseSensitive; }
        set { mCaseSensitive = value; }
      }
      /**
       * Whether the file system supports file compression.
       * This includes compression of single files done
       * by the file system without explicit participation of the
       * owner process.
       */
      protected System.Nullable<bool> mFileCompression = default(System.Nullable<bool>);
      ///<summary>
      ///See  FileCompression
      ///</summary>
      [FilteredAsAttribute("fileCompression")]
      [OptionalAttribute]
      public System.Nullable<bool> FileCompression {
        get { return mFileCompression; }
        set { mFileCompression = value; }
      }
      /**
       * Whether the file system supports file encryption.
       * This includes encryption of single files done
       * by the file system without explicit participation of the
       * owner process.
       */
      protected System.Nullable<bool> mFileEncryption = default(System.Nullable<bool>);
      ///<summary>
      ///See  FileEncryption
      ///</summary>
      [OptionalAttribute]
      [FilteredAsAttribute("fileEncryption")]
      public System.Nullable<bool> FileEncryption {
        get { return mFileEncryption; }
        set { mFileEncryption = value; }
      }
      /**
       * Whether the file system preserves the ACLs.
       */
      protected System.Nullable<bool> mPersistentAcls = default(System.Nullable<bool>);
      ///<summary>
      ///See  PersistentAcls
      ///</summary>
      [OptionalAttribute]
      [FilteredAsAttribute("persistentAcls")]
      public System.Nullable<bool> PersistentAcls {
        get { return mPersistentAcls; }
        set { mPersistentAcls = value; }
      }
      /**
       * Whether the file system is compressed.
       * Used for NTFS and HPFS.
       */
      protected System.Nullable<bool> mCompressed = default(System.Nullable<bool>);
      ///<summary>
      ///See  Compressed
      ///</summary>
      [OptionalAttribute]
      [FilteredAsAttribute("compressed")]
      public System.Nullable<bool> Compressed {
        get { return mCompressed; }
        set { mCompressed = value; }
      }
   }
   
   ///<summary>
   ///Nullable wrapper for FsFlags[].
   ///</summary>
   [Serializable]
   public class FsFlagsArray : VirtualInfrastructure.ArrayObject {
      ///<summary>
      ///Default constructor.
      ///</summary>
      public FsFlagsArray()
      { }
      ///<summary>
      ///Constructor that takes an initial capacity.
      ///</summary>
      public FsFlagsArray(int capacity) : base(capacity) { }
      ///<summary>
      ///Constructor that takes an initial value.
      ///</summary>
      public FsFlagsArray(FsFlags[] c) : base(c) { }
      ///<summary>
      ///Implicit conversion operator.
      ///</summary>
      public static implicit operator FsFlagsArray(FsFlags[] rhs) {
         return new FsFlagsArray(rhs);
      }
      ///<summary>
      ///See System.Collections.ICollection.
      ///</summary>
      public FsFlags this[int index] {
         get { return (FsFlags)GetElement(index); }
      }
      ///<summary>
      ///Appends a FsFlags to the array.
      ///</summary>
      ///<param name="item">Item to append.</param>
      public void Append(FsFlags item) {
         Append((object)item);
      }
      ///<summary>
      ///Inserts a FsFlags at a particular index.
      ///</summary>
      ///<param name="index">Index to insert the value at.</param>
      ///<param name="val">Value to be inserted.</param>
      public void Insert(int index, FsFlags val) {
         Insert(index, (object)val);
      }
      ///<summary>
      ///Removes first occurence of a FsFlags from the array.
      ///</summary>
      ///<param name="item">Item to remove.</param>
      public void Remove(FsFlags item) {
         Remove((object)item);
      }
   }

   /**
    * Provides properties of file version.
    */
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class  FileVersionInfo : Vmomi.DynamicData {
      public static new FileVersionInfo
      NewInstance()
      { return (FileVersionInfo)VirtualInfrastructure.DataObject.New(typeof(FileVersionInfo)); }
      
      public FileVersionInfo() {
      }
      /**
       * Property name 
       */
      protected string mName = "";
      ///<summary>
      ///See  Name
      ///</summary>
      [FilteredAsAttribute("name")]
      public string Name {
        get { return mName; }
        set { mName = value; }
      }
      /**
       * Property value
       */
      protected string mValue = "";
      ///<summary>
      ///See  Value
      ///</summary>
      [FilteredAsAttribute("value")]
      public string Value {
        get { return mValue; }
        set { mValue = value; }
      }
   }
   
   ///<summary>
   ///Nullable wrapper for FileVersionInfo[].
   ///</summary>
   [Serializable]
   public class FileVersionInfoArray : VirtualInfrastructure.ArrayObject {
      ///<summary>
      ///Default constructor.
      ///</summary>
      public FileVersionInfoArray()
      { }
      ///<summary>
      ///Constructor that takes an initial capacity.
      ///</summary>
      public FileVersionInfoArray(int capacity) : base(capacity) { }
      ///<summary>
      ///Constructor that takes an initial value.
      ///</summary>
      public FileVersionInfoArray(FileVersionInfo[] c) : base(c) { }
      ///<summary>
      ///Implicit conversion operator.
      ///</summary>
      public static implicit operator FileVersionInfoArray(FileVersionInfo[] rhs) {
         return new FileVersionInfoArray(rhs);
      }
      ///<summary>
      ///See System.Collections.ICollection.
      ///</summary>
      public FileVersionInfo this[int index] {
         get { return (FileVersionInfo)GetElement(index); }
      }
      ///<summary>
      ///Appends a FileVersionInfo to the array.
      ///</summary>
      ///<param name="item">Item to append.</param>
      public void Append(FileVersionInfo item) {
         Append((object)item);
      }
      ///<summary>
      ///Inserts a FileVersionInfo at a particular index.
      ///</summary>
      ///<param name="index">Index to insert the value at.</param>
      ///<param name="val">Value to be inserted.</param>
      public void Insert(int index, FileVersionInfo val) {
         Insert(index, (object)val);
      }
      ///<summary>
      ///Removes first occurence of a FileVersionInfo from the array.
      ///</summary>
      ///<param name="item">Item to remove.</param>
      public void Remove(FileVersionInfo item) {
         Remove((object)item);
      }
   }

   ///<summary>
   ///Flags specifying options for file operations.
   ///</summary>
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class  FileOpFlags : Vmomi.DynamicData {
      public static new FileOpFlags
      NewInstance()
      { return (FileOpFlags)VirtualInfrastructure.DataObject.New(typeof(FileOpFlags)); }
      
      public FileOpFlags() {
      }
      /**
       * Replace the destination file if it already exists.
       */
      protected System.Nullable<bool> mReplaceExisting = default(System.Nullable<bool>);
      ///<summary>
      ///See  ReplaceExisting
      ///</summary>
      [OptionalAttribute]
      [FilteredAsAttribute("replaceExisting")]
      public System.Nullable<bool> ReplaceExisting {
        get { return mReplaceExisting; }
        set { mReplaceExisting = value; }
      }
      /**
       * Operation requested should be delayed until the system is
       * rebooted.
       */
      protected System.Nullable<bool> mDelayUntilReboot = default(System.Nullable<bool>);
      ///<summary>
      ///See  DelayUntilReboot
      ///</summary>
      [OptionalAttribute]
      [FilteredAsAttribute("delayUntilReboot")]
      public System.Nullable<bool> DelayUntilReboot {
        get { return mDelayUntilReboot; }
        set { mDelayUntilReboot = value; }
      }
   }
   
   ///<summary>
   ///Nullable wrapper for FileOpFlags[].
   ///</summary>
   [Serializable]
   public class FileOpFlagsArray : VirtualInfrastructure.ArrayObject {
      ///<summary>
      ///Default constructor.
      ///</summary>
      public FileOpFlagsArray()
      { }
      ///<summary>
      ///Constructor that takes an initial capacity.
      ///</summary>
      public FileOpFlagsArray(int capacity) : base(capacity) { }
      ///<summary>
      ///Constructor that takes an initial value.
      ///</summary>
      public FileOpFlagsArray(FileOpFlags[] c) : base(c) { }
      ///<summary>
      ///Implicit conversion operator.
      ///</summary>
      public static implicit operator FileOpFlagsArray(FileOpFlags[] rhs) {
         return new FileOpFlagsArray(rhs);
      }
      ///<summary>
      ///See System.Collections.ICollection.
      ///</summary>
      public FileOpFlags this[int index] {
         get { return (FileOpFlags)GetElement(index); }
      }
      ///<summary>
      ///Appends a FileOpFlags to the array.
      ///</summary>
      ///<param name="item">Item to append.</param>
      public void Append(FileOpFlags item) {
         Append((object)item);
      }
      ///<summary>
      ///Inserts a FileOpFlags at a particular index.
      ///</summary>
      ///<param name="index">Index to insert the value at.</param>
      ///<param name="val">Value to be inserted.</param>
      public void Insert(int index, FileOpFlags val) {
         Insert(index, (object)val);
      }
      ///<summary>
      ///Removes first occurence of a FileOpFlags from the array.
      ///</summary>
      ///<param name="item">Item to remove.</param>
      public void Remove(FileOpFlags item) {
         Remove((object)item);
      }
   }

   /**
    * The volume disposer manages the lifetime of the volume.  The volume will
    * be disposed after this object and all file manager handles referencing
    * this object are released.
    */
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class  VolumeDisposer : Disposable {
      /// <summary>
      /// Protected internal, so code outside this assembly gets instances from the framework and
      /// does not construct them itself.
      /// </summary>
      protected internal VolumeDisposer() {
      }
      [PropertyAccessorAttribute("volume")]
      public Sysimage.Volume GetVolume() {
         object val = InvokePropertyGet(VmomiSupport.MetaTypes.Sysimage.VolumeDisposer.PropertyPath.Volume);
         return (Sysimage.Volume)val;
      }
      [PropertyAccessorAttribute("volume")]
      [AsyncAttribute]
      public VirtualInfrastructure.PropertyInvocation GetVolume(VirtualInfrastructure.PropertyInvocationReturnHandler h) {
         return InvokePropertyGet(h, VmomiSupport.MetaTypes.Sysimage.VolumeDisposer.PropertyPath.Volume);
      }

   }
   
   ///<summary>
   ///Nullable wrapper for VolumeDisposer[].
   ///</summary>
   [Serializable]
   public class VolumeDisposerArray : VirtualInfrastructure.ArrayObject {
      ///<summary>
      ///Default constructor.
      ///</summary>
      public VolumeDisposerArray()
      { }
      ///<summary>
      ///Constructor that takes an initial capacity.
      ///</summary>
      public VolumeDisposerArray(int capacity) : base(capacity) { }
      ///<summary>
      ///Constructor that takes an initial value.
      ///</summary>
      public VolumeDisposerArray(VolumeDisposer[] c) : base(c) { }
      ///<summary>
      ///Implicit conversion operator.
      ///</summary>
      public static implicit operator VolumeDisposerArray(VolumeDisposer[] rhs) {
         return new VolumeDisposerArray(rhs);
      }
      ///<summary>
      ///See System.Collections.ICollection.
      ///</summary>
      public VolumeDisposer this[int index] {
         get { return (VolumeDisposer)GetElement(index); }
      }
      ///<summary>
      ///Appends a VolumeDisposer to the array.
      ///</summary>
      ///<param name="item">Item to append.</param>
      public void Append(VolumeDisposer item) {
         Append((object)item);
      }
      ///<summary>
      ///Inserts a VolumeDisposer at a particular index.
      ///</summary>
      ///<param name="index">Index to insert the value at.</param>
      ///<param name="val">Value to be inserted.</param>
      public void Insert(int index, VolumeDisposer val) {
         Insert(index, (object)val);
      }
      ///<summary>
      ///Removes first occurence of a VolumeDisposer from the array.
      ///</summary>
      ///<param name="item">Item to remove.</param>
      public void Remove(VolumeDisposer item) {
         Remove((object)item);
      }
   }

   ///<summary>
   ///Specifies the mapping of a boot volume on the source to a volume in the
   ///current operating system. Derived classes may include additional fields
   ///that specify volume descriptors.
   ///
   ///
   ///<p>The <i> newDiskSignature, newPartOffset, newPartLength </i>
   ///entries identify the volume as it appears in the local operating system.
   ///The original volume information is stored in the derived class. </p>
   ///
   ///</summary>
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class  VolumeMapping : Vmomi.DynamicData {
      public static new VolumeMapping
      NewInstance()
      { return (VolumeMapping)VirtualInfrastructure.DataObject.New(typeof(VolumeMapping)); }
      
      public VolumeMapping() {
      }
      /**
       * Disk signature, this uniquely identifies the disk containing the volume
       * as it appears on this system.
       */
      protected int mNewDiskSignature = -1;
      ///<summary>
      ///See  NewDiskSignature
      ///</summary>
      [FilteredAsAttribute("newDiskSignature")]
      public int NewDiskSignature {
        get { return mNewDiskSignature; }
        set { mNewDiskSignature = value; }
      }
      /**
       * Offset of the volume on the disk in bytes.
       */
      protected long mNewPartOffset = -1L;
      ///<summary>
      ///See  NewPartOffset
      ///</summary>
      [FilteredAsAttribute("newPartOffset")]
      public long NewPartOffset {
        get { return mNewPartOffset; }
        set { mNewPartOffset = value; }
      }
      /**
       * Size of the volume in bytes.
       */
      protected long mNewPartLength = -1L;
      ///<summary>
      ///See  NewPartLength
      ///</summary>
      [FilteredAsAttribute("newPartLength")]
      public long NewPartLength {
        get { return mNewPartLength; }
        set { mNewPartLength = value; }
      }
   }
   
   ///<summary>
   ///Nullable wrapper for VolumeMapping[].
   ///</summary>
   [Serializable]
   public class VolumeMappingArray : VirtualInfrastructure.ArrayObject {
      ///<summary>
      ///Default constructor.
      ///</summary>
      public VolumeMappingArray()
      { }
      ///<summary>
      ///Constructor that takes an initial capacity.
      ///</summary>
      public VolumeMappingArray(int capacity) : base(capacity) { }
      ///<summary>
      ///Constructor that takes an initial value.
      ///</summary>
      public VolumeMappingArray(VolumeMapping[] c) : base(c) { }
      ///<summary>
      ///Implicit conversion operator.
      ///</summary>
      public static implicit operator VolumeMappingArray(VolumeMapping[] rhs) {
         return new VolumeMappingArray(rhs);
      }
      ///<summary>
      ///See System.Collections.ICollection.
      ///</summary>
      public VolumeMapping this[int index] {
         get { return (VolumeMapping)GetElement(index); }
      }
      ///<summary>
      ///Appends a VolumeMapping to the array.
      ///</summary>
      ///<param name="item">Item to append.</param>
      public void Append(VolumeMapping item) {
         Append((object)item);
      }
      ///<summary>
      ///Inserts a VolumeMapping at a particular index.
      ///</summary>
      ///<param name="index">Index to insert the value at.</param>
      ///<param name="val">Value to be inserted.</param>
      public void Insert(int index, VolumeMapping val) {
         Insert(index, (object)val);
      }
      ///<summary>
      ///Removes first occurence of a VolumeMapping from the array.
      ///</summary>
      ///<param name="item">Item to remove.</param>
      public void Remove(VolumeMapping item) {
         Remove((object)item);
      }
   }

   ///<summary>
   ///Volume mapping for NT boot volume.
   ///</summary>
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class  VolumeMappingNT : Sysimage.VolumeMapping {
      public static new VolumeMappingNT
      NewInstance()
      { return (VolumeMappingNT)VirtualInfrastructure.DataObject.New(typeof(VolumeMappingNT)); }
      
      public VolumeMappingNT() {
      }
      /**
       * Original disk signature, this uniquely identifies the disk containing
       * the volume as it appeared on the source system.
       */
      protected int mOrigDiskSignature = -1;
      ///<summary>
      ///See  OrigDiskSignature
      ///</summary>
      [FilteredAsAttribute("origDiskSignature")]
      public int OrigDiskSignature {
        get { return mOrigDiskSignature; }
        set { mOrigDiskSignature = value; }
      }
      /**
       * Original offset of the volume in bytes.
       */
      protected long mOrigPartOffset = -1L;
      ///<summary>
      ///See  OrigPartOffset
      ///</summary>
      [FilteredAsAttribute("origPartOffset")]
      public long OrigPartOffset {
        get { return mOrigPartOffset; }
        set { mOrigPartOffset = value; }
      }
      /**
       * Original size of the volume in bytes.
       */
      protected long mOrigPartLength = -1L;
      ///<summary>
      ///See  OrigPartLength
      ///</summary>
      [FilteredAsAttribute("origPartLength")]
      public long OrigPartLength {
        get { return mOrigPartLength; }
        set { mOrigPartLength = value; }
      }
   }
   
   ///<summary>
   ///Nullable wrapper for VolumeMappingNT[].
   ///</summary>
   [Serializable]
   public class VolumeMappingNTArray : VirtualInfrastructure.ArrayObject {
      ///<summary>
      ///Default constructor.
      ///</summary>
      public VolumeMappingNTArray()
      { }
      ///<summary>
      ///Constructor that takes an initial capacity.
      ///</summary>
      public VolumeMappingNTArray(int capacity) : base(capacity) { }
      ///<summary>
      ///Constructor that takes an initial value.
      ///</summary>
      public VolumeMappingNTArray(VolumeMappingNT[] c) : base(c) { }
      ///<summary>
      ///Implicit conversion operator.
      ///</summary>
      public static implicit operator VolumeMappingNTArray(VolumeMappingNT[] rhs) {
         return new VolumeMappingNTArray(rhs);
      }
      ///<summary>
      ///See System.Collections.ICollection.
      ///</summary>
      public VolumeMappingNT this[int index] {
         get { return (VolumeMappingNT)GetElement(index); }
      }
      ///<summary>
      ///Appends a VolumeMappingNT to the array.
      ///</summary>
      ///<param name="item">Item to append.</param>
      public void Append(VolumeMappingNT item) {
         Append((object)item);
      }
      ///<summary>
      ///Inserts a VolumeMappingNT at a particular index.
      ///</summary>
      ///<param name="index">Index to insert the value at.</param>
      ///<param name="val">Value to be inserted.</param>
      public void Insert(int index, VolumeMappingNT val) {
         Insert(index, (object)val);
      }
      ///<summary>
      ///Removes first occurence of a VolumeMappingNT from the array.
      ///</summary>
      ///<param name="item">Item to remove.</param>
      public void Remove(VolumeMappingNT item) {
         Remove((object)item);
      }
   }

   ///<summary>
   ///Volume mapping for W2K boot volume.
   ///</summary>
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class  VolumeMappingW2K : Sysimage.VolumeMapping {
      public static new VolumeMappingW2K
      NewInstance()
      { return (VolumeMappingW2K)VirtualInfrastructure.DataObject.New(typeof(VolumeMappingW2K)); }
      
      public VolumeMappingW2K() {
      }
      /**
       * Windows volume unique identifier. The format is format
       * XXXXXXXX:XXXXXXXX:XXXXXXXX where each X is an 8-digit hex
       * number. 
       */
      protected string mOrigPartId = "";
      ///<summary>
      ///See  OrigPartId
      ///</summary>
      [FilteredAsAttribute("origPartId")]
      public string OrigPartId {
        get { return mOrigPartId; }
        set { mOrigPartId = value; }
      }
   }
   
   ///<summary>
   ///Nullable wrapper for VolumeMappingW2K[].
   ///</summary>
   [Serializable]
   public class VolumeMappingW2KArray : VirtualInfrastructure.ArrayObject {
      ///<summary>
      ///Default constructor.
      ///</summary>
      public VolumeMappingW2KArray()
      { }
      ///<summary>
      ///Constructor that takes an initial capacity.
      ///</summary>
      public VolumeMappingW2KArray(int capacity) : base(capacity) { }
      ///<summary>
      ///Constructor that takes an initial value.
      ///</summary>
      public VolumeMappingW2KArray(VolumeMappingW2K[] c) : base(c) { }
      ///<summary>
      ///Implicit conversion operator.
      ///</summary>
      public static implicit operator VolumeMappingW2KArray(VolumeMappingW2K[] rhs) {
         return new VolumeMappingW2KArray(rhs);
      }
      ///<summary>
      ///See System.Collections.ICollection.
      ///</summary>
      public VolumeMappingW2K this[int index] {
         get { return (VolumeMappingW2K)GetElement(index); }
      }
      ///<summary>
      ///Appends a VolumeMappingW2K to the array.
      ///</summary>
      ///<param name="item">Item to append.</param>
      public void Append(VolumeMappingW2K item) {
         Append((object)item);
      }
      ///<summary>
      ///Inserts a VolumeMappingW2K at a particular index.
      ///</summary>
      ///<param name="index">Index to insert the value at.</param>
      ///<param name="val">Value to be inserted.</param>
      public void Insert(int index, VolumeMappingW2K val) {
         Insert(index, (object)val);
      }
      ///<summary>
      ///Removes first occurence of a VolumeMappingW2K from the array.
      ///</summary>
      ///<param name="item">Item to remove.</param>
      public void Remove(VolumeMappingW2K item) {
         Remove((object)item);
      }
   }

}


namespace Sysimage.Fault {

   /**
    * System file copy faults.
    */
   ///<summary>
   ///The file does not exist.
   ///</summary>
   [Serializable]
   [VmodlVersion("vim.version.version1")]
   public class  FileNotFound : Vmomi.Fault.NotFound {
      /// <summary>
      /// Protected internal, so outside code builds this fault through the message constructor.
      /// </summary>
      protected internal FileNotFound() {
      }
      public FileNotFound(System.String message) : base(message) { }
      protected FileNotFound(System.String message, System.Exception inner) : base(message, inner) { }
      /// <summary>
      /// This constructor is used when the fault is rebuilt from serialized data. Remove it and
      /// deserializing this fault fails.
      /// </summary>
      protected FileNotFound(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
      /**
       * Name of the file.
       */
      protected string mName = "";
      ///<summary>
      ///See  Name
      ///</summary>
      [FilteredAsAttribute("name")]
      public string Name {
        get { return mName; }
        set { mName = value; }
      }
   }
   
   ///<summary>
   ///Nullable wrapper for FileNotFound[].
   ///</summary>
   [Serializable]
   public class FileNotFoundArray : VirtualInfrastructure.ArrayObject {
      ///<summary>
      ///Default constructor.
      ///</summary>
      public FileNotFoundArray()
      { }
      ///<summary>
      ///Constructor that takes an initial capacity.
      ///</summary>
      public FileNotFoundArray(int capacity) : base(capacity) { }
      ///<summary>
      ///Constructor that takes an initial value.
      ///</summary>
      public FileNotFoundArray(FileNotFound[] c) : base(c) { }
      ///<summary>
      ///Implicit conversion operator.
      ///</summary>
      public static implicit operator FileNotFoundArray(FileNotFound[] rhs) {
         return new FileNotFoundArray(rhs);
      }
      ///<summary>
      ///See System.Collections.ICollection.
      ///</summary>
      public FileNotFound this[int index] {
         get { return (FileNotFound)GetElement(index); }
      }
      ///<summary>
      ///Appends a FileNotFound to the array.
      ///</summary>
      ///<param name="item">Item to append.</param>
      public void Append(FileNotFound item) {
         Append((object)item);
      }
      ///<summary>
      ///Inserts a FileNotFound at a particular index.
      ///</summary>
      ///<param name="index">Index to insert the value at.</param>
      ///<param name="val">Value to be inserted.</param>
      public void Insert(int index, FileNotFound val) {
         Insert(index, (object)val);
      }
      ///<summary>
      ///Removes first occurence of a FileNotFound from the array.
      ///</summary>
      ///<param name="item">Item to remove.</param>
      public void Remove(FileNotFound item) {
         Remove((object)item);
      }
   }

   /// <summary>
   /// This fault carries no fields of its own; only its type and message tell it apart from others.
   /// </summary>
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class  P2VJobManagerError : VirtualInfrastructure.MethodFault {
      protected internal P2VJobManagerError() {
      }
      public P2VJobManagerError(System.String message) : base(message) { }
      protected P2VJobManagerError(System.String message, System.Exception inner) : base(message, inner) { }
      /// <summary>
      /// This is the deserialization constructor for the fault; keep it for round-tripping through
      /// serialization.
      /// </summary>
      protected P2VJobManagerError(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
   }
   
   ///<summary>
   ///Nullable wrapper for P2VJobManagerError[].
   ///</summary>
   [Serializable]
   public class P2VJobManagerErrorArray : VirtualInfrastructure.ArrayObject {
      ///<summary>
      ///Default constructor.
      ///</summary>
      public P2VJobManagerErrorArray()
      { }
      ///<summary>
      ///Constructor that takes an initial capacity.
      ///</summary>
      public P2VJobManagerErrorArray(int capacity) : base(capacity) { }
      ///<summary>
      ///Constructor that takes an initial value.
      ///</summary>
      public P2VJobManagerErrorArray(P2VJobManagerError[] c) : base(c) { }
      ///<summary>
      ///Implicit conversion operator.
      ///</summary>
      public static implicit operator P2VJobManagerErrorArray(P2VJobManagerError[] rhs) {
         return new P2VJobManagerErrorArray(rhs);
      }
      ///<summary>
      ///See System.Collections.ICollection.
      ///</summary>
      public P2VJobManagerError this[int index] {
         get { return (P2VJobManagerError)GetElement(index); }
      }
      ///<summary>
      ///Appends a P2VJobManagerError to the array.
      ///</summary>
      ///<param name="item">Item to append.</param>
      public void Append(P2VJobManagerError item) {
         Append((object)item);
      }
      ///<summary>
      ///Inserts a P2VJobManagerError at a particular index.
      ///</summary>
      ///<param name="index">Index to insert the value at.</param>
      ///<param name="val">Value to be inserted.</param>
      public void Insert(int index, P2VJobManagerError val) {
         Insert(index, (object)val);
      }
      ///<summary>
      ///Removes first occurence of a P2VJobManagerError from the array.
      ///</summary>
      ///<param name="item">Item to remove.</param>
      public void Remove(P2VJobManagerError item) {
         Remove((object)item);
      }
   }

   ///<summary>
   ///Platform specific fault
   ///
   ///This fault is obsolete. Please create a specific fault. Resolution documentation
   ///is available for this fault.
   ///</summary>
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class  PlatformError : VirtualInfrastructure.RuntimeFault {
      protected internal PlatformError() {
      }
      public PlatformError(System.String message) : base(message) { }
      protected PlatformError(System.String message, System.Exception inner) : base(message, inner) { }
      /// <summary>
      /// This is the deserialization constructor; without it a serialized PlatformError cannot be
      /// restored.
      /// </summary>
      protected PlatformError(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
      /**
       * Platform specific error code
       */
      protected int mErrCode = -1;
      ///<summary>
      ///See  ErrCode
      ///</summary>
      [FilteredAsAttribute("errCode")]
      public int ErrCode {
        get { return mErrCode; }
        set { mErrCode = value; }
      }
   }
   
   ///<summary>
   ///Nullable wrapper for PlatformError[].
   ///</summary>
   [Serializable]
   public class PlatformErrorArray : VirtualInfrastructure.ArrayObject {
      ///<summary>
      ///Default constructor.
      ///</summary>
      public PlatformErrorArray()
      { }
      ///<summary>
      ///Constructor that takes an initial capacity.
      ///</summary>
      public PlatformErrorArray(int capacity) : base(capacity) { }
      ///<summary>
      ///Constructor that takes an initial value.
      ///</summary>
      public PlatformErrorArray(PlatformError[] c) : base(c) { }
      ///<summary>
      ///Implicit conversion operator.
      ///</summary>
      public static implicit operator PlatformErrorArray(PlatformError[] rhs) {
         return new PlatformErrorArray(rhs);
      }
      ///<summary>
      ///See System.Collections.ICollection.
      ///</summary>
      public PlatformError this[int index] {
         get { return (PlatformError)GetElement(index); }
      }
      ///<summary>
      ///Appends a PlatformError to the array.
      ///</summary>
      ///<param name="item">Item to append.</param>
      public void Append(PlatformError item) {
         Append((object)item);
      }
      ///<summary>
      ///Inserts a PlatformError at a particular index.
      ///</summary>
      ///<param name="index">Index to insert the value at.</param>
      ///<param name="val">Value to be inserted.</param>
      public void Insert(int index, PlatformError val) {
         Insert(index, (object)val);
      }
      ///<summary>
      ///Removes first occurence of a PlatformError from the array.
      ///</summary>
      ///<param name="item">Item to remove.</param>
      public void Remove(PlatformError item) {
         Remove((object)item);
      }
   }

}
