// Stand-in: the management server's inventory state (entities read from the inventory data file, kept in memory).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace StandInServers.Management
{
   /// <summary>One inventory entity of the management stand-in.</summary>
   public class EntityRecord
   {
      public string Id;
      /// <summary>The entity's type: the name of its model class (Folder, Datacenter, ClusterComputeResource,
      /// ComputeResource, HostSystem, ResourcePool, VirtualApp, VirtualMachine).</summary>
      public string Type;
      public string Name;
      public string ParentId;
      public List<string> ChildIds = new List<string>();
      public Vmomi.ManagedEntity.Status OverallStatus = Vmomi.ManagedEntity.Status.green;

      // Datacenter
      public string HostFolderId;
      public string VmFolderId;

      // ComputeResource / cluster
      public List<string> HostIds = new List<string>();
      public string ResourcePoolId;

      // ResourcePool / VirtualApp / VirtualMachine
      public string PoolId;
      public string VAppState;

      // HostSystem
      public Vmomi.HostSystem.ConnectionState HostConnectionState = Vmomi.HostSystem.ConnectionState.connected;
      public Vmomi.HostSystem.PowerState HostPowerState = Vmomi.HostSystem.PowerState.poweredOn;
      public bool InMaintenanceMode;
      public string ProductName;
      public string ProductVersion;
      public string ProductBuild;
      public string ProductLineId;

      // VirtualMachine
      public string HostId;
      public Vmomi.VirtualMachine.ConnectionState VmConnectionState = Vmomi.VirtualMachine.ConnectionState.connected;
      public Vmomi.VirtualMachine.PowerState VmPowerState = Vmomi.VirtualMachine.PowerState.poweredOff;
      public bool Template;
      public string GuestFullName;
      public string HardwareVersion;
      public int? ToolsVersion;
      public string ToolsUpgradePolicy;
      /// <summary>Appliance product data; a VM carrying it is a virtual appliance.</summary>
      public Vmomi.VApp.ProductInfo Product;

      // HostSystem / VirtualMachine
      public List<string> InstalledUpdates = new List<string>();

      /// <summary>A copy with its own lists.</summary>
      public EntityRecord Clone()
      {
         EntityRecord c = (EntityRecord)MemberwiseClone();
         c.ChildIds = new List<string>(ChildIds);
         c.HostIds = new List<string>(HostIds);
         c.InstalledUpdates = new List<string>(InstalledUpdates);
         return c;
      }
   }

   /// <summary>Reads the inventory data file (plain XML, see stubs/Host/Data/inventory.xml).</summary>
   internal static class InventoryFile
   {
      public static Dictionary<string, EntityRecord> Load(string path, out string rootFolderId)
      {
         XmlDocument doc = new XmlDocument();
         doc.Load(path);
         Dictionary<string, EntityRecord> entities = new Dictionary<string, EntityRecord>();
         XmlElement root = null;
         foreach (XmlNode n in doc.DocumentElement.ChildNodes)
         {
            if (n is XmlElement && n.Name == "folder")
            {
               root = (XmlElement)n;
               break;
            }
         }
         if (root == null)
            throw new FormatException(path + ": the inventory has no root folder.");
         EntityRecord rootRecord = Read(root, null, entities);
         rootFolderId = rootRecord.Id;
         // Pools list the VMs and vApps placed in them (pool="id").
         foreach (EntityRecord e in entities.Values)
         {
            if (e.PoolId != null && !entities.ContainsKey(e.PoolId))
               throw new FormatException(path + ": " + e.Id + " names an unknown pool " + e.PoolId + ".");
            if (e.HostId != null && !entities.ContainsKey(e.HostId))
               throw new FormatException(path + ": " + e.Id + " names an unknown host " + e.HostId + ".");
         }
         return entities;
      }

      private static EntityRecord Read(XmlElement el, EntityRecord parent, Dictionary<string, EntityRecord> entities)
      {
         EntityRecord e = new EntityRecord();
         e.Id = Required(el, "id");
         e.Name = Required(el, "name");
         e.ParentId = parent == null ? null : parent.Id;
         e.OverallStatus = Enum<Vmomi.ManagedEntity.Status>(el, "status", Vmomi.ManagedEntity.Status.green);
         switch (el.Name)
         {
            case "folder":
            case "hostFolder":
            case "vmFolder":
               e.Type = "Folder";
               break;
            case "datacenter":
               e.Type = "Datacenter";
               break;
            case "cluster":
               e.Type = "ClusterComputeResource";
               break;
            case "computeResource":
               e.Type = "ComputeResource";
               break;
            case "host":
               e.Type = "HostSystem";
               e.HostConnectionState = Enum<Vmomi.HostSystem.ConnectionState>(el, "connectionState", Vmomi.HostSystem.ConnectionState.connected);
               e.HostPowerState = Enum<Vmomi.HostSystem.PowerState>(el, "powerState", Vmomi.HostSystem.PowerState.poweredOn);
               e.InMaintenanceMode = Attr(el, "maintenance") == "true";
               e.ProductName = Attr(el, "productName");
               e.ProductVersion = Attr(el, "version");
               e.ProductBuild = Attr(el, "build");
               e.ProductLineId = Attr(el, "productLineId");
               break;
            case "resourcePool":
               e.Type = "ResourcePool";
               break;
            case "vApp":
               e.Type = "VirtualApp";
               e.PoolId = Attr(el, "pool");
               e.VAppState = Attr(el, "state") ?? "stopped";
               break;
            case "vm":
               e.Type = "VirtualMachine";
               e.HostId = Attr(el, "host");
               e.PoolId = Attr(el, "pool");
               e.VmConnectionState = Enum<Vmomi.VirtualMachine.ConnectionState>(el, "connectionState", Vmomi.VirtualMachine.ConnectionState.connected);
               e.VmPowerState = Enum<Vmomi.VirtualMachine.PowerState>(el, "powerState", Vmomi.VirtualMachine.PowerState.poweredOff);
               e.Template = Attr(el, "template") == "true";
               e.GuestFullName = Attr(el, "guest");
               e.HardwareVersion = Attr(el, "version");
               string tools = Attr(el, "toolsVersion");
               e.ToolsVersion = tools == null ? (int?)null : int.Parse(tools, CultureInfo.InvariantCulture);
               e.ToolsUpgradePolicy = Attr(el, "toolsPolicy") ?? "manual";
               if (Attr(el, "applianceName") != null)
               {
                  e.Product = new Vmomi.VApp.ProductInfo();
                  e.Product.Key = int.Parse(Attr(el, "applianceKey") ?? "0", CultureInfo.InvariantCulture);
                  e.Product.Name = Attr(el, "applianceName");
                  e.Product.Vendor = Attr(el, "applianceVendor");
                  e.Product.Version = Attr(el, "applianceVersion");
               }
               break;
            default:
               throw new FormatException("Unknown inventory element <" + el.Name + ">.");
         }
         if (entities.ContainsKey(e.Id))
            throw new FormatException("Inventory id " + e.Id + " is used twice.");
         entities.Add(e.Id, e);

         foreach (XmlNode n in el.ChildNodes)
         {
            XmlElement child = n as XmlElement;
            if (child == null)
               continue;
            if (child.Name == "update")
            {
               e.InstalledUpdates.Add(Required(child, "id"));
               continue;
            }
            EntityRecord c = Read(child, e, entities);
            if (child.Name == "hostFolder")
               e.HostFolderId = c.Id;
            else if (child.Name == "vmFolder")
               e.VmFolderId = c.Id;
            else if (c.Type == "HostSystem" && (e.Type == "ComputeResource" || e.Type == "ClusterComputeResource"))
               e.HostIds.Add(c.Id);
            else if (c.Type == "ResourcePool" && (e.Type == "ComputeResource" || e.Type == "ClusterComputeResource"))
               e.ResourcePoolId = c.Id;
            else
               e.ChildIds.Add(c.Id);
         }
         return e;
      }

      private static string Attr(XmlElement el, string name)
      {
         return el.HasAttribute(name) ? el.GetAttribute(name) : null;
      }

      private static string Required(XmlElement el, string name)
      {
         string v = Attr(el, name);
         if (string.IsNullOrEmpty(v))
            throw new FormatException("<" + el.Name + "> needs a " + name + " attribute.");
         return v;
      }

      private static T Enum<T>(XmlElement el, string name, T dflt) where T : struct
      {
         string v = Attr(el, name);
         return v == null ? dflt : (T)System.Enum.Parse(typeof(T), v);
      }
   }
}
