// Stand-in: the outside runtime's client-side inventory of a management server (VmomiSupport.InventoryData and its
// tree nodes), read from the stand-in server and kept current from its property changes. Called members only.
using System;
using System.Collections.Generic;
using System.Threading;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using Vmomi;

namespace VmomiSupport
{
   public delegate void InventoryNodeDataChangeHandler(InventoryTreeNode node);

   /// <summary>
   /// The inventory tree of the server behind a service: one node per entity, found by the entity's
   /// (server uuid, type, id), whichever service the entity object came from.
   /// </summary>
   public class InventoryData
   {
      private static readonly string[] ChildProperties = { "childEntity", "hostFolder", "vmFolder", "host", "resourcePool", "vm" };

      private readonly Service mService;
      private SynchronizationContext mContext;
      private readonly HashSet<string> mPending = new HashSet<string>();
      private readonly Dictionary<string, InventoryTreeNode> mNodes = new Dictionary<string, InventoryTreeNode>();
      private readonly InventoryTopology mTopology;
      private InventoryTreeNode mRoot;

      public InventoryData(Service service)
      {
         mService = service;
         mContext = SynchronizationContext.Current;
         mTopology = new InventoryTopology(this);
         Load();
         service.Server.PropertyChanged += OnServerPropertyChanged;
      }

      /// <summary>The root folder's node.</summary>
      public InventoryTreeNode Root
      {
         get { return mRoot; }
      }

      public Folder RootFolder
      {
         get { return mRoot == null ? null : (Folder)mRoot.ManagedObject; }
      }

      public InventoryTopology Topology
      {
         get { return mTopology; }
      }

      /// <summary>True when the server is a single host rather than a management server (never here).</summary>
      public bool IsSingleHost
      {
         get { return false; }
      }

      /// <summary>The host of a single-host server (null for a management server).</summary>
      public HostSystem SingleHost
      {
         get { return null; }
      }

      public bool Contains(ManagedObject mo)
      {
         return GetNode(mo) != null;
      }

      /// <summary>The node of the entity (by server uuid, type and id), or null.</summary>
      public InventoryTreeNode GetNode(ManagedObject mo)
      {
         if (mo == null)
            return null;
         if (mContext == null)
            mContext = SynchronizationContext.Current;
         lock (mNodes)
         {
            InventoryTreeNode node;
            return mNodes.TryGetValue(mo.Guid, out node) ? node : null;
         }
      }

      public string GetName(ManagedEntity entity)
      {
         InventoryTreeNode node = GetNode(entity);
         return node == null ? null : node.Name;
      }

      public bool IsVirtualMachineTemplate(VirtualMachine vm)
      {
         VirtualMachineNode node = GetNode(vm) as VirtualMachineNode;
         return node != null && node.IsTemplate;
      }

      internal IList<InventoryTreeNode> AllNodes()
      {
         lock (mNodes) { return new List<InventoryTreeNode>(mNodes.Values); }
      }

      /// <summary>Reads the tree from the server, keeping the nodes of entities already known.</summary>
      private void Load()
      {
         ServiceInstance si = (ServiceInstance)mService.ManagedObjects.Bind(typeof(ServiceInstance), mService.ServerUuid, mService.Server.RootId);
         ServiceInstanceContent content = mService.ServiceInstanceContent ?? si.RetrieveContent();
         Dictionary<string, InventoryTreeNode> old;
         lock (mNodes)
         {
            old = new Dictionary<string, InventoryTreeNode>(mNodes);
         }
         Dictionary<string, InventoryTreeNode> nodes = new Dictionary<string, InventoryTreeNode>();
         InventoryTreeNode root = Add(content.RootFolder, null, old, nodes);
         lock (mNodes)
         {
            mNodes.Clear();
            foreach (KeyValuePair<string, InventoryTreeNode> e in nodes)
               mNodes.Add(e.Key, e.Value);
            mRoot = root;
         }
      }

      private InventoryTreeNode Add(ManagedEntity entity, InventoryTreeNode parent,
                                    Dictionary<string, InventoryTreeNode> old, Dictionary<string, InventoryTreeNode> nodes)
      {
         if (entity == null)
            return null;
         InventoryTreeNode node;
         if (nodes.TryGetValue(entity.Guid, out node))
         {
            // Reached a second way (a VM under its pool and in its folder): listed under both, with
            // the first way as its parent.
            if (parent != null && !parent.Children.Contains(node))
               parent.Children.Add(node);
            return node;
         }
         if (!old.TryGetValue(entity.Guid, out node))
            node = InventoryTreeNode.Create(entity);
         Service.ShareObject(entity.GetType(), entity.ServerUuid, entity.Id);
         node.Parent = parent;
         node.Children.Clear();
         node.Refresh();
         nodes[entity.Guid] = node;
         if (parent != null)
            parent.Children.Add(node);

         foreach (string property in ChildProperties)
         {
            if (!node.HasChildProperty(property))
               continue;
            object value = Read(entity, property);
            if (value is ManagedEntity)
            {
               InventoryTreeNode child = Add((ManagedEntity)value, node, old, nodes);
               if (property == "resourcePool" && node is ComputeResourceNode)
                  ((ComputeResourceNode)node).RootResourcePool = child as ResourcePoolNode;
            }
            else if (value is System.Collections.IEnumerable)
            {
               foreach (object o in (System.Collections.IEnumerable)value)
               {
                  InventoryTreeNode child = Add(o as ManagedEntity, node, old, nodes);
                  if (property == "host" && node is ComputeResourceNode && child is HostSystemNode)
                     ((ComputeResourceNode)node).HostSystemNode = (HostSystemNode)child;
               }
            }
         }
         return node;
      }

