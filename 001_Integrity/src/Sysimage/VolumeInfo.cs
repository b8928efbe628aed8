/*
 * Describes one volume by id, drive letter, capacity and used space in bytes, three flags and an
 * optional disk device number, together with a typed list wrapper.
 */
namespace Sysimage
{
using System;
using System.Linq;
using System.Collections.Generic;

[System.Serializable]
[VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
public class VolumeInfo : Vmomi.DynamicData {
   /// <summary>
   /// Both strings start empty rather than null.
   /// </summary>
   protected System.String mId = "";
   protected System.String mDriveLetter = "";
   /// <summary>
   /// Capacity and used space both start at -1, so free space computed before both are set comes
   /// out wrong. For example, -1 minus -1 gives 0, and 100 minus -1 gives 101.
   /// </summary>
   protected System.Int64 mCapacityInBytes = -1L;
   protected System.Int64 mSpaceUsedInBytes = -1L;
   /// <summary>
   /// The three flags default to false and are not Optional, so an unset flag cannot be told apart
   /// from an explicit false.
   /// </summary>
   protected System.Boolean mSystemVolume;
   protected System.Boolean mActiveVolume;
   protected System.Boolean mFilesystemUnderstood;
   /// <summary>
   /// Unlike DiskInfo.DeviceNumber, which is an int defaulting to -1, this is an int? defaulting to
   /// null, so an absent value reads as HasValue false rather than as a number.
   /// </summary>
   protected System.Nullable<int> mDiskDeviceNumber = default(System.Nullable<int>);

   public new static Sysimage.VolumeInfo NewInstance()
   {
      return (Sysimage.VolumeInfo) VirtualInfrastructure.DataObject.New(typeof(Sysimage.VolumeInfo));
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"id")]
   public System.String Id
   {
      get { return this.mId; }
      set { this.mId = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"driveLetter")]
   public System.String DriveLetter
   {
      get { return this.mDriveLetter; }
      set { this.mDriveLetter = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"capacityInBytes")]
   public System.Int64 CapacityInBytes
   {
      get { return this.mCapacityInBytes; }
      set { this.mCapacityInBytes = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"spaceUsedInBytes")]
   public System.Int64 SpaceUsedInBytes
   {
      get { return this.mSpaceUsedInBytes; }
      set { this.mSpaceUsedInBytes = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"systemVolume")]
   public System.Boolean SystemVolume
   {
      get { return this.mSystemVolume; }
      set { this.mSystemVolume = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"activeVolume")]
   public System.Boolean ActiveVolume
   {
      get { return this.mActiveVolume; }
      set { this.mActiveVolume = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"filesystemUnderstood")]
   public System.Boolean FilesystemUnderstood
   {
      get { return this.mFilesystemUnderstood; }
      set { this.mFilesystemUnderstood = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"diskDeviceNumber")]
   [VirtualInfrastructure.OptionalAttribute()]
   public System.Nullable<int> DiskDeviceNumber
   {
      get { return this.mDiskDeviceNumber; }
      set { this.mDiskDeviceNumber = value; }
   }
}

[System.Serializable]
public class VolumeInfoArray : VirtualInfrastructure.ArrayObject {

   public VolumeInfoArray()
   { }

   public VolumeInfoArray(int capacity) : base(capacity)
   { }

   public VolumeInfoArray(Sysimage.VolumeInfo[] c) : base(c)
   { }

   public static implicit operator VolumeInfoArray(Sysimage.VolumeInfo[] rhs) {
      return new VolumeInfoArray(rhs);
   }

   /// <summary>
   /// Casts each stored element back to VolumeInfo and throws InvalidCastException for any other
   /// type.
   /// </summary>
   public new Sysimage.VolumeInfo this[int index] {
      get { return (Sysimage.VolumeInfo) base.GetElement(index); }
   }

   public void Append(Sysimage.VolumeInfo item) {
      base.Append(item);
   }

   public void Insert(int index, Sysimage.VolumeInfo val) {
      base.Insert(index, val);
   }

   public void Remove(Sysimage.VolumeInfo item) {
      base.Remove(item);
   }

}

} // end namespace Sysimage
