/*
 * Shows baseline groups and their baselines as rows of a tree grid and lets the user create, edit,
 * delete and fill groups. When the server context changes, the adapter is bound to the server and
 * its binding list becomes the grid's data source, with the groups loader driving the status
 * control. Create, edit and delete requests come from link labels, context-menu commands,
 * double-click and the Delete key, and are passed to UiCommands.BaselineGroupManager. The
 * manage-baselines permission and the current selection decide which of these are enabled or acted
 * on, and each selection change recomputes that. Dropping baselines on a row only raises
 * AddingBaselinesToGroup for that row's group, and a newly created group is announced through
 * NewBaselineGroupCreated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Integrity;
using VimIntegrityClient.Controls;
using VimIntegrityClient.Baseline.Data;
using VimIntegrityClient.Common;
using VimIntegrityClient.Resources;
using EvteTo.Presentation.DataLoaders;
using EvteTo.Presentation.GridViewEx;
using EvteTo.Presentation.GridViewEx.ContextMenu;
using EvteTo.Presentation.GridViewEx.Columns;
using static Integrity.BaselineGroupManager;

namespace VimIntegrityClient.Baseline.BaselineGroups
{
   public class BaselineGroupView : IntegrityServerUserControlBase
   {
      System.Windows.Forms.LinkLabel mEditLinkLabel;
      System.Windows.Forms.LinkLabel mCreateLinkLabel;
      System.Windows.Forms.LinkLabel mDeleteLinkLabel;
      System.Windows.Forms.Label mTitleLabel;
      private EvteTo.Presentation.GridViewEx.GridViewEx mBaselineGroupGridView;
      private EvteTo.Presentation.GridViewEx.ContextMenu.MenuCommand mNewCommand;
      private EvteTo.Presentation.GridViewEx.ContextMenu.MenuCommand mEditCommand;
      private EvteTo.Presentation.GridViewEx.ContextMenu.MenuCommand mRemoveCommand;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTreeColumn mGroupNameColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mComponentColumn;
      /// <summary>
      /// Passed to NewBaselineGroup when a group is created here; the TargetType setter keeps it in
      /// step with the adapter's target type.
      /// </summary>
      private Integrity.SoftwareUpdateInfo.TargetType mTargetType;
      private readonly BaselineGroupsAdapter mBaselineGroupsAdapter;
      /// <summary>
      /// Computed once in DragEnter and then read by DragOver and DragDrop, so the payload is not
      /// re-examined on every mouse move.
      /// </summary>
      private bool mIsDraggedDataValid;

      /// <summary>
      /// Raised after the link labels have been updated for the new selection.
      /// </summary>
      public event EventHandler SelectionChanged;

      public delegate void AddingBaselinesToGroupEventHandler(
         object sender, AddingBaselinesToGroupEventArgs e);

      /// <summary>
      /// Carries the group under the drop point and the dropped baselines, in the order they appear
      /// in the drag data.
      /// </summary>
      public class AddingBaselinesToGroupEventArgs : EventArgs
      {
         private BaselineGroupPO mBaselineGroupPO;
         private List<BaselineInfoPO> mBaselines;

         public AddingBaselinesToGroupEventArgs(BaselineGroupPO baselineGroupPO,
            List<BaselineInfoPO> baselines)
         {
            mBaselineGroupPO = baselineGroupPO;
            mBaselines = baselines;
         }

         public BaselineGroupPO BaselineGroup
         {
            get { return mBaselineGroupPO; }
         }

         public List<BaselineInfoPO> Baselines
         {
            get { return mBaselines; }
         }
      }

      /// <summary>
      /// The view adds nothing itself; subscribers perform the actual add.
      /// </summary>
      public event AddingBaselinesToGroupEventHandler AddingBaselinesToGroup;
      public event EventHandler<NewBaselineGroupEventArgs> NewBaselineGroupCreated;

      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public SoftwareUpdateInfo.TargetType TargetType
      {
         get
         {
            return mTargetType;
         }
         set
         {
            // Assigning the current value returns early, so the adapter and the link labels are
            // left untouched.
            if (value != mTargetType)
            {
               if (value == SoftwareUpdateInfo.TargetType.HOST)
               {
                  // A new group created from this view gets the view's target type.
                  mTargetType = SoftwareUpdateInfo.TargetType.HOST;
               }
               else
               {
                  mTargetType = value;
               }

               // The adapter lists the groups of the same target type.
               mBaselineGroupsAdapter.TargetType = value;
               UpdateLinkLabelsState();
            }
         }
      }

      private System.ComponentModel.IContainer components = null;


      public BaselineGroupView()
      {
         // Must run first, because the grid, columns and commands used below are created there.
         InitializeComponent();
         // The view starts on hosts, as the host button of BaselinesAndGroupsView does. The adapter
         // is built with that same type, so the two agree until TargetType is set.
         mTargetType = SoftwareUpdateInfo.TargetType.HOST;
         mBaselineGroupsAdapter = new BaselineGroupsAdapter(mTargetType);
         mGroupNameColumn.DefaultImage = ImageResources.baseline_group;

         mBaselineGroupGridView.ContextMenuManager.MenuInitializing +=
            new EvteTo.Presentation.GridViewEx.ContextMenu.MenuInitializingEventHandler(
               OnContextMenuManagerMenuInitializing);
         mBaselineGroupGridView.SelectionChanged +=
            new EventHandler(OnGridViewExSelectionChanged);
      }

      /// <summary>
      /// Counts group rows only; selected baseline rows are ignored.
      /// </summary>
      public List<BaselineGroupPO> GetSelectedBaselineGroups()
      {
         return GetSelectedBaselineGroups(false);
      }

      /// <summary>
      /// With getParent set, a selected baseline row contributes its parent group instead. For
      /// example, selecting baselines A1 and A2 under group G yields [G] once, because the Contains
      /// check skips the second add.
      /// </summary>
      public List<BaselineGroupPO> GetSelectedBaselineGroups(bool getParent)
      {
         List<BaselineGroupPO> selectedBaselineGroups = new List<BaselineGroupPO>();
         foreach (BaselineGroupsAdapter.BaselineOrGroupNode node
            in mBaselineGroupGridView.GetSelectedItems())
         {
            if (node.BaselineGroupPO != null)
            {
               selectedBaselineGroups.Add(node.BaselineGroupPO);
            }
            else if (getParent)
            {
               // The cast assumes that every row without a group is a baseline node whose parent
               // node is a group node.
               BaselineGroupPO parent =
                  ((BaselineGroupsAdapter.BaselineOrGroupNode)node.ParentNode).BaselineGroupPO;
               if (parent != null && !selectedBaselineGroups.Contains(parent))
               {
                  selectedBaselineGroups.Add(parent);
               }
            }
         }
         return selectedBaselineGroups;
      }

      public List<BaselineInfo> GetSelectedBaselines()
      {
         List<BaselineInfo> list = new List<BaselineInfo>();

         foreach (BaselineGroupsAdapter.BaselineOrGroupNode node
            in mBaselineGroupGridView.GetSelectedItems())
         {
            if (node.BaselineInfo != null)
            {
               list.Add(node.BaselineInfo);
            }
         }

         return list;
      }

      protected override void OnServerContextChanged()
      {
         base.OnServerContextChanged();

         // The status control tracks the groups loader of the new server.
         mOnTopStatusControl.Loaders = new ILoader[] { mServerContext.GroupsLoader };
         // The adapter is pointed at the server before its binding list is handed to the grid.
         mBaselineGroupsAdapter.SetIntegrityServer(mServerContext);
         mBaselineGroupGridView.DataSource = mBaselineGroupsAdapter.BindingList;
         // Permissions may differ on the new server, so the enabled states are recomputed.
         UpdateLinkLabelsState();
      }

      protected override System.Windows.Forms.Control OnTopStatusControlTarget
      {
         get
         {
            return mBaselineGroupGridView;
         }
      }

      /// <summary>
      /// Create depends only on the permission. Edit needs exactly one selected group, and Delete
      /// needs at least one. With two groups selected, Edit is disabled and Delete is enabled.
      /// Baseline rows do not count here.
      /// </summary>
      private void UpdateLinkLabelsState()
      {
         bool hasAvailable = Globals.PermissionManager.IsManageBaselinesEnabled();
         mCreateLinkLabel.Enabled = hasAvailable;

         List<BaselineGroupPO> selectedGroups =
            GetSelectedBaselineGroups();

         mEditLinkLabel.Enabled = (selectedGroups.Count == 1 && hasAvailable);
         mDeleteLinkLabel.Enabled = (selectedGroups.Count > 0 && hasAvailable);
      }


      private void EditSelectedBaselineGroup()
      {
         List<BaselineGroupPO> selectedGroups =
            GetSelectedBaselineGroups();

         // With zero or several groups selected nothing happens; a double-click on a baseline row
         // lands here with zero groups.
         if (selectedGroups.Count == 1)
         {
            BaselineGroupPO groupPO = selectedGroups[0];
            UiCommands.BaselineGroupManager.EditBaselineGroup(
               groupPO.BaselineGroupInfo);
         }
      }

      private void DeleteSelectedBaselineGroup()
      {
         BaselineGroupInfoArray selectedGroups =
            new BaselineGroupInfoArray();
         foreach (BaselineGroupPO groupPO in GetSelectedBaselineGroups())
         {
            selectedGroups.Append(
               groupPO.BaselineGroupInfo);
         }

         // An empty selection issues no remove call.
         if (selectedGroups.Count > 0)
         {
            UiCommands.BaselineGroupManager.RemoveBaselineGroups(selectedGroups);
         }
      }

      private void CreateBaselineGroup()
      {
         BaselineGroupInfo newGroup =
         UiCommands.BaselineGroupManager.NewBaselineGroup(mTargetType);
         // A null result creates no group and raises no event.
         if (newGroup != null)
         {
            RaiseNewBaselineGroupCreated(newGroup);
         }
      }



      private void OnGridViewExSelectionChanged(object sender, EventArgs e)
      {
         UpdateLinkLabelsState();
         if (SelectionChanged != null)
         {
            SelectionChanged(this, EventArgs.Empty);
         }
      }

      private void OnCellDoubleClick(object sender, DataGridViewCellEventArgs e)
      {
         // A RowIndex of -1 is the header row, so header double-clicks do not open the editor.
         if (e.RowIndex >= 0 && Globals.PermissionManager.IsManageBaselinesEnabled())
         {
            EditSelectedBaselineGroup();
         }
      }

      private void OnCreateLinkLabelClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         CreateBaselineGroup();
      }

      private void OnEditLinkLabelClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         EditSelectedBaselineGroup();
      }

      private void OnDeleteLinkLabelClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         DeleteSelectedBaselineGroup();
      }

      private void OnBaselineGroupGridViewKeyDown(object sender, KeyEventArgs e)
      {
         // The Delete key is not governed by the link labels' enabled state, so the permission is
         // checked here.
         if (e.KeyData == Keys.Delete && Globals.PermissionManager.IsManageBaselinesEnabled())
         {
            DeleteSelectedBaselineGroup();
         }
      }

      private void OnContextMenuManagerMenuInitializing(object sender,
         MenuInitializingEventArgs e)
      {
         bool hasAvailable = Globals.PermissionManager.IsManageBaselinesEnabled();
         // Display modes other than these two leave the command states as they were.
         switch (e.DisplayMode)
         {
            case MenuDisplayMode.NoSelection:
               mNewCommand.Enabled = hasAvailable;
               break;
            case MenuDisplayMode.Selection:
               List<BaselineGroupPO> selectedGroups =
                  GetSelectedBaselineGroups();
               mEditCommand.Enabled = (selectedGroups.Count == 1 && hasAvailable);
               mRemoveCommand.Enabled = (selectedGroups.Count >= 1 && hasAvailable);
               break;
         }
      }

      private void OnBaselineGroupGridViewDragEnter(object sender, DragEventArgs e)
      {
         // Starts as valid, so an empty object array passes the element check and then depends
         // only on the permission.
         mIsDraggedDataValid = true;
         if (e.Data.GetDataPresent(typeof(Object[])))
         {
            Object[] data = (Object[])e.Data.GetData(typeof(Object[]));
            foreach (Object droppedItem in data)
            {
               // A single element that is not a BaselineInfoPO rejects the whole drag.
               if (!(droppedItem is BaselineInfoPO))
               {
                  mIsDraggedDataValid = false;
                  break;
               }
            }
         }
         else
         {
            mIsDraggedDataValid = false;
         }
         mIsDraggedDataValid &= Globals.PermissionManager.IsManageBaselinesEnabled();
      }

      private void OnBaselineGroupGridViewDragDrop(object sender, DragEventArgs e)
      {
         if (mIsDraggedDataValid)
         {
            Object[] data = (Object[])e.Data.GetData(typeof(Object[]));
            // Drag coordinates are in screen space and must be converted before hit-testing the
            // grid.
            Point clientPoint = mBaselineGroupGridView.PointToClient(new Point(e.X, e.Y));
            int row = mBaselineGroupGridView.HitTest(clientPoint.X, clientPoint.Y).RowIndex;
            if (row > -1)
            {
               // The drop proceeds only when exactly one row was already selected; otherwise it is
               // ignored.
               if (mBaselineGroupGridView.SelectedRows.Count == 1)
               {
                  BaselineGroupsAdapter.BaselineOrGroupNode node =
                     (BaselineGroupsAdapter.BaselineOrGroupNode)
                     mBaselineGroupGridView.Rows[row].DataBoundItem;
                  // Dropping on a baseline row targets that baseline's parent group.
                  BaselineGroupPO groupPO = node.BaselineGroupPO ??
                     ((BaselineGroupsAdapter.BaselineOrGroupNode)node.ParentNode).BaselineGroupPO;
                  List<BaselineInfoPO> baselines = new List<BaselineInfoPO>();
                  // The cast succeeds because DragEnter accepted only arrays of BaselineInfoPO.
                  foreach (BaselineInfoPO droppedItem in data)
                  {
                     baselines.Add(droppedItem);
                  }
                  // The drop row is selected and made current before subscribers receive the
                  // event.
                  mBaselineGroupGridView.Rows[row].Selected = true;
                  mBaselineGroupGridView.CurrentCell = mBaselineGroupGridView.Rows[row].Cells[0];
                  RaiseAddingBaselinesToGroup(
                     new AddingBaselinesToGroupEventArgs(groupPO, baselines));
               }
            }
         }
      }

      private void OnBaselineGroupGridView_DragOver(object sender, DragEventArgs e)
      {
         // When the payload is invalid, the effect is left unchanged here.
         if (mIsDraggedDataValid)
         {
            Point clientPoint = mBaselineGroupGridView.PointToClient(new Point(e.X, e.Y));
            int row = mBaselineGroupGridView.HitTest(clientPoint.X, clientPoint.Y).RowIndex;
            if (row > -1)
            {
               e.Effect = DragDropEffects.Copy;
            }
            else
            {
               // Outside any row, the cursor shows that nothing can be dropped.
               e.Effect = DragDropEffects.None;
            }
         }
      }

      private void RaiseAddingBaselinesToGroup(AddingBaselinesToGroupEventArgs args)
      {
         if (AddingBaselinesToGroup != null)
         {
            AddingBaselinesToGroup(this, args);
         }
      }

      private void RaiseNewBaselineGroupCreated(BaselineGroupInfo newGroup)
      {
         // Also guards against a null group, so callers need not check.
         if (newGroup != null && NewBaselineGroupCreated != null)
         {
            NewBaselineGroupCreated(this, new NewBaselineGroupEventArgs(newGroup));
         }
      }

      private void NewCommand_Executed(object sender, EventArgs e)
      {
         CreateBaselineGroup();
      }

      private void EditCommand_Executed(object sender, EventArgs e)
      {
         EditSelectedBaselineGroup();
      }

      private void RemoveCommand_Executed(object sender, EventArgs e)
      {
         DeleteSelectedBaselineGroup();
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Builds the top panel with the three link labels and title, configures the grid and its two
      /// columns, and wires every event handler used above. The columns read the nodes' TextImage
      /// and Component properties. The New command is listed for the no-selection menu, and Edit
      /// and Remove for the selection menu, which matches the display modes handled in
      /// OnContextMenuManagerMenuInitializing. Layout stays suspended until all children are added.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaselineGroupView));
         System.Windows.Forms.Panel topPanel;
         this.mCreateLinkLabel = new System.Windows.Forms.LinkLabel();
         this.mEditLinkLabel = new System.Windows.Forms.LinkLabel();
         this.mDeleteLinkLabel = new System.Windows.Forms.LinkLabel();
         this.mTitleLabel = new System.Windows.Forms.Label();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
         this.mBaselineGroupGridView = new EvteTo.Presentation.GridViewEx.GridViewEx();
         this.mNewCommand = new EvteTo.Presentation.GridViewEx.ContextMenu.MenuCommand();
         this.mEditCommand = new EvteTo.Presentation.GridViewEx.ContextMenu.MenuCommand();
         this.mRemoveCommand = new EvteTo.Presentation.GridViewEx.ContextMenu.MenuCommand();
         this.mGroupNameColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTreeColumn();
         this.mComponentColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();

         topPanel = new Panel();
         topPanel.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mBaselineGroupGridView)).BeginInit();
         this.SuspendLayout();

         topPanel.BackColor = System.Drawing.Color.Transparent;
         topPanel.Controls.Add(this.mCreateLinkLabel);
         topPanel.Controls.Add(this.mEditLinkLabel);
         topPanel.Controls.Add(this.mDeleteLinkLabel);
         topPanel.Controls.Add(this.mTitleLabel);
         resources.ApplyResources(topPanel, "sTopPanel");
         topPanel.Name = "sTopPanel";
         //
         // mCreateLinkLabel
         //
         resources.ApplyResources(this.mCreateLinkLabel, "mCreateLinkLabel");
         this.mCreateLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
         this.mCreateLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
         this.mCreateLinkLabel.Name = "mCreateLinkLabel";
         this.mCreateLinkLabel.TabStop = true;
         this.mCreateLinkLabel.LinkClicked += new
         System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnCreateLinkLabelClicked);
         //
         // mEditLinkLabel
         //
         resources.ApplyResources(this.mEditLinkLabel, "mEditLinkLabel");
         this.mEditLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
         this.mEditLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
         this.mEditLinkLabel.Name = "mEditLinkLabel";
         this.mEditLinkLabel.TabStop = true;
         this.mEditLinkLabel.LinkClicked += new
         System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnEditLinkLabelClicked);
         //
         // mDeleteLinkLabel
         //
         resources.ApplyResources(this.mDeleteLinkLabel, "mDeleteLinkLabel");
         this.mDeleteLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
         this.mDeleteLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
         this.mDeleteLinkLabel.Name = "mDeleteLinkLabel";
         this.mDeleteLinkLabel.TabStop = true;
         this.mDeleteLinkLabel.LinkClicked += new
         System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnDeleteLinkLabelClicked);
         //
         // mTitleLabel
         //
         this.mTitleLabel.AutoEllipsis = true;
         resources.ApplyResources(this.mTitleLabel, "mTitleLabel");
         this.mTitleLabel.Name = "mTitleLabel";
         //
         // mBaselineGroupGridView
         //
         this.mBaselineGroupGridView.AllowDrop = true;
         this.mBaselineGroupGridView.AllowUserToAddRows = false;
         this.mBaselineGroupGridView.AllowUserToDeleteRows = false;
         this.mBaselineGroupGridView.AllowUserToResizeRows = false;
         this.mBaselineGroupGridView.BackgroundColor = System.Drawing.Color.White;
         this.mBaselineGroupGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.mBaselineGroupGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
         dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle1.BackColor = System.Drawing.Color.Transparent;
         dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.mBaselineGroupGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
         resources.ApplyResources(this.mBaselineGroupGridView, "mBaselineGroupGridView");
         this.mBaselineGroupGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mGroupNameColumn,
            this.mComponentColumn});
         this.mBaselineGroupGridView.ContextMenuManager.ColumnCommandsVisibility = EvteTo.Presentation.GridViewEx.ContextMenu.ColumnCommandsVisibility.Header;
         this.mBaselineGroupGridView.ContextMenuManager.NoSelectionCommands.Add(this.mNewCommand);
         this.mBaselineGroupGridView.ContextMenuManager.SelectionCommands.Add(this.mEditCommand);
         this.mBaselineGroupGridView.ContextMenuManager.SelectionCommands.Add(this.mRemoveCommand);
         dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8F);
         dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
         dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.mBaselineGroupGridView.DefaultCellStyle = dataGridViewCellStyle2;
         this.mBaselineGroupGridView.MultipleDrag = true;
         this.mBaselineGroupGridView.Name = "mBaselineGroupGridView";
         this.mBaselineGroupGridView.RowBackgroundColorActive = System.Drawing.SystemColors.Window;
         this.mBaselineGroupGridView.RowBackgroundColorDisabled = System.Drawing.SystemColors.Control;
         this.mBaselineGroupGridView.RowBackgroundColorInactive = System.Drawing.SystemColors.Window;
         this.mBaselineGroupGridView.RowHeadersVisible = false;
         this.mBaselineGroupGridView.RowSelectedBorderColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
         this.mBaselineGroupGridView.RowSelectedBorderColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(134)))), ((int)(((byte)(183)))));
         this.mBaselineGroupGridView.RowTemplate.Height = 17;
         this.mBaselineGroupGridView.SelectedCellBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
         this.mBaselineGroupGridView.SelectedRowBackgroundColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
         this.mBaselineGroupGridView.SelectedRowBackgroundColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.mBaselineGroupGridView.SortColumnBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
         this.mBaselineGroupGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellDoubleClick);
         this.mBaselineGroupGridView.DragOver += new System.Windows.Forms.DragEventHandler(this.OnBaselineGroupGridView_DragOver);
         this.mBaselineGroupGridView.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnBaselineGroupGridViewDragEnter);
         this.mBaselineGroupGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnBaselineGroupGridViewKeyDown);
         this.mBaselineGroupGridView.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnBaselineGroupGridViewDragDrop);
         //
         // mNewCommand
         //
         resources.ApplyResources(this.mNewCommand, "mNewCommand");
         this.mNewCommand.Executed += new System.EventHandler(this.NewCommand_Executed);
         //
         // mEditCommand
         //
         resources.ApplyResources(this.mEditCommand, "mEditCommand");
         this.mEditCommand.Executed += new System.EventHandler(this.EditCommand_Executed);
         //
         // mRemoveCommand
         //
         resources.ApplyResources(this.mRemoveCommand, "mRemoveCommand");
         this.mRemoveCommand.Executed += new System.EventHandler(this.RemoveCommand_Executed);
         //
         // mGroupNameColumn
         //
         this.mGroupNameColumn.AllowHide = false;
         this.mGroupNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mGroupNameColumn.DataPropertyName = "TextImage";
         this.mGroupNameColumn.DisplayTreeLines = false;
         resources.ApplyResources(this.mGroupNameColumn, "mGroupNameColumn");
         this.mGroupNameColumn.Name = "mGroupNameColumn";
         this.mGroupNameColumn.ReadOnly = true;
         //
         // mComponentColumn
         //
         this.mComponentColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mComponentColumn.DataPropertyName = "Component";
         this.mComponentColumn.FillWeight = 25F;
         resources.ApplyResources(this.mComponentColumn, "mComponentColumn");
         this.mComponentColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mComponentColumn.Name = "mComponentColumn";
         this.mComponentColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         //
         // BaselineGroupView
         //
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.mBaselineGroupGridView);
         this.Controls.Add(topPanel);
         this.Name = "BaselineGroupView";

         topPanel.ResumeLayout(false);
         topPanel.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mBaselineGroupGridView)).EndInit();
         this.ResumeLayout(false);
      }
   }
}
