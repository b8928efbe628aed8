// Stand-in: how the update server reaches the management server it works for (inventory, installed
// updates, versions, tasks, events, scheduled tasks), through the management stand-in's public methods.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Integrity;
using StandInServers.Management;
using VirtualInfrastructure;
using VmomiSupport;

namespace StandInServers.Update
{
   /// <summary>What an inventory entity is to the update server.</summary>
   public enum EntityKind
   {
      Container,
      Host,
      VirtualMachine,
      Template,
      VirtualAppliance
   }

   public partial class UpdateServer
   {
      /// <summary>The management server named by the settings; NoVcConnection while it is not there.</summary>
      private ManagementLink Management()
      {
         ManagementServer vc = String.IsNullOrEmpty(mSettings.ManagementUrl) ? null
            : StandInServer.Find(new Uri(mSettings.ManagementUrl)) as ManagementServer;
         if (vc == null)
         {
            Integrity.Fault.NoVcConnection fault = new Integrity.Fault.NoVcConnection("The update server has no connection to the management server " + mSettings.ManagementUrl);
            fault.VcServer = mSettings.ManagementUrl ?? "";
            throw fault;
         }
         return new ManagementLink(vc);
      }
   }

   internal sealed class ManagementLink
   {
      /// <summary>The guest tools version the hosts of this inventory ship.</summary>
      private const int LatestToolsVersion = 9344;

      private readonly ManagementServer mServer;

      public ManagementLink(ManagementServer server)
      {
         mServer = server;
      }

      public bool IsSessionActive(string sessionKey, string userName)
      {
         return mServer.IsSessionActive(sessionKey, userName);
      }

      private EntityRecord Record(string id)
      {
         EntityRecord e = mServer.GetEntity(id);
         if (e == null)
         {
            throw new Vmomi.Fault.ManagedObjectNotFound("No inventory object " + id);
         }
         return e;
      }

      public bool Exists(string id)
      {
         return mServer.GetEntity(id) != null;
      }

      public IEnumerable<string> AllEntities()
      {
         return mServer.GetEntities().Select(e => e.Id);
      }

      public Vmomi.ManagedEntity Entity(string id)
      {
         return mServer.GetEntityObject(id);
      }

      public string Name(string id)
      {
         EntityRecord e = id == null ? null : mServer.GetEntity(id);
         return e == null ? id : e.Name;
      }

      public EntityKind KindOf(string id)
      {
         EntityRecord e = Record(id);
         switch (e.Type)
         {
            case "HostSystem":
               return EntityKind.Host;
            case "VirtualMachine":
               return e.Product != null ? EntityKind.VirtualAppliance : e.Template ? EntityKind.Template : EntityKind.VirtualMachine;
            default:
               return EntityKind.Container;
         }
      }

      public string Parent(string id)
      {
         return Record(id).ParentId;
      }

      /// <summary>The entities above id in both inventory views: its folder or compute resource parents
      /// and, for VMs and vApps, the resource pools they run in.</summary>
      public IEnumerable<string> Ancestors(string id)
      {
         HashSet<string> seen = new HashSet<string>();
         Queue<string> queue = new Queue<string>();
         queue.Enqueue(id);
         while (queue.Count > 0)
         {
            EntityRecord e = Record(queue.Dequeue());
            foreach (string p in new string[] { e.ParentId, e.PoolId })
            {
               if (p != null && seen.Add(p))
               {
                  queue.Enqueue(p);
                  yield return p;
               }
            }
         }
      }

      public IList<string> Children(string id)
      {
         return id == null ? new List<string>() : mServer.GetChildren(id);
      }

      public IList<string> Descendants(string id)
      {
         return mServer.GetDescendants(id);
      }

      public IEnumerable<string> VmsOnHost(string hostId)
      {
         return mServer.GetEntities().Where(e => e.Type == "VirtualMachine" && e.HostId == hostId).Select(e => e.Id).ToList();
      }

      public IList<string> InstalledUpdates(string id)
      {
         return mServer.GetInstalledUpdates(id);
      }

      public void Install(string id, IEnumerable<string> updateIds)
      {
         // Installing only records the update ids on the entity and then applies an empty update
         // to it. No payload is applied, and no reboot or maintenance mode is involved, unlike a
         // real host remediation.
         mServer.AddInstalledUpdates(id, updateIds);
         mServer.UpdateEntity(id, e => { });
      }

      /// <summary>A host's product version ("5.5.0"); null for other entities.</summary>
      public string ProductVersion(string id)
      {
         EntityRecord e = Record(id);
         return e.Type == "HostSystem" ? e.ProductVersion : null;
      }

      public void SetProductVersion(string id, string version, string build)
      {
         mServer.UpdateEntity(id, e =>
         {
            e.ProductVersion = version;
            if (build != null)
               e.ProductBuild = build;
         });
      }

      public bool IsConnected(string id)
      {
         EntityRecord e = Record(id);
         return e.Type == "HostSystem" ? e.HostConnectionState == Vmomi.HostSystem.ConnectionState.connected
                                       : e.VmConnectionState == Vmomi.VirtualMachine.ConnectionState.connected;
      }

