/*
 * Shows the upgrade baselines held by the active server's baseline loader in a checkable tree
 * grid, and writes the checked ones back to the shared wizard data. The constructor binds a tree
 * list to the grid. OnLoad then picks up the server context, subscribes to target-type changes and
 * loader updates, and fills the list at once only if the loader is already up to date. Host groups
 * get a flat list; any other target type gets three group nodes for VA, VM hardware and VM tools
 * baselines, each group with its own "None" entry on top. Item changes and loader updates rebuild
 * mWizardData.UpgradeBaselines, and Dispose unhooks the handlers again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using VpxClientCommon.WizardFramework;
using VimIntegrityClient.Baseline.Data;
using VimIntegrityClient.Baseline.NewBaseLineWizard;
using VimIntegrityClient.Common;
using static VimIntegrityClient.Common.UiCommands;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Resources;
using EvteTo.Presentation;
using EvteTo.Presentation.DataLoaders;
using EvteTo.Presentation.GridViewEx.Columns;
using EvteTo.Presentation.GridViewEx.Data;

namespace VimIntegrityClient.Baseline.NewBaselineGroupWizard
{
   /// <summary>
   /// Allows users to select the upgrade baselines that should be included in the baseline group
   /// which is created in the wizard.
   /// </summary>
   public class UpgradeBaselinePage : TocWzPage
   {
      #region --- Public/Internal methods ---
      /// <summary>
      /// The wizard data object is kept for the page's lifetime: the page reads TargetType and
      /// UpgradeBaselines from it and replaces UpgradeBaselines with a freshly built array.
      /// </summary>
      public UpgradeBaselinePage(BaselineGroupWizardData wizardData)
      {
         InitializeComponent();
         mWizardData = wizardData;

         mSubtitle = StringResources.NewBaselineGroupWz_UpgradesPage_Subtitle;
         mTitle = StringResources.NewBaselineGroupWz_UpgradesPage_TocEntry;
         mBaselineNameColumn.SupportsCollapsing = false;
         mBaselineNameColumn.Indent = 5;

         mBindingGroupList = new BindingTreeList();
         mBindingGroupList.NodeType = typeof (UpgradePageBaselinePO);
         mBindingGroupList.AutoUpdateNodesCheckState = false;
         mBindingGroupList.GlobalRadioButton = false;
         // The handler is attached before the list becomes the grid's data source, so changes made
         // through the grid reach UpdateWizardData.
         mBindingGroupList.ListChanged += OnBindingListChanged;
         mUpgradeBaselinesList.DataSource = mBindingGroupList;

         // The status control is tied to the grid here, but its loaders are set only in OnLoad,
         // because the server context is not read until then.
         mOnTopStatusControl = new OnTopStatusControl();
         mOnTopStatusControl.TargetControl = mUpgradeBaselinesList;
      }
      #endregion --- Public/Internal methods ---

      #region --- Protected methods ---
      protected override void OnLoad(EventArgs e)
      {
         // In the designer no server is touched, which leaves mIntegrityServerContext null and no
         // handlers subscribed.
         if (!Utils.IsControlInDesignMode(this))
         {
            mIntegrityServerContext = Globals.ActiveVumServer;
            mOnTopStatusControl.Loaders = new ILoader[] { mIntegrityServerContext.BaselineLoader };

            mWizardData.BaselineGroupTargetTypeChanged += OnBaselineGroupTargetTypeChanged;

            // If the loader is still working, the list stays empty until DataUpdated fires and
            // fills it.
            if (mIntegrityServerContext.BaselineLoader.LoaderStatus == LoaderStatus.UpToDate)
            {
               PopulateBaselineList();
            }

            mIntegrityServerContext.BaselineLoader.DataUpdated += OnBaselineLoader_DataUpdated;
         }

         base.OnLoad(e);
      }
      #endregion --- Protected methods ---

      #region --- Event Handlers methods ---
      /// <summary>
      /// When the types of baseline group to create is changed, repopulate the list of upgrade baselines.
      /// </summary>
      private void OnBaselineGroupTargetTypeChanged(object sender, EventArgs e)
      {
         PopulateBaselineList();
      }

      private void OnBaselineLoader_DataUpdated(object sender, EventArgs e)
      {
         // Current check states are saved into the wizard data before the rebuild, because
         // PopulateBaselineList clears the nodes first and restores checks only through
         // CheckSelected; in the reverse order, the selections would be lost.
         UpdateWizardData();
         PopulateBaselineList();
      }

      /// <summary>
      /// Event handler for when an item in the binding list has changed.
      /// </summary>
      private void OnBindingListChanged(object sender, ListChangedEventArgs e)
      {
         // Only in-place item changes rewrite the wizard data; all other list change types are
         // ignored.
         if (e.ListChangedType == ListChangedType.ItemChanged)
         {
            UpdateWizardData();
         }
      }
      #endregion --- Event Handlers methods ---

      #region --- Private methods ---
      /// <summary>
      /// Adds PO objects to the datasource of the grid for displaying the hierarchy of upgrade baselines.
      /// </summary>
      private void PopulateBaselineList()
      {
         // The list is cleared first, so repeated calls from target-type changes or loader updates
         // do not duplicate nodes.
         mBindingGroupList.Clear();

         // Only HOST gets a flat list; every other target type takes the grouped branch.
         if (mWizardData.TargetType == Integrity.SoftwareUpdateInfo.TargetType.HOST)
         {
            // if vAUs are configured to upgrade only certain hosts instead of clusters
            // they can appear as ordinary upgrade baselines so we need to filter those
            // upgrade baselines to get only the host upgrade baselines
            foreach (Integrity.UpgradeBaselineInfo upgradeBaselineInfo in mIntegrityServerContext.BaselineLoader.UpgradeBaselines.Values)
            {
               // In host mode, a baseline whose component is, for example, VM_TOOLS is skipped,
               // and only HOST_GENERAL baselines are listed.
               if (GetTargetComponent(upgradeBaselineInfo) == Integrity.SoftwareUpdateInfo.TargetComponent.HOST_GENERAL)
               {
                  UpgradePageBaselinePO newPO = new UpgradePageBaselinePO(upgradeBaselineInfo, CheckSelected(upgradeBaselineInfo));
                  mBindingGroupList.Add(newPO);
               }
            }
            // Here the None entry goes at index 0 of the top-level list, above the host baselines.
            AddNoneItemToBindingList(mBindingGroupList);
         }
         else
         {
            // We need a hierarchy of upgrades

            // Add VA upgrades aggregator and children
            UpgradePageBaselinePO poVAUpgradeGroup = new UpgradePageBaselinePO(StringResources.NewBaselineGroupWz_UpgradesPage_VAUpgrades, UpgradePageBaselinePO.UpgradePOType.GroupAggregator, false);
            // The group nodes are created unchecked and added in the order VA, hardware, tools;
            // the baselines are attached to them below.
            mBindingGroupList.Add(poVAUpgradeGroup);

            // Add VM Hardware upgrades aggregator and children
            UpgradePageBaselinePO hwVersionUpgradeGroup = new UpgradePageBaselinePO(StringResources.NewBaselineGroupWz_UpgradesPage_VMHardwareUpgrades, UpgradePageBaselinePO.UpgradePOType.GroupAggregator, false);
            mBindingGroupList.Add(hwVersionUpgradeGroup);

            // Add EvteTo Tools upgrades aggregator and children
            UpgradePageBaselinePO toolsVersionUpgradeGroup = new UpgradePageBaselinePO(StringResources.NewBaselineGroupWz_UpgradesPage_VMToolsUpgrades, UpgradePageBaselinePO.UpgradePOType.GroupAggregator, false);
            mBindingGroupList.Add(toolsVersionUpgradeGroup);
            
            // Add vm upgrade baselines
            foreach (Integrity.UpgradeBaselineInfo upgradeBaselineInfo in mIntegrityServerContext.BaselineLoader.UpgradeBaselines.Values)
            {
               // Baselines whose component is neither VM_HARDWAREVERSION nor VM_TOOLS are not
               // shown in this branch.
               if (GetTargetComponent(upgradeBaselineInfo) == Integrity.SoftwareUpdateInfo.TargetComponent.VM_HARDWAREVERSION)
               {
                  UpgradePageBaselinePO newPO = new UpgradePageBaselinePO(upgradeBaselineInfo, CheckSelected(upgradeBaselineInfo));
                  hwVersionUpgradeGroup.Children.Add(newPO);
               }
               else if (GetTargetComponent(upgradeBaselineInfo) == Integrity.SoftwareUpdateInfo.TargetComponent.VM_TOOLS)
               {
                  UpgradePageBaselinePO newPO = new UpgradePageBaselinePO(upgradeBaselineInfo, CheckSelected(upgradeBaselineInfo));
                  toolsVersionUpgradeGroup.Children.Add(newPO);
               }
            }

            // Add VA upgrade baselines
            foreach (Integrity.Va.UpgradeBaselineInfo upgradeBaselineInfo in mIntegrityServerContext.BaselineLoader.VAUpgradeBaselines.Values)
            {
               // VA baselines come from the loader's separate VAUpgradeBaselines dictionary and
               // are kept only for VA_GENERAL.
               if (GetTargetComponent(upgradeBaselineInfo) == Integrity.SoftwareUpdateInfo.TargetComponent.VA_GENERAL)
               {
                  UpgradePageBaselinePO newPO = new UpgradePageBaselinePO(upgradeBaselineInfo, CheckSelected(upgradeBaselineInfo));
                  poVAUpgradeGroup.Children.Add(newPO);
               }
            }

            // Each group gets its own None entry, based only on its own children: a hardware group
            // with one checked baseline gets an unchecked None, while a tools group with none
            // checked gets a checked None.
            AddNoneItemToBindingList(poVAUpgradeGroup.Children);
            AddNoneItemToBindingList(hwVersionUpgradeGroup.Children);
            AddNoneItemToBindingList(toolsVersionUpgradeGroup.Children);
         }
      }

      /// <summary>
      /// Adds an additional "None" item at the top of the collection for when users
      /// do not want to include upgrades in their baseline group. The item is selected
      /// if no selections have been made in the collection.
      /// </summary>
      /// <param name="collection"></param>
      private static void AddNoneItemToBindingList(BindingTreeListNodeCollectionBase collection)
      {
         // Only the direct members of the collection are scanned, so an empty collection leaves
         // this false and the None entry is checked.
         bool selectFound = false;

         foreach (BindingTreeListNode checkNode in collection)
         {
            // If a selection has been made, exit the foreach loop
            if (checkNode.CheckState == CheckState.Checked)
            {
               selectFound = true;
               break;
            }
         }

         // Add the "None" item to the binding list, selected if we did not find a selection above
         UpgradePageBaselinePO poNone = new UpgradePageBaselinePO(StringResources.NewBaselineGroupWz_UpgradesPage_NoneSelectedItem,
                                                                  UpgradePageBaselinePO.UpgradePOType.None,
                                                                  !(selectFound));
         // The insert comes after the scan, so the new None node is never counted as a selection;
         // index 0 places it above the baselines.
         collection.Insert(0, poNone);
      }

      /// <summary>
      /// Determines whether baseline info is equal to one that is currently in the wizard data
       /// and indicates whether that baseline should be included in the group once it's created.
      /// </summary>
      /// <param name="baselineInfo"></param>
      /// <returns></returns>
      private bool CheckSelected(Integrity.BaselineInfo baselineInfo)
      {
         // A null UpgradeBaselines, meaning nothing has been saved yet, makes every baseline start
         // unchecked. Matching uses the array's own Contains comparison.
         if ((mWizardData.UpgradeBaselines != null) &&
             (mWizardData.UpgradeBaselines.Contains(baselineInfo)))
         {
            return true;
         }

         return false;
      }

      private static Integrity.SoftwareUpdateInfo.TargetComponent GetTargetComponent(Integrity.BaselineInfo baselineInfo)
      {
         // The string attribute on the baseline spec is turned into the enum, and every filter in
         // PopulateBaselineList compares against this value.
         Integrity.SoftwareUpdateInfo.TargetComponent TargetComponent = EnumUtils.ConvertStringToEnum<Integrity.SoftwareUpdateInfo.TargetComponent>(baselineInfo.Spec.Attribute.TargetComponent);

         return TargetComponent;
      }

      /// <summary>
      /// Opens the new-baseline wizard for an upgrade baseline. This handler does not touch the
      /// list; the list is rebuilt only by a loader DataUpdated event or a target-type change.
      /// </summary>
      private void OnCreateBaseline(object sender, LinkLabelLinkClickedEventArgs e)
      {
         // Show wizard
         NWzExecutionContext executionContext = new NWzExecutionContext();
         executionContext.BaselineType = Integrity.BaselineAttribute.BaselineType.Upgrade;
         Integrity.SoftwareUpdateInfo.TargetType targetType = Integrity.SoftwareUpdateInfo.TargetType.HOST;

         // A VM group maps to a VA target for the new baseline; every other target type, HOST
         // included, stays HOST.
         if (mWizardData.TargetType == Integrity.SoftwareUpdateInfo.TargetType.VM)
         {
            targetType = Integrity.SoftwareUpdateInfo.TargetType.VA;
         }

         executionContext.BaselineTargetType = targetType;
         executionContext.SetAllowedExecutionContext(
            targetType, Integrity.BaselineAttribute.BaselineType.Upgrade);

         BaselineManager.NewBaseline(executionContext);

      }

      /// <summary>
      /// Takes the chosen upgrade baselines out of the binding list and adds them
      /// to the WizardData object.
      /// </summary>
      private void UpdateWizardData()
      {
         // A new array is built on every call and replaces the previous value wholesale; with
         // nothing checked, the result is an empty array rather than null.
         Integrity.BaselineInfoArray selectedUpgradeInfos = new Integrity.BaselineInfoArray();

         foreach (UpgradePageBaselinePO po in mBindingGroupList.GetFlatList())
         {
            // Only those POs of type Baseline will be non-null in mInfo, and won't be checked
            // if mInfo is null.  This is a defined assumption.
            if ((po.POType == UpgradePageBaselinePO.UpgradePOType.Baseline) && (po.CheckState == CheckState.Checked))
            {
               selectedUpgradeInfos.Append(po.Baseline);
            }
         }

         mWizardData.UpgradeBaselines = selectedUpgradeInfos;
      }
      #endregion --- Private methods ---

      #region --- WizardFramework.IWzPage methods / properties ---
      /// <summary>
      /// Do any updates to UI before displaying the page. 
      /// </summary>
      public override void OnActivate()
      {
         // Title and link text follow the current target type; for any other type, both keep their
         // previous text.
         if (mWizardData.TargetType == Integrity.SoftwareUpdateInfo.TargetType.HOST)
         {
            mTitleLabel.Text = StringResources.NewBaselineGroupWz_UpgradesPage_HostTitle;
            mCreateBaselineLink.Text = StringResources.NewBaselineGroupWz_UpgradePage_CreateHostUpgradeBaseline;
         }
         else if (mWizardData.TargetType == Integrity.SoftwareUpdateInfo.TargetType.VM)
         {
            mTitleLabel.Text = StringResources.NewBaselineGroupWz_UpgradesPage_VmTitle;
            mCreateBaselineLink.Text = StringResources.NewBaselineGroupWz_UpgradePage_CreateVAUpgradeBaseline;
         }
            
         base.OnActivate();
      }
      #endregion --- WizardFramework.IWzPage methods / properties ---

      #region --- Fields ---
      /// <summary>
      /// mIntegrityServerContext stays null until OnLoad runs outside the designer, and Dispose
      /// uses that to decide whether handlers need removing.
      /// </summary>
      private readonly BaselineGroupWizardData mWizardData;
      private readonly BindingTreeList mBindingGroupList;
      private IntegrityServerContext mIntegrityServerContext;
      private readonly OnTopStatusControl mOnTopStatusControl;

      #endregion --- Fields ---

      #region --- Component Designer generated code ---

      private System.ComponentModel.IContainer components = null;
      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         // Both unsubscriptions happen only when mIntegrityServerContext is set, which matches the
         // branch in OnLoad where both handlers were added.
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
            mOnTopStatusControl.Dispose();
            if (mIntegrityServerContext != null)
            {
               mWizardData.BaselineGroupTargetTypeChanged -= OnBaselineGroupTargetTypeChanged;
               mIntegrityServerContext.BaselineLoader.DataUpdated -= OnBaselineLoader_DataUpdated;
            }
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Designer support - do not modify
      /// the contents of this method with code editor.
      /// </summary>
      private void InitializeComponent()
      {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpgradeBaselinePage));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mUpgradeBaselinesList = new EvteTo.Presentation.GridViewEx.GridViewEx();
            this.mBaselineNameColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTreeColumn();
            this.mTypeColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
            this.mCreateBaselineLink = new System.Windows.Forms.LinkLabel();
            this.mTitleLabel = new VimIntegrityClient.Controls.CustomTagLabel();
            ((System.ComponentModel.ISupportInitialize)(this.mUpgradeBaselinesList)).BeginInit();
            this.SuspendLayout();
            // 
            // mUpgradeBaselinesList
            // 
            this.mUpgradeBaselinesList.AllowUserToAddRows = false;
            this.mUpgradeBaselinesList.AllowUserToDeleteRows = false;
            this.mUpgradeBaselinesList.AllowUserToResizeRows = false;
            resources.ApplyResources(this.mUpgradeBaselinesList, "mUpgradeBaselinesList");
            this.mUpgradeBaselinesList.BackgroundColor = System.Drawing.Color.White;
            this.mUpgradeBaselinesList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mUpgradeBaselinesList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.mUpgradeBaselinesList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.mUpgradeBaselinesList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mBaselineNameColumn,
            this.mTypeColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.mUpgradeBaselinesList.DefaultCellStyle = dataGridViewCellStyle2;
            this.mUpgradeBaselinesList.Name = "mUpgradeBaselinesList";
            this.mUpgradeBaselinesList.RowBackgroundColorActive = System.Drawing.SystemColors.Window;
            this.mUpgradeBaselinesList.RowBackgroundColorDisabled = System.Drawing.SystemColors.Control;
            this.mUpgradeBaselinesList.RowBackgroundColorInactive = System.Drawing.SystemColors.Window;
            this.mUpgradeBaselinesList.RowHeadersVisible = false;
            this.mUpgradeBaselinesList.RowSelectedBorderColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.mUpgradeBaselinesList.RowSelectedBorderColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(134)))), ((int)(((byte)(183)))));
            this.mUpgradeBaselinesList.RowTemplate.Height = 17;
            this.mUpgradeBaselinesList.SelectedCellBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.mUpgradeBaselinesList.SelectedRowBackgroundColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
            this.mUpgradeBaselinesList.SelectedRowBackgroundColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.mUpgradeBaselinesList.SortColumnBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            // 
            // mBaselineNameColumn
            // 
            this.mBaselineNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.mBaselineNameColumn.DataPropertyName = "TextImage";
            this.mBaselineNameColumn.DisplayTreeLines = false;
            this.mBaselineNameColumn.FillWeight = 350F;
            resources.ApplyResources(this.mBaselineNameColumn, "mBaselineNameColumn");
            this.mBaselineNameColumn.Name = "mBaselineNameColumn";
            this.mBaselineNameColumn.ReadOnly = true;
            // 
            // mTypeColumn
            // 
            this.mTypeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.mTypeColumn.DataPropertyName = "TargetType";
            this.mTypeColumn.FillWeight = 150F;
            resources.ApplyResources(this.mTypeColumn, "mTypeColumn");
            this.mTypeColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
            this.mTypeColumn.Name = "mTypeColumn";
            this.mTypeColumn.ReadOnly = true;
            this.mTypeColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
            // 
            // mCreateBaselineLink
            // 
            resources.ApplyResources(this.mCreateBaselineLink, "mCreateBaselineLink");
            this.mCreateBaselineLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mCreateBaselineLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.mCreateBaselineLink.Name = "mCreateBaselineLink";
            this.mCreateBaselineLink.TabStop = true;
            this.mCreateBaselineLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnCreateBaseline);
            // 
            // mTitleLabel
            // 
            resources.ApplyResources(this.mTitleLabel, "mTitleLabel");
            this.mTitleLabel.Name = "mTitleLabel";
            // 
            // UpgradeBaselinePage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mTitleLabel);
            this.Controls.Add(this.mCreateBaselineLink);
            this.Controls.Add(this.mUpgradeBaselinesList);
            this.Name = "UpgradeBaselinePage";
            ((System.ComponentModel.ISupportInitialize)(this.mUpgradeBaselinesList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

      }
      #endregion

      protected EvteTo.Presentation.GridViewEx.GridViewEx mUpgradeBaselinesList;
      private System.Windows.Forms.LinkLabel mCreateBaselineLink;
      #endregion
      private VimIntegrityClient.Controls.CustomTagLabel mTitleLabel;
      /// <summary>
      /// Bound to the node's TextImage property, and in the constructor set to not collapse and to
      /// indent by 5.
      /// </summary>
      private GridViewExTreeColumn mBaselineNameColumn;
      private GridViewExTextImageColumn mTypeColumn;
   }
}
