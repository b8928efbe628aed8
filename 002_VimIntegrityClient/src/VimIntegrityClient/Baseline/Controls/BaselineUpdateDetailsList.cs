/*
 * Shows the updates of a baseline (patches, extensions or VA upgrades) in a filterable, sortable
 * grid, with an optional compliance column. Initialize stores the data provider, display mode and
 * status flag, then builds the grid: unused columns are dropped, the bound list gets a row type
 * that matches the mode, and the filter control is wired. After that, provider events call
 * FillList, which clears mBindingList and rebuilds it. With status shown, rows come from the
 * provider's status-grouped ids, narrowed by mSelectedStatuses; otherwise they come from its plain
 * patch ids. Grid events open patch details or VA change logs, supply tooltips and pass selection
 * changes to the SelectedObjectChanged event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using EvteTo.Presentation;
using EvteTo.Presentation.DataLoaders;
using EvteTo.Presentation.GridViewEx.ContextMenu;
using EvteTo.Presentation.GridViewEx.Columns;
using EvteTo.Presentation.GridViewEx.Controls;
using EvteTo.Presentation.GridViewEx.Data;
using EvteTo.Presentation.GridViewEx.Painters;

using VimIntegrityClient.EntityComplianceStatus;
using VimIntegrityClient.EntityComplianceStatus.Data;
using VimIntegrityClient.Baseline.Data;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Patches.Data;
using VimIntegrityClient.VaUpgrades;
using VimIntegrityClient.Patches;

using Integrity;
using Integrity.Va;


namespace VimIntegrityClient.Baseline.Controls
{
   /// <summary>
   /// Initialize must run before the control is used. Until then mUpdatesProvider is null and the
   /// grid has no data source, so FilterUpdatesForStatuses would throw.
   /// </summary>
   public class BaselineUpdateDetailsList : UserControl
   {
      #region Public events

      /// <summary>
      /// Raised through RaiseSelectedObjectChanged on every SelectionChanged of the grid, with
      /// EventArgs.Empty and this control as sender.
      /// </summary>
      public event EventHandler SelectedObjectChanged;
      #endregion


      #region Public properties
      /// <summary>
      /// Returns the first item from GetSelectedItems, or null when nothing is selected.
      /// InitializeComponent sets MultiSelect to false on the grid.
      /// </summary>
      public object SelectedItem
      {
         get
         {
            object selectedObject = null;
            object[] selectedObjects = mContentGridViewEx.GetSelectedItems();

            if( selectedObjects.Length > 0 )
            {
               selectedObject = selectedObjects[0];
            }

            return selectedObject;
         }
      }

      /// <summary>
      /// Defaults to true. The setter also shows or hides mFilterControl, so the field and the
      /// control's visibility stay in step.
      /// </summary>
      public bool ShowFilterControl
      {
         get
         {
            return mShowFilterControl;
         }

         set
         {
            mShowFilterControl = value;
            mFilterControl.Visible = value;
         }
      }

      /// <summary>
      /// Read on each CellToolTipTextNeeded. It defaults to false, so no update-detail tooltips
      /// appear until it is set.
      /// </summary>
      public bool ShowUpdateDetailsInTooltip
      {      
         get
         {
            return mShowUpdateDetailsInTooltip;
         }

         set
         {
            mShowUpdateDetailsInTooltip = value;
         }
      }
      #endregion

      #region Fields
      /// <summary>
      /// The one list the grid is bound to. InitializeGridView sets its OriginalList for the mode,
      /// and each fill clears and refills it in place.
      /// </summary>
      private readonly FilterableBindingList mBindingList;
      /// <summary>
      /// Given the grid as its target and the updates provider as its only loader in
      /// InitializeGridView.
      /// </summary>
      private readonly OnTopStatusControl mDataSourceStatusControl;
      /// <summary>
      /// Shared filter object: it is both the binding list's Filter and the filter control's
      /// StringPropertyFilter, so text typed in the control filters the bound rows.
      /// </summary>
      private readonly StringPropertyFilter mStringFilter = new StringPropertyFilter();
      
      private BaselinePatchesDataProvider mUpdatesProvider;
      private BaselineUpdateDetailsForm.BaselineUpdateDetailDisplayMode mDisplayMode;
      private bool mShowFilterControl = true;
      private bool mShowStatus;
      /// <summary>
      /// An empty list means no status filtering in PopulatePatchesWithStatus.
      /// FilterUpdatesForStatuses stores the caller's list reference, not a copy.
      /// </summary>
      private List<EntityComplianceStatus.ComplianceStatusSummaryList.EntityStatus> mSelectedStatuses;
      private bool mShowUpdateDetailsInTooltip;

      #endregion


      #region Constructor
      public BaselineUpdateDetailsList()
      {
         InitializeComponent();
     
         // Created after InitializeComponent. The grid and the column fields they are wired to
         // further down exist only after that call.
         mBindingList = new FilterableBindingList();
         mDataSourceStatusControl = new OnTopStatusControl();
         mSelectedStatuses = new List<EntityComplianceStatus.ComplianceStatusSummaryList.EntityStatus>();
     
         // The context-menu hook and the change-log link hook need the designer-created grid and
         // column, so they follow InitializeComponent.
         mContentGridViewEx.ContextMenuManager.MenuInitializing += OnContextMenuInitializing;
         mChangeLogColumn.LinkClicked += OnChangeLogColumnLinkClicked;
      }
      #endregion


      #region Public methods
      /// <summary>
      /// Must be called once before the list is used. InitializeGridView reads mUpdatesProvider,
      /// mDisplayMode and mShowStatus, so they are assigned first. Provider events are subscribed
      /// only after the grid is bound, so a refill never runs against an unbound list.
      /// </summary>
      public void Initialize( BaselinePatchesDataProvider updatesProvider, BaselineUpdateDetailsForm.BaselineUpdateDetailDisplayMode displayMode,
         bool showStatus )
      {
         mUpdatesProvider = updatesProvider;
         mDisplayMode = displayMode;
         mShowStatus = showStatus;
      
         InitializeGridView();

         mUpdatesProvider.DataUpdated += OnUpdatesProviderDataUpdated;
         mUpdatesProvider.UpdatesByStatusUpdated += OnUpdatesProviderUpdatesByStatusUpdated;
      }
      #endregion


      #region Overridden virtual/abstract methods
      /// <summary>
      /// The provider outlives this control, so its two events are unhooked here; otherwise it
      /// would keep a reference to the disposed control and call FillList on it. The null check
      /// covers a control disposed before Initialize.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            if( components != null )
            {
               components.Dispose();
            }
            if( mUpdatesProvider != null )
            {
               mUpdatesProvider.DataUpdated -= OnUpdatesProviderDataUpdated;
               mUpdatesProvider.UpdatesByStatusUpdated -= OnUpdatesProviderUpdatesByStatusUpdated;
            }
         }
         
         base.Dispose( disposing );
      }
      #endregion


      #region Private methods
      //
      // grid initialization
      //
      private void InitializeGridView()
      {
         // Columns are removed before DataSource is set, so the grid is never bound with columns
         // that do not apply to the mode.
         InitiliazeColumns();

         // The row type must match the mode, because tooltip, link and details handlers cast
         // DataBoundItem to VAUpgradePO or PatchPO. Patch and Extension both hold PatchPO and sort
         // the PatchName property with PatchPOPropertyComparer. A mode not listed leaves
         // OriginalList unset.
         switch( mDisplayMode )
         {
            case BaselineUpdateDetailsForm.BaselineUpdateDetailDisplayMode.VA:
               mBindingList.OriginalList = new SortableBindingList<VAUpgradePO>();
               break;

            case BaselineUpdateDetailsForm.BaselineUpdateDetailDisplayMode.Patch:
               mBindingList.OriginalList = new SortableBindingList<PatchPO>();
               ( mBindingList.OriginalList as SortableBindingList<PatchPO> ).SetPropertyComparer( "PatchName", new PatchPOPropertyComparer() );
               break;

            case BaselineUpdateDetailsForm.BaselineUpdateDetailDisplayMode.Extension:
               mBindingList.OriginalList = new SortableBindingList<PatchPO>();
               ( mBindingList.OriginalList as SortableBindingList<PatchPO> ).SetPropertyComparer( "PatchName", new PatchPOPropertyComparer() );
               break;
         }
         
         // DataSource is set after OriginalList is chosen, and Filter right after binding. Both
         // point at mStringFilter's shared list.
         mContentGridViewEx.DataSource = mBindingList;
         mBindingList.Filter = mStringFilter;

         mDataSourceStatusControl.TargetControl = mContentGridViewEx;
         mDataSourceStatusControl.Loaders = new ILoader[] { mUpdatesProvider };

         mFilterControl.GridViewEx = mContentGridViewEx;
         mFilterControl.StringPropertyFilter = mStringFilter;

         // The VA filter offers only columns kept by RemovePatchSpecificColumns. The other modes
         // offer patch columns. The active columns are the ones the filter uses at first.
         if( mDisplayMode == BaselineUpdateDetailsForm.BaselineUpdateDetailDisplayMode.VA )
         {
            mFilterControl.SetFilterableColumns( new DataGridViewColumn[] { mVendorColumn, mProductColumn, mVersionColumn,
               mComplianceColumn, mReleaseDateColumn } );
            mFilterControl.SetActiveColumns( new DataGridViewColumn[] { mVendorColumn, mProductColumn } );
         }
         else
         {
            mFilterControl.SetFilterableColumns( new DataGridViewColumn[] { mNameColumn, mComplianceColumn, mVendorColumn, mVendorIdColumn,
               mSeverityColumn, mCategoryColumn, mImpactColumn, mReleaseDateColumn } );
            mFilterControl.SetActiveColumns( new DataGridViewColumn[] { mNameColumn, mReleaseDateColumn } );
         }
      }

      /// <summary>
      /// Removes columns by mode. The Contains checks in the two helpers make a repeated removal a
      /// no-op. The compliance column is removed directly whenever mShowStatus is false.
      /// </summary>
      private void InitiliazeColumns()
      {
         switch( mDisplayMode )
         {
            case BaselineUpdateDetailsForm.BaselineUpdateDetailDisplayMode.VA:
               RemovePatchSpecificColumns();
               break;

            case BaselineUpdateDetailsForm.BaselineUpdateDetailDisplayMode.Patch:
            case BaselineUpdateDetailsForm.BaselineUpdateDetailDisplayMode.Extension:
               RemoveVASpecificColumns();
               break;
         }

         if( !mShowStatus )
         {
            mContentGridViewEx.Columns.Remove( mComplianceColumn );
         }
      }

      private void RemoveVASpecificColumns()
      {
         if( mContentGridViewEx.Columns.Contains( mProductColumn ) )
         {
            mContentGridViewEx.Columns.Remove( mProductColumn );
         }
         if( mContentGridViewEx.Columns.Contains( mVersionColumn ) )
         {
            mContentGridViewEx.Columns.Remove( mVersionColumn );
         }
         if( mContentGridViewEx.Columns.Contains( mChangeLogColumn ) )
         {
            mContentGridViewEx.Columns.Remove( mChangeLogColumn );
         }
      }

      private void RemovePatchSpecificColumns()
      {
         if( mContentGridViewEx.Columns.Contains( mNameColumn ) )
         {
            mContentGridViewEx.Columns.Remove( mNameColumn );
         }
         if( mContentGridViewEx.Columns.Contains( mImpactColumn ) )
         {
            mContentGridViewEx.Columns.Remove( mImpactColumn );
         }
         if( mContentGridViewEx.Columns.Contains( mVendorIdColumn ) )
         {
            mContentGridViewEx.Columns.Remove( mVendorIdColumn );
         }
         if( mContentGridViewEx.Columns.Contains( mSeverityColumn ) )
         {
            mContentGridViewEx.Columns.Remove( mSeverityColumn );
         }
         if( mContentGridViewEx.Columns.Contains( mCategoryColumn ) )
         {
            mContentGridViewEx.Columns.Remove( mCategoryColumn );
         }
      }

      //
      // BaselineUpdateDetailsControl methods
      //
      public void ClearList()
      {
         // Empties the bound rows only. The provider, mode and selected statuses stay as they are,
         // so the next provider event refills the list.
         mBindingList.Clear();
      }
      
      /// <summary>
      /// The statuses are stored every time, but the list is refilled only when the provider is
      /// UpToDate. Otherwise the next DataUpdated or UpdatesByStatusUpdated event applies them.
      /// </summary>
      public void FilterUpdatesForStatuses( List<EntityComplianceStatus.ComplianceStatusSummaryList.EntityStatus> statuses )
      {
         mSelectedStatuses = statuses;

         if( mUpdatesProvider.LoaderStatus == LoaderStatus.UpToDate )
         {
            FillList();
         }
      }

      /// <summary>
      /// mShowStatus decides the source. In status mode rows carry their UpdateStatus for the
      /// compliance column. In the other mode only PatchIds are read and every row is a PatchPO
      /// without status, whatever the display mode.
      /// </summary>
      private void FillList()
      {
         if( mShowStatus )
         {
            PopulatePatchesWithStatus();
         }
         else
         {
            PopulatePatches();
         }
      }

      private void PopulatePatchesWithStatus()
      {
         // Important: we need RaiseListChangedEvents to be false for the bound list
         //            during population to avoid multiple events. So set it here,
         //            and back to true once population is done.
         mBindingList.RaiseListChangedEventsEx = false;
         mBindingList.Clear();

         // Each entry maps one UpdateStatus to the ids of updates in that status. For example,
         // with mSelectedStatuses holding only NotCompliant, the Missing entry is added and the
         // Installed entry is skipped.
         foreach( KeyValuePair<Integrity.ComplianceStatusManager.UpdateStatus, List<int>> IterUpdatesByStatus in mUpdatesProvider.AllUpdatesByStatus )
         {
            // Applicable if we are filtering out based on status.
            if( ( mSelectedStatuses.Count == 0 ) || IsStatusGoodToBeAdded( IterUpdatesByStatus.Key ) )
            {
               AddUpdates( IterUpdatesByStatus.Value, IterUpdatesByStatus.Key );
            }
         }

         mBindingList.RaiseListChangedEventsEx = true;
      }

      /// <summary>
      /// Maps a detailed update status onto the summary statuses a user can select. Installed-type
      /// and NotApplicable-type statuses both count as Compliant. For example, with only
      /// Incompatible selected, Conflict returns true and Missing returns false. Any status not in
      /// the switch returns false.
      /// </summary>
      private bool IsStatusGoodToBeAdded( Integrity.ComplianceStatusManager.UpdateStatus status )
      {
         bool isGoodStatus = false;

         switch( status )
         {
            case Integrity.ComplianceStatusManager.UpdateStatus.Installed:
            case Integrity.ComplianceStatusManager.UpdateStatus.InstalledRecalled:
            case Integrity.ComplianceStatusManager.UpdateStatus.PrerequisiteRecalledInstalled:
               isGoodStatus = mSelectedStatuses.Contains( ComplianceStatusSummaryList.EntityStatus.Compliant );
               break;

            case Integrity.ComplianceStatusManager.UpdateStatus.Missing:
            case Integrity.ComplianceStatusManager.UpdateStatus.MissingPackage:
            case Integrity.ComplianceStatusManager.UpdateStatus.MissingRecalled:
            case Integrity.ComplianceStatusManager.UpdateStatus.Staged:
            case Integrity.ComplianceStatusManager.UpdateStatus.NewModule:
            case Integrity.ComplianceStatusManager.UpdateStatus.NewModuleRecalled:
               isGoodStatus = mSelectedStatuses.Contains( ComplianceStatusSummaryList.EntityStatus.NotCompliant );
               break;

            case Integrity.ComplianceStatusManager.UpdateStatus.Unknown:
               isGoodStatus = mSelectedStatuses.Contains( ComplianceStatusSummaryList.EntityStatus.Unknown );
               break;

            case Integrity.ComplianceStatusManager.UpdateStatus.Conflict:
            case Integrity.ComplianceStatusManager.UpdateStatus.ConflictingNewModule:
            case Integrity.ComplianceStatusManager.UpdateStatus.IncompatibleHardware:
            case Integrity.ComplianceStatusManager.UpdateStatus.IncompatibleSoftwareConfig:
            case Integrity.ComplianceStatusManager.UpdateStatus.NotInstallable:
            case Integrity.ComplianceStatusManager.UpdateStatus.UnsupportedUpgrade:
            case Integrity.ComplianceStatusManager.UpdateStatus.PrerequisiteRecalled:
               isGoodStatus = mSelectedStatuses.Contains( ComplianceStatusSummaryList.EntityStatus.Incompatible );
               break;

            case Integrity.ComplianceStatusManager.UpdateStatus.NotApplicable:
            case Integrity.ComplianceStatusManager.UpdateStatus.ObsoletedByHost:
            case Integrity.ComplianceStatusManager.UpdateStatus.NotApplicableRecalled:
               isGoodStatus = mSelectedStatuses.Contains( ComplianceStatusSummaryList.EntityStatus.Compliant );
               break;
         }

         return isGoodStatus;
      }

      /// <summary>
      /// Each id is resolved through VUMUtils as a patch or VA upgrade, depending on the mode. Ids
      /// that resolve to null are skipped without notice, so the list can hold fewer rows than ids.
      /// Extension mode builds PatchPO with asExtension set to true.
      /// </summary>
      private void AddUpdates( IEnumerable<int> collection, Integrity.ComplianceStatusManager.UpdateStatus status )
      {
         foreach( int key in collection )
         {
            if( mDisplayMode != BaselineUpdateDetailsForm.BaselineUpdateDetailDisplayMode.VA )
            {
               SoftwareUpdateInfo patch = VUMUtils.GetPatchInfo( key );
               if( null != patch )
               {
                  bool asExtension = ( mDisplayMode == BaselineUpdateDetailsForm.BaselineUpdateDetailDisplayMode.Extension );
                  mBindingList.Add( new PatchPO( patch, status, asExtension ) );
               }
            }
            else
            {
               VAUpgradeInfo vaUpgrade = VUMUtils.GetVAUpgradeProduct( key );
               if( null != vaUpgrade )
               {
                  mBindingList.Add( new VAUpgradePO( vaUpgrade, status ) );
               }
            }
         }
      }

      /// <summary>
      /// Same pattern as PopulatePatchesWithStatus: list-change events are held back while clearing
      /// and adding, then switched back on once the list is complete.
      /// </summary>
      private void PopulatePatches()
      {
         mBindingList.RaiseListChangedEventsEx = false;
         mBindingList.Clear();

         foreach( int key in mUpdatesProvider.PatchIds )
         {
            SoftwareUpdateInfo patch = VUMUtils.GetPatchInfo( key );
            if( null != patch )
            {
               mBindingList.Add( new PatchPO( patch ) );
            }
         }

         mBindingList.RaiseListChangedEventsEx = true;
      }

      //
      // event handlers
      //
      private void ShowPatchDetails()
      {
         // Acts only when exactly one row is selected. The cast to PatchPO depends on the callers:
         // the double-click handler checks the row type, and the context menu that runs this
         // command is cancelled for VA rows.
         object[] selectedObjects = mContentGridViewEx.GetSelectedItems();
         if( selectedObjects.Length == 1 )
         {
            PatchPO patchData = (PatchPO)selectedObjects[0];
            // The using block disposes the dialog once the modal ShowDialog returns.
            using (PatchDetailsForm form = new PatchDetailsForm(patchData.Key, null, null))
            {
                  UiCommands.ShowDialog(form);
            }
         }
      }

      private void RaiseSelectedObjectChanged()
      {
         if( SelectedObjectChanged != null )
         {
            SelectedObjectChanged( this, EventArgs.Empty );
         }
      }

      /// <summary>
      /// DataUpdated is acted on only when the provider reports UpToDate, so the list is not
      /// rebuilt from half-loaded data.
      /// </summary>
      private void OnUpdatesProviderDataUpdated( object sender, EventArgs e )
      {
         if( mUpdatesProvider.LoaderStatus == LoaderStatus.UpToDate )
         {
            FillList();
         }
      }

      /// <summary>
      /// Static, since it reads only the event data. Cancelling the menu for VA rows keeps the
      /// patch-details command, which casts to PatchPO, away from them.
      /// </summary>
      private static void OnContextMenuInitializing( object sender, MenuInitializingEventArgs e )
      {
         if( e.RequestData.DataBoundItem is VAUpgradePO )
         {
            e.Cancel = true;
         }
      }

      private void OnShowPatchesCommandExecuted( object sender, System.EventArgs e )
      {
         ShowPatchDetails();
      }

      private void OnCellDoubleClick( object sender, DataGridViewCellEventArgs e )
      {
         // A RowIndex of -1 is the column header, so header double-clicks and VA rows do nothing.
         if( ( e.RowIndex > -1 ) && ( mContentGridViewEx.Rows[e.RowIndex].DataBoundItem is PatchPO ) )
         {
            ShowPatchDetails();
         }
      }

      private void OnSelectionChanged( object sender, EventArgs e )
      {
         RaiseSelectedObjectChanged();
      }

      /// <summary>
      /// The link column is removed in Patch and Extension modes, so only VA mode shows it. The
      /// handler still checks the mode, and it also needs a managed entity to initialize the
      /// change-log form.
      /// </summary>
      private void OnChangeLogColumnLinkClicked( object sender, GridViewExLinkClickedEventArgs e )
      {
         if( mDisplayMode == BaselineUpdateDetailsForm.BaselineUpdateDetailDisplayMode.VA )
         {
            if( mUpdatesProvider.ManagedEntity != null )
            {
               // The row at LinkRowIndex is a VAUpgradePO, because InitializeGridView gives VA
               // mode a SortableBindingList of VAUpgradePO.
               VAUpgradePO vaUpgradePO = ( (VAUpgradePO)mContentGridViewEx.Rows[e.LinkRowIndex].DataBoundItem );
            
               using( VAUpgradeChangeLogForm form = new VAUpgradeChangeLogForm( vaUpgradePO.VaUpgrade ) )
               {
                  form.Initialize( mUpdatesProvider.ManagedEntity );
                  UiCommands.ShowDialog( form );
               }
            }
         }
      }

      /// <summary>
      /// Unlike DataUpdated, this refill does not check LoaderStatus.
      /// </summary>
      private void OnUpdatesProviderUpdatesByStatusUpdated( object sender, EventArgs e )
      {
         FillList();
      }

      /// <summary>
      /// Negative RowIndex means a header cell, which gets no tooltip. The cast by mode relies on
      /// the row type InitializeGridView chose. The text comes from the provider by update key, and
      /// it is the same for every cell in a row.
      /// </summary>
      private void OnContentGridViewEx_CellToolTipTextNeeded( object sender, DataGridViewCellToolTipTextNeededEventArgs e )
      {
         if( e.RowIndex >= 0 )
         {
            if( mShowUpdateDetailsInTooltip )
            {
               int key;
               if( mDisplayMode == BaselineUpdateDetailsForm.BaselineUpdateDetailDisplayMode.VA )
               {
                  VAUpgradePO vaUpgradePO = (VAUpgradePO)mContentGridViewEx.Rows[e.RowIndex].DataBoundItem;
                  key = vaUpgradePO.Key;
               }
               else
               {
                  PatchPO patchData = (PatchPO)mContentGridViewEx.Rows[e.RowIndex].DataBoundItem;
                  key = patchData.Key;
               }

               string updateDetail = mUpdatesProvider.GetUpdateDetails(key);

               e.ToolTipText = updateDetail;
            }
         }
      }
      #endregion


      #region Component Designer generated code
      private System.ComponentModel.IContainer components;
      private EvteTo.Presentation.GridViewEx.GridViewEx mContentGridViewEx;
      private GridViewExPropertyFilterControl mFilterControl;
      private MenuCommand mShowPatchDetailsCommand;
      private GridViewExTextImageColumn mNameColumn;
      private GridViewExTextImageColumn mVendorColumn;
      private GridViewExTextImageColumn mProductColumn;
      private GridViewExTextImageColumn mVersionColumn;
      private GridViewExTextImageColumn mComplianceColumn;
      private GridViewExTextImageColumn mVendorIdColumn;
      private GridViewExTextImageColumn mSeverityColumn;
      private GridViewExTextImageColumn mCategoryColumn;
      private GridViewExTextImageColumn mImpactColumn;
      private GridViewExTextImageColumn mReleaseDateColumn;
      private GridViewExLinkColumn mChangeLogColumn;

      /// <summary>
      /// All eleven columns are added here. InitiliazeColumns later removes the ones the display
      /// mode or status flag does not use, so these columns define the most the grid can show.
      /// </summary>
      private void InitializeComponent()
      {
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( BaselineUpdateDetailsList ) );
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
         this.mContentGridViewEx = new EvteTo.Presentation.GridViewEx.GridViewEx();
         this.mNameColumn = new GridViewExTextImageColumn();
         this.mVendorColumn = new GridViewExTextImageColumn();
         this.mProductColumn = new GridViewExTextImageColumn();
         this.mVersionColumn = new GridViewExTextImageColumn();
         this.mComplianceColumn = new GridViewExTextImageColumn();
         this.mVendorIdColumn = new GridViewExTextImageColumn();
         this.mSeverityColumn = new GridViewExTextImageColumn();
         this.mCategoryColumn = new GridViewExTextImageColumn();
         this.mImpactColumn = new GridViewExTextImageColumn();
         this.mReleaseDateColumn = new GridViewExTextImageColumn();
         this.mChangeLogColumn = new GridViewExLinkColumn();
         this.mShowPatchDetailsCommand = new MenuCommand();
         this.mFilterControl = new GridViewExPropertyFilterControl();
         ( (System.ComponentModel.ISupportInitialize)( this.mContentGridViewEx ) ).BeginInit();
         this.SuspendLayout();
         // 
         // mContentGridViewEx
         // 
         this.mContentGridViewEx.AllowUserToAddRows = false;
         this.mContentGridViewEx.AllowUserToDeleteRows = false;
         this.mContentGridViewEx.AllowUserToResizeRows = false;
         this.mContentGridViewEx.BackgroundColor = System.Drawing.Color.White;
         this.mContentGridViewEx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.mContentGridViewEx.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
         dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle1.BackColor = System.Drawing.Color.Transparent;
         dataGridViewCellStyle1.Font = new System.Drawing.Font( "Tahoma", 8.25F );
         dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.mContentGridViewEx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
         resources.ApplyResources( this.mContentGridViewEx, "mContentGridViewEx" );
         this.mContentGridViewEx.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.mNameColumn,
            this.mVendorColumn,
            this.mProductColumn,
            this.mVersionColumn,
            this.mComplianceColumn,
            this.mVendorIdColumn,
            this.mSeverityColumn,
            this.mCategoryColumn,
            this.mImpactColumn,
            this.mReleaseDateColumn,
            this.mChangeLogColumn} );
         this.mContentGridViewEx.ContextMenuManager.SelectionCommands.Add( this.mShowPatchDetailsCommand );
         dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle2.Font = new System.Drawing.Font( "Tahoma", 8.25F );
         dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
         dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.mContentGridViewEx.DefaultCellStyle = dataGridViewCellStyle2;
         this.mContentGridViewEx.MultiSelect = false;
         this.mContentGridViewEx.Name = "mContentGridViewEx";
         this.mContentGridViewEx.RowBackgroundColorActive = System.Drawing.SystemColors.Window;
         this.mContentGridViewEx.RowBackgroundColorDisabled = System.Drawing.SystemColors.Control;
         this.mContentGridViewEx.RowBackgroundColorInactive = System.Drawing.SystemColors.Window;
         this.mContentGridViewEx.RowHeadersVisible = false;
         this.mContentGridViewEx.RowSelectedBorderColorActive = System.Drawing.Color.FromArgb( 70, 130, 180 );
         this.mContentGridViewEx.RowSelectedBorderColorInactive = System.Drawing.Color.FromArgb( 76, 134, 183 );
         this.mContentGridViewEx.RowTemplate.Height = 17;
         this.mContentGridViewEx.SelectedCellBorderColor = System.Drawing.Color.FromArgb( 0, 0, 255 );
         this.mContentGridViewEx.SelectedRowBackgroundColorActive = System.Drawing.Color.FromArgb( 176, 196, 222 );
         this.mContentGridViewEx.SelectedRowBackgroundColorInactive = System.Drawing.Color.FromArgb( 235, 240, 247 );
         this.mContentGridViewEx.SortColumnBackgroundColor = System.Drawing.Color.FromArgb( 245, 245, 245 );
         this.mContentGridViewEx.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.OnCellDoubleClick );
         this.mContentGridViewEx.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler( this.OnContentGridViewEx_CellToolTipTextNeeded );
         this.mContentGridViewEx.SelectionChanged += new System.EventHandler( this.OnSelectionChanged );
         // 
         // mNameColumn
         // 
         this.mNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mNameColumn.DataPropertyName = "PatchName";
         this.mNameColumn.FillWeight = 168.9291F;
         resources.ApplyResources( this.mNameColumn, "mNameColumn" );
         this.mNameColumn.ImagePosition = PaintPosition.Left;
         this.mNameColumn.Name = "mNameColumn";
         this.mNameColumn.TextPosition = PaintPosition.Left;
         // 
         // mVendorColumn
         // 
         this.mVendorColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mVendorColumn.DataPropertyName = "Vendor";
         this.mVendorColumn.FillWeight = 95.10709F;
         resources.ApplyResources( this.mVendorColumn, "mVendorColumn" );
         this.mVendorColumn.ImagePosition = PaintPosition.Left;
         this.mVendorColumn.Name = "mVendorColumn";
         this.mVendorColumn.TextPosition = PaintPosition.Left;
         // 
         // mProductColumn
         // 
         this.mProductColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mProductColumn.DataPropertyName = "Product";
         this.mProductColumn.FillWeight = 95.10709F;
         resources.ApplyResources( this.mProductColumn, "mProductColumn" );
         this.mProductColumn.ImagePosition = PaintPosition.Left;
         this.mProductColumn.Name = "mProductColumn";
         this.mProductColumn.TextPosition = PaintPosition.Left;
         // 
         // mVersionColumn
         // 
         this.mVersionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mVersionColumn.DataPropertyName = "Version";
         this.mVersionColumn.FillWeight = 95.10709F;
         resources.ApplyResources( this.mVersionColumn, "mVersionColumn" );
         this.mVersionColumn.ImagePosition = PaintPosition.Left;
         this.mVersionColumn.Name = "mVersionColumn";
         this.mVersionColumn.TextPosition = PaintPosition.Left;
         // 
         // mComplianceColumn
         // 
         this.mComplianceColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mComplianceColumn.DataPropertyName = "Compliance";
         this.mComplianceColumn.FillWeight = 95.10709F;
         resources.ApplyResources( this.mComplianceColumn, "mComplianceColumn" );
         this.mComplianceColumn.ImagePosition = PaintPosition.Left;
         this.mComplianceColumn.Name = "mComplianceColumn";
         this.mComplianceColumn.ReadOnly = true;
         this.mComplianceColumn.TextPosition = PaintPosition.Left;
         // 
         // mVendorIdColumn
         // 
         this.mVendorIdColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mVendorIdColumn.DataPropertyName = "VendorId";
         this.mVendorIdColumn.FillWeight = 95.10709F;
         resources.ApplyResources( this.mVendorIdColumn, "mVendorIdColumn" );
         this.mVendorIdColumn.ImagePosition = PaintPosition.Left;
         this.mVendorIdColumn.Name = "mVendorIdColumn";
         this.mVendorIdColumn.TextPosition = PaintPosition.Left;
         // 
         // mSeverityColumn
         // 
         this.mSeverityColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mSeverityColumn.DataPropertyName = "Severity";
         this.mSeverityColumn.FillWeight = 95.10709F;
         resources.ApplyResources( this.mSeverityColumn, "mSeverityColumn" );
         this.mSeverityColumn.ImagePosition = PaintPosition.Left;
         this.mSeverityColumn.Name = "mSeverityColumn";
         this.mSeverityColumn.TextPosition = PaintPosition.Left;
         // 
         // mCategoryColumn
         // 
         this.mCategoryColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mCategoryColumn.DataPropertyName = "Category";
         this.mCategoryColumn.FillWeight = 95.10709F;
         resources.ApplyResources( this.mCategoryColumn, "mCategoryColumn" );
         this.mCategoryColumn.ImagePosition = PaintPosition.Left;
         this.mCategoryColumn.Name = "mCategoryColumn";
         this.mCategoryColumn.ReadOnly = true;
         this.mCategoryColumn.TextPosition = PaintPosition.Left;
         // 
         // mImpactColumn
         // 
         this.mImpactColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mImpactColumn.DataPropertyName = "InstallationImpact";
         this.mImpactColumn.FillWeight = 95.10709F;
         resources.ApplyResources( this.mImpactColumn, "mImpactColumn" );
         this.mImpactColumn.ImagePosition = PaintPosition.Left;
         this.mImpactColumn.Name = "mImpactColumn";
         this.mImpactColumn.TextPosition = PaintPosition.Left;
         // 
         // mReleaseDateColumn
         // 
         this.mReleaseDateColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mReleaseDateColumn.DataPropertyName = "ReleaseDate";
         this.mReleaseDateColumn.FillWeight = 95.10709F;
         resources.ApplyResources( this.mReleaseDateColumn, "mReleaseDateColumn" );
         this.mReleaseDateColumn.ImagePosition = PaintPosition.Left;
         this.mReleaseDateColumn.Name = "mReleaseDateColumn";
         this.mReleaseDateColumn.TextPosition = PaintPosition.Left;
         // 
         // mChangeLogColumn
         // 
         this.mChangeLogColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mChangeLogColumn.DataPropertyName = "ChangeLog";
         this.mChangeLogColumn.FillWeight = 95.10709F;
         resources.ApplyResources( this.mChangeLogColumn, "mChangeLogColumn" );
         this.mChangeLogColumn.ImagePosition = PaintPosition.Left;
         this.mChangeLogColumn.LinkColor = System.Drawing.Color.Blue;
         this.mChangeLogColumn.LinksPosition = PaintPosition.Left;
         this.mChangeLogColumn.Name = "mChangeLogColumn";
         this.mChangeLogColumn.ReadOnly = true;
         // 
         // mShowPatchDetailsCommand
         // 
         resources.ApplyResources( this.mShowPatchDetailsCommand, "mShowPatchDetailsCommand" );
         this.mShowPatchDetailsCommand.Executed += new System.EventHandler( this.OnShowPatchesCommandExecuted );
         // 
         // mFilterControl
         // 
         resources.ApplyResources( this.mFilterControl, "mFilterControl" );
         this.mFilterControl.GridViewEx = this.mContentGridViewEx;
         this.mFilterControl.Name = "mFilterControl";
         // 
         // BaselineUpdateDetailsList
         // 
         resources.ApplyResources( this, "$this" );
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add( this.mContentGridViewEx );
         this.Controls.Add( this.mFilterControl );
         this.Name = "BaselineUpdateDetailsList";
         ( (System.ComponentModel.ISupportInitialize)( this.mContentGridViewEx ) ).EndInit();
         this.ResumeLayout( false );
      }
      #endregion
   }
}
