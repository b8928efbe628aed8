/*
 * Defines a family of serializable alert records, each holding a message, a forcing flag and an
 * optional virtual device, along with a typed list wrapper for each record type. Three subtypes
 * derive directly from the base record and add no fields. A fourth derives from the dropped-device
 * kind, so a NoNetworkConfigured alert is also a DeviceDropped alert. Each type is created through
 * its own NewInstance, which asks VirtualInfrastructure.DataObject.New for that exact type and
 * casts the result. Each list wrapper keeps its elements in VirtualInfrastructure.ArrayObject and
 * casts them on read, so it hands out only its own element type.
 */
namespace Sysimage
{
using System;
using System.Linq;
using System.Collections.Generic;

[System.Serializable]
[VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
public class DeviceMappingAlert : Vmomi.DynamicData {
   /// <summary>
   /// Starts as an empty string rather than null, so a fresh alert read before any assignment
   /// yields "" and can be concatenated or measured without a null check.
   /// </summary>
   protected System.String mAlertMessage = "";
   /// <summary>
   /// Defaults to false and, unlike Device, carries no Optional attribute.
   /// </summary>
   protected System.Boolean mNeedsForcing;
   /// <summary>
   /// Left null by default; the Device property is the only one in this record marked Optional.
   /// </summary>
   protected Vmomi.Vm.Device.VirtualDevice mDevice;

   /// <summary>
   /// Hides rather than overrides the base NewInstance, because static members are bound by
   /// compile-time type. A call written as Vmomi.DynamicData.NewInstance() therefore does not reach
   /// this method, so callers must name the concrete alert type. The cast throws
   /// InvalidCastException if DataObject.New returns any other type.
   /// </summary>
   public new static Sysimage.DeviceMappingAlert NewInstance()
   {
      return (Sysimage.DeviceMappingAlert) VirtualInfrastructure.DataObject.New(typeof(Sysimage.DeviceMappingAlert));
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"alertMessage")]
   public System.String AlertMessage
   {
      get { return this.mAlertMessage; }
      set { this.mAlertMessage = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"needsForcing")]
   public System.Boolean NeedsForcing
   {
      get { return this.mNeedsForcing; }
      set { this.mNeedsForcing = value; }
   }

   [VirtualInfrastructure.FilteredAsAttribute(@"device")]
   [VirtualInfrastructure.OptionalAttribute()]
   public Vmomi.Vm.Device.VirtualDevice Device
   {
      get { return this.mDevice; }
      set { this.mDevice = value; }
   }
}

/// <summary>
/// Typed list of alerts over VirtualInfrastructure.ArrayObject. It declares no fields and forwards
/// every read and change to the base class.
/// </summary>
[System.Serializable]
public class DeviceMappingAlertArray : VirtualInfrastructure.ArrayObject {

   public DeviceMappingAlertArray()
   { }

   public DeviceMappingAlertArray(int capacity) : base(capacity)
   { }

   public DeviceMappingAlertArray(Sysimage.DeviceMappingAlert[] c) : base(c)
   { }

   /// <summary>
   /// Lets a plain DeviceMappingAlert[] stand wherever this wrapper is expected. For example,
   /// assigning new[] { a, b } to DeviceMappingResult.Alerts builds a two-element wrapper through
   /// the array constructor above.
   /// </summary>
   public static implicit operator DeviceMappingAlertArray(Sysimage.DeviceMappingAlert[] rhs) {
      return new DeviceMappingAlertArray(rhs);
   }

   /// <summary>
   /// Read-only indexer that hides the base one and casts the stored object. An element of an
   /// unrelated type makes the read throw InvalidCastException, while a subtype such as
   /// IDE2SCSIDeviceMappingAlert comes back as itself, typed as the base alert.
   /// </summary>
   public new Sysimage.DeviceMappingAlert this[int index] {
      get { return (Sysimage.DeviceMappingAlert) base.GetElement(index); }
   }

   /// <summary>
   /// The typed parameter means the compiler accepts only this alert type or its subtypes here
   /// before the call is handed on to the base list.
   /// </summary>
   public void Append(Sysimage.DeviceMappingAlert item) {
      base.Append(item);
   }

