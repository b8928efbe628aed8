/*
 * Holds the optional network name of one network interface as a string, together with a typed list
 * wrapper.
 */
namespace Sysimage
{
using System;
using System.Linq;
using System.Collections.Generic;

[System.Serializable]
[VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
public class NicInfo : Vmomi.DynamicData {
   /// <summary>
   /// Null by default. Unlike the string ids in DiskInfo and VolumeInfo, it is not initialised to
   /// an empty string, so callers must check it for null.
   /// </summary>
   protected System.String mNetwork;

   public new static Sysimage.NicInfo NewInstance()
   {
      return (Sysimage.NicInfo) VirtualInfrastructure.DataObject.New(typeof(Sysimage.NicInfo));
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"network")]
   [VirtualInfrastructure.OptionalAttribute()]
   public System.String Network
   {
      get { return this.mNetwork; }
      set { this.mNetwork = value; }
   }
}

[System.Serializable]
public class NicInfoArray : VirtualInfrastructure.ArrayObject {

   public NicInfoArray()
   { }

   public NicInfoArray(int capacity) : base(capacity)
   { }

   public NicInfoArray(Sysimage.NicInfo[] c) : base(c)
   { }

   /// <summary>
   /// Turns a NicInfo[] into the wrapper through the array constructor above.
   /// </summary>
   public static implicit operator NicInfoArray(Sysimage.NicInfo[] rhs) {
      return new NicInfoArray(rhs);
   }

   public new Sysimage.NicInfo this[int index] {
      get { return (Sysimage.NicInfo) base.GetElement(index); }
   }

   public void Append(Sysimage.NicInfo item) {
      base.Append(item);
   }

   public void Insert(int index, Sysimage.NicInfo val) {
      base.Insert(index, val);
   }

   public void Remove(Sysimage.NicInfo item) {
      base.Remove(item);
   }

}

} // end namespace Sysimage
