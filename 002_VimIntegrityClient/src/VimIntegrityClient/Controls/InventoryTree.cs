/*
 * Wraps a navigation view in a control that fills its parent and is rooted at the active server's
 * root folder. The control can switch between a host-and-cluster layout and a VM-and-template
 * layout. Each switch clears the view, sets the style and filter, then rebuilds from the root.
 * Selection changes are re-raised as SelectedObjectChanged with this control as sender. A wizard
 * page base creates the tree when the page loads.
 */
using System;
using System.Windows.Forms;
using VpxClientCommon;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;

namespace VimIntegrityClient.Controls
{
   public class InventoryTree : UserControl
   {
      protected NavView mView;

      private Globals.ViewStyle mViewStyle;

      /// <summary>
      /// Filter masks for the two layouts, applied by SetVirtualStyle and SetPhysicalStyle
      /// respectively.
      /// </summary>
      private static TreeFilters sVirtualFilter = (TreeFilters)3091;
      private static TreeFilters sPhysicalFilter = (TreeFilters)2093;

      public event EventHandler SelectedObjectChanged;

      public TreeStyles TreeStyle
      {
         get { return mView.TreeStyle; }
         set
         {
            mView.TreeStyle = value;
         }
      }

      public TreeFilters TreeFilter
      {
         get { return mView.TreeFilter; }
         set
         {
            mView.TreeFilter = value;
         }
      }

      public VirtualInfrastructure.ManagedObject SelectedObject
      {
         get
         {
            var me = mView.SelectedObject as Vmomi.ManagedEntity;
            // Managed entities pass through the compute-resource mapping before being returned;
            // other selected objects are returned unchanged.
            return me == null ? mView.SelectedObject : ManagedObjectUtils.MapComputeResourceToHostSystem(me);
         }

         set
         {
            // The node is expanded when it is represented, so expansion comes before the selection
            // is set.
            mView.ExpandNodeIfRepresented(value);
            mView.SelectedObject = value;
         }
      }

      public NavView NativeView
      {
         get
         {
            return mView;
         }
      }

      public InventoryTree()
      {
         mView = new NavView();
         mView.Dock = DockStyle.Fill;
         mView.Parent = this;

         mView.SelectionOnlyMode = true;
         // Other matches neither layout, so the first call to SetPhysicalStyle or SetVirtualStyle
         // always rebuilds the tree.
         mViewStyle = Globals.ViewStyle.Other;

         this.InitializeTree();

         mView.SelectionChanged += NavView_SelectionChanged;
      }

      private void InitializeTree()
      {
         mView.ShowDomainSelector = false;
         mView.InitTree(Globals.ActiveVcServer.ServiceInstanceContent.RootFolder);
      }

      public void SetPhysicalStyle()
      {
         // Returns early when already in this layout, which skips the clear and rebuild.
         if (mViewStyle == Globals.ViewStyle.HostAndClusters)
         {
            return;
         }

         mView.Clear();

         // Style and filter are set before InitializeTree so that the rebuilt tree uses them.
         mView.TreeStyle = TreeStyles.Hosts;
         mView.TreeFilter = sPhysicalFilter;

         InitializeTree();

         mViewStyle = Globals.ViewStyle.HostAndClusters;
      }

      public void SetVirtualStyle()
      {
         if (mViewStyle == Globals.ViewStyle.VMsAndTemplates)
         {
            return;
         }

         mView.Clear();

         mView.TreeStyle = TreeStyles.VirtualMachines;
         mView.TreeFilter = sVirtualFilter;

         InitializeTree();

         mViewStyle = Globals.ViewStyle.VMsAndTemplates;
      }

      private void NavView_SelectionChanged(VimNavView sender)
      {
         if (SelectedObjectChanged != null)
         {
            SelectedObjectChanged(this, EventArgs.Empty);
         }
      }
   }

   public class InventoryTreePageBase : VpxClientCommon.WizardFramework.TocWzPage
   {
      protected InventoryTree mInventoryTree;

      public InventoryTree InventoryTree
      {
         get
         {
            return mInventoryTree;
         }
      }

      public InventoryTreePageBase()
      {}

      public InventoryTreePageBase(VpxClientCommon.WizardFramework.TocWizard owner) : base(owner)
      {}

      private void InitializeInventoryTree()
      {
         mInventoryTree = new InventoryTree();
         mInventoryTree.Dock = DockStyle.Fill;
         mInventoryTree.Parent = this;
      }

      protected override void OnLoad(EventArgs e)
      {
         // The tree is built only at run time. InventoryTree therefore stays null in the designer
         // and before the page loads.
         if (!DesignMode)
         {
            this.InitializeInventoryTree();
         }

         base.OnLoad(e);
      }
   }
}
