/*
 * A WinForms control that lists the baseline groups which can still be attached to a managed
 * entity, as a checkable tree of group nodes with their baselines as child rows. Initialize stores
 * the entity and target type, collects the keys of groups already attached to it, and builds the
 * list if the loaders hold data. Once a server context is set, each DataUpdated from the groups
 * loader rebuilds the list. GetCheckedGroups maps checked group nodes back to their group infos,
 * and CheckedGroupsChanged fires on item changes in the bound list.
 */
using System;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Columns;
using EvteTo.Presentation.GridViewEx.Data;
using VirtualInfrastructure.Utils;
using Integrity;
using EvteTo.Presentation.DataLoaders;
using Vmomi;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Baseline.NewBaselineGroupWizard;
using System.Collections.Generic;
using EvteTo.Presentation.GridViewEx;
using VimIntegrityClient.Controls;
using static Integrity.BaselineGroupManager;
using EvteTo.Presentation.GridViewEx.Painters;

namespace VimIntegrityClient.Baseline.AttachBaseline {
   public class BaselineGroupList : IntegrityServerUserControlBase
   {

      /// <summary>
      /// Raised with empty args whenever the bound list reports an ItemChanged, such as a checkbox
      /// toggle.
      /// </summary>
      public event EventHandler CheckedGroupsChanged; 
      
      private readonly BindingTreeList mBindingGroupList;
      /// <summary>
      /// Keys of groups already attached to the entity. CreateGroupNode skips these, so Initialize
      /// must fill the set before a rebuild for attached groups to stay hidden.
      /// </summary>
      private readonly Set<int> mAlreadyAttachedGroups;
      private ManagedEntity mManagedEntity;
      private Integrity.SoftwareUpdateInfo.TargetType mTargetType;
      /// <summary>
      /// Links each top-level group node to its group info. It is cleared and refilled together
      /// with the binding list, so child baseline nodes never appear as keys.
      /// </summary>
      private readonly Dictionary<AttachBaselinePO, BaselineGroupInfo> mPOToGroupMap;

      private System.ComponentModel.IContainer components;
      protected EvteTo.Presentation.GridViewEx.GridViewEx mBaselineGroupsGrid;
      private System.Windows.Forms.Panel mTitlePanel;
      private System.Windows.Forms.LinkLabel mCreateGroupLinkLabel;
      private System.Windows.Forms.Label mBaselineGroupNameLabel;
      private GridViewExTreeColumn mBaselineNameColumn;
      private GridViewExTextImageColumn mBaselineTypeColumn;

      protected override Control OnTopStatusControlTarget {
         get { return mBaselineGroupsGrid; }
      }
      public BaselineGroupList()
      {
         InitializeComponent();

         mBindingGroupList = new BindingTreeList();
         mBindingGroupList.NodeType = typeof(AttachBaselinePO);
         mBindingGroupList.AutoUpdateNodesCheckState = true;
         mBindingGroupList.ListChanged +=
            new System.ComponentModel.ListChangedEventHandler(OnBindingListChanged);
         mPOToGroupMap = new Dictionary<AttachBaselinePO, BaselineGroupInfo>();
         mAlreadyAttachedGroups = new Set<int>();

         mBaselineGroupsGrid.DataSource = mBindingGroupList;
      }

      protected override void DetachFromServerContext()
      {
         base.DetachFromServerContext();
         // Undoes the subscription made in OnServerContextChanged, so a detached control stops
         // rebuilding on loader updates.
         mServerContext.GroupsLoader.DataUpdated -= OnBaselineGroupLoaderDataUpdated;
      }

      protected override void OnServerContextChanged()
      {
         base.OnServerContextChanged();

         // Builds at once only when groups are already loaded; otherwise the DataUpdated handler
         // subscribed below builds the list once loading completes.
         if (mServerContext.GroupsLoader.LoaderStatus == LoaderStatus.UpToDate)
         {
            RebuildBaselineGroups();
         }
         mOnTopStatusControl.Loaders = new ILoader[]{mServerContext.GroupsLoader};
        
         mServerContext.GroupsLoader.DataUpdated += OnBaselineGroupLoaderDataUpdated;
      }