   public void Insert(int index, Sysimage.DeviceMappingAlert val) {
      base.Insert(index, val);
   }

   public void Remove(Sysimage.DeviceMappingAlert item) {
      base.Remove(item);
   }

}

/// <summary>
/// Adds no fields, so it differs from the base alert only by its runtime type, which callers can
/// test with is or as.
/// </summary>
[System.Serializable]
[VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
public class DeviceDroppedDeviceMappingAlert : Sysimage.DeviceMappingAlert {

   public new static Sysimage.DeviceDroppedDeviceMappingAlert NewInstance()
   {
      return (Sysimage.DeviceDroppedDeviceMappingAlert) VirtualInfrastructure.DataObject.New(typeof(Sysimage.DeviceDroppedDeviceMappingAlert));
   }
}

/// <summary>
/// Holds only dropped-device alerts. Its indexer casts to this type, so a plain DeviceMappingAlert
/// stored in it would fail on read.
/// </summary>
[System.Serializable]
public class DeviceDroppedDeviceMappingAlertArray : VirtualInfrastructure.ArrayObject {

   public DeviceDroppedDeviceMappingAlertArray()
   { }

   public DeviceDroppedDeviceMappingAlertArray(int capacity) : base(capacity)
   { }

   public DeviceDroppedDeviceMappingAlertArray(Sysimage.DeviceDroppedDeviceMappingAlert[] c) : base(c)
   { }

   public static implicit operator DeviceDroppedDeviceMappingAlertArray(Sysimage.DeviceDroppedDeviceMappingAlert[] rhs) {
      return new DeviceDroppedDeviceMappingAlertArray(rhs);
   }

   public new Sysimage.DeviceDroppedDeviceMappingAlert this[int index] {
      get { return (Sysimage.DeviceDroppedDeviceMappingAlert) base.GetElement(index); }
   }

   public void Append(Sysimage.DeviceDroppedDeviceMappingAlert item) {
      base.Append(item);
   }

   public void Insert(int index, Sysimage.DeviceDroppedDeviceMappingAlert val) {
      base.Insert(index, val);
   }

   public void Remove(Sysimage.DeviceDroppedDeviceMappingAlert item) {
      base.Remove(item);
   }

}

/// <summary>
/// Because this type derives from DeviceDroppedDeviceMappingAlert, an is-check for the dropped kind
/// also matches it. A chain of type tests must check this type first, or the dropped-kind branch
/// will capture it.
/// </summary>
[System.Serializable]
[VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
public class NoNetworkConfiguredDeviceMappingAlert : Sysimage.DeviceDroppedDeviceMappingAlert {

   public new static Sysimage.NoNetworkConfiguredDeviceMappingAlert NewInstance()
   {
      return (Sysimage.NoNetworkConfiguredDeviceMappingAlert) VirtualInfrastructure.DataObject.New(typeof(Sysimage.NoNetworkConfiguredDeviceMappingAlert));
   }
}

/// <summary>
/// Holds only NoNetworkConfigured alerts. It does not convert to
/// DeviceDroppedDeviceMappingAlertArray even though the element types are related, since both
/// wrappers derive separately from ArrayObject.
/// </summary>
[System.Serializable]
public class NoNetworkConfiguredDeviceMappingAlertArray : VirtualInfrastructure.ArrayObject {

   public NoNetworkConfiguredDeviceMappingAlertArray()
   { }

   public NoNetworkConfiguredDeviceMappingAlertArray(int capacity) : base(capacity)
   { }

   public NoNetworkConfiguredDeviceMappingAlertArray(Sysimage.NoNetworkConfiguredDeviceMappingAlert[] c) : base(c)
   { }

   public static implicit operator NoNetworkConfiguredDeviceMappingAlertArray(Sysimage.NoNetworkConfiguredDeviceMappingAlert[] rhs) {
      return new NoNetworkConfiguredDeviceMappingAlertArray(rhs);
   }

   public new Sysimage.NoNetworkConfiguredDeviceMappingAlert this[int index] {
      get { return (Sysimage.NoNetworkConfiguredDeviceMappingAlert) base.GetElement(index); }
   }

   public void Append(Sysimage.NoNetworkConfiguredDeviceMappingAlert item) {
      base.Append(item);
   }

   public void Insert(int index, Sysimage.NoNetworkConfiguredDeviceMappingAlert val) {
      base.Insert(index, val);
   }

   public void Remove(Sysimage.NoNetworkConfiguredDeviceMappingAlert item) {
      base.Remove(item);
   }

}

/// <summary>
/// Field-less subtype that is a sibling of the dropped-device kind rather than a child of it, so an
/// is-check for that kind does not match it.
/// </summary>
[System.Serializable]
[VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
public class IDE2SCSIDeviceMappingAlert : Sysimage.DeviceMappingAlert {

   public new static Sysimage.IDE2SCSIDeviceMappingAlert NewInstance()
   {
      return (Sysimage.IDE2SCSIDeviceMappingAlert) VirtualInfrastructure.DataObject.New(typeof(Sysimage.IDE2SCSIDeviceMappingAlert));
   }
}

[System.Serializable]
public class IDE2SCSIDeviceMappingAlertArray : VirtualInfrastructure.ArrayObject {

   public IDE2SCSIDeviceMappingAlertArray()
   { }

   public IDE2SCSIDeviceMappingAlertArray(int capacity) : base(capacity)
   { }

   public IDE2SCSIDeviceMappingAlertArray(Sysimage.IDE2SCSIDeviceMappingAlert[] c) : base(c)
   { }

   public static implicit operator IDE2SCSIDeviceMappingAlertArray(Sysimage.IDE2SCSIDeviceMappingAlert[] rhs) {
      return new IDE2SCSIDeviceMappingAlertArray(rhs);
   }

   public new Sysimage.IDE2SCSIDeviceMappingAlert this[int index] {
      get { return (Sysimage.IDE2SCSIDeviceMappingAlert) base.GetElement(index); }
   }

   public void Append(Sysimage.IDE2SCSIDeviceMappingAlert item) {
      base.Append(item);
   }

   public void Insert(int index, Sysimage.IDE2SCSIDeviceMappingAlert val) {
      base.Insert(index, val);
   }

   public void Remove(Sysimage.IDE2SCSIDeviceMappingAlert item) {
      base.Remove(item);
   }

}

/// <summary>
/// Another field-less sibling of the base alert, distinguished only by its runtime type.
/// </summary>
[System.Serializable]
[VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
public class SCSI2IDECdromMappingAlert : Sysimage.DeviceMappingAlert {

   public new static Sysimage.SCSI2IDECdromMappingAlert NewInstance()
   {
      return (Sysimage.SCSI2IDECdromMappingAlert) VirtualInfrastructure.DataObject.New(typeof(Sysimage.SCSI2IDECdromMappingAlert));
   }
}

[System.Serializable]
public class SCSI2IDECdromMappingAlertArray : VirtualInfrastructure.ArrayObject {

   public SCSI2IDECdromMappingAlertArray()
   { }

   public SCSI2IDECdromMappingAlertArray(int capacity) : base(capacity)
   { }

   public SCSI2IDECdromMappingAlertArray(Sysimage.SCSI2IDECdromMappingAlert[] c) : base(c)
   { }

   public static implicit operator SCSI2IDECdromMappingAlertArray(Sysimage.SCSI2IDECdromMappingAlert[] rhs) {
      return new SCSI2IDECdromMappingAlertArray(rhs);
   }

   public new Sysimage.SCSI2IDECdromMappingAlert this[int index] {
      get { return (Sysimage.SCSI2IDECdromMappingAlert) base.GetElement(index); }
   }

   public void Append(Sysimage.SCSI2IDECdromMappingAlert item) {
      base.Append(item);
   }

   public void Insert(int index, Sysimage.SCSI2IDECdromMappingAlert val) {
      base.Insert(index, val);
   }

   public void Remove(Sysimage.SCSI2IDECdromMappingAlert item) {
      base.Remove(item);
   }

}

} // end namespace Sysimage
