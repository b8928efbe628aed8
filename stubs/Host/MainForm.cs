// Stand-in: the host program's window: the inventory tree of the management server (hosts and clusters, or VMs and
// templates), the tabs of the extensions registered for the selected object's extension point, the home applications,
// the inventory menu and toolbar items, the Help menu and the scheduled-task points the plug-in registers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using EvteTo.VIClient.Plugins2;

namespace Host
{
   public class MainForm : Form
   {
      private readonly MenuStrip mMenu = new MenuStrip();
      private readonly ToolStripMenuItem mViewMenu = new ToolStripMenuItem("&View");
      private readonly ToolStripMenuItem mHostsAndClusters = new ToolStripMenuItem("&Hosts and Clusters");
      private readonly ToolStripMenuItem mVmsAndTemplates = new ToolStripMenuItem("&VMs and Templates");
      private readonly ToolStripMenuItem mInventoryMenu = new ToolStripMenuItem("&Inventory");
      private readonly ToolStripMenuItem mScheduledTasksMenu = new ToolStripMenuItem("&Scheduled tasks");
      private readonly ToolStripMenuItem mHelpMenu = new ToolStripMenuItem("&Help");
      private readonly FlowLayoutPanel mToolbar = new FlowLayoutPanel();
      private readonly TabControl mMainTabs = new TabControl();
      private readonly TabPage mInventoryPage = new TabPage("Inventory");
      private readonly SplitContainer mSplit = new SplitContainer();
      private readonly TreeView mTree = new TreeView();
      private readonly TabControl mViewTabs = new TabControl();
      private readonly StatusStrip mStatus = new StatusStrip();
      private readonly ToolStripStatusLabel mStatusLabel = new ToolStripStatusLabel();
      private HostSession mSession;
      private InventoryItem mSelected;
      private bool mRefreshPending;

      public MainForm()
      {
         Text = "Host";
         Size = new Size(1200, 800);

         ToolStripMenuItem file = new ToolStripMenuItem("&File");
         // Takes the update server away for 10 s, so the plug-in's reconnect can be seen.
         file.DropDownItems.Add("&Stop update server for 10 s", null, delegate
         {
            System.Windows.Forms.Timer back = new System.Windows.Forms.Timer { Interval = 10000 };
            back.Tick += delegate { back.Dispose(); mSession.UpdateServer.Start(); };
            mSession.UpdateServer.Dispose();
            back.Start();
         });
         file.DropDownItems.Add("E&xit", null, delegate { Close(); });
         mHostsAndClusters.Click += delegate { SetViewStyle(InventoryStyles.HostsAndClusters); };
         mVmsAndTemplates.Click += delegate { SetViewStyle(InventoryStyles.HostsAndClustersAndVms); };
         mViewMenu.DropDownItems.Add(mHostsAndClusters);
         mViewMenu.DropDownItems.Add(mVmsAndTemplates);
         mScheduledTasksMenu.DropDownItems.Add(new ToolStripMenuItem("(none)") { Enabled = false });
         mScheduledTasksMenu.DropDownOpening += delegate { FillScheduledTasksMenu(); };
         mHelpMenu.Enabled = false;
         mMenu.Items.AddRange(new ToolStripItem[] { file, mViewMenu, mInventoryMenu, mScheduledTasksMenu, mHelpMenu });

         mToolbar.Dock = DockStyle.Top;
         mToolbar.AutoSize = true;
         mToolbar.MinimumSize = new Size(0, 32);

         mTree.Dock = DockStyle.Fill;
         mTree.HideSelection = false;
         mTree.AfterSelect += delegate(object sender, TreeViewEventArgs e) { ShowSelection(e.Node == null ? null : e.Node.Tag as InventoryItem); };
         mViewTabs.Dock = DockStyle.Fill;
         mSplit.Dock = DockStyle.Fill;
         Load += delegate { mSplit.SplitterDistance = 280; };
         mSplit.Panel1.Controls.Add(mTree);
         mSplit.Panel2.Controls.Add(mViewTabs);
         mInventoryPage.Controls.Add(mSplit);
         mMainTabs.Dock = DockStyle.Fill;
         mMainTabs.TabPages.Add(mInventoryPage);
         mMainTabs.SelectedIndexChanged += delegate { ShowHomeApplication(mMainTabs.SelectedTab); };

         mStatus.Items.Add(mStatusLabel);

         Controls.Add(mMainTabs);
         Controls.Add(mToolbar);
         Controls.Add(mMenu);
         Controls.Add(mStatus);
         MainMenuStrip = mMenu;
      }

