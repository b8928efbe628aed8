using System;
using System.ComponentModel;
using System.Windows.Forms;
using EvteTo.Presentation;
using EvteTo.Presentation.GridViewEx.Columns;
using EvteTo.Presentation.GridViewEx.ContextMenu;
using EvteTo.Presentation.DataLoaders;
using EvteTo.Presentation.GridViewEx;
using EvteTo.Presentation.GridViewEx.Data;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using EvteTo.Presentation.GridViewEx.Painters;

namespace VimIntegrityClient.UpgradeReleases
{
   public partial class UpgradeReleaseList : UserControl
   {
      #region Events

      /// <summary>
      /// Occurs when the selected upgrade release changes
      /// </summary>
      public event EventHandler SelectedReleaseChanged;

      #endregion
      
      #region Constructor

      /// <summary>
      /// Constructor
      /// </summary>
      public UpgradeReleaseList()
      {
         // The status control is created here rather than in the designer, so it is disposed
         // explicitly in Dispose rather than through components.
         this.InitializeComponent();
         mReleasesStatusControl = new OnTopStatusControl();
         mReleasesStatusControl.TargetControl = mReleasesGridView;
      }

      #endregion

      #region Properties

      /// <summary>
      /// Gets or sets whether the context menu items for this control is enabled
      /// </summary>
      public bool ShowContextMenuItems
      {
         get
         {
            return mShowContextMenuItems;
         }
         set
         {
            // The setter rebuilds the menu command lists from scratch, so setting it twice leaves
            // each command listed once.
            mShowContextMenuItems = value;
            this.AddRemoveContextMenuItems();
         }
      }

      /// <summary>
      /// Gets the currently selected Release, or null if nothing is selected
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public UpgradeReleasePO SelectedRelease
      {
         get
         {
            UpgradeReleasePO releasePO = null;
            // MultiSelect is false on this grid, so at most one row is selected and row zero is
            // the whole selection.
            if (mReleasesGridView.SelectedRows.Count > 0)
            {
               releasePO = (UpgradeReleasePO)mReleasesGridView.SelectedRows[0].DataBoundItem;
            }
            return releasePO;
         }
      }

      #endregion

      #region Public methods

      /// <summary>
      /// Initializes the user control. Must be called after the Constructor.
      /// </summary>
      /// <param name="serverContext">The server context used for loading the baselines</param>
      public void InitProviders(IntegrityServerContext serverContext)
      {
         // The permission is read once here; later permission changes are not seen until
         // InitProviders runs again.
         mIsImportFileEnabled = Globals.PermissionManager.IsImportFileEnabled();
         mServerContext = serverContext;

         // A fresh binding list replaces any earlier one, and the grid is rebound to it before any
         // fill so rows appear as soon as they are added.
         mReleaseBindingList = new SortableBindingList<UpgradeReleasePO>();
         mReleasesGridView.DataSource = mReleaseBindingList;

         // Attach the loaders to the Dock Control
         mReleasesStatusControl.Loaders = new ILoader[] { mServerContext.BaselineLoader };
         
         // The list is filled only when the baseline loader is up to date; otherwise the first
         // fill waits for a DataUpdated event.
         if (mServerContext.BaselineLoader.LoaderStatus == LoaderStatus.UpToDate)
         {
            this.FillBindingList();
         }

         // Attach to loaders events
         mServerContext.BaselineLoader.DataUpdated += new EventHandler(OnBaselineLoaderDataUpdated);
         // Both handlers are removed in DetachFromServerContext, and the handler methods used
         // there must stay the same as the ones added here.
         mServerContext.UpgradeReleaseLoader.DataUpdated +=new EventHandler(OnUpgradeReleaseLoaderStatusChanged);
      }

