// Stand-in: the management server's inventory entity types (Vmomi namespace), called members only.
using System;
using VirtualInfrastructure;

namespace Vmomi
{
   /// <summary>An object of the management inventory (folder, datacenter, host, VM...).</summary>
   public class ManagedEntity : ManagedObject
   {
      public enum Status { gray, green, yellow, red }

      public string GetName()
      {
         return (string)InvokePropertyGet(VmomiSupport.MetaTypes.Vmomi.ManagedEntity.PropertyPath.Name);
      }

      public ManagedEntity GetParent()
      {
         return (ManagedEntity)InvokePropertyGet(VmomiSupport.MetaTypes.Vmomi.ManagedEntity.PropertyPath.Parent);
      }
   }

   public class ManagedEntityArray : ArrayObject
   {
      public ManagedEntityArray() { }
      public ManagedEntityArray(int capacity) : base(capacity) { }
      public ManagedEntityArray(ManagedEntity[] c) : base(c) { }
      public static implicit operator ManagedEntityArray(ManagedEntity[] rhs) { return new ManagedEntityArray(rhs); }
      public ManagedEntity this[int index] { get { return (ManagedEntity)GetElement(index); } }
      public void Append(ManagedEntity item) { Append((object)item); }
      public void Insert(int index, ManagedEntity val) { Insert(index, (object)val); }
      public void Remove(ManagedEntity item) { Remove((object)item); }
   }

   public class Folder : ManagedEntity
   {
   }

   public class Datacenter : ManagedEntity
   {
   }

   public class ComputeResource : ManagedEntity
   {
      /// <summary>The hosts of this compute resource (one for a standalone host).</summary>
      public HostSystemArray GetHost()
      {
         return (HostSystemArray)InvokePropertyGet(VmomiSupport.MetaTypes.Vmomi.ComputeResource.PropertyPath.Host);
      }
   }

   public class ClusterComputeResource : ComputeResource
   {
   }

   public class ResourcePool : ManagedEntity
   {
   }

   public class VirtualApp : ResourcePool
   {
   }

   public class StoragePod : Folder
   {
   }

   public class Datastore : ManagedEntity
   {
   }

   public class DatastoreArray : ArrayObject
   {
      public DatastoreArray() { }
      public DatastoreArray(int capacity) : base(capacity) { }
      public DatastoreArray(Datastore[] c) : base(c) { }
      public static implicit operator DatastoreArray(Datastore[] rhs) { return new DatastoreArray(rhs); }
      public Datastore this[int index] { get { return (Datastore)GetElement(index); } }
      public void Append(Datastore item) { Append((object)item); }
   }

   public class Network : ManagedEntity
   {
   }

   public class DistributedVirtualSwitch : ManagedEntity
   {
   }

   public class HostSystem : ManagedEntity
   {
      public enum ConnectionState { connected, notResponding, disconnected }

      public enum PowerState { poweredOn, poweredOff, standBy, unknown }

      public Host.ConfigInfo GetConfig()
      {
         return (Host.ConfigInfo)InvokePropertyGet(VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Config);
      }
   }

   public class HostSystemArray : ArrayObject
   {
      public HostSystemArray() { }
      public HostSystemArray(int capacity) : base(capacity) { }
      public HostSystemArray(HostSystem[] c) : base(c) { }
      public static implicit operator HostSystemArray(HostSystem[] rhs) { return new HostSystemArray(rhs); }
      public HostSystem this[int index] { get { return (HostSystem)GetElement(index); } }
      public void Append(HostSystem item) { Append((object)item); }
   }

   public class VirtualMachine : ManagedEntity
   {
      public enum ConnectionState { connected, disconnected, orphaned, inaccessible, invalid }

      public enum PowerState { poweredOff, poweredOn, suspended }

      public enum FaultToleranceState { notConfigured, disabled, enabled, needSecondary, starting, running }

      public Vm.ConfigInfo GetConfig()
      {
         return (Vm.ConfigInfo)InvokePropertyGet(VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PropertyPath.Config);
      }

      public Vm.Summary GetSummary()
      {
         return (Vm.Summary)InvokePropertyGet(VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PropertyPath.Summary);
      }
   }
}