      /// <summary>Shows the session's inventory and follows the plug-in's registrations.</summary>
      public void Attach(HostSession session)
      {
         mSession = session;
         Text = "Host - " + session.Settings.UserName + "@" + session.Settings.ManagementUrl;
         session.ExtensionAdded += OnExtensionAdded;
         session.App.Inventory.NavigationRequested += OnNavigationRequested;
         session.PluginUnloaded += delegate
         {
            ShowStatus("The plug-in was unloaded.");
            RefreshExtensions();
         };
         FillTree();
         RefreshExtensions();
      }

      public void ShowStatus(string text)
      {
         mStatusLabel.Text = text;
      }

      private InventoryStyles ViewStyle
      {
         get { return mSession.App.Inventory.ViewStyle; }
      }

      private void SetViewStyle(InventoryStyles style)
      {
         mSession.App.Inventory.ViewStyle = style;
         FillTree();
      }

      private void FillTree()
      {
         mHostsAndClusters.Checked = ViewStyle == InventoryStyles.HostsAndClusters;
         mVmsAndTemplates.Checked = ViewStyle == InventoryStyles.HostsAndClustersAndVms;
         mTree.BeginUpdate();
         mTree.Nodes.Clear();
         InventoryItem root = mSession.GetInventory(ViewStyle);
         if (root != null)
         {
            mTree.Nodes.Add(TreeNodeOf(root));
            mTree.ExpandAll();
         }
         mTree.EndUpdate();
         mTree.SelectedNode = mTree.Nodes.Count > 0 ? mTree.Nodes[0] : null;
      }

      private static TreeNode TreeNodeOf(InventoryItem item)
      {
         TreeNode node = new TreeNode(item.Name);
         node.Tag = item;
         foreach (InventoryItem child in item.Children)
         {
            node.Nodes.Add(TreeNodeOf(child));
         }
         return node;
      }

      /// <summary>Registrations come in bursts: the window is brought up to date once after them.</summary>
      private void OnExtensionAdded(string point, Extension extension)
      {
         if (mRefreshPending)
         {
            return;
         }
         mRefreshPending = true;
         SynchronizationContext.Current.Post(delegate
         {
            mRefreshPending = false;
            RefreshExtensions();
         }, null);
      }

      private void RefreshExtensions()
      {
         // Home applications: one tab each.
         for (int i = mMainTabs.TabPages.Count - 1; i > 0; i--)
         {
            TabPage page = mMainTabs.TabPages[i];
            page.Controls.Clear();
            mMainTabs.TabPages.RemoveAt(i);
         }
         foreach (Extension home in mSession.GetExtensions(ExtensionPoints.Views.Home.Applications))
         {
            TabPage page = new TabPage(home.Name);
            page.Tag = home;
            mMainTabs.TabPages.Add(page);
         }

         mHelpMenu.DropDownItems.Clear();
         foreach (Extension help in mSession.GetExtensions(ExtensionPoints.Menus.Main.Help))
         {
            ToolStripItem item = help.Content as ToolStripItem;
            if (item != null)
            {
               mHelpMenu.DropDownItems.Add(item);
            }
         }
         mHelpMenu.Enabled = mHelpMenu.DropDownItems.Count > 0;

         ShowSelection(mSelected);
      }

      /// <summary>The plug-in asks to show an object with one of its extensions: a home application's tab, or else the
      /// object's node in the inventory tree with the tab of that view extension.</summary>
      private void OnNavigationRequested(ManagedObjectReference mo, string extensionId)
      {
         foreach (TabPage home in mMainTabs.TabPages)
         {
            Extension extension = home.Tag as Extension;
            if (extension != null && extension.Id == extensionId)
            {
               mMainTabs.SelectedTab = home;
               return;
            }
         }
         mMainTabs.SelectedTab = mInventoryPage;
         TreeNode node = mo == null ? null : FindTreeNode(mTree.Nodes, mo.Id);
         if (node != null)
         {
            mTree.SelectedNode = node;
         }
         foreach (TabPage page in mViewTabs.TabPages)
         {
            Extension view = page.Tag as Extension;
            if (view != null && view.Id == extensionId)
            {
               mViewTabs.SelectedTab = page;
            }
         }
      }

      private static TreeNode FindTreeNode(TreeNodeCollection nodes, string id)
      {
         foreach (TreeNode node in nodes)
         {
            InventoryItem item = node.Tag as InventoryItem;
            if (item != null && item.MoRef.Id == id)
            {
               return node;
            }
            TreeNode found = FindTreeNode(node.Nodes, id);
            if (found != null)
            {
               return found;
            }
         }
         return null;
      }