      /// <summary>
      /// Selects one upgrade release according to its release key.
      /// </summary>
      /// <param name="releaseKey">Upgrade release key</param>
      public void SelectUpgradeRelease(string releaseKey)
      {
         // Clearing first means an unknown or null key leaves nothing selected rather than keeping
         // the old selection.
         mReleasesGridView.ClearSelection();

         foreach (DataGridViewRow gridViewRow in mReleasesGridView.Rows)
         {
            // Only the first row with a matching key is selected.
            if (((UpgradeReleasePO)gridViewRow.DataBoundItem).ReleaseKey == releaseKey)
            {
               gridViewRow.Selected = true;
               break;
            }
         }
      }

      /// <summary>
      /// Detaches from the server context events.
      /// This is required to allow the object to be GCed
      /// </summary>
      public void DetachFromServerContext()
      {
         // Delegates built from the same instance method compare equal, so these new delegates
         // remove the ones added in InitProviders.
         mServerContext.BaselineLoader.DataUpdated -= new EventHandler(OnBaselineLoaderDataUpdated);
         mServerContext.UpgradeReleaseLoader.DataUpdated -= new EventHandler(OnUpgradeReleaseLoaderStatusChanged);
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         // Detaching and disposing the status control happen whenever managed resources are
         // disposed, whether or not the designer container exists.
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }

            if (mServerContext != null)
            {
               this.DetachFromServerContext();
            }

