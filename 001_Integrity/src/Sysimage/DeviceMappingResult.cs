/*
 * Bundles the outcome of a device remapping: the ConfigSpec to apply, the alerts raised along the
 * way and the target storage layout, together with a typed list wrapper. VMCreator.RemapDevices
 * returns this type by casting whatever its invocation yields. Config and TargetStorageLayout
 * carry no Optional attribute, while Alerts does.
 */
namespace Sysimage
{
using System;
using System.Linq;
using System.Collections.Generic;

[System.Serializable]
[VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
public class DeviceMappingResult : Vmomi.DynamicData {
   protected Vmomi.Vm.ConfigSpec mConfig;
   /// <summary>
   /// Null until set, so readers must check it before indexing; a missing list and an empty list
   /// are different states here.
   /// </summary>
   protected Sysimage.DeviceMappingAlertArray mAlerts;
   protected Sysimage.TargetStorageLayout mTargetStorageLayout;

   /// <summary>
   /// Hides DynamicData.NewInstance; the cast fails with InvalidCastException if DataObject.New
   /// returns another type.
   /// </summary>
   public new static Sysimage.DeviceMappingResult NewInstance()
   {
      return (Sysimage.DeviceMappingResult) VirtualInfrastructure.DataObject.New(typeof(Sysimage.DeviceMappingResult));
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"config")]
   public Vmomi.Vm.ConfigSpec Config
   {
      get { return this.mConfig; }
      set { this.mConfig = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"alerts")]
   [VirtualInfrastructure.OptionalAttribute()]
   public Sysimage.DeviceMappingAlertArray Alerts
   {
      get { return this.mAlerts; }
      set { this.mAlerts = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"targetStorageLayout")]
   public Sysimage.TargetStorageLayout TargetStorageLayout
   {
      get { return this.mTargetStorageLayout; }
      set { this.mTargetStorageLayout = value; }
   }
}

/// <summary>
/// Follows the same pattern as the other list wrappers: its indexer casts each stored element back
/// to DeviceMappingResult.
/// </summary>
[System.Serializable]
public class DeviceMappingResultArray : VirtualInfrastructure.ArrayObject {

   public DeviceMappingResultArray()
   { }

   public DeviceMappingResultArray(int capacity) : base(capacity)
   { }

   public DeviceMappingResultArray(Sysimage.DeviceMappingResult[] c) : base(c)
   { }

   public static implicit operator DeviceMappingResultArray(Sysimage.DeviceMappingResult[] rhs) {
      return new DeviceMappingResultArray(rhs);
   }

   public new Sysimage.DeviceMappingResult this[int index] {
      get { return (Sysimage.DeviceMappingResult) base.GetElement(index); }
   }

   public void Append(Sysimage.DeviceMappingResult item) {
      base.Append(item);
   }

   public void Insert(int index, Sysimage.DeviceMappingResult val) {
      base.Insert(index, val);
   }

   public void Remove(Sysimage.DeviceMappingResult item) {
      base.Remove(item);
   }

}

} // end namespace Sysimage