      public void Initialize(ManagedEntity entity, Integrity.SoftwareUpdateInfo.TargetType targetType)
      {
         mManagedEntity = entity;
         mTargetType = targetType;

         mCreateGroupLinkLabel.Enabled = Globals.PermissionManager.IsManageBaselinesEnabled();

         mBaselineGroupsGrid.Enabled = Globals.PermissionManager.IsAssignBaselinesEnabled(entity);

         // The attached-group query and the rebuild both need a server context; without one this
         // method sets only the fields and the enabled states.
         if (mServerContext != null) {
            RebuildAttachedGroupsMap();
            if (mServerContext.BaselineLoader.LoaderStatus == LoaderStatus.UpToDate)
            {
               RebuildBaselineGroups();
            }
         }
      }

      public BaselineGroupInfoArray GetCheckedGroups()
      {
         BaselineGroupInfoArray result = new BaselineGroupInfoArray();

         foreach (AttachBaselinePO po in mBindingGroupList)
         {
            BaselineGroupInfo info;
            // Only group nodes are keys in the map, so checked child baselines fail the lookup and
            // are left out of the result.
            if (po.CheckState == CheckState.Checked && mPOToGroupMap.TryGetValue(po, out info))
            {
               result.Append(info);
            }
         }
         return result;
      }

      private void RebuildBaselineGroups() {
         // Clearing both collections first keeps the list and the map in step on every rebuild,
         // and the update bracket batches the changes.
         mBindingGroupList.BeginUpdate();
         mBindingGroupList.Clear();
         mPOToGroupMap.Clear();

         // NOTE: assumes that the targets of patch baselines and upgrade baselines 
         // are unique in epsilon.

         foreach (BaselineGroupInfo info in mServerContext.GroupsLoader.BaselineGroups.Values)
         {
            // Convert the targetType into group's targetType.
            Integrity.SoftwareUpdateInfo.TargetType groupTargetType =
               EnumUtils.ConvertStringToEnum<Integrity.SoftwareUpdateInfo.TargetType>(info.TargetType);
 
            // A group is listed when its target type equals the chosen one (host groups carry the
            // HOST target type whatever baselines they hold).
            if (mTargetType == groupTargetType ||
               (mTargetType == Integrity.SoftwareUpdateInfo.TargetType.HOST 
                   && groupTargetType == Integrity.SoftwareUpdateInfo.TargetType.HOST)) 
            {
               // A null node means the group is already attached, so it goes into neither the list
               // nor the map.
               AttachBaselinePO groupPO = CreateGroupNode(info);
               if (groupPO != null)
               {
                  mPOToGroupMap.Add(groupPO, info);
                  mBindingGroupList.Add(groupPO);
               }
            }
         }
         mBindingGroupList.EndUpdate(true);
      }

      private AttachBaselinePO CreateGroupNode(BaselineGroupInfo info)
      {
         // Skip the groups, which were already attached to the entity.
         if (mAlreadyAttachedGroups.Contains(info.Key)) {
            return null;
         }
         AttachBaselinePO groupPO = new AttachBaselinePO(info.Name);
         groupPO.CheckStyle = CheckStyle.CheckBox;
         foreach (int baselineKey in info.Baseline) {
            // Baseline children are read from the baseline loader, so that loader needs data as
            // well as the groups loader.
            AttachBaselinePO baselinePO = new AttachBaselinePO(mServerContext.BaselineLoader.AllBaselines[baselineKey]);
            // Child checkboxes are shown but locked, so a user can only check whole groups.
            baselinePO.CheckBoxEnabled = false;
            baselinePO.CheckStyle = CheckStyle.CheckBox;
            groupPO.Children.Add(baselinePO);
         }

         return groupPO;
      }