            mReleasesStatusControl.Dispose();
         }
         base.Dispose(disposing);
      }

      #endregion

      #region Private methods

      /// <summary>
      /// Initializes the binding list that holds the UpgrdeReleasePO objects
      /// </summary>
      private void FillBindingList()
      {
         // The list is rebuilt from the loader each time, so rows always mirror the loader's
         // current set and the selection may be lost.
         mReleaseBindingList.Clear();
         UpgradeReleasePO releasePO;
        
         foreach (Integrity.UpgradeReleaseManager.UpgradeRelease release in mServerContext.UpgradeReleaseLoader.UpgradeReleases.Values)
         {
            releasePO = new UpgradeReleasePO(release);
            mReleaseBindingList.Add(releasePO);
         }         
      }      

      /// <summary>
      /// Sets the enabled status of the context menu commands
      /// according to the menu display mode
      /// </summary>
      /// <param name="gridView">The grid whose context menu is initializing</param>
      /// <param name="e">The current menu initializing event arguments</param>
      private void InitializeReleasesContextMenu(GridViewEx gridView, MenuInitializingEventArgs e)
      {
         switch (e.DisplayMode)
         {
            case MenuDisplayMode.Selection:

               object[] selectedReleases = gridView.GetSelectedItems();
               // Delete stays disabled without the import permission even when a row is selected.
               mDeleteReleaseCommand.Enabled = selectedReleases.Length >= 1 && mIsImportFileEnabled;
               break;

            case MenuDisplayMode.NoSelection:
               mImportReleaseCommand.Enabled = mIsImportFileEnabled;
               break;
         }
      }

      /// <summary>
      /// Raises the SelectedReleaseChanged event
      /// </summary>
      private void RaiseSelectedReleaseChanged()
      {
         if (SelectedReleaseChanged != null)
         {
            SelectedReleaseChanged(this, EventArgs.Empty);
         }
      }

      /// <summary>
      /// Adds/removes the context menu items.
      /// </summary>
      private void AddRemoveContextMenuItems()
      {
         // Both lists are emptied before re-adding so toggling the property never duplicates
         // commands.
         mReleasesGridView.ContextMenuManager.NoSelectionCommands.Clear();
         mReleasesGridView.ContextMenuManager.SelectionCommands.Clear();

         if (mShowContextMenuItems)
         {
            mReleasesGridView.ContextMenuManager.NoSelectionCommands.Add(mImportReleaseCommand);
            mReleasesGridView.ContextMenuManager.SelectionCommands.Add(mDeleteReleaseCommand);

            // This subscription is added every time the property becomes true and is never
            // removed, so repeated toggles attach the handler more than once.
            mReleasesGridView.ContextMenuManager.MenuInitializing += 
               new MenuInitializingEventHandler(OnReleasesGridViewMenuInitializing);
         }
      }

      #endregion

      #region Event handlers

      /// <summary>
      /// Called when baseline loader is updated - refreshes the binding list
      /// </summary>
      /// <param name="sender">Originator if the event</param>
      /// <param name="e">Event arguments</param>
      private void OnBaselineLoaderDataUpdated(object sender, EventArgs e)
      {
         if (mServerContext.BaselineLoader.LoaderStatus == LoaderStatus.UpToDate)
         {
            this.FillBindingList();
         }
      }

      /// <summary>
      /// Called when upgrade release data is updated.
      /// Refreshes the UpgradeRelease PrintableObjects.
      /// </summary>
      /// <param name="sender">The DataLoader, that fired the event</param>
      /// <param name="e">Event arguments</param>
      private void OnUpgradeReleaseLoaderStatusChanged(object sender, EventArgs e)
      {
         // The upgrade release event still checks the baseline loader status, because a fill only
         // takes place while baselines are up to date.
         if (mServerContext.BaselineLoader.LoaderStatus == LoaderStatus.UpToDate)
         {
            this.FillBindingList();
         }
      }

      /// <summary>
      /// Occurs when key is pressed when the grid has the focus
      /// </summary>
      /// <param name="sender">The sender object</param>
      /// <param name="e">Event arguments</param>
      private void OnReleasesListKeyDown(object sender, KeyEventArgs e)
      {
         // The Delete key is honoured only when the context menu items are shown, a row is
         // selected and import permission was granted, matching the menu command's rules.
         if (mShowContextMenuItems && this.SelectedRelease != null)
         {
            if ((e.KeyData == Keys.Delete) && mIsImportFileEnabled)
            {
               UiCommands.DeleteUpgradeRelease(this.SelectedRelease.ReleaseKey);
            }
         }
      }

      /// <summary>
      /// Initializes the grid's context menu manager
      /// </summary>
      /// <param name="sender">The sender object</param>
      /// <param name="e">Event arguments</param>
      private void OnReleasesGridViewMenuInitializing(object sender, MenuInitializingEventArgs e)
      {
         this.InitializeReleasesContextMenu(mReleasesGridView, e);
      }

      /// <summary>
      /// Deletes the selected upgrade release
      /// </summary>
      /// <param name="sender">The sender object</param>
      /// <param name="e">Event arguments</param>
      private void OnDeleteReleaseCommandExecuted(object sender, EventArgs e)
      {
         if(this.SelectedRelease != null)
         {
            UiCommands.DeleteUpgradeRelease(this.SelectedRelease.ReleaseKey);
         }
      }

      /// <summary>
      /// Imports an upgrade release OS package
      /// </summary>
      /// <param name="sender">The sender object</param>
      /// <param name="e">Event arguments</param>
      private void OnImportReleaseCommandExecuted(object sender, EventArgs e)
      {
         UiCommands.ImportUpgradeRelease();
      }

      /// <summary>
      /// Occurs when a different upgrade release is selected
      /// </summary>
      /// <param name="sender">The sender object</param>
      /// <param name="e">Event arguments</param>
      private void OnSelectionChanged(object sender, EventArgs e)
      {
         this.RaiseSelectedReleaseChanged();
      }

      /// <summary>
      /// Occurs when a tooltip is about to be shown
      /// </summary>
      /// <param name="sender">The sender object</param>
      /// <param name="e">Event arguments</param>
      private void OnCellTooltipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
      {
         // if the mouse is currently over the baseline column
         if (e.RowIndex > -1 && e.ColumnIndex == mReleasesGridView.Columns.IndexOf(mBaselineColumn))
         {
            // A row index above minus one excludes the header row, which has no bound item.
            UpgradeReleasePO po = 
               (UpgradeReleasePO)mReleasesGridView.Rows[e.RowIndex].DataBoundItem;

            e.ToolTipText = po.Baseline;
         }
      }

      #endregion
   }
}