      /// <summary>A home application's tab was chosen: its view for the management server's root folder.</summary>
      private void ShowHomeApplication(TabPage page)
      {
         Extension home = page == null ? null : page.Tag as Extension;
         if (home == null)
         {
            return;
         }
         Control view = mSession.ShowView(home, mSession.RootFolder);
         if (view != null && view.Parent != page)
         {
            page.Controls.Clear();
            view.Dock = DockStyle.Fill;
            page.Controls.Add(view);
         }
      }

      /// <summary>The selected object's view tabs, toolbar buttons and inventory menu items.</summary>
      private void ShowSelection(InventoryItem item)
      {
         mSelected = item;
         foreach (TabPage page in mViewTabs.TabPages)
         {
            page.Controls.Clear();
         }
         mViewTabs.TabPages.Clear();
         mToolbar.Controls.Clear();
         mInventoryMenu.DropDownItems.Clear();
         if (item == null)
         {
            return;
         }

         TabPage summary = new TabPage("Summary");
         Label label = new Label();
         label.Dock = DockStyle.Fill;
         label.Text = item.Name + Environment.NewLine + item.MoRef.WsdlTypeName + " " + item.MoRef.Id;
         summary.Controls.Add(label);
         mViewTabs.TabPages.Add(summary);

         if (item.ViewPoint != null)
         {
            foreach (Extension view in mSession.GetExtensions(item.ViewPoint))
            {
               Control control = mSession.ShowView(view, item.MoRef);
               if (control != null)
               {
                  TabPage page = new TabPage(view.Name);
                  page.Tag = view;
                  control.Dock = DockStyle.Fill;
                  page.Controls.Add(control);
                  mViewTabs.TabPages.Add(page);
               }
            }
            if (mViewTabs.TabPages.Count > 1)
            {
               mViewTabs.SelectedIndex = 1;
            }
         }

         List<ManagedObjectReference> selection = new List<ManagedObjectReference> { item.MoRef };
         if (item.ToolbarPoint != null)
         {
            foreach (Extension tool in mSession.GetExtensions(item.ToolbarPoint))
            {
               mSession.Activate(tool, selection);
               Control control = tool.Content as Control;
               if (control != null)
               {
                  control.AutoSize = true;
                  mToolbar.Controls.Add(control);
               }
            }
         }
         if (item.MenuPoint != null)
         {
            foreach (Extension tool in mSession.GetExtensions(item.MenuPoint))
            {
               mSession.Activate(tool, selection);
               ToolStripItem menuItem = tool.Content as ToolStripItem;
               if (menuItem != null)
               {
                  mInventoryMenu.DropDownItems.Add(menuItem);
               }
            }
         }
         if (mInventoryMenu.DropDownItems.Count == 0)
         {
            mInventoryMenu.DropDownItems.Add(new ToolStripMenuItem("(nothing for " + item.Name + ")") { Enabled = false });
         }
      }

      /// <summary>New: the plug-in's new-task points for the selected object; Edit: the edit point that fits each scheduled task.</summary>
      private void FillScheduledTasksMenu()
      {
         mScheduledTasksMenu.DropDownItems.Clear();
         foreach (Extension newTask in mSession.GetExtensions(ExtensionPoints.ScheduledTask.NewTask))
         {
            Extension ext = newTask;
            ToolStripMenuItem item = new ToolStripMenuItem("New " + ext.Name);
            item.Enabled = mSelected != null;
            item.Click += delegate { mSession.ActivateTask(ext, mSelected.MoRef); };
            mScheduledTasksMenu.DropDownItems.Add(item);
         }
         List<Extension> editPoints = mSession.GetExtensions(ExtensionPoints.ScheduledTask.EditTask);
         if (editPoints.Count > 0)
         {
            List<KeyValuePair<string, ManagedObjectReference>> tasks = mSession.GetScheduledTasks();
            foreach (KeyValuePair<string, ManagedObjectReference> task in tasks)
            {
               Extension ext = mSession.GetEditPoint(task.Value);
               ManagedObjectReference mo = task.Value;
               ToolStripMenuItem edit = new ToolStripMenuItem("Edit " + task.Key);
               edit.Enabled = ext != null;
               edit.Click += delegate { mSession.ActivateTask(ext, mo); };
               mScheduledTasksMenu.DropDownItems.Add(edit);
            }
            if (tasks.Count == 0)
            {
               mScheduledTasksMenu.DropDownItems.Add(new ToolStripMenuItem("(no scheduled tasks to edit)") { Enabled = false });
            }
         }
         if (mScheduledTasksMenu.DropDownItems.Count == 0)
         {
            mScheduledTasksMenu.DropDownItems.Add(new ToolStripMenuItem("(none)") { Enabled = false });
         }
      }
   }
}
