/*
 * Shows the connected server's software updates in a filterable, sortable grid and opens dialogs
 * to view a patch or add it to baselines. SetIntegrityServer builds the data path: the context's
 * patch loader feeds an adapter that turns each SoftwareUpdateInfo into a PatchPO, and a
 * FilterableBindingList wraps that list with an AndFilter of the text filter and the advanced
 * patch-id filter. The advanced filter is filled by FilterPatchesForm through its PatchesReturned
 * event and emptied when the filter controller is cleared. Cell formatting bolds patches updated
 * after the previous run of the task that UpdateDataBeforeShow fetches, so that call must come
 * before showing for any bolding to appear.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx;
using EvteTo.Presentation.GridViewEx.Data;
using VimIntegrityClient.ImportBundle;
using EvteTo.Presentation.DataLoaders;
using EvteTo.Presentation;
using EvteTo.Presentation.GridViewEx.ContextMenu;
using EvteTo.Presentation.GridViewEx.Controls;
using EvteTo.Presentation.GridViewEx.Painters;
using EvteTo.Presentation.GridViewEx.Columns;
using Vmomi.Scheduler;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Controls;
using VimIntegrityClient.Baseline.Controls;
using VimIntegrityClient.Patches.Data;
using VimIntegrityClient.TopLevelViews;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.Patches.RepositoryView
{
   public class PatchRepositoryView : VpxClientCommon.ViewData, IIntegrityServerDependent, IQuickLinkView
   {
      private readonly OnTopStatusControl mDataSourceStatusControl;
      /// <summary>
      /// Last search criteria returned by FilterPatchesForm, handed back when the form reopens so
      /// the user sees the previous query; set to null when the filter is cleared.
      /// </summary>
      private global::Integrity.UpdateManager.SearchSpec mSearchSpec;
      private readonly StringPropertyFilter mStringPropertyFilter;
      /// <summary>
      /// Set only by UpdateDataBeforeShow; while null, no row is bolded.
      /// </summary>
      private ScheduledTaskInfo mLastRunUpdatedTask;
      private Font mBoldFont;
      private RootView mRootView;
      private IntegrityServerContext mServerContext;
      /// <summary>
      /// Created anew on each server context change; the previous instance is disposed first.
      /// </summary>
      private FilterableBindingList mDataSource;
      private readonly AdvancedPatchFilter mAdvancedFilter;
      private IContainer components;
      private GridViewEx mPatchGridViewEx;
      private MenuCommand mShowDetailCommand;
      private LinkLabel mComplianceViewLinkLabel;
      private ToolTip mComplianceViewBtnTooltip;
      private GridViewExPropertyFilterControl mFilterController;
      private LinkLabel mImportPatchesLinkLabel;
      private MenuCommand mAddToBaselineCommand;
      private GridViewExTextImageColumn mPatchNameColumn;
      private GridViewExTextImageColumn mProductColumn;
      private GridViewExDateColumn mReleaseDateColumn;
      private GridViewExTextImageColumn mPatchTypeColumn;
      private GridViewExTextImageColumn mSeverityColumn;
      private GridViewExTextImageColumn mCategoryColumn;
      private GridViewExTextImageColumn mPatchImpactColumn;
      private GridViewExTextImageColumn mVendorColumn;
      private GridViewExTextImageColumn mVendorIdColumn;
      private GridViewExLinkColumn mShowBaselinesColumn;

      public PatchRepositoryView()
      {
         InitializeComponent();

         mStringPropertyFilter = new StringPropertyFilter();
         mAdvancedFilter = new AdvancedPatchFilter();

         // limit column width for certain text
         mPatchNameColumn.MaxWidth = 450;
         mProductColumn.MaxWidth = 350;

         // Subscribed here rather than in InitializeComponent.
         mShowBaselinesColumn.LinkClicked += OnShowBaselinesColumnLinkClicked; 

         mFilterController.StringPropertyFilter = mStringPropertyFilter;
         // The show-baselines link column is left out, so text filtering covers only the nine data
         // columns.
         DataGridViewColumn[] columns = new DataGridViewColumn[]{
            mPatchNameColumn,
            mProductColumn,
            mReleaseDateColumn,
            mPatchTypeColumn,
            mSeverityColumn,
            mCategoryColumn,
            mPatchImpactColumn,
            mVendorColumn,
            mVendorIdColumn
         };
         mFilterController.SetFilterableColumns(columns);
         mFilterController.SetActiveColumns(columns);
         mFilterController.AdvancedButtonClicked += OnAdvancedFilterButtonClick;
         mFilterController.FilterCleared += OnFilterCleared;

         // Its Loaders are assigned only once a server context arrives in SetIntegrityServer.
         mDataSourceStatusControl = new OnTopStatusControl();
         mDataSourceStatusControl.TargetControl = mPatchGridViewEx;
         mPatchGridViewEx.CellFormatting += new DataGridViewCellFormattingEventHandler(OnPatchGridViewExCellFormatting);
         mPatchGridViewEx.ContextMenuManager.MenuInitializing += OnContextMenuManagerMenuInitializing;
         // Built from the grid's default cell font, so InitializeComponent must run first; the
         // view owns it and disposes it in Dispose.
         mBoldFont = new Font(mPatchGridViewEx.DefaultCellStyle.Font.FontFamily, mPatchGridViewEx.DefaultCellStyle.Font.Size, FontStyle.Bold);
         mComplianceViewBtnTooltip.SetToolTip(mComplianceViewLinkLabel, StringResources.ComplianceViewBtn_Tooltip);
      }

      public void UpdateDataBeforeShow()
      {
         mLastRunUpdatedTask = VUMUtils.GetPatchDownloadScheduleTaskInfo();
      }

      public void SetRootView(RootView view)
      {
         mRootView = view;
      }

      /// <summary>
      /// A null context or the current one returns at once, so repeated calls with the same context
      /// keep the existing list, sort and filter state.
      /// </summary>
      public void SetIntegrityServer(IntegrityServerContext context)
      {
         if ((null == context) || ( context == mServerContext))
         {
            return;
         }

         if (null != mServerContext)
         {
            DetachFromServerContext();
         }

         mServerContext = context;

         // Permission is read once per context switch and is not re-checked later.
         mImportPatchesLinkLabel.Enabled = Globals.PermissionManager.IsImportFileEnabled();

         // Each loaded SoftwareUpdateInfo is converted through ConvertToPatchPO as it enters the
         // binding list.
         SortableBindingListAdapter<global::Integrity.SoftwareUpdateInfo, PatchPO> adapter = new SortableBindingListAdapter<global::Integrity.SoftwareUpdateInfo, PatchPO>(
            mServerContext.HostPatchLoader.PatchLoader, new SortableBindingListAdapter<global::Integrity.SoftwareUpdateInfo, PatchPO>.DataObjectToPresentationObjectConverter(ConvertToPatchPO));
         // Sorting on PatchName uses this comparer instead of the default one.
         adapter.BindingList.SetPropertyComparer("PatchName", new PatchPOPropertyComparer());
         mDataSource = new FilterableBindingList(adapter.BindingList);

         mPatchGridViewEx.DataSource = mDataSource;

         // A row is shown only if it passes both the text filter and the advanced patch-id filter.
         AndFilter filter = new AndFilter(mStringPropertyFilter, mAdvancedFilter);

         mDataSource.Filter = filter;

         mDataSourceStatusControl.Loaders = new ILoader[]{ mServerContext.HostPatchLoader };
      }

      private PatchPO ConvertToPatchPO(global::Integrity.SoftwareUpdateInfo patch)
      {
         // The disabled flag is fixed per PatchPO when it is converted, reflecting permission at
         // that moment.
         bool disabled = !Globals.PermissionManager.IsManageBaselinesEnabled();
         return new PatchPO(patch, disabled);
      }

      /// <summary>
      /// Disposes only the data source; SetIntegrityServer assigns the new context and data source
      /// afterward.
      /// </summary>
      private void DetachFromServerContext()
      {
         if (null != mDataSource)
         {
            mDataSource.Dispose();
         }
      }

      private void OnPatchGridViewExCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
      {
         DataGridViewColumn column = mPatchGridViewEx.Columns[e.ColumnIndex];
         // Link cells are skipped so the show-baselines link keeps its own style.
         if (!(column is GridViewExLinkColumn))
         {
            PatchPO patchPO = (PatchPO)mPatchGridViewEx.Rows[e.RowIndex].DataBoundItem;
            DateTime? lastUpdateTime = patchPO.LastUpdateTime;
            // Example: LastUpdateTime 10:05 and PrevRunTime 10:00 compare greater than zero, so
            // the row is bold; equal times, or either value null, leave the default font.
            if ((lastUpdateTime != null) && (mLastRunUpdatedTask != null) && (mLastRunUpdatedTask.PrevRunTime != null) && (DateTime.Compare((DateTime)lastUpdateTime, (DateTime)mLastRunUpdatedTask.PrevRunTime) > 0))
            {
               e.CellStyle.Font = mBoldFont;
            }
         }
      }

      private void OnShowBaselinesColumnLinkClicked(object sender, GridViewExLinkClickedEventArgs e)
      {
         // The grid is bound to mDataSource, so the clicked row index addresses the same item in
         // the filtered list.
         PatchPO patchPO = (PatchPO)mDataSource[e.LinkRowIndex];
         using (IncludePatchForm f = new IncludePatchForm(patchPO))
         {
            UiCommands.ShowDialog(f);
         }
      }

      private void ShowDetailCommand_Executed(object sender, EventArgs e)
      {
         // MultiSelect is off, so at most one item is selected; with none, nothing happens.
         object[] selectedItems = mPatchGridViewEx.GetSelectedItems();
         if (selectedItems.Length > 0)
         {
            PatchPO patchPO = (PatchPO)selectedItems[0];
            ShowPatchDetailsForm(patchPO.Key);
         }
      }

      private static void ShowPatchDetailsForm(int patchKey)
      {
         using (PatchDetailsForm f = new PatchDetailsForm(patchKey, null, null))
         {
            UiCommands.ShowDialog(f);
         }
      }

      private void OnAddToBaselineCommand_Executed(object sender, EventArgs e)
      {
         object[] selectedItems = mPatchGridViewEx.GetSelectedItems();
         if (selectedItems.Length > 0)
         {
            PatchPO patchPO = (PatchPO)selectedItems[0];
            using (IncludePatchForm f = new IncludePatchForm(patchPO))
            {
               UiCommands.ShowDialog(f);
            }
         }
      }

      private void PatchGridViewExCellDoubleClick(object sender, DataGridViewCellEventArgs e)
      {
         // Row index -1 is the column header, so header double-clicks are ignored; the patch comes
         // from the selected row.
         if (((-1 != e.RowIndex) && (0 < mPatchGridViewEx.SelectedRows.Count)))
         {
            int key = ((PatchPO)mPatchGridViewEx.SelectedRows[0].DataBoundItem).Key;
            ShowPatchDetailsForm(key);
         }
      }

      private void OnAdvancedFilterButtonClick(object sender, EventArgs e)
      {
         // Blocks with a loading form until the active server's patch loader has finished, before
         // the filter form opens.
         LoadingForm.ShowDialogWithBlockWaitOnLoadable(
            new ILoader[] { Globals.ActiveVumServer.HostPatchLoader }
         );

         string clientId = "VUM_0098";
         using (FilterPatchesForm f = new FilterPatchesForm(clientId, false))
         {
            // Restores the previous criteria so the form opens with the last query.
            if (null != mSearchSpec)
            {
               f.SearchSpec = mSearchSpec;
            }

            // The handler stores patch ids and criteria in mAdvancedFilter as the form raises
            // PatchesReturned; the controller receives the advanced filter only when the dialog
            // returns OK.
            f.PatchesReturned += FilterPagePatchesReturned;
            DialogResult filterResult = UiCommands.ShowDialog(f);
            if (DialogResult.OK == filterResult)
            {
               mFilterController.AdvancedFilter = mAdvancedFilter;
            }
         }
      }

      private void OnFilterCleared(object sender, EventArgs e)
      {
         // Dropping the spec makes the next filter form open without earlier criteria.
         mSearchSpec = null;
         mAdvancedFilter.ClearPassingPatchIds();
      }

      private void FilterPagePatchesReturned(object sender, PatchesReturnedEventArgs e)
      {
         mAdvancedFilter.SetPassingPatchIds(e.PatchIDs);
         mSearchSpec = e.SearchSpec;
      }

      private void OnComplianceViewLinkClicked(object sender, System.EventArgs e)
      {
         mRootView.NavigateToLastComplianceView();
      }

      private void OnImportPatchesLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         UiCommands.ImportBundle(InvocationType.PatchRepository);
      }

      private void OnCellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
      {
         // Applies only to data rows of the patch name column.
         if (-1 < e.RowIndex && e.ColumnIndex == mPatchGridViewEx.Columns.IndexOf(mPatchNameColumn))
         {
            PatchPO patchPO = (PatchPO)mPatchGridViewEx.Rows[e.RowIndex].DataBoundItem;
            if (patchPO.IsRecalled)
            {
               // Empty tooltip text gets the plain recall tooltip; otherwise the existing text is
               // combined with the recall text through the clipped-tooltip format.
               if (string.IsNullOrEmpty(e.ToolTipText))
               {
                  e.ToolTipText = StringResources.PatchRepository_RecallDetailsToolTip;
               }
               else
               {
                  e.ToolTipText = string.Format(StringResources.PatchRepository_RecallDetails_ClippedToolTip,
                     StringResources.PatchRepository_RecallDetailsToolTip, e.ToolTipText);
               }
            }
         }
      }

      private void OnContextMenuManagerMenuInitializing(object sender, MenuInitializingEventArgs e)
      {
         // Only the selection menu is adjusted; permission is re-read every time it opens.
         switch (e.DisplayMode)
         {
            case MenuDisplayMode.Selection:
               // enable state for Add to baseline command
               mAddToBaselineCommand.Enabled = Globals.PermissionManager.IsManageBaselinesEnabled();
               break;
         }

      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
            // The bold font was created in the constructor rather than by the designer container,
            // so it is released separately here.
            if (null != mBoldFont)
            {
               mBoldFont.Dispose();
            }
            if (null != mDataSourceStatusControl)
            {
               mDataSourceStatusControl.Dispose();
            }
            // A data source exists only after a context was set, so detaching is skipped
            // otherwise.
            if (null != mServerContext)
            {
               DetachFromServerContext();
            }
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Builds the controls: the filter controller, import link and compliance link sit in row 0,
      /// columns 0 to 2, and the grid fills row 1 across all three columns; layout is suspended
      /// until every setting is applied.
      /// </summary>
      private void InitializeComponent()
      {
         components = new Container();
         TableLayoutPanel sMainPanel;
         ComponentResourceManager resources = new ComponentResourceManager(typeof(PatchRepositoryView));
         DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
         DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
         mPatchGridViewEx = new GridViewEx();
         mShowDetailCommand = new MenuCommand();
         mAddToBaselineCommand = new MenuCommand();
         mFilterController = new GridViewExPropertyFilterControl();
         mComplianceViewLinkLabel = new LinkLabel();
         mImportPatchesLinkLabel = new LinkLabel();
         mComplianceViewBtnTooltip = new ToolTip(components);
         mPatchNameColumn = new GridViewExTextImageColumn();
         mProductColumn = new GridViewExTextImageColumn();
         mReleaseDateColumn = new GridViewExDateColumn();
         mPatchTypeColumn = new GridViewExTextImageColumn();
         mSeverityColumn = new GridViewExTextImageColumn();
         mCategoryColumn = new GridViewExTextImageColumn();
         mPatchImpactColumn = new GridViewExTextImageColumn();
         mVendorColumn = new GridViewExTextImageColumn();
         mVendorIdColumn = new GridViewExTextImageColumn();
         mShowBaselinesColumn = new GridViewExLinkColumn();
         sMainPanel = new TableLayoutPanel();
         sMainPanel.SuspendLayout();
         ((ISupportInitialize)mPatchGridViewEx).BeginInit();
         SuspendLayout();
         //
         // sMainPanel
         //
         resources.ApplyResources(sMainPanel, "sMainPanel");
         sMainPanel.Controls.Add(mPatchGridViewEx, 0, 1);
         sMainPanel.Controls.Add(mFilterController, 0, 0);
         sMainPanel.Controls.Add(mComplianceViewLinkLabel, 2, 0);
         sMainPanel.Controls.Add(mImportPatchesLinkLabel, 1, 0);
         sMainPanel.Name = "sMainPanel";
         //
         // mPatchGridViewEx
         //
         mPatchGridViewEx.AllowUserToAddRows = false;
         mPatchGridViewEx.AllowUserToDeleteRows = false;
         mPatchGridViewEx.AllowUserToResizeRows = false;
         mPatchGridViewEx.BackgroundColor = Color.White;
         mPatchGridViewEx.BorderStyle = BorderStyle.Fixed3D;
         mPatchGridViewEx.CellBorderStyle = DataGridViewCellBorderStyle.None;
         headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
         headerCellStyle.BackColor = Color.Transparent;
         headerCellStyle.Font = new Font("Tahoma", 8.25f);
         headerCellStyle.ForeColor = SystemColors.WindowText;
         headerCellStyle.SelectionBackColor = SystemColors.Highlight;
         headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
         headerCellStyle.WrapMode = DataGridViewTriState.True;
         mPatchGridViewEx.ColumnHeadersDefaultCellStyle = headerCellStyle;
         resources.ApplyResources(mPatchGridViewEx, "mPatchGridViewEx");
         mPatchGridViewEx.Columns.AddRange(new DataGridViewColumn[]{
            mPatchNameColumn,
            mProductColumn,
            mReleaseDateColumn,
            mPatchTypeColumn,
            mSeverityColumn,
            mCategoryColumn,
            mPatchImpactColumn,
            mVendorColumn,
            mVendorIdColumn,
            mShowBaselinesColumn
         });
         sMainPanel.SetColumnSpan(mPatchGridViewEx, 3);
         mPatchGridViewEx.ContextMenuManager.SelectionCommands.Add(mShowDetailCommand);
         mPatchGridViewEx.ContextMenuManager.SelectionCommands.Add(mAddToBaselineCommand);
         defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
         defaultCellStyle.BackColor = SystemColors.Window;
         defaultCellStyle.Font = new Font("Tahoma", 8.25f);
         defaultCellStyle.ForeColor = SystemColors.ControlText;
         defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
         defaultCellStyle.SelectionForeColor = Color.Black;
         defaultCellStyle.WrapMode = DataGridViewTriState.False;
         mPatchGridViewEx.DefaultCellStyle = defaultCellStyle;
         mPatchGridViewEx.MultiSelect = false;
         mPatchGridViewEx.Name = "mPatchGridViewEx";
         mPatchGridViewEx.RowBackgroundColorActive = SystemColors.Window;
         mPatchGridViewEx.RowBackgroundColorDisabled = SystemColors.Control;
         mPatchGridViewEx.RowBackgroundColorInactive = SystemColors.Window;
         mPatchGridViewEx.RowHeadersVisible = false;
         mPatchGridViewEx.RowSelectedBorderColorActive = Color.FromArgb(70, 130, 180);
         mPatchGridViewEx.RowSelectedBorderColorInactive = Color.FromArgb(76, 134, 183);
         mPatchGridViewEx.RowTemplate.Height = 17;
         mPatchGridViewEx.SelectedCellBorderColor = Color.FromArgb(0, 0, 255);
         mPatchGridViewEx.SelectedRowBackgroundColorActive = Color.FromArgb(176, 196, 222);
         mPatchGridViewEx.SelectedRowBackgroundColorInactive = Color.FromArgb(235, 240, 247);
         mPatchGridViewEx.SortColumnBackgroundColor = Color.FromArgb(245, 245, 245);
         mPatchGridViewEx.CellDoubleClick += new DataGridViewCellEventHandler(PatchGridViewExCellDoubleClick);
         mPatchGridViewEx.CellToolTipTextNeeded += new DataGridViewCellToolTipTextNeededEventHandler(OnCellToolTipTextNeeded);
         //
         // mShowDetailCommand
         //
         resources.ApplyResources(mShowDetailCommand, "mShowDetailCommand");
         mShowDetailCommand.Executed += new EventHandler(ShowDetailCommand_Executed);
         //
         // mAddToBaselineCommand
         //
         resources.ApplyResources(mAddToBaselineCommand, "mAddToBaselineCommand");
         mAddToBaselineCommand.Executed += new EventHandler(OnAddToBaselineCommand_Executed);
         //
         // mFilterController
         //
         resources.ApplyResources(mFilterController, "mFilterController");
         mFilterController.GridViewEx = mPatchGridViewEx;
         mFilterController.Name = "mFilterController";
         mFilterController.ShowAdvancedFilterButton = true;
         //
         // mComplianceViewLinkLabel
         //
         resources.ApplyResources(mComplianceViewLinkLabel, "mComplianceViewLinkLabel");
         mComplianceViewLinkLabel.Cursor = Cursors.Hand;
         mComplianceViewLinkLabel.LinkBehavior = LinkBehavior.NeverUnderline;
         mComplianceViewLinkLabel.Name = "mComplianceViewLinkLabel";
         mComplianceViewLinkLabel.TabStop = true;
         mComplianceViewLinkLabel.Click += new EventHandler(OnComplianceViewLinkClicked);
         //
         // mImportPatchesLinkLabel
         //
         resources.ApplyResources(mImportPatchesLinkLabel, "mImportPatchesLinkLabel");
         mImportPatchesLinkLabel.Cursor = Cursors.Hand;
         mImportPatchesLinkLabel.LinkBehavior = LinkBehavior.NeverUnderline;
         mImportPatchesLinkLabel.Name = "mImportPatchesLinkLabel";
         mImportPatchesLinkLabel.TabStop = true;
         mImportPatchesLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(OnImportPatchesLinkClicked);
         //
         // mPatchNameColumn
         //
         mPatchNameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         mPatchNameColumn.DataPropertyName = "PatchName";
         mPatchNameColumn.FillWeight = 65.68212f;
         resources.ApplyResources(mPatchNameColumn, "mPatchNameColumn");
         mPatchNameColumn.ImagePosition = PaintPosition.Left;
         mPatchNameColumn.Name = "mPatchNameColumn";
         mPatchNameColumn.ReadOnly = true;
         mPatchNameColumn.TextPosition = PaintPosition.Left;
         //
         // mProductColumn
         //
         mProductColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         mProductColumn.DataPropertyName = "Product";
         mProductColumn.FillWeight = 23.4579f;
         resources.ApplyResources(mProductColumn, "mProductColumn");
         mProductColumn.ImagePosition = PaintPosition.Left;
         mProductColumn.Name = "mProductColumn";
         mProductColumn.ReadOnly = true;
         mProductColumn.TextPosition = PaintPosition.Left;
         //
         // mReleaseDateColumn
         //
         mReleaseDateColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         mReleaseDateColumn.DataPropertyName = "ReleaseDate";
         mReleaseDateColumn.FillWeight = 38.14605f;
         resources.ApplyResources(mReleaseDateColumn, "mReleaseDateColumn");
         mReleaseDateColumn.Name = "mReleaseDateColumn";
         mReleaseDateColumn.ReadOnly = true;
         //
         // mPatchTypeColumn
         //
         mPatchTypeColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         mPatchTypeColumn.DataPropertyName = "BundleType";
         mPatchTypeColumn.FillWeight = 20.73205f;
         resources.ApplyResources(mPatchTypeColumn, "mPatchTypeColumn");
         mPatchTypeColumn.ImagePosition = PaintPosition.Left;
         mPatchTypeColumn.Name = "mPatchTypeColumn";
         mPatchTypeColumn.ReadOnly = true;
         mPatchTypeColumn.TextPosition = PaintPosition.Left;
         //
         // mSeverityColumn
         //
         mSeverityColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         mSeverityColumn.DataPropertyName = "Severity";
         mSeverityColumn.FillWeight = 23.4579f;
         resources.ApplyResources(mSeverityColumn, "mSeverityColumn");
         mSeverityColumn.ImagePosition = PaintPosition.Left;
         mSeverityColumn.Name = "mSeverityColumn";
         mSeverityColumn.ReadOnly = true;
         mSeverityColumn.TextPosition = PaintPosition.Left;
         //
         // mCategoryColumn
         //
         mCategoryColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         mCategoryColumn.DataPropertyName = "Category";
         mCategoryColumn.FillWeight = 23.4579f;
         resources.ApplyResources(mCategoryColumn, "mCategoryColumn");
         mCategoryColumn.ImagePosition = PaintPosition.Left;
         mCategoryColumn.Name = "mCategoryColumn";
         mCategoryColumn.ReadOnly = true;
         mCategoryColumn.TextPosition = PaintPosition.Left;
         //
         // mPatchImpactColumn
         //
         mPatchImpactColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         mPatchImpactColumn.DataPropertyName = "InstallationImpact";
         mPatchImpactColumn.FillWeight = 23.4579f;
         resources.ApplyResources(mPatchImpactColumn, "mPatchImpactColumn");
         mPatchImpactColumn.ImagePosition = PaintPosition.Left;
         mPatchImpactColumn.Name = "mPatchImpactColumn";
         mPatchImpactColumn.ReadOnly = true;
         mPatchImpactColumn.TextPosition = PaintPosition.Left;
         //
         // mVendorColumn
         //
         mVendorColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         mVendorColumn.DataPropertyName = "Vendor";
         mVendorColumn.FillWeight = 23.4579f;
         resources.ApplyResources(mVendorColumn, "mVendorColumn");
         mVendorColumn.ImagePosition = PaintPosition.Left;
         mVendorColumn.Name = "mVendorColumn";
         mVendorColumn.ReadOnly = true;
         mVendorColumn.TextPosition = PaintPosition.Left;
         //
         // mVendorIdColumn
         //
         mVendorIdColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         mVendorIdColumn.DataPropertyName = "VendorId";
         mVendorIdColumn.FillWeight = 23.4579f;
         resources.ApplyResources(mVendorIdColumn, "mVendorIdColumn");
         mVendorIdColumn.ImagePosition = PaintPosition.Left;
         mVendorIdColumn.Name = "mVendorIdColumn";
         mVendorIdColumn.ReadOnly = true;
         mVendorIdColumn.TextPosition = PaintPosition.Left;
         //
         // mShowBaselinesColumn
         //
         mShowBaselinesColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         mShowBaselinesColumn.DataPropertyName = "ShowBaselinesLink";
         mShowBaselinesColumn.FillWeight = 23.4579f;
         resources.ApplyResources(mShowBaselinesColumn, "mShowBaselinesColumn");
         mShowBaselinesColumn.ImagePosition = PaintPosition.Left;
         mShowBaselinesColumn.LinkColor = Color.Blue;
         mShowBaselinesColumn.LinksPosition = PaintPosition.Left;
         mShowBaselinesColumn.Name = "mShowBaselinesColumn";
         mShowBaselinesColumn.ReadOnly = true;
         //
         // PatchRepositoryView
         //
         resources.ApplyResources(this, "$this");
         AutoScaleMode = AutoScaleMode.Font;
         BackColor = Color.White;
         Controls.Add(sMainPanel);
         Name = "PatchRepositoryView";
         sMainPanel.ResumeLayout(false);
         sMainPanel.PerformLayout();
         ((ISupportInitialize)mPatchGridViewEx).EndInit();
         ResumeLayout(false);
      }

   }
}
