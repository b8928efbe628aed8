/*
 * Describes one disk by identifier, byte capacity, device number and an optional VHD-backing flag,
 * together with a typed list wrapper for passing several disks at once.
 */
namespace Sysimage
{
using System;
using System.Linq;
using System.Collections.Generic;

[System.Serializable]
[VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
public class DiskInfo : Vmomi.DynamicData {
   /// <summary>
   /// Empty rather than null until assigned.
   /// </summary>
   protected System.String mId = "";
   /// <summary>
   /// Both numeric fields start at -1, not 0, so a fresh DiskInfo reports a capacity of -1 and a
   /// device number of -1 until they are filled in. Sums over several disks must skip such entries,
   /// or each one lowers the total by 1.
   /// </summary>
   protected System.Int64 mCapacityInBytes = -1L;
   protected System.Int32 mDeviceNumber = -1;
   /// <summary>
   /// Three states: null when unset, then true or false. Reading .Value while it is null throws
   /// InvalidOperationException, so callers should use HasValue or GetValueOrDefault.
   /// </summary>
   protected System.Nullable<bool> mDiskBackingFormatVHD = default(System.Nullable<bool>);

   public new static Sysimage.DiskInfo NewInstance()
   {
      return (Sysimage.DiskInfo) VirtualInfrastructure.DataObject.New(typeof(Sysimage.DiskInfo));
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"id")]
   public System.String Id
   {
      get { return this.mId; }
      set { this.mId = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"capacityInBytes")]
   public System.Int64 CapacityInBytes
   {
      get { return this.mCapacityInBytes; }
      set { this.mCapacityInBytes = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"deviceNumber")]
   public System.Int32 DeviceNumber
   {
      get { return this.mDeviceNumber; }
      set { this.mDeviceNumber = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"diskBackingFormatVHD")]
   [VirtualInfrastructure.OptionalAttribute()]
   public System.Nullable<bool> DiskBackingFormatVHD
   {
      get { return this.mDiskBackingFormatVHD; }
      set { this.mDiskBackingFormatVHD = value; }
   }
}

[System.Serializable]
public class DiskInfoArray : VirtualInfrastructure.ArrayObject {

   public DiskInfoArray()
   { }

   public DiskInfoArray(int capacity) : base(capacity)
   { }

   public DiskInfoArray(Sysimage.DiskInfo[] c) : base(c)
   { }

   /// <summary>
   /// Lets a DiskInfo[] be assigned directly to a DiskInfoArray; the conversion goes through the
   /// array constructor above.
   /// </summary>
   public static implicit operator DiskInfoArray(Sysimage.DiskInfo[] rhs) {
      return new DiskInfoArray(rhs);
   }

   public new Sysimage.DiskInfo this[int index] {
      get { return (Sysimage.DiskInfo) base.GetElement(index); }
   }

   public void Append(Sysimage.DiskInfo item) {
      base.Append(item);
   }

   public void Insert(int index, Sysimage.DiskInfo val) {
      base.Insert(index, val);
   }

   public void Remove(Sysimage.DiskInfo item) {
      base.Remove(item);
   }

}

} // end namespace Sysimage