      internal static object Read(ManagedObject mo, string path)
      {
         try
         {
            return mo.InvokePropertyGet(new PropertyPath(mo.GetType(), path));
         }
         catch (Exception e)
         {
            Log.Trace("Inventory: cannot read " + mo + "." + path + ": " + e.Message);
            return null;
         }
      }

      /// <summary>A server-side change: re-read the node (or the tree when children changed) and tell its listeners.</summary>
      private void OnServerPropertyChanged(string moType, string moId, string property)
      {
         string top = property == null ? "" : property.Split('.', '[')[0];
         bool children = Array.IndexOf(ChildProperties, top) >= 0;
         string key = (children ? "tree|" : "node|") + moType + "|" + moId;
         lock (mPending)
         {
            // One refresh of a node (or the tree) at a time; changes made meanwhile are read by it.
            if (!mPending.Add(key))
               return;
         }
         SendOrPostCallback work = delegate
         {
            lock (mPending) { mPending.Remove(key); }
            if (mService.IsDisposed)
               return;
            if (children)
               Load();
            InventoryTreeNode changed = null;
            foreach (InventoryTreeNode n in AllNodes())
            {
               if (n.ManagedObject.Id == moId && TypeName(n.ManagedObject.GetType().FullName) == TypeName(moType))
               {
                  changed = n;
                  break;
               }
            }
            if (changed == null)
               return;
            changed.Refresh();
            changed.RaiseDataChanged();
         };
         if (mContext != null)
            mContext.Post(work, null);
         else
            work(null);
      }

      private static string TypeName(string typeName)
      {
         int dot = typeName.LastIndexOf('.');
         return dot < 0 ? typeName : typeName.Substring(dot + 1);
      }
   }

   /// <summary>Parent/child relations of the inventory.</summary>
   public class InventoryTopology
   {
      private readonly InventoryData mInventory;

      internal InventoryTopology(InventoryData inventory)
      {
         mInventory = inventory;
      }

      public bool Exists(ManagedObject mo)
      {
         return mInventory.Contains(mo);
      }

      /// <summary>The parent entity in the tree (null for the root or an unknown entity).</summary>
      public ManagedEntity ParentOf(ManagedEntity entity)
      {
         InventoryTreeNode node = mInventory.GetNode(entity);
         return node == null || node.Parent == null ? null : (ManagedEntity)node.Parent.ManagedObject;
      }

      /// <summary>Every entity below entity (not entity itself) that is a T.</summary>
      public Set<T> AllDescendentsOfType<T>(ManagedEntity entity) where T : ManagedEntity
      {
         Set<T> result = new Set<T>();
         InventoryTreeNode node = mInventory.GetNode(entity);
         if (node != null)
            AddDescendents(node, result, new HashSet<InventoryTreeNode>());
         return result;
      }

      private static void AddDescendents<T>(InventoryTreeNode node, Set<T> result, HashSet<InventoryTreeNode> visited) where T : ManagedEntity
      {
         foreach (InventoryTreeNode child in node.Children)
         {
            if (!visited.Add(child))
               continue;
            T e = child.ManagedObject as T;
            if (e != null && !result.Contains(e))
               result.Add(e);
            AddDescendents(child, result, visited);
         }
      }
   }

   /// <summary>One entity of the inventory tree with the state the client shows.</summary>
   public class InventoryTreeNode
   {
      private readonly ManagedObject mManagedObject;
      private readonly List<InventoryTreeNode> mChildren = new List<InventoryTreeNode>();

      protected InventoryTreeNode(ManagedObject mo)
      {
         mManagedObject = mo;
      }

      internal static InventoryTreeNode Create(ManagedEntity entity)
      {
         if (entity is VirtualMachine) return new VirtualMachineNode(entity);
         if (entity is HostSystem) return new HostSystemNode(entity);
         if (entity is ClusterComputeResource) return new ClusterNode(entity);
         if (entity is ComputeResource) return new ComputeResourceNode(entity);
         if (entity is VirtualApp) return new VirtualAppNode(entity);
         if (entity is ResourcePool) return new ResourcePoolNode(entity);
         if (entity is Datacenter) return new DatacenterNode(entity);
         if (entity is Folder) return new FolderNode(entity);
         return new InventoryTreeNode(entity);
      }

      public ManagedObject ManagedObject
      {
         get { return mManagedObject; }
      }

      public string Name { get; private set; }

      public ManagedEntity.Status OverallStatus { get; private set; }

      public InventoryTreeNode Parent { get; internal set; }