      public bool IsPoweredOn(string id)
      {
         EntityRecord e = Record(id);
         return e.Type == "HostSystem" ? e.HostPowerState == Vmomi.HostSystem.PowerState.poweredOn
                                       : e.VmPowerState == Vmomi.VirtualMachine.PowerState.poweredOn;
      }

      /// <summary>A VM's virtual hardware version ("vmx-08" → 8).</summary>
      public int HardwareVersion(string id)
      {
         string v = Record(id).HardwareVersion ?? "";
         int n;
         return Int32.TryParse(v.StartsWith("vmx-") ? v.Substring(4) : v, NumberStyles.Integer, CultureInfo.InvariantCulture, out n) ? n : 0;
      }

      public void SetHardwareVersion(string id, int version)
      {
         mServer.UpdateEntity(id, e => e.HardwareVersion = "vmx-" + version.ToString("00", CultureInfo.InvariantCulture));
      }

      /// <summary>guestToolsNotInstalled, guestToolsNeedUpgrade or guestToolsCurrent, against the tools the hosts ship.</summary>
      public string ToolsStatus(string id)
      {
         int? v = Record(id).ToolsVersion;
         return v == null || v == 0 ? "guestToolsNotInstalled" : v < LatestToolsVersion ? "guestToolsNeedUpgrade" : "guestToolsCurrent";
      }

      /// <summary>True when the VM's tools upgrade policy is to upgrade at power cycle.</summary>
      public bool ToolsUpgradeOnPowerCycle(string id)
      {
         return Record(id).ToolsUpgradePolicy == "upgradeAtPowerCycle";
      }

      public void SetToolsUpgradeOnPowerCycle(string id, bool on)
      {
         mServer.UpdateEntity(id, e => e.ToolsUpgradePolicy = on ? "upgradeAtPowerCycle" : "manual");
      }

      public void UpgradeTools(string id)
      {
         // The tools version jumps straight to LatestToolsVersion in one step. Nothing runs in the
         // guest and no power cycle is needed, unlike a real tools upgrade.
         mServer.UpdateEntity(id, e => e.ToolsVersion = LatestToolsVersion);
      }

      /// <summary>The appliance data of a VM that is a virtual appliance, else null.</summary>
      public VirtApplianceInfo VirtualApplianceOf(string id)
      {
         EntityRecord e = Record(id);
         if (e.Product == null)
         {
            return null;
         }
         VirtApplianceInfo info = new VirtApplianceInfo();
         // The vendor string fills both VendorUuid and VendorName, and the product name fills both
         // ProductRid and ProductName. The serial number is the inventory id, not an identifier
         // the appliance reports itself.
         info.VendorUuid = e.Product.Vendor ?? "";
         info.ProductRid = e.Product.Name ?? "";
         info.VendorName = e.Product.Vendor ?? "";
         info.ProductName = e.Product.Name ?? "";
         info.Version = e.Product.Version ?? "";
         info.VersionString = e.Product.Version ?? "";
         info.SerialNumber = e.Id;
         return info;
      }

      public void SetVirtualAppliance(string id, VirtApplianceInfo info)
      {
         if (Record(id).Product == null)
         {
            throw UpdateServer.Fault<Integrity.Fault.VARemediateUnsupportedUpgrade>("The entity is not a virtual appliance");
         }
         mServer.UpdateEntity(id, e =>
         {
            // Only the product record on the entity changes, with the version always overwritten
            // and the names only when given. No appliance image is deployed, unlike a real
            // appliance upgrade.
            e.Product.Version = info.Version;
            if (!String.IsNullOrEmpty(info.ProductName))
               e.Product.Name = info.ProductName;
            if (!String.IsNullOrEmpty(info.VendorName))
               e.Product.Vendor = info.VendorName;
         });
      }

      public Vmomi.Task CreateTask(string entityId, string descriptionId, Action onCancel)
      {
         return mServer.CreateTask(descriptionId, entityId, onCancel != null, onCancel);
      }

      public void TaskProgress(Vmomi.Task task, int progress)
      {
         mServer.UpdateTaskProgress(task.Id, progress);
      }

      public bool IsCancelled(Vmomi.Task task)
      {
         return mServer.IsTaskCancelled(task.Id);
      }

      public void EndTask(Vmomi.Task task, object result, Exception error)
      {
         mServer.CompleteTask(task.Id, result, error);
      }

      public void PostEvent(string entityId, string eventTypeId, string message)
      {
         mServer.PostExtendedEvent(eventTypeId, entityId, message);
      }

      public Vmomi.Scheduler.ScheduledTask CreateScheduledTask(string entityId, Vmomi.Scheduler.ScheduledTaskSpec spec)
      {
         return mServer.CreateScheduledTask(entityId, spec);
      }

      public void ReconfigureScheduledTask(string id, Vmomi.Scheduler.ScheduledTaskSpec spec)
      {
         mServer.ReconfigureScheduledTask(id, spec);
      }

      public Vmomi.Scheduler.ScheduledTaskInfo GetScheduledTaskInfo(string id)
      {
         return mServer.GetScheduledTaskInfo(id);
      }
   }
}
