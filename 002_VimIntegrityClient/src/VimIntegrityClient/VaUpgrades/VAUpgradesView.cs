/*
 * Shows upgrade records from the server context's loader in a filterable, sortable grid and opens
 * modal dialogs for a record's change log or EULA. SetIntegrityServer passes the loader through an
 * adapter that wraps each VAUpgradeInfo in a VAUpgradePO. The adapter's list is then wrapped in a
 * FilterableBindingList driven by the shared StringPropertyFilter that the filter control edits.
 * An overlay status control watches the same loader over the grid. The compliance link handler
 * uses the root view from SetRootView, so that method must be called before the link is clicked.
 */
using System;
using System.Windows.Forms;
using EvteTo.Presentation;
using VimIntegrityClient.Common;
using VimIntegrityClient.TopLevelViews;
using EvteTo.Presentation.DataLoaders;
using EvteTo.Presentation.GridViewEx;
using EvteTo.Presentation.GridViewEx.Columns;
using EvteTo.Presentation.GridViewEx.Data;
using EvteTo.Presentation.GridViewEx.Painters;
using VimIntegrityClient.EntityComplianceStatus.Data;
using VimIntegrityClient.Resources;
using Integrity.Va;

namespace VimIntegrityClient.VaUpgrades
{
   public partial class VAUpgradesView : VpxClientCommon.ViewData, IQuickLinkView, IIntegrityServerDependent
   {
      #region Constructor
      public VAUpgradesView()
      {
         InitializeComponent();

         // This one filter instance goes to the filter control here and to every data source built
         // in SetIntegrityServer, so filter text stays in effect when the server context changes.
         this.mStringPropertyFilter = new StringPropertyFilter();
         this.mFilterController.StringPropertyFilter = this.mStringPropertyFilter;

         // The EULA link column is left out, so filtering covers only the name, vendor, product,
         // version and release date columns.
         DataGridViewColumn[] filterableColumns = new DataGridViewColumn[] { this.mNameColumn, this.mVendorColumn, this.mProductColumn, this.mVersionColumn, this.mReleaseDateColumn };
         this.mFilterController.SetFilterableColumns(filterableColumns);
         this.mFilterController.SetActiveColumns(filterableColumns);

         mDataSourceStatusControl = new OnTopStatusControl();
         mDataSourceStatusControl.TargetControl = this.mVaUpgradeGridView;
         this.mEulaColumn.LinkClicked += new EventHandler<GridViewExLinkClickedEventArgs>(OnEulaColumnLinkClicked);
         this.mComplianceViewBtnTooltip.SetToolTip(this.mComplianceViewLinkLabel, StringResources.ComplianceViewBtn_Tooltip);
      }
      #endregion
      #region IIntegrityServerDependent Members
      public void SetIntegrityServer(VimIntegrityClient.Common.IntegrityServerContext context)
      {
         // Set up loader adapter
         if (context == null || context == this.mServerContext)
            return;

         this.mServerContext = context;

         // The old adapter is disposed before it is replaced, so it stops listening to the
         // previous server's loader.
         if (this.mVaUpgradePoAdapter != null)
            this.DetachFromServerContext();
         this.mVaUpgradePoAdapter = new SortableBindingListAdapter<VAUpgradeInfo, VAUpgradePO>(
            this.mServerContext.VaUpgradesLoader.RawVAProductLoader, 
               ConvertToVAUpgradePO);

         // The grid binds to the filtered wrapper rather than the adapter's list, so only rows
         // passing the filter are shown.
         this.mDataSource = new FilterableBindingList(this.mVaUpgradePoAdapter.BindingList);
         this.mDataSource.Filter = this.mStringPropertyFilter;
         this.mVaUpgradeGridView.DataSource = this.mDataSource;

         this.mDataSourceStatusControl.Loaders = new ILoader[] { this.mServerContext.VaUpgradesLoader.RawVAProductLoader };
      }
      #endregion

      #region IQuickLinkView Members
      public void SetRootView(RootView view)
      {
         this.mRootView = view;
      }
      #endregion
      #region Members
      /// <summary>
      /// Stops listening for changes to the data loader.
      /// </summary>
      private void DetachFromServerContext()
      {
         this.mVaUpgradePoAdapter.Dispose();
      }

      /// <summary>
      /// Converts a VaUpgrade into a VaUpgradePO
      /// </summary>
      private static VAUpgradePO ConvertToVAUpgradePO(VAUpgradeInfo vaUpgrade)
      {
         return new VAUpgradePO(vaUpgrade);
      }

      /// <summary>
      /// Fire up the changelog dialog box
      /// </summary>
      private void ShowChangeLog()
      {
         // With no selection nothing opens; with several selected rows only the first is used.
         if (this.mVaUpgradeGridView.SelectedRows.Count > 0)
         {
            VAUpgradePO upgradePO = (VAUpgradePO) this.mVaUpgradeGridView.SelectedRows[0].DataBoundItem;
            // The form is disposed as soon as the modal dialog returns.
            using (VAUpgradeChangeLogForm form = new VAUpgradeChangeLogForm(upgradePO.VaUpgrade))
            {
               form.Initialize();
               UiCommands.ShowDialog(form);
            }
         }
      }
      #endregion

      #region GUI eventhandlers and methods
      private void OnComplianceViewLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         this.mRootView.NavigateToLastComplianceView();
      }

      private void OnEulaColumnLinkClicked(object sender, GridViewExLinkClickedEventArgs e)
      {
         // The row comes from the link event's row index rather than the selection, so a click
         // shows that row's EULA even if another row is selected.
         VAUpgradePO upgradePO = (VAUpgradePO) this.mVaUpgradeGridView.Rows[e.LinkRowIndex].DataBoundItem;
         using (VAUpgradeEulaForm form = new VAUpgradeEulaForm(upgradePO.VaUpgrade))
         {
            UiCommands.ShowDialog(form);
         }
      }

      private void OnChangeLogCommand_Executed(object sender, EventArgs e )
      {
         this.ShowChangeLog();
      }

      private void OnCellDoubleClicked(object sender, DataGridViewCellEventArgs e)
      {
         // A RowIndex of -1 means the column header was double-clicked, which does not open the
         // change log.
         if (e.RowIndex != -1)
            this.ShowChangeLog();
      }
      #endregion
      #region Member Variables
      private RootView mRootView;
      private IntegrityServerContext mServerContext;
      private readonly OnTopStatusControl mDataSourceStatusControl;
      private readonly StringPropertyFilter mStringPropertyFilter;
      private FilterableBindingList mDataSource;
      private SortableBindingListAdapter<VAUpgradeInfo, VAUpgradePO> mVaUpgradePoAdapter;
      #endregion
   }
}