      private void RebuildAttachedGroupsMap()
      {
         // Cleared first so that a second Initialize with another entity drops the previous keys;
         // with a null entity the set stays empty and no group is skipped.
         mAlreadyAttachedGroups.Clear();
         if (mManagedEntity == null)
         {
            return;
         }

         TargetBaselineGroupArray baselines =
            Globals.ActiveVumServer.BaselineGroupManager.QueryForEntity(mManagedEntity, false, false);
         // Each returned entry can list several group ids, and all of them go into one set;
         // duplicates collapse.
         foreach (TargetBaselineGroup group in baselines) 
         {
            foreach (int id in group.GroupId) 
            {
               mAlreadyAttachedGroups.Add(id);
            }
         }
      }

      private void RaiseCheckedGroupsChanged()
      {
         // The event is null when nothing is subscribed, so invoking it without this check would
         // throw.
         if (CheckedGroupsChanged != null)
         {
            CheckedGroupsChanged(this, EventArgs.Empty);
         }
      }

      private void OnBaselineGroupLoaderDataUpdated(object sender, EventArgs args)
      {
         RebuildBaselineGroups();
      }

      private void OnBindingListChanged(object sender,
                                        System.ComponentModel.ListChangedEventArgs e)
      {
         // Other change kinds, such as additions during a rebuild, do not raise
         // CheckedGroupsChanged.
         if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged)
         {
            RaiseCheckedGroupsChanged(); 
         }
      }

      private void OnCreateGroupLinkLabelClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         // Opens the new-group wizard with both the default and the only allowed target type set
         // to this list's type.
         VimIntegrityClient.Common.UiCommands.BaselineGroupManager.NewBaselineGroup(new NewBaselineGroupWizardExecutionContext()
         {
            BaselineGroupTargetType = mTargetType, AllowedBaselineGroupTargetType = { mTargetType}
         });
      }

      protected override void Dispose( bool disposing )
      {
         if( disposing && components != null )
         {
            components.Dispose();
         }
         base.Dispose( disposing );
      }

      #region Designer generateted code

      /// <summary>
      /// Builds the title panel and the grid, whose two columns bind to the node properties
      /// TextImage (the read-only tree column with 70 fill weight) and Type (30 fill weight).
      /// </summary>
      private void InitializeComponent() {
         System.Windows.Forms.Label sTitleLabel;
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaselineGroupList));
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
         this.mBaselineGroupsGrid = new EvteTo.Presentation.GridViewEx.GridViewEx();
         this.mTitlePanel = new System.Windows.Forms.Panel();
         this.mCreateGroupLinkLabel = new System.Windows.Forms.LinkLabel();
         this.mBaselineGroupNameLabel = new System.Windows.Forms.Label();
         this.mBaselineNameColumn = new GridViewExTreeColumn();
         this.mBaselineTypeColumn = new GridViewExTextImageColumn();
         sTitleLabel = new System.Windows.Forms.Label();
         ((System.ComponentModel.ISupportInitialize)(this.mBaselineGroupsGrid)).BeginInit();
         this.mTitlePanel.SuspendLayout();
         this.SuspendLayout();
         // 
         // sTitleLabel
         // 
         resources.ApplyResources(sTitleLabel, "sTitleLabel");
         sTitleLabel.Name = "sTitleLabel";
         // 
         // mBaselineGroupsGrid
         // 
         this.mBaselineGroupsGrid.AllowUserToAddRows = false;
         this.mBaselineGroupsGrid.AllowUserToDeleteRows = false;
         this.mBaselineGroupsGrid.AllowUserToResizeRows = false;
         this.mBaselineGroupsGrid.BackgroundColor = System.Drawing.Color.White;
         this.mBaselineGroupsGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.mBaselineGroupsGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
         dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle1.BackColor = System.Drawing.Color.Transparent;
         dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.mBaselineGroupsGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
         resources.ApplyResources(this.mBaselineGroupsGrid, "mBaselineGroupsGrid");
         this.mBaselineGroupsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mBaselineNameColumn,
            this.mBaselineTypeColumn});
         this.mBaselineGroupsGrid.ContextMenuManager.ColumnCommandsVisibility = EvteTo.Presentation.GridViewEx.ContextMenu.ColumnCommandsVisibility.None;
         dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
         dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.mBaselineGroupsGrid.DefaultCellStyle = dataGridViewCellStyle2;
         this.mBaselineGroupsGrid.GroupIndent = 41;
         this.mBaselineGroupsGrid.Name = "mBaselineGroupsGrid";
         this.mBaselineGroupsGrid.RowBackgroundColorActive = System.Drawing.SystemColors.Window;
         this.mBaselineGroupsGrid.RowBackgroundColorDisabled = System.Drawing.SystemColors.Control;
         this.mBaselineGroupsGrid.RowBackgroundColorInactive = System.Drawing.SystemColors.Window;
         this.mBaselineGroupsGrid.RowHeadersVisible = false;
         this.mBaselineGroupsGrid.RowSelectedBorderColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
         this.mBaselineGroupsGrid.RowSelectedBorderColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(134)))), ((int)(((byte)(183)))));
         this.mBaselineGroupsGrid.RowTemplate.Height = 17;
         this.mBaselineGroupsGrid.SelectedCellBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
         this.mBaselineGroupsGrid.SelectedRowBackgroundColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
         this.mBaselineGroupsGrid.SelectedRowBackgroundColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.mBaselineGroupsGrid.SortColumnBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
         // 
         // mTitlePanel
         // 
         this.mTitlePanel.Controls.Add(sTitleLabel);
         this.mTitlePanel.Controls.Add(this.mCreateGroupLinkLabel);
         this.mTitlePanel.Controls.Add(this.mBaselineGroupNameLabel);
         resources.ApplyResources(this.mTitlePanel, "mTitlePanel");
         this.mTitlePanel.Name = "mTitlePanel";
         // 
         // mCreateGroupLinkLabel
         // 
         resources.ApplyResources(this.mCreateGroupLinkLabel, "mCreateGroupLinkLabel");
         this.mCreateGroupLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
         this.mCreateGroupLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
         this.mCreateGroupLinkLabel.Name = "mCreateGroupLinkLabel";
         this.mCreateGroupLinkLabel.TabStop = true;
         this.mCreateGroupLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnCreateGroupLinkLabelClicked);
         // 
         // mBaselineGroupNameLabel
         // 
         resources.ApplyResources(this.mBaselineGroupNameLabel, "mBaselineGroupNameLabel");
         this.mBaselineGroupNameLabel.Name = "mBaselineGroupNameLabel";
         // 
         // mBaselineNameColumn
         // 
         this.mBaselineNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mBaselineNameColumn.DataPropertyName = "TextImage";
         this.mBaselineNameColumn.DisplayTreeLines = false;
         this.mBaselineNameColumn.FillWeight = 70F;
         resources.ApplyResources(this.mBaselineNameColumn, "mBaselineNameColumn");
         this.mBaselineNameColumn.Name = "mBaselineNameColumn";
         this.mBaselineNameColumn.ReadOnly = true;
         // 
         // mBaselineTypeColumn
         // 
         this.mBaselineTypeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mBaselineTypeColumn.DataPropertyName = "Type";
         this.mBaselineTypeColumn.FillWeight = 30F;
         resources.ApplyResources(this.mBaselineTypeColumn, "mBaselineTypeColumn");
         this.mBaselineTypeColumn.ImagePosition = PaintPosition.Left;
         this.mBaselineTypeColumn.Name = "mBaselineTypeColumn";
         this.mBaselineTypeColumn.TextPosition = PaintPosition.Left;
         // 
         // $this
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.mBaselineGroupsGrid);
         this.Controls.Add(this.mTitlePanel);
         this.Name = "BaselineGroupList";
         ((System.ComponentModel.ISupportInitialize)(this.mBaselineGroupsGrid)).EndInit();
         this.mTitlePanel.ResumeLayout(false);
         this.mTitlePanel.PerformLayout();
         this.ResumeLayout(false);
      }
      #endregion
   }
}