      public IList<InventoryTreeNode> Children
      {
         get { return mChildren; }
      }

      /// <summary>Raised (on the inventory's thread) after the entity's data changed on the server.</summary>
      public event InventoryNodeDataChangeHandler DataChangeListeners;

      internal void RaiseDataChanged()
      {
         InventoryNodeDataChangeHandler h = DataChangeListeners;
         if (h != null)
            h(this);
      }

      internal virtual bool HasChildProperty(string property)
      {
         return false;
      }

      /// <summary>Re-reads the node's data from the server.</summary>
      internal virtual void Refresh()
      {
         Name = InventoryData.Read(mManagedObject, "name") as string;
         object status = InventoryData.Read(mManagedObject, "overallStatus");
         OverallStatus = status is ManagedEntity.Status ? (ManagedEntity.Status)status : ManagedEntity.Status.green;
      }

      public override string ToString()
      {
         return Name ?? mManagedObject.ToString();
      }
   }

   public class FolderNode : InventoryTreeNode
   {
      internal FolderNode(ManagedObject mo) : base(mo) { }
      internal override bool HasChildProperty(string property) { return property == "childEntity"; }
   }

   public class DatacenterNode : InventoryTreeNode
   {
      internal DatacenterNode(ManagedObject mo) : base(mo) { }
      internal override bool HasChildProperty(string property) { return property == "hostFolder" || property == "vmFolder"; }
   }

   /// <summary>A compute resource; for a standalone host the host's node is HostSystemNode.</summary>
   public class ComputeResourceNode : InventoryTreeNode
   {
      internal ComputeResourceNode(ManagedObject mo) : base(mo) { }
      internal override bool HasChildProperty(string property) { return property == "host" || property == "resourcePool"; }
      public HostSystemNode HostSystemNode { get; internal set; }
      public ResourcePoolNode RootResourcePool { get; internal set; }
   }

   public class ClusterNode : ComputeResourceNode
   {
      internal ClusterNode(ManagedObject mo) : base(mo) { }
   }

   public class ResourcePoolNode : InventoryTreeNode
   {
      internal ResourcePoolNode(ManagedObject mo) : base(mo) { }
      internal override bool HasChildProperty(string property) { return property == "resourcePool" || property == "vm"; }
   }

   public class VirtualAppNode : ResourcePoolNode
   {
      internal VirtualAppNode(ManagedObject mo) : base(mo) { }

      /// <summary>True while the vApp is started.</summary>
      public bool IsVAppRunning { get; private set; }

      internal override void Refresh()
      {
         base.Refresh();
         IsVAppRunning = "started".Equals(InventoryData.Read(ManagedObject, "summary.vAppState") as string);
      }
   }

   public class HostSystemNode : InventoryTreeNode
   {
      internal HostSystemNode(ManagedObject mo) : base(mo) { }

      public HostSystem.ConnectionState ConnectionState { get; private set; }
      public HostSystem.PowerState PowerState { get; private set; }
      public bool InMaintenanceMode { get; private set; }

      internal override void Refresh()
      {
         base.Refresh();
         object v = InventoryData.Read(ManagedObject, "runtime.connectionState");
         ConnectionState = v is HostSystem.ConnectionState ? (HostSystem.ConnectionState)v : HostSystem.ConnectionState.disconnected;
         v = InventoryData.Read(ManagedObject, "runtime.powerState");
         PowerState = v is HostSystem.PowerState ? (HostSystem.PowerState)v : HostSystem.PowerState.unknown;
         InMaintenanceMode = true.Equals(InventoryData.Read(ManagedObject, "runtime.inMaintenanceMode"));
      }
   }

   public class VirtualMachineNode : InventoryTreeNode
   {
      internal VirtualMachineNode(ManagedObject mo) : base(mo) { }

      public VirtualMachine Entity
      {
         get { return (VirtualMachine)ManagedObject; }
      }

      public VirtualMachine.ConnectionState ConnectionState { get; private set; }
      public VirtualMachine.PowerState PowerState { get; private set; }
      public VirtualMachine.FaultToleranceState FaultToleranceState { get; private set; }

      /// <summary>Fault-tolerance role (null when the VM is not fault tolerant).</summary>
      public Vmomi.Vm.FaultToleranceInfo FaultToleranceInfo { get; private set; }

      /// <summary>A question the VM waits on (null when none).</summary>
      public Vmomi.Vm.QuestionInfo Question { get; private set; }

      public bool IsTemplate { get; private set; }

      internal override void Refresh()
      {
         base.Refresh();
         object v = InventoryData.Read(ManagedObject, "runtime.connectionState");
         ConnectionState = v is VirtualMachine.ConnectionState ? (VirtualMachine.ConnectionState)v : VirtualMachine.ConnectionState.disconnected;
         v = InventoryData.Read(ManagedObject, "runtime.powerState");
         PowerState = v is VirtualMachine.PowerState ? (VirtualMachine.PowerState)v : VirtualMachine.PowerState.poweredOff;
         IsTemplate = true.Equals(InventoryData.Read(ManagedObject, "config.template"));
      }
   }
}
