// Stand-in: the outside client framework's inventory navigation tree (VpxClientCommon.VimNavView, NavView, TreeStyles,
// TreeFilters), called members only: shows the management server's inventory as the hosts-and-clusters or the
// VMs-and-templates tree, with the kinds of items the filter lets through, and reports the selection.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VirtualInfrastructure;
using Vmomi;
using VmomiSupport;

namespace VpxClientCommon
{
   /// <summary>Which tree of a datacenter is shown: its host folder or its VM folder.</summary>
   public enum TreeStyles
   {
      Hosts,
      VirtualMachines
   }

   /// <summary>The kinds of inventory items shown (callers combine them as numbers).</summary>
   [Flags]
   public enum TreeFilters
   {
      Folder = 1,
      VirtualMachine = 2,
      ComputeResource = 4,
      HostSystem = 8,
      VirtualApp = 16,
      Cluster = 32,
      ResourcePool = 64,
      Datastore = 128,
      Network = 256,
      DistributedVirtualSwitch = 512,
      Template = 1024,
      Datacenter = 2048
   }

   public delegate void NavViewSelectionChangedHandler(VimNavView sender);

   /// <summary>A tree of managed objects with a selection.</summary>
   public class VimNavView : UserControl
   {
      protected readonly TreeView mTree;

      public event NavViewSelectionChangedHandler SelectionChanged;

      public VimNavView()
      {
         mTree = new TreeView();
         mTree.Dock = DockStyle.Fill;
         mTree.HideSelection = false;
         mTree.LabelEdit = false;
         mTree.AfterSelect += delegate { RaiseSelectionChanged(); };
         Controls.Add(mTree);
      }

      /// <summary>Only selecting is offered (no renaming, no context menus).</summary>
      public bool SelectionOnlyMode { get; set; }

      /// <summary>Whether a server selector is shown above the tree (this tree shows one server).</summary>
      public bool ShowDomainSelector { get; set; }

      public ManagedObject SelectedObject
      {
         get { return mTree.SelectedNode == null ? null : mTree.SelectedNode.Tag as ManagedObject; }
         set
         {
            TreeNode node = FindNode(mTree.Nodes, value);
            if (node != null)
            {
               mTree.SelectedNode = node;
            }
         }
      }

      public void Clear()
      {
         mTree.Nodes.Clear();
      }

      /// <summary>Expands the tree down to the object's node; false when the object is not in the tree.</summary>
      public bool ExpandNodeIfRepresented(ManagedObject mo)
      {
         TreeNode node = FindNode(mTree.Nodes, mo);
         if (node == null)
         {
            return false;
         }
         for (TreeNode p = node.Parent; p != null; p = p.Parent)
         {
            p.Expand();
         }
         node.EnsureVisible();
         return true;
      }

      protected void RaiseSelectionChanged()
      {
         NavViewSelectionChangedHandler h = SelectionChanged;
         if (h != null)
         {
            h(this);
         }
      }

      private static TreeNode FindNode(TreeNodeCollection nodes, ManagedObject mo)
      {
         if (mo == null)
         {
            return null;
         }
         foreach (TreeNode n in nodes)
         {
            ManagedObject tag = n.Tag as ManagedObject;
            if (tag != null && tag.Id == mo.Id && tag.WsdlTypeName == mo.WsdlTypeName)
            {
               return n;
            }
            TreeNode found = FindNode(n.Nodes, mo);
            if (found != null)
            {
               return found;
            }
         }
         return null;
      }
   }

   /// <summary>The inventory tree of a management server from a root entity, in a style and through a filter.</summary>
   public class NavView : VimNavView
   {
      public NavView()
      {
         TreeStyle = TreeStyles.Hosts;
         TreeFilter = (TreeFilters)(-1);
      }

      public TreeStyles TreeStyle { get; set; }

      public TreeFilters TreeFilter { get; set; }

      /// <summary>Fills the tree from the root entity's inventory.</summary>
      public void InitTree(ManagedEntity root)
      {
         mTree.BeginUpdate();
         mTree.Nodes.Clear();
         InventoryData inventory = root == null || root.Service == null ? null : root.Service.Inventory;
         InventoryTreeNode rootNode = inventory == null ? null : inventory.GetNode(root);
         if (rootNode != null)
         {
            TreeNode top = MakeNode(rootNode);
            mTree.Nodes.Add(top);
            AddChildren(top.Nodes, rootNode, new HashSet<InventoryTreeNode>());
            top.Expand();
            mTree.SelectedNode = top;
         }
         mTree.EndUpdate();
      }

      private void AddChildren(TreeNodeCollection into, InventoryTreeNode parent, HashSet<InventoryTreeNode> visited)
      {
         IEnumerable<InventoryTreeNode> children = parent.Children;
         if (parent.ManagedObject is Datacenter)
         {
            // A datacenter shows the content of its host folder or of its VM folder, as the style says.
            InventoryTreeNode folder = StyleFolder(parent);
            children = folder == null ? new InventoryTreeNode[0] : (IEnumerable<InventoryTreeNode>)folder.Children;
         }
         foreach (InventoryTreeNode child in children)
         {
            if (!visited.Add(child))
            {
               continue;
            }
            if (IsShown(child))
            {
               TreeNode node = MakeNode(child);
               into.Add(node);
               AddChildren(node.Nodes, child, visited);
            }
            else
            {
               // A container that is not shown (a resource pool in the VM tree) passes its items up.
               AddChildren(into, child, visited);
            }
         }
      }

      private InventoryTreeNode StyleFolder(InventoryTreeNode datacenter)
      {
         string property = TreeStyle == TreeStyles.Hosts ? "hostFolder" : "vmFolder";
         ManagedObject folder;
         try
         {
            folder = datacenter.ManagedObject.InvokePropertyGet(new PropertyPath(typeof(Datacenter), property)) as ManagedObject;
         }
         catch (Exception)
         {
            return null;
         }
         if (folder == null)
         {
            return null;
         }
         foreach (InventoryTreeNode child in datacenter.Children)
         {
            if (child.ManagedObject.Id == folder.Id)
            {
               return child;
            }
         }
         return null;
      }

      private bool IsShown(InventoryTreeNode node)
      {
         TreeFilters kind;
         ManagedObject mo = node.ManagedObject;
         if (mo is VirtualMachine)
         {
            VirtualMachineNode vm = node as VirtualMachineNode;
            kind = vm != null && vm.IsTemplate ? TreeFilters.Template : TreeFilters.VirtualMachine;
         }
         else if (mo is HostSystem) kind = TreeFilters.HostSystem;
         else if (mo is ClusterComputeResource) kind = TreeFilters.Cluster;
         else if (mo is ComputeResource) kind = TreeFilters.ComputeResource;
         else if (mo is VirtualApp) kind = TreeFilters.VirtualApp;
         else if (mo is ResourcePool) kind = TreeFilters.ResourcePool;
         else if (mo is Datacenter) kind = TreeFilters.Datacenter;
         else if (mo is Datastore) kind = TreeFilters.Datastore;
         else if (mo is Network) kind = TreeFilters.Network;
         else if (mo is DistributedVirtualSwitch) kind = TreeFilters.DistributedVirtualSwitch;
         else kind = TreeFilters.Folder;
         return (TreeFilter & kind) != 0;
      }

      private static TreeNode MakeNode(InventoryTreeNode node)
      {
         TreeNode n = new TreeNode(node.Name ?? node.ManagedObject.Id);
         n.Tag = node.ManagedObject;
         return n;
      }
   }
}
