using System;
using System.Collections.Generic;
using System.Windows.Forms;

using EvteTo.Presentation.DataLoaders;

using VimIntegrityClient.Common;
using VpxClientCommon.Util;

namespace VimIntegrityClient.Settings
{
   /// <summary>
   /// Lists the update download sources and lets the user add, edit, enable, delete and test them.
   /// Edits stay in the sources loader until Apply (or Save from the configuration view) sends
   /// them to the server.
   /// </summary>
   public partial class PatchDownloadSettingsControl : SettingsControlBase
   {
      /// <summary>
      /// Initializes a new instance of the PatchDownloadSettingsControl class
      /// </summary>
      public PatchDownloadSettingsControl()
      {
         InitializeComponent();
         UpdateButtons();
      }

      #region Loader

      /// <summary>
      /// A new loader is made for each server; the old one is unsubscribed and disposed first.
      /// </summary>
      private void InitLoader()
      {
         ReleaseLoader();

         mSourcesLoader = new PatchSourcesLoader(mIntegrityServerContext);
         mSourcesLoader.DataUpdated += OnSourcesLoaderDataUpdated;
         mSourcesLoader.SetDeleteError += OnSourcesLoaderSetDeleteError;
         mSourcesGridView.DataSource = mSourcesLoader.PatchSources;

         if (mSourcesLoader.LoaderStatus != LoaderStatus.UpToDate)
         {
            mStatusControl.Loaders = new ILoader[] { mSourcesLoader };
         }
         UpdateButtons();
      }

      private void ReleaseLoader()
      {
         if (mSourcesLoader == null)
         {
            return;
         }
         mSourcesLoader.DataUpdated -= OnSourcesLoaderDataUpdated;
         mSourcesLoader.SetDeleteError -= OnSourcesLoaderSetDeleteError;
         mSourcesGridView.DataSource = null;
         mSourcesLoader.Dispose();
         mSourcesLoader = null;
      }

      protected override void DoSetIntegrityServer(IntegrityServerContext context)
      {
         base.DoSetIntegrityServer(context);
         InitLoader();
      }

      protected override void DetachFromIntegrityServerEvents()
      {
         ReleaseLoader();
      }

      #endregion

      #region Settings control members

      public override void Save()
      {
         if (mSourcesLoader != null)
         {
            mSourcesLoader.Save();
         }
         SetUnsavedChanges(false);
      }

      public override void RevertChanges()
      {
         // Drops the local edits: the list is rebuilt from the server's sources.
         if (mSourcesLoader != null)
         {
            mSourcesLoader.Reset();
         }
         SetUnsavedChanges(false);
      }

      /// <summary>
      /// Tests every source again (for example after the proxy changed).
      /// </summary>
      public override void RefreshData()
      {
         if (mSourcesLoader != null)
         {
            mSourcesLoader.RefreshAllPOsConnectivity();
         }
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            ReleaseLoader();
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      #endregion

      #region Helpers

      private void SetUnsavedChanges(bool hasChanges)
      {
         mHasUnsavedChanges = hasChanges;
         mApplyButton.Enabled = hasChanges;
      }

      private List<PatchSourcePO> GetSelectedSources()
      {
         List<PatchSourcePO> sources = new List<PatchSourcePO>();
         foreach (DataGridViewRow row in mSourcesGridView.SelectedRows)
         {
            PatchSourcePO po = row.DataBoundItem as PatchSourcePO;
            if (po != null)
            {
               sources.Add(po);
            }
         }
         return sources;
      }

      /// <summary>
      /// Edit needs exactly one selected source; delete needs at least one, and system-defined
      /// sources cannot be deleted.
      /// </summary>
      private void UpdateButtons()
      {
         bool hasLoader = mSourcesLoader != null;
         List<PatchSourcePO> selected = GetSelectedSources();
         bool canDelete = selected.Count > 0;
         foreach (PatchSourcePO po in selected)
         {
            if (po.SystemDefined)
            {
               canDelete = false;
               break;
            }
         }

         mAddButton.Enabled = hasLoader;
         mEditButton.Enabled = hasLoader && selected.Count == 1;
         mDeleteButton.Enabled = hasLoader && canDelete;
         mTestButton.Enabled = hasLoader && mSourcesLoader.PatchSources.Count > 0;
         mApplyButton.Enabled = mHasUnsavedChanges;
      }

      #endregion

      #region Event handlers

      private void OnSourcesLoaderDataUpdated(object sender, EventArgs e)
      {
         UpdateButtons();
      }

      private void OnSourcesLoaderSetDeleteError(object sender, EventArgs e)
      {
         // The loader has already dropped the local edits and rebuilt the list from the server.
         Exception error = mSourcesLoader.LastCallErrors.Count > 0 ? mSourcesLoader.LastCallErrors[0] : null;
         if (error != null)
         {
            Dialogs.ShowException(error);
         }
      }

      private void OnAddButtonClick(object sender, EventArgs e)
      {
         using (PatchSourceURLForm form = new PatchSourceURLForm(mSourcesLoader))
         {
            if (form.ShowDialog(this) != DialogResult.OK)
            {
               return;
            }
            mSourcesLoader.AddPatchSource(form.SourceDescription, form.SourceURL, form.ConnectivityStatus, form.URLTypes);
         }
         SetUnsavedChanges(true);
         UpdateButtons();
      }

      private void OnEditButtonClick(object sender, EventArgs e)
      {
         List<PatchSourcePO> selected = GetSelectedSources();
         if (selected.Count != 1)
         {
            return;
         }
         PatchSourcePO po = selected[0];

         using (PatchSourceURLForm form = new PatchSourceURLForm(mSourcesLoader))
         {
            form.Initialize(po);
            if (form.ShowDialog(this) != DialogResult.OK)
            {
               return;
            }
            // The form keeps OK disabled for a URL another source already has.
            mSourcesLoader.UpdatePatchSource(po, form.SourceDescription, form.SourceURL, form.URLTypes);
         }
         SetUnsavedChanges(true);
         UpdateButtons();
      }

      private void OnDeleteButtonClick(object sender, EventArgs e)
      {
         List<PatchSourcePO> selected = GetSelectedSources();
         if (selected.Count == 0)
         {
            return;
         }
         mSourcesLoader.RemovePOs(selected);
         SetUnsavedChanges(true);
         UpdateButtons();
      }

      private void OnTestButtonClick(object sender, EventArgs e)
      {
         mSourcesLoader.RefreshAllPOsConnectivity();
      }

      private void OnApplyButtonClick(object sender, EventArgs e)
      {
         Save();
      }

      private void OnSourcesGridViewSelectionChanged(object sender, EventArgs e)
      {
         UpdateButtons();
      }

      /// <summary>
      /// Commits a click in the Enabled check box at once, so the source changes without leaving
      /// the cell.
      /// </summary>
      private void OnSourcesGridViewCurrentCellDirtyStateChanged(object sender, EventArgs e)
      {
         if (mSourcesGridView.IsCurrentCellDirty)
         {
            mSourcesGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
         }
      }

      private void OnSourcesGridViewCellValueChanged(object sender, DataGridViewCellEventArgs e)
      {
         if (e.RowIndex >= 0 && e.ColumnIndex == mEnabledColumn.Index)
         {
            SetUnsavedChanges(true);
         }
      }

      #endregion
   }
}
