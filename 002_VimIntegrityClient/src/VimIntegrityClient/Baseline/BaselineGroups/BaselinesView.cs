/*
 * Shows the server's baselines in a grid and lets the user create, edit, delete and inspect them.
 * It keeps one list for host baselines and one shared by VM and VA baselines. When the server
 * context changes, PopulateBaselines builds both lists from the same raw baseline loader, and
 * ChangeView binds the list that matches the current target type. Setting TargetType or
 * BaselineType, or changing the grid selection, refreshes the link labels and raises
 * SelectionChanged. SetSelectedGroup marks the rows that belong to any given group. Dropping
 * group-member nodes on the grid removes those baseline keys from their group infos and reports
 * the edited groups through RemovingBaselinesFromGroups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using EvteTo.Presentation;
using EvteTo.Presentation.DataLoaders;
using EvteTo.Presentation.GridViewEx;
using EvteTo.Presentation.GridViewEx.Columns;
using EvteTo.Presentation.GridViewEx.ContextMenu;
using EvteTo.Presentation.GridViewEx.Data;
using VimIntegrityClient.Common;
using static VimIntegrityClient.Common.Globals;
using VimIntegrityClient.Baseline.BaselineGroups;
using VimIntegrityClient.Baseline.Data;
using VimIntegrityClient.Baseline.Controls;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Controls;
using VimIntegrityClient.Resources;
using VirtualInfrastructure.Utils;

using Integ = Integrity;

namespace VimIntegrityClient.Baseline.BaselineGroups
{
   public partial class BaselinesView : IntegrityServerUserControlBase
   {
      #region Data Binding
      /// <summary>
      /// Both lists stay null until OnServerContextChanged calls PopulateBaselines. Before then
      /// ChangeView binds null to the grid, and InitializeSelectedGroup skips a null list.
      /// </summary>
      private SortableBindingList<BaselineInfoPO> mHostBaselinesBindingList;
      /// <summary>
      /// Holds VM and VA baselines together, because the TargetType setter maps VA to VM and the VM
      /// converter accepts either type.
      /// </summary>
      private SortableBindingList<BaselineInfoPO> mVmVaBaselinesBindingList;

      /// <summary>
      /// Decides which binding list is shown and what the new-baseline wizard receives. The
      /// constructor starts it at HOST.
      /// </summary>
      private Integrity.SoftwareUpdateInfo.TargetType mTargetType;
      /// <summary>
      /// Passed to the new-baseline wizard as its baseline type. The setter reruns ChangeView only
      /// when the value actually differs.
      /// </summary>
      private Integrity.BaselineAttribute.BaselineType mBaselineType;

      /// <summary>
      /// Groups whose membership is marked on each row. Null means no row is marked as included.
      /// ChangeView passes it back through SetSelectedGroup, so it survives every rebind.
      /// </summary>
      private List<BaselineGroupPO> mSelectedGroups;

      /// <summary>
      /// Created over the grid in InitializeBaselineGridViewExControls. Its loaders are replaced on
      /// every server context change.
      /// </summary>
      private OnTopStatusControl mBaselinesOnTopStatusControl;
      #endregion

      #region Events
      /// <summary>
      /// The handler receives the group infos whose baseline arrays were edited by a drop onto the
      /// grid.
      /// </summary>
      public delegate void RemovingBaselinesFromGroupsEventHandler(Set<Integ.BaselineGroupManager.BaselineGroupInfo> groups);
      public event EventHandler SelectionChanged;
      public event RemovingBaselinesFromGroupsEventHandler RemovingBaselinesFromGroups;
      /// <summary>
      /// Raised only when the wizard returns a non-null baseline.
      /// </summary>
      public event EventHandler<NewBaselineEventArgs> NewBaselineCreated;
      #endregion

      #region Properties
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
      public Integrity.SoftwareUpdateInfo.TargetType TargetType
      {
         // Write-only, because there is no getter. It rebinds on every set, even when the value is
         // unchanged, unlike BaselineType.
         set
         {
            // VA is stored as VM because both share one binding list. For example, setting VA
            // binds mVmVaBaselinesBindingList and later hands VM to the wizard.
            if (value == Integrity.SoftwareUpdateInfo.TargetType.VA)
            {
               value = Integrity.SoftwareUpdateInfo.TargetType.VM;
            }

            mTargetType = value;
            ChangeView();
         }
      }

      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
      public Integrity.BaselineAttribute.BaselineType BaselineType
      {
         get { return mBaselineType; }
         set
         {
            if (mBaselineType != value)
            {
               mBaselineType = value;
               // ChangeView also reapplies the group marks and raises SelectionChanged.
               ChangeView();
            }
         }
      }

      public BaselinesView()
      {
         // Must run before the next call, which attaches handlers and menu commands to the
         // controls created here.
         InitializeComponent();
         InitializeBaselineGridViewExControls();

         // With HOST as the default, the host list is bound on first population unless TargetType
         // was set earlier.
         mTargetType = Integrity.SoftwareUpdateInfo.TargetType.HOST;
      }

      /// <summary>
      /// Builds a new list from the grid's current selection on every read. Helpers such as
      /// IsBuiltInBaselineSelected and IsExactlyOneBaselineSelected each read it again.
      /// </summary>
      public List<BaselineInfoPO> SelectedBaselines
      {
         get
         {
            List<BaselineInfoPO> selectedBaselines = new List<BaselineInfoPO>();

            // Each selected item is cast to BaselineInfoPO, so the grid has to be bound to
            // BaselineInfoPO lists.
            foreach (BaselineInfoPO baselinePO in mBaselinesList.Grid.GetSelectedItems())
            {
               selectedBaselines.Add(baselinePO);
            }

            return selectedBaselines;
         }
      }
      #endregion

      #region Public methods

      /// <summary>
      /// Stores the groups and immediately refreshes the IsIncludedInGroup flag of every row in the
      /// currently bound list.
      /// </summary>
      public void SetSelectedGroup(List<BaselineGroupPO> groups)
      {
         mSelectedGroups = groups;
         InitializeSelectedGroup();
      }

      /// <summary>
      /// Uses the same HOST test as ChangeView, so it updates the list the grid is actually
      /// showing.
      /// </summary>
      public void InitializeSelectedGroup()
      {
         SortableBindingList<BaselineInfoPO> currentBindingList;

         if (mTargetType == Integrity.SoftwareUpdateInfo.TargetType.HOST)
         {
            currentBindingList = mHostBaselinesBindingList;
         }
         else
         {
            currentBindingList = mVmVaBaselinesBindingList;
         }
         if (currentBindingList != null)
         {
            // Change notification through RaiseListChangedEventsEx is switched off while every
            // row's flag is rewritten, then switched back on.
            currentBindingList.RaiseListChangedEventsEx = false;
            UpdateGroupStateImage(currentBindingList);
            currentBindingList.RaiseListChangedEventsEx = true;
         }
      }

      /// <summary>
      /// A row is included when any selected group's Baselines contains its key, and the inner loop
      /// stops at the first match. For example, with groups A {1,2} and B {3}, baseline 3 misses A,
      /// matches B and is set true, while baseline 4 is set false.
      /// </summary>
      private void UpdateGroupStateImage(IEnumerable<BaselineInfoPO> list)
      {
         bool isIncluded;

         foreach (BaselineInfoPO baselinePO in list)
         {
            isIncluded = false;
            // A null group list leaves every flag false.
            if (mSelectedGroups != null)
            {
               foreach (BaselineGroupPO groupPO in mSelectedGroups)
               {
                  isIncluded = groupPO.Baselines.Contains(baselinePO.BaselineInfo.Key);
                  if (isIncluded)
                  {
                     break;
                  }
               }
            }
            baselinePO.IsIncludedInGroup = isIncluded;
         }
      }
      #endregion

      #region Protected methods

      /// <summary>
      /// Each new server context points the status overlay at that context's loader and rebuilds
      /// both binding lists.
      /// </summary>
      protected override void OnServerContextChanged()
      {
         base.OnServerContextChanged();
         mBaselinesOnTopStatusControl.Loaders = new ILoader[] { mServerContext.BaselineLoader };

         PopulateBaselines();
      }

      #endregion

      #region Private methods

      private void InitializeBaselineGridViewExControls()
      {
         // drag and drop
         mBaselinesList.Grid.AllowDrop = true;
         mBaselinesList.Grid.MultipleDrag = true;

         // Baselines GridView
         mBaselinesList.GroupStateColumnVisible = true;
         // The overlay targets the grid itself. Its loaders are assigned later, in
         // OnServerContextChanged.
         mBaselinesOnTopStatusControl = new OnTopStatusControl();
         mBaselinesOnTopStatusControl.TargetControl = mBaselinesList.Grid;

         // Event handlers
         mBaselinesList.Grid.SelectionChanged += OnBaselineListSelectionChanged;

         // Double-click edits only under the same rules as the Edit link.
         mBaselinesList.Grid.CellDoubleClick += OnCellDoubleClick;
         mBaselinesList.ShowDetailBaselineInfo += OnShowDetailBaselineInfo;
         mBaselinesList.Grid.KeyDown += OnBaselineGridViewExKeyDown;

         // DragEnter decides whether a drop is accepted. DragDrop then removes the dropped
         // baselines from their groups.
         mBaselinesList.Grid.DragEnter += OnBaselineListDragEnter;
         mBaselinesList.Grid.DragDrop += OnBaselineListDragDrop;

         // Context Menus
         mBaselinesList.Grid.ContextMenuManager.NoSelectionCommands.Add(mNewCommand);
         // Edit and Delete are registered as selection commands and New as a no-selection command.
         // Their enabled state is recomputed in InitializeContextMenu through MenuInitializing.
         mBaselinesList.Grid.ContextMenuManager.SelectionCommands.Add(mEditCommand);
         mBaselinesList.Grid.ContextMenuManager.SelectionCommands.Add(mDeleteCommand);
         mBaselinesList.Grid.ContextMenuManager.MenuInitializing += OnBaselineGridViewMenuInitializing;
      }

      /// <summary>
      /// Changing DataSource can change the selection, so the link labels, group marks and
      /// SelectionChanged are all refreshed after the rebind.
      /// </summary>
      private void ChangeView()
      {
         if (mTargetType == Integrity.SoftwareUpdateInfo.TargetType.HOST)
         {
            mBaselinesList.Grid.DataSource = mHostBaselinesBindingList;
         }
         else
         {
            mBaselinesList.Grid.DataSource = mVmVaBaselinesBindingList;
         }
         UpdateLinkLabelsState();
         // The newly bound list's flags may reflect older groups, so the stored groups are applied
         // to it again.
         SetSelectedGroup(mSelectedGroups);
         RaiseSelectionChanged();
      }

      private void PopulateBaselines()
      {
         if (mServerContext != null)
         {
            SortableBindingListAdapter<Integrity.BaselineInfo, BaselineInfoPO> hostBaselinesAdapter;
            // Both adapters read the same raw loader. Each converter returns null for baselines
            // outside its own target type.
            hostBaselinesAdapter = new SortableBindingListAdapter<Integrity.BaselineInfo, BaselineInfoPO>(mServerContext.BaselineLoader.RawBaselineLoader, ConvertToHostBaselinePO);
            mHostBaselinesBindingList = hostBaselinesAdapter.BindingList;
            // Sorting by the Content property uses IntFromStringComparer instead of the default
            // comparison.
            mHostBaselinesBindingList.SetPropertyComparer("Content", new IntFromStringComparer());

            SortableBindingListAdapter<Integrity.BaselineInfo, BaselineInfoPO> vmBaselinesAdapter;
            vmBaselinesAdapter = new SortableBindingListAdapter<Integrity.BaselineInfo, BaselineInfoPO>(mServerContext.BaselineLoader.RawBaselineLoader, ConvertToVmBaselinePO);
            mVmVaBaselinesBindingList = vmBaselinesAdapter.BindingList;
            mVmVaBaselinesBindingList.SetPropertyComparer("Content", new IntFromStringComparer());

            // Binds whichever list matches the current target type.
            ChangeView();
         }
      }

      /// <summary>
      /// Parses the baseline's target-type string into the enum. It returns a new BaselineInfoPO
      /// for HOST and null for any other type.
      /// </summary>
      private static BaselineInfoPO ConvertToHostBaselinePO(Integrity.BaselineInfo baselineInfo)
      {
         BaselineInfoPO baselinePO = null;

         Integrity.SoftwareUpdateInfo.TargetType targetType = EnumUtils.ConvertStringToEnum<Integrity.SoftwareUpdateInfo.TargetType>(baselineInfo.Spec.Attribute.TargetType);
         if (targetType == Integ.SoftwareUpdateInfo.TargetType.HOST)
         {
            baselinePO = new BaselineInfoPO(baselineInfo);
         }
         return baselinePO;
      }

      private static BaselineInfoPO ConvertToVmBaselinePO(Integrity.BaselineInfo baselineInfo)
      {
         BaselineInfoPO baselinePO = null;

         Integrity.SoftwareUpdateInfo.TargetType targetType = EnumUtils.ConvertStringToEnum<Integrity.SoftwareUpdateInfo.TargetType>(baselineInfo.Spec.Attribute.TargetType);
         // VA baselines go to the VM list, matching the TargetType setter's VA-to-VM mapping.
         if (targetType == Integ.SoftwareUpdateInfo.TargetType.VM || targetType == Integ.SoftwareUpdateInfo.TargetType.VA)
         {
            baselinePO = new BaselineInfoPO(baselineInfo);
         }
         return baselinePO;
      }

      /// <summary>
      /// Does nothing unless exactly one baseline is selected. The builtin and permission checks
      /// are made by the link label, menu and double-click rules before this is called.
      /// </summary>
      public void EditSelectedBaseline()
      {
         List<BaselineInfoPO> selectedBaselines = SelectedBaselines;
         if (selectedBaselines.Count == 1)
         {
            UiCommands.BaselineManager.EditBaseline(selectedBaselines[0].BaselineInfo);
         }
      }

      /// <summary>
      /// Sends every selected baseline in a single RemoveBaselineMulti call. With an empty
      /// selection the call is still made, with an empty array.
      /// </summary>
      public void DeleteSelectedBaselines()
      {
         Integ.BaselineInfoArray baselinesArray = new Integ.BaselineInfoArray();

         foreach (BaselineInfoPO baselinePO in SelectedBaselines)
         {
            baselinesArray.Append(baselinePO.BaselineInfo);
         }
         UiCommands.BaselineManager.RemoveBaselineMulti(baselinesArray);
      }

      /// <summary>
      /// Returns true as soon as any selected baseline has Builtin set.
      /// </summary>
      private bool IsBuiltInBaselineSelected()
      {
         bool builtInSelected = false;

         foreach (BaselineInfoPO baselinePO in SelectedBaselines)
         {
            if (baselinePO.BaselineInfo.Builtin)
            {
               builtInSelected = true;
               break;
            }
         }

         return builtInSelected;
      }

      private bool IsAtLeastOneBaselineSelected()
      {
         return (SelectedBaselines.Count > 0);
      }

      private bool IsExactlyOneBaselineSelected()
      {
         return (SelectedBaselines.Count == 1);
      }

      /// <summary>
      /// Create depends only on permission. Edit needs exactly one selected baseline and Delete at
      /// least one, and both also need permission and no builtin baseline in the selection. For
      /// example, with two custom baselines selected, Edit is off and Delete is on.
      /// </summary>
      private void UpdateLinkLabelsState()
      {
         mCreateLinkLabel.Enabled = PermissionManager.IsManageBaselinesEnabled();
         mEditLinkLabel.Enabled = IsExactlyOneBaselineSelected() && !IsBuiltInBaselineSelected() && PermissionManager.IsManageBaselinesEnabled();
         mDeleteLinkLabel.Enabled = IsAtLeastOneBaselineSelected() && !IsBuiltInBaselineSelected() && PermissionManager.IsManageBaselinesEnabled();
      }

      private void RaiseSelectionChanged()
      {
         if (SelectionChanged != null)
         {
            SelectionChanged(this, new EventArgs());
         }
      }

      /// <summary>
      /// Runs each time the menu opens and applies the same rules as UpdateLinkLabelsState to the
      /// menu commands.
      /// </summary>
      private void InitializeContextMenu(GridViewEx baselineGridView, MenuInitializingEventArgs e)
      {
         bool manageBaselinesIsAllowed = PermissionManager.IsManageBaselinesEnabled();
         switch (e.DisplayMode)
         {
            case MenuDisplayMode.Selection:
               // Determine if one or more nodes are selected
               object[] selectedNodes = baselineGridView.GetSelectedItems();

               { // rules for the Edit command
                  // Reads the Builtin flag straight from the single selected grid item.
                  if (selectedNodes.Length == 1 && !(((BaselineInfoPO)selectedNodes[0]).BaselineInfo.Builtin) && manageBaselinesIsAllowed)
                  {
                     mEditCommand.Enabled = true;
                  }
                  else
                  {
                     mEditCommand.Enabled = false;
                  }
               }

               { // rules for the Delete command
                  if (selectedNodes.Length >= 1 && manageBaselinesIsAllowed && !IsBuiltInBaselineSelected())
                  {
                     mDeleteCommand.Enabled = true;
                  }
                  else
                  {
                     mDeleteCommand.Enabled = false;
                  }
               }
               break;
            case MenuDisplayMode.NoSelection:

               { // rules for the New Baseline command
                  // The New command depends only on permission.
                  mNewCommand.Enabled = manageBaselinesIsAllowed;
               }
               break;
         }
      }

      /// <summary>
      /// Opens the wizard with the current target and baseline types; a null result does nothing.
      /// On success it raises NewBaselineCreated and switches BaselineType to the new baseline's
      /// type, which rebinds through ChangeView if the type differs.
      /// </summary>
      private void StartNewBaselineWizard()
      {
         Integrity.BaselineInfo newBaseline = UiCommands.BaselineManager.NewBaseline(new Baseline.NewBaseLineWizard.NWzExecutionContext() { BaselineTargetType = mTargetType, BaselineType = mBaselineType });
         if (newBaseline != null)
         {
            RaiseNewBaselineCreated(newBaseline);
            BaselineType = EnumUtils.ConvertStringToEnum<Integrity.BaselineAttribute.BaselineType>(newBaseline.Spec.Attribute.Type);
         }
      }

      private void RaiseNewBaselineCreated(Integrity.BaselineInfo newBaseline)
      {
         if (newBaseline != null && NewBaselineCreated != null)
         {
            NewBaselineCreated(this, new NewBaselineEventArgs(newBaseline));
         }
      }

      private void RaiseRemovingBaselinesFromGroupsEvent(Set<Integ.BaselineGroupManager.BaselineGroupInfo> editedGroups)
      {
         if (RemovingBaselinesFromGroups != null)
         {
            RemovingBaselinesFromGroups(editedGroups);
         }
      }

      #endregion

      #region Private Event Handlers
      /// <summary>
      /// Opens a details dialog for the row whose link was clicked. Upgrade baselines use
      /// UpgradeDetailsForm; Extension baselines use BaselineUpdateDetailsForm in Extension mode,
      /// and every other type uses it in Patch mode.
      /// </summary>
      private void OnShowDetailBaselineInfo(object sender, GridViewExLinkClickedEventArgs e)
      {
         // Sender is the BaselineList
         BaselineInfoPO baselinePO = (BaselineInfoPO)mBaselinesList.Grid.Rows[e.LinkRowIndex].DataBoundItem;
         if (baselinePO.BaselineType == Integrity.BaselineAttribute.BaselineType.Upgrade)
         {
            // The form is disposed once the modal dialog closes.
            using (UpgradeDetailsForm form = new UpgradeDetailsForm())
            {
               form.Initialize(baselinePO.BaselineInfo, null);
               UiCommands.ShowDialog(form);
            }
         }
         else
         {
            BaselineUpdateDetailsForm.BaselineUpdateDetailDisplayMode displayMode = BaselineUpdateDetailsForm.BaselineUpdateDetailDisplayMode.Patch;
            if (baselinePO.BaselineType == Integrity.BaselineAttribute.BaselineType.Extension)
            {
               displayMode = BaselineUpdateDetailsForm.BaselineUpdateDetailDisplayMode.Extension;
            }

            using (BaselineUpdateDetailsForm form = new BaselineUpdateDetailsForm())
            {
               form.Initialize(baselinePO.BaselineInfo, displayMode);
               UiCommands.ShowDialog(form);
            }
         }
      }

      /// <summary>
      /// The Delete key needs permission. If any selected baseline is builtin, an error is shown
      /// and nothing is removed; otherwise all selected baselines go to RemoveBaselineMulti. Unlike
      /// DeleteSelectedBaselines, an empty selection makes no call.
      /// </summary>
      private void OnBaselineGridViewExKeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyData == Keys.Delete && PermissionManager.IsManageBaselinesEnabled())
         {
            bool builtInSelected = false;
            Integ.BaselineInfoArray baselinesArray = new Integ.BaselineInfoArray();

            foreach (BaselineInfoPO baselinePO in SelectedBaselines)
            {
               baselinesArray.Append(baselinePO.BaselineInfo);
               if (baselinePO.BaselineInfo.Builtin)
               {
                  builtInSelected = true;
                  // Once a builtin baseline is found the array is not used, so the loop stops.
                  break;
               }
            }

            if (builtInSelected)
            {
               VpxClientCommon.Util.DialogBox.ShowError(StringResources.BaselineManager_ErrorDeleteBuiltInBaselines, StringResources.Common_Util_Error);
            }
            else
            {
               if (baselinesArray.Count > 0)
               {
                  UiCommands.BaselineManager.RemoveBaselineMulti(baselinesArray);
               }
            }
         }
      }

      private void OnEditCommandExecuted(object sender, EventArgs e)
      {
         EditSelectedBaseline();
      }

      private void OnRemoveCommandExecuted(object sender, EventArgs e)
      {
         DeleteSelectedBaselines();
      }

      private void OnNewCommandExecuted(object sender, EventArgs e)
      {
         StartNewBaselineWizard();
      }

      private void OnCreateLinkLabelLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         StartNewBaselineWizard();
      }

      private void OnEditLinkLabelLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         EditSelectedBaseline();
      }

      private void OnDeleteLinkLabelLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         DeleteSelectedBaselines();
      }

      /// <summary>
      /// Keeps the link labels and SelectionChanged listeners in step with the grid selection.
      /// </summary>
      private void OnBaselineListSelectionChanged(object sender, EventArgs e)
      {
         UpdateLinkLabelsState();
         RaiseSelectionChanged();
      }

      private void OnBaselineGridViewMenuInitializing(object sender, MenuInitializingEventArgs e)
      {
         //The sender is the GridView
         InitializeContextMenu(mBaselinesList.Grid, e);
      }

      private void OnCellDoubleClick(object sender, DataGridViewCellEventArgs e)
      {
         // RowIndex is -1 for the header row, so only double-clicks on data rows can edit.
         if (e.RowIndex >= 0 && IsExactlyOneBaselineSelected() && !IsBuiltInBaselineSelected() && PermissionManager.IsManageBaselinesEnabled())
         {
            EditSelectedBaseline();
         }
      }

      /// <summary>
      /// Copy is allowed only when the payload is an object[] whose every element is a
      /// BaselineOrGroupNode with a non-null BaselineInfo, and the user may manage baselines. For
      /// example, two baseline nodes give Copy, while adding a node with null BaselineInfo gives
      /// None.
      /// </summary>
      private void OnBaselineListDragEnter(object sender, DragEventArgs e)
      {
         bool copyAllowed = true;
         if (e.Data.GetDataPresent(typeof(object[])))
         {
            object[] dataArray = (object[])e.Data.GetData(typeof(object[]));
            foreach (object data in dataArray)
            {
               if (!(data is BaselineGroupsAdapter.BaselineOrGroupNode) || ((BaselineGroupsAdapter.BaselineOrGroupNode)data).BaselineInfo == null)
               {
                  copyAllowed = false;
                  break;
               }
            }
         }
         else
         {
            copyAllowed = false;
         }
         copyAllowed &= PermissionManager.IsManageBaselinesEnabled();
         if (copyAllowed)
         {
            e.Effect = DragDropEffects.Copy;
         }
         else
         {
            e.Effect = DragDropEffects.None;
         }
      }

      /// <summary>
      /// For each dropped node that has a BaselineInfo, removes that baseline's key from its parent
      /// node's group info and collects the group. The Set keeps each group once even when several
      /// of its baselines are dropped. Only the event handlers receive the edited groups.
      /// </summary>
      private void OnBaselineListDragDrop(object sender, DragEventArgs e)
      {
         object[] dataArray = (object[])e.Data.GetData(typeof(object[]));

         Set<Integ.BaselineGroupManager.BaselineGroupInfo> editedGroups = new Set<Integ.BaselineGroupManager.BaselineGroupInfo>();
         foreach (BaselineGroupsAdapter.BaselineOrGroupNode node in dataArray)
         {
            if (node.BaselineInfo != null)
            {
               // The node's parent is taken as the group that holds this baseline.
               Integrity.BaselineGroupManager.BaselineGroupInfo groupInfo = ((BaselineGroupsAdapter.BaselineOrGroupNode)node.ParentNode).BaselineGroupPO.BaselineGroupInfo;
               ((VirtualInfrastructure.ArrayObject)groupInfo.Baseline).Remove(node.BaselineInfo.Key);
               editedGroups.Add(groupInfo);
            }
         }
         RaiseRemovingBaselinesFromGroupsEvent(editedGroups);
      }
      #endregion
   }
}
