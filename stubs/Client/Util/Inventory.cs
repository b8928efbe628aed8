// Stand-in: the outside client framework's inventory classification (VpxClientCommon.Util.Inventory), called members
// only: which kind of inventory item an entity is, from the inventory tree or from the entity alone.
using System;
using Vmomi;
using VmomiSupport;

namespace VpxClientCommon.Util
{
   public static class Inventory
   {
      public enum Types
      {
         /// <summary>A folder that holds datacenters (the root folder and the folders under it).</summary>
         DataCenter,
         DataCenterAndRootVMs,
         RootVMsFolder,
         /// <summary>A host or VM folder inside a datacenter.</summary>
         HostAndVmFolders,
         NetworkFolder,
         Datacenter,
         /// <summary>A cluster.</summary>
         ComputeResource,
         /// <summary>A standalone host's compute resource.</summary>
         HostSystemAndRootRP,
         ResourcePool,
         VirtualApp,
         Host,
         Template,
         VirtualMachine,
         Datastore,
         Network,
         DistributedVirtualSwitch
      }

      /// <summary>The kind of an entity of the inventory (its position in the tree decides for folders).</summary>
      public static Types GetType(ManagedEntity entity)
      {
         InventoryData inventory = entity.Service == null ? null : entity.Service.Inventory;
         if (inventory == null || !inventory.Contains(entity))
         {
            return GetTypeUsingLocalInfo(entity);
         }
         if (entity is Folder && !(entity is StoragePod))
         {
            for (ManagedEntity p = inventory.Topology.ParentOf(entity); p != null; p = inventory.Topology.ParentOf(p))
            {
               if (p is Datacenter)
               {
                  return Types.HostAndVmFolders;
               }
            }
            return Types.DataCenter;
         }
         if (entity is VirtualMachine)
         {
            return inventory.IsVirtualMachineTemplate((VirtualMachine)entity) ? Types.Template : Types.VirtualMachine;
         }
         return ByClass(entity);
      }

      /// <summary>The kind of an entity from the entity alone (entities the inventory does not hold).</summary>
      public static Types GetTypeUsingLocalInfo(ManagedEntity entity)
      {
         if (entity is Folder && !(entity is StoragePod))
         {
            ManagedEntity parent = null;
            try
            {
               parent = entity.GetParent();
            }
            catch (Exception)
            {
               // The parent cannot be read: treat the folder as a folder inside a datacenter.
               return Types.HostAndVmFolders;
            }
            return parent == null ? Types.DataCenter : Types.HostAndVmFolders;
         }
         if (entity is VirtualMachine)
         {
            try
            {
               Vmomi.Vm.ConfigInfo config = ((VirtualMachine)entity).GetConfig();
               return config != null && config.Template ? Types.Template : Types.VirtualMachine;
            }
            catch (Exception)
            {
               return Types.VirtualMachine;
            }
         }
         return ByClass(entity);
      }

      private static Types ByClass(ManagedEntity entity)
      {
         if (entity is Datacenter) return Types.Datacenter;
         if (entity is ClusterComputeResource) return Types.ComputeResource;
         if (entity is ComputeResource) return Types.HostSystemAndRootRP;
         if (entity is HostSystem) return Types.Host;
         if (entity is VirtualApp) return Types.VirtualApp;
         if (entity is ResourcePool) return Types.ResourcePool;
         if (entity is VirtualMachine) return Types.VirtualMachine;
         if (entity is Datastore) return Types.Datastore;
         if (entity is Network) return Types.Network;
         if (entity is DistributedVirtualSwitch) return Types.DistributedVirtualSwitch;
         return Types.HostAndVmFolders;
      }
   }
}
