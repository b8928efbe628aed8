// Stand-in: data objects of the management inventory entities (Vmomi.Vm, Vmomi.Host, Vmomi.VApp), called members only.
using System;
using VirtualInfrastructure;

namespace Vmomi
{
   /// <summary>Product description (name, version, product line).</summary>
   public class AboutInfo : DynamicData
   {
      [FilteredAs("name")] public string Name { get; set; }
      [FilteredAs("fullName")] public string FullName { get; set; }
      [FilteredAs("version")] public string Version { get; set; }
      [FilteredAs("build")] public string Build { get; set; }
      [FilteredAs("productLineId")] public string ProductLineId { get; set; }
      [FilteredAs("instanceUuid")] public string InstanceUuid { get; set; }
      public override string ToString() { return FullName ?? ((Name ?? "") + " " + (Version ?? "")).Trim(); }
   }

   /// <summary>A named value (the arguments of a localizable message).</summary>
   public class KeyAnyValue : DynamicData
   {
      [FilteredAs("key")] public string Key { get; set; }
      [FilteredAs("value")] public object Value { get; set; }
   }

   public class KeyAnyValueArray : ArrayObject
   {
      public KeyAnyValueArray() { }
      public KeyAnyValueArray(int capacity) : base(capacity) { }
      public KeyAnyValueArray(KeyAnyValue[] c) : base(c) { }
      public static implicit operator KeyAnyValueArray(KeyAnyValue[] rhs) { return new KeyAnyValueArray(rhs); }
      public KeyAnyValue this[int index] { get { return (KeyAnyValue)GetElement(index); } }
      public void Append(KeyAnyValue item) { Append((object)item); }
   }

   /// <summary>A message given by catalog key and arguments (Message is the server's text, if any).</summary>
   public class LocalizableMessage : DynamicData
   {
      [FilteredAs("key")] public string Key { get; set; }
      [FilteredAs("arg")] public KeyAnyValueArray Arg { get; set; }
      [FilteredAs("message")] public string Message { get; set; }
   }

   public class LocalizableMessageArray : ArrayObject
   {
      public LocalizableMessageArray() { }
      public LocalizableMessageArray(int capacity) : base(capacity) { }
      public LocalizableMessageArray(LocalizableMessage[] c) : base(c) { }
      public static implicit operator LocalizableMessageArray(LocalizableMessage[] rhs) { return new LocalizableMessageArray(rhs); }
      public LocalizableMessage this[int index] { get { return (LocalizableMessage)GetElement(index); } }
      public void Append(LocalizableMessage item) { Append((object)item); }
   }

   /// <summary>A ticket to reach a host service directly.</summary>
   public class HostServiceTicket : DynamicData
   {
      [FilteredAs("host")] public string Host { get; set; }
      [FilteredAs("port")] public int? Port { get; set; }
      [FilteredAs("service")] public string Service { get; set; }
      [FilteredAs("sessionId")] public string SessionId { get; set; }
   }
}

namespace Vmomi.Vm
{
   public class ConfigInfo : DynamicData
   {
      [FilteredAs("name")] public string Name { get; set; }
      [FilteredAs("template")] public bool Template { get; set; }
      [FilteredAs("version")] public string Version { get; set; }
      [FilteredAs("guestFullName")] public string GuestFullName { get; set; }
      [FilteredAs("tools")] public ToolsConfigInfo Tools { get; set; }
      public override string ToString() { return GuestFullName ?? Name ?? base.ToString(); }
   }

   public class ConfigSpec : DynamicData
   {
      [FilteredAs("name")] public string Name { get; set; }
      [FilteredAs("version")] public string Version { get; set; }
      [FilteredAs("tools")] public ToolsConfigInfo Tools { get; set; }
   }

   public class ToolsConfigInfo : DynamicData
   {
      public enum UpgradePolicy { manual, upgradeAtPowerCycle }

      [FilteredAs("toolsVersion")] public int? ToolsVersion { get; set; }
      [FilteredAs("toolsUpgradePolicy")] public string ToolsUpgradePolicy { get; set; }
   }

   public class GuestInfo : DynamicData
   {
      public enum ToolsVersionStatus
      {
         guestToolsNotInstalled, guestToolsNeedUpgrade, guestToolsCurrent, guestToolsUnmanaged,
         guestToolsTooOld, guestToolsSupportedOld, guestToolsSupportedNew, guestToolsTooNew, guestToolsBlacklisted
      }

      [FilteredAs("toolsVersionStatus")] public string ToolsVersionStatus_ { get; set; }
   }

   /// <summary>Summary of a VM: its reference and its configuration summary.</summary>
   public class Summary : DynamicData
   {
      public class ConfigSummary : DynamicData
      {
         [FilteredAs("name")] public string Name { get; set; }
         [FilteredAs("template")] public bool Template { get; set; }
         [FilteredAs("product")] public VApp.ProductInfo Product { get; set; }
      }

      [FilteredAs("vm")] public VirtualMachine Vm { get; set; }
      [FilteredAs("config")] public ConfigSummary Config { get; set; }
   }

   public class RuntimeInfo : DynamicData
   {
      [FilteredAs("host")] public HostSystem Host { get; set; }
      [FilteredAs("connectionState")] public VirtualMachine.ConnectionState ConnectionState { get; set; }
      [FilteredAs("powerState")] public VirtualMachine.PowerState PowerState { get; set; }
   }

   /// <summary>Fault-tolerance role of a VM (1 = primary).</summary>
   public class FaultToleranceInfo : DynamicData
   {
      [FilteredAs("role")] public int Role { get; set; }
   }

   public class QuestionInfo : DynamicData
   {
      [FilteredAs("id")] public string Id { get; set; }
      [FilteredAs("text")] public string Text { get; set; }
   }
}

namespace Vmomi.Vm.Customization
{
   public class Specification : DynamicData
   {
   }
}

namespace Vmomi.Vm.Device
{
   public class VirtualDevice : DynamicData
   {
      [FilteredAs("key")] public int Key { get; set; }
   }
}

namespace Vmomi.VApp
{
   /// <summary>Product data of a virtual appliance; a VM carrying one is an appliance.</summary>
   public class ProductInfo : DynamicData
   {
      [FilteredAs("key")] public int Key { get; set; }
      [FilteredAs("name")] public string Name { get; set; }
      [FilteredAs("vendor")] public string Vendor { get; set; }
      [FilteredAs("version")] public string Version { get; set; }
   }
}

namespace Vmomi.Host
{
   public class ConfigInfo : DynamicData
   {
      [FilteredAs("product")] public AboutInfo Product { get; set; }
   }

   public class Summary : DynamicData
   {
      public class ConfigSummary : DynamicData
      {
         [FilteredAs("name")] public string Name { get; set; }
         [FilteredAs("product")] public AboutInfo Product { get; set; }
      }

      [FilteredAs("host")] public HostSystem Host { get; set; }
      [FilteredAs("config")] public ConfigSummary Config { get; set; }
   }

   public class RuntimeInfo : DynamicData
   {
      [FilteredAs("connectionState")] public HostSystem.ConnectionState ConnectionState { get; set; }
      [FilteredAs("powerState")] public HostSystem.PowerState PowerState { get; set; }
      [FilteredAs("inMaintenanceMode")] public bool InMaintenanceMode { get; set; }
   }

   public class DiskDimensions : DynamicData
   {
      public class Chs : DynamicData
      {
         [FilteredAs("cylinder")] public long Cylinder { get; set; }
         [FilteredAs("head")] public int Head { get; set; }
         [FilteredAs("sector")] public int Sector { get; set; }
      }
   }
}
