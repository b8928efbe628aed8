/*
 * Lists the patches that apply to the entities a remediation wizard will fix, and records which
 * ones the user includes or excludes in the shared wizard data. OnActivate may clear the page and
 * ask the status loader to reload. When that loader reports new data, LoadPatches checks that both
 * statuses and patch definitions are current, then groups the statuses by patch and entity. It
 * marks every grouped patch as included and builds one checked grid row per patch. Check box
 * edits, made per row or through the column header, keep the included and excluded key arrays in
 * step and refresh the count label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

using Vmomi;
using VirtualInfrastructure;

using EvteTo.Presentation;
using EvteTo.Presentation.DataLoaders;
using EvteTo.Presentation.GridViewEx;
using EvteTo.Presentation.GridViewEx.Columns;
using EvteTo.Presentation.GridViewEx.ContextMenu;
using EvteTo.Presentation.GridViewEx.Controls;
using EvteTo.Presentation.GridViewEx.Data;

using VpxClientCommon.WizardFramework;

using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Patches;
using VimIntegrityClient.Patches.Data;
using VimIntegrityClient.Remediation.Data;
using VimIntegrityClient.Resources;
using VimIntegrityClient.SyncCache;

using Integrity;
using static Integrity.ComplianceStatusManager;
using static Integrity.UpgradeProductManager;

namespace VimIntegrityClient.Remediation.RemediationWizard
{
   /// <summary>
   /// Wizard page whose grid rows come from two dictionaries filled from the wizard's grouped
   /// update statuses. The shared BaseWizardData carries the selection to the other pages.
   /// </summary>
   public class PatchPage : TocWzPage
   {
      /// <summary>
      /// Virtual, so a derived page can send the top text somewhere other than the dynamic baseline
      /// label.
      /// </summary>
      protected virtual string TopText
      {
         get { return mDynamicBaselineTitleLabel.Text; }
         set { mDynamicBaselineTitleLabel.Text = value; }
      }
      
      #region Fields (13) 

      /// <summary>
      /// Must equal the check box column's DataPropertyName. OnPatchListChanged ignores every list
      /// change whose property has another name.
      /// </summary>
      private const string PROPERTY_CHECKED_NAME = "Checked";
      /// <summary>
      /// Shared with the other wizard pages. This page reads the targets and statuses from it and
      /// writes IncludedPatches, ExcludedPatches and the repopulate flags.
      /// </summary>
      protected readonly BaseWizardData mWizardData;
      /// <summary>
      /// Assigned in OnActivate for host targets. It supplies the patch definitions by key and
      /// decides whether a patch is available.
      /// </summary>
      private CompositeHostPatchLoader mPatchLoader;
      private readonly FilterController mController;
      /// <summary>
      /// Filtered view over mPatchList and the grid's data source. The header check box acts on
      /// this view, so rows hidden by the filter keep their state.
      /// </summary>
      private readonly FilterableBindingList mFilterableBindingList;
      private readonly SortableBindingList<RemediationPatchPO> mPatchList = new SortableBindingList<RemediationPatchPO>();
      private readonly StringPropertyFilter mStringPropertyFilter;
      /// <summary>
      /// Set when the user changes any check, and on activation when patches have never been
      /// populated.
      /// </summary>
      private bool mIsPatchesSelectionChanged;
      /// <summary>
      /// Records that this page is subscribed to the shared patch loader, so Dispose knows to
      /// unsubscribe.
      /// </summary>
      private bool mGlobalEventHooked;
      private readonly OnTopStatusControl mStatusControl;
      /// <summary>
      /// Patch key mapped to the entities that report a status for it. LoadPatches turns its keys
      /// into the initial included set.
      /// </summary>
      private readonly Dictionary<int, ManagedEntityArray> mPatchIdToEntities;
      /// <summary>
      /// Keyed by GetCombinedPatchEntityDictionaryKey. Each list holds the statuses one entity has
      /// for one patch.
      /// </summary>
      private readonly Dictionary<string, List<UpdateStatus>> mPatchEntityToStatuses;
      /// <summary>
      /// Upgrade product of the first upgrade baseline, for host targets only. When it is non-null,
      /// matching not-applicable patches are listed as well.
      /// </summary>
      private UpgradeProduct mUpgradeProduct;
      /// <summary>
      /// Its DataUpdated event is what starts LoadPatches after a reload.
      /// </summary>
      private readonly UpdateStatusLoader mUpdateStatusLoader;

      #endregion Fields 

      #region Constructors (2) 

      /// <summary>
      /// Builds only the designer controls. Loaders, lists and dictionaries stay null, so only the
      /// other constructor yields a working page.
      /// </summary>
      public PatchPage()
      {
         InitializeComponent();
      }

      /// <summary>
      /// Chains mPatchList through the filterable list into the grid and attaches the string
      /// filter. It hooks the check box and link events and lays a status overlay over the grid
      /// while the status loader works. Titles depend on whether hosts are the target.
      /// </summary>
      public PatchPage(TocWizard parent, BaseWizardData wizardData)
         : base(parent)
      {
         if (wizardData == null)
         {
            throw new ArgumentNullException("wizardData");
         }

         InitializeComponent();

         mWizardData = wizardData;

         mUpdateStatusLoader = new UpdateStatusLoader();

         mUpdateStatusLoader.SetIntegrityServer(Globals.ActiveVumServer, false);
         mUpdateStatusLoader.DataUpdated += OnUpdateStatusLoaderDataUpdated;

         mFilterableBindingList = new FilterableBindingList(mPatchList);
         // Sorting by PatchName goes through a dedicated comparer, because that property is an
         // object with a Text value rather than a plain string.
         mPatchList.SetPropertyComparer("PatchName", new PatchPOPropertyComparer());
         mPatchGridViewEx.DataSource = mFilterableBindingList;

         mStringPropertyFilter = new StringPropertyFilter();
         mFilterableBindingList.Filter = mStringPropertyFilter;

         // Row check box edits reach OnPatchListChanged through this event.
         mPatchList.ListChanged += OnPatchListChanged;
         mCheckedColumn.HeaderCheckBoxStateChanging += OnCheckedColumnHeaderCheckBoxStateChanging;
         mEntityColumn.LinkClicked += OnEntityColumnLinkClicked;

         mController = new FilterController(mPatchGridViewEx, mStringPropertyFilter) { FilterVisible = true };

         mStatusControl = new OnTopStatusControl();
         mStatusControl.Loaders = new ILoader[] { mUpdateStatusLoader };
         mStatusControl.TargetControl = mPatchGridViewEx;

         if (mWizardData.TargetType == RemediationTargetType.Host)
         {
            mTitle = StringResources.RWz_PatchExtensionPage_PageTitle;
            mSubtitle = StringResources.RWz_PatchExtensionPage_PageSubtitle;
            mTocEntry = StringResources.RWz_PatchExtensionPage_TocEntry;
         }
         else
         {
            mTitle = StringResources.RWz_PatchPage_PageTitle;
            mSubtitle = StringResources.RWz_PatchPage_PageSubtitle;
            mTocEntry = StringResources.RWz_PatchPage_TocEntry;
         }
         TopText = StringResources.RWz_PatchPage_TopText;

         this.mPatchIdToEntities = new Dictionary<int, ManagedEntityArray>();
         this.mPatchEntityToStatuses = new Dictionary<string, List<UpdateStatus>>();
      }

      #endregion Constructors 

      #region Methods (25) 

      // Private Methods (25) 

      private bool ValidatePatchesUpToDate()
      {
         // Statuses are still loading. OnUpdateStatusLoaderDataUpdated will call LoadPatches again
         // when they arrive.
         if (mUpdateStatusLoader.LoaderStatus != LoaderStatus.UpToDate)
         {
            return false;
         }
         if (mPatchLoader.LoaderStatus != LoaderStatus.UpToDate)
         {
            // The handler unsubscribes itself and reruns LoadPatches once the patch definitions
            // are current.
            mPatchLoader.DataUpdated += OnPatchLoaderDataUpdated;
            mGlobalEventHooked = true;
            return false;
         }
         return true;
      }

      private void LoadPatches()
      {
         // Clears first, so a page left waiting on a loader shows an empty grid and an empty
         // selection.
         ClearPatches();

         if (!ValidatePatchesUpToDate())
         {
            return;
         }

         // Only the first upgrade baseline is used to derive the upgrade product.
         if (mWizardData.TargetType == RemediationTargetType.Host
             && mWizardData.UpgradeBaselines.Count > 0)
         {
            HostUpgradeBaselineInfo upgradeHostBaselineInfo = (HostUpgradeBaselineInfo)mWizardData.UpgradeBaselines[0];
            mUpgradeProduct = VUMUtils.GetUpgradesFromBaselineSpec(upgradeHostBaselineInfo.Spec);
         }

         FillPatchStatusGroups();

         // Every grouped patch starts out included, which matches the rows that PopulatePatches
         // creates already checked.
         int[] groupedPatchesIds = new int[mPatchIdToEntities.Keys.Count];
         mPatchIdToEntities.Keys.CopyTo(groupedPatchesIds, 0);
         mWizardData.IncludedPatches = (IntArray) groupedPatchesIds;

         PopulatePatches();

         mWizardData.ShouldRepopulatePatches = false;
         mWizardData.PatchesPopulatedOnce = true;
         // Re-enables the navigation that OnActivate disabled before reloading.
         mWizard.BackEnabled = true;
         mWizard.NextEnabled = true;
      }

      private void ClearPatches()
      {
         mPatchList.Clear();
         mPatchIdToEntities.Clear();
         mPatchEntityToStatuses.Clear();

         mWizardData.IncludedPatches = new IntArray();
         mWizardData.ExcludedPatches = new IntArray();

         mUpgradeProduct = null;
      }

      private void FillPatchStatusGroups()
      {
         // Converted so that Contains can test whether a status group's baseline was selected.
         IntArray baselinesInBaselineGroup = (IntArray)mWizardData.SelectedBaselinesKeys.ToArray();
         foreach (BaselineUpdateStatus baselineStatusGroup in mWizardData.GroupedPatchStatuses)
         {
            BaselineInfo baseline = Globals.ActiveVumServer.BaselineLoader.AllBaselines[baselineStatusGroup.BaselineId];
            
            // Upgrade baselines and baselines the user did not select add no patches.
            if (baseline is UpgradeBaselineInfo || !baselinesInBaselineGroup.Contains(baselineStatusGroup.BaselineId))
            {
               continue;
            }

            foreach (UpdateCompliantStatus entityStatusGroup in baselineStatusGroup.UpdateStatus)
            {
               AddToPatchStatusGroups(entityStatusGroup, baseline);
            }
         }
      }

      /// <summary>
      /// Only entities being remediated contribute. New-module statuses count only for extension
      /// baselines. Not-applicable patches count only when an upgrade product exists, and only
      /// those whose platform matches it.
      /// </summary>
      protected virtual void AddToPatchStatusGroups(UpdateCompliantStatus statusGroup, BaselineInfo baseline)
      {
         if (mWizardData.RemediatingEntities.Contains(statusGroup.Key))
         {
             AddPatchStatusGroup(UpdateStatus.Missing, statusGroup.MissingUpdate, statusGroup.Key);
             AddPatchStatusGroup(UpdateStatus.Unknown, statusGroup.UnknownUpdate, statusGroup.Key);
             AddPatchStatusGroup(UpdateStatus.Staged, statusGroup.StagedUpdate, statusGroup.Key);
             AddPatchStatusGroup(UpdateStatus.Conflict, statusGroup.Conflict, statusGroup.Key);
             AddPatchStatusGroup(UpdateStatus.PrerequisiteRecalled, statusGroup.PrerequisiteRecalled, statusGroup.Key);

             if (Globals.ActiveVumServer.BaselineLoader.ExtensionBaselines.ContainsKey(baseline.Key))
             {
                AddPatchStatusGroup(UpdateStatus.NewModule, statusGroup.NewModule, statusGroup.Key);
                AddPatchStatusGroup(UpdateStatus.ConflictingNewModule, statusGroup.ConflictingNewModule, statusGroup.Key);
             }

             if (mUpgradeProduct != null)
             {
                List<int> patchIDs = GetValidNotApplicablePatchKeys(statusGroup.NotApplicableUpdate);
                AddPatchStatusGroup(UpdateStatus.NotApplicable, (IntArray) patchIDs.ToArray(), statusGroup.Key);
             }
         }
      }

      /// <summary>
      /// Skips keys that the patch loader does not know. Each entity is recorded once per patch. A
      /// repeated patch and entity pair only asserts that its status is the same, so each status
      /// list keeps its first status. For example, patch 42 Missing on entity 7 and then Staged on
      /// entity 7 leaves the list as [Missing].
      /// </summary>
      protected void AddPatchStatusGroup(UpdateStatus status, IntArray patchIds, ManagedEntity entity)
      {
         foreach (int patchKey in patchIds)
         {
            if (!mPatchLoader.Patches.ContainsKey(patchKey))
            {
               continue;
            }

            ManagedEntityArray entities;
            // TryGetValue leaves entities null when the key is absent, and the next lines replace
            // it with a new array.
            mPatchIdToEntities.TryGetValue(patchKey, out entities);

            string key = GetCombinedPatchEntityDictionaryKey(patchKey, entity);

            entities = entities ?? new ManagedEntityArray();

            if (!entities.Contains(entity))
            {
               entities.Append(entity);

               mPatchIdToEntities[patchKey] = entities;

               List<UpdateStatus> statuses;
               mPatchEntityToStatuses.TryGetValue(key, out statuses);

               statuses = statuses ?? new List<UpdateStatus>();

               statuses.Add(status);
               
               mPatchEntityToStatuses[key] = statuses;
            }
            else
            {
               //If this entity already exists the status also already exists and must be the same.
               VpxDebug.Assert(mPatchEntityToStatuses[key][0] == status, 
                  "Incorrect server data - cannot have two different statuses for same entity and patch");
            }
         }
      }
      
      /// <summary>
      /// Keeps the known patches that have a platform of the upgrade's family whose version matches
      /// the upgrade version. A patch with two matching platforms is added twice, and
      /// AddPatchStatusGroup's Contains check then ignores the repeat.
      /// </summary>
      private List<int> GetValidNotApplicablePatchKeys(IntArray patchKeys)
      {
         List<int> notApplPatchKeys = new List<int>();
         foreach (int patchKey in patchKeys)
         {
            SoftwareUpdateInfo patch;
            mPatchLoader.Patches.TryGetValue(patchKey, out patch);

            if (patch == null)
            {
               continue;
            }

            foreach (PlatformInfo platformInfo in patch.Os)
            {
               if (mUpgradeProduct != null && mUpgradeProduct.Family == platformInfo.Family
                   && PlatformVersionMatchesUpgrade(platformInfo, mUpgradeProduct))
               {
                  notApplPatchKeys.Add(patchKey);
               }
            }
         }

         return notApplPatchKeys;
      }

      private static bool PlatformVersionMatchesUpgrade(PlatformInfo info, UpgradeProduct upgrade)
      {
         string infoVersion = info.Version;
         string upgradeVersion = upgrade.Version;

         // The baseline version is a pattern where "." is literal and "*" matches any run of
         // characters, e.g. "5.*" becomes "5\..*" and matches "5.1.0". The match is anchored, so
         // the pattern must match the whole upgrade version.
         string regexReady = "^" + infoVersion.Replace(".", "\\.").Replace("*", ".*") + "$";
         // The platform's version is the pattern and the upgrade version is the text. For example,
         // platform "6.*" with upgrade "6.5.0" gives "^6\..*$", which matches.
         return Regex.IsMatch(upgradeVersion, regexReady);
      }

      /// <summary>
      /// Suspends list change events during the bulk add, so the grid and OnPatchListChanged do not
      /// react row by row. Every row starts checked and receives each entity's statuses.
      /// </summary>
      private void PopulatePatches()
      {
         mFilterableBindingList.RaiseListChangedEventsEx = false;

         foreach (int patchIdKey in mPatchIdToEntities.Keys)
         {
            SoftwareUpdateInfo patch;
            mPatchLoader.Patches.TryGetValue(patchIdKey, out patch);

            if (patch == null)
            {
               continue;
            }

            bool isAvailable = mPatchLoader.IsPatchAvailable(patch);

            RemediationPatchPO patchPO = new RemediationPatchPO(true, patch, isAvailable);
            mPatchList.Add(patchPO);

            ManagedEntityArray entities = mPatchIdToEntities[patchIdKey];
            
            foreach (ManagedEntity entity in entities)
            {
               string combinedKey = GetCombinedPatchEntityDictionaryKey(patchIdKey, entity);

               foreach (UpdateStatus status in mPatchEntityToStatuses[combinedKey])
               {
                  patchPO.AddStatusForEntity(entity, status);
               }
            }
         }

         mFilterableBindingList.RaiseListChangedEventsEx = true;
         RefreshPatchCountLabel();
      }

      /// <summary>
      /// A patch with key 42 and an entity whose Id is 7 give "42_7".
      /// </summary>
      private string GetCombinedPatchEntityDictionaryKey(int patchId, ManagedEntity entity)
      {
         return String.Format("{0}_{1}", patchId, entity.Id);
      }

      /// <summary>
      /// The loader can report after the page has closed, so LoadPatches runs only on a live page.
      /// </summary>
      private void OnPatchLoaderDataUpdated(object sender, EventArgs e)
      {
         if (Globals.ActiveVumServer != null)
         {
            mPatchLoader.DataUpdated -= OnPatchLoaderDataUpdated;
            mGlobalEventHooked = false;
         }

         if (!Disposing && !IsDisposed)
         {
            LoadPatches();
         }
      }

      /// <summary>
      /// Returns true at the first included patch that is unavailable, and false when the included
      /// set is empty. Included keys come from mPatchIdToEntities, whose keys all exist in Patches,
      /// so the indexer finds them.
      /// </summary>
      private bool AreSomeSelectedPatchesNotAvailable()
      {
         foreach (int patchId in mWizardData.IncludedPatches)
         {
            SoftwareUpdateInfo patch = mPatchLoader.Patches[patchId];

            if (!mPatchLoader.IsPatchAvailable(patch))
            {
               return true;
            }
         }
         return false;
      }

      /// <summary>
      /// For a container selection the label is hidden. Otherwise it turns red while any patch is
      /// excluded.
      /// </summary>
      private void RefreshPatchCountLabel()
      {
         if (!VUMUtils.IsVUMContainer(mWizardData.SelectedEntity))
         {
            if (mWizardData.ExcludedPatches.Count > 0)
            {
               mLblPatches.ForeColor = Color.Red;
            }
            else
            {
               mLblPatches.ForeColor = Color.Black;
            }
            mLblPatches.Text = GetPatchCountText();
            mLblPatches.Visible = true;
         }
         else
         {
            mLblPatches.Visible = false;
         }
      }

      private static void ShowSelectedPatchDetailsForm(PatchPO patch)
      {
         using (PatchDetailsForm dlg = new PatchDetailsForm(patch.Key, null, null))
         {
            UiCommands.ShowDialog(dlg);
         }
      }

      /// <summary>
      /// Passes the included count and then the total row count to the resource format string.
      /// </summary>
      protected virtual string GetPatchCountText()
      {
         return string.Format(StringResources.RWz_BaselinePatchesPage_PatchesNumberLabel,
                              mWizardData.IncludedPatches.Count, mPatchList.Count);
      }

      /// <summary>
      /// Offers nine columns to the filter and preselects name, type and vendor. The check box and
      /// availability columns cannot be filtered.
      /// </summary>
      private void UpdateFilterController()
      {
         DataGridViewColumn[] filterableColumns = { mPatchNameColumn, mPatchTypeColumn, mSeverityColumn,
                                                      mCategoryColumn, mPatchImpactColumn, mReleaseDateColumn,
                                                      mEntityColumn, mPatchColumn, mVendorIdColumn };
         DataGridViewColumn[] filtered = { mPatchNameColumn, mPatchTypeColumn, mPatchColumn };
         mController.SetFilterableColumns(filterableColumns);
         mController.SelectColumnsForFiltering(filtered);
      }

      /// <summary>
      /// Hosts get their own entity header and the host patch loader. The entity link column is
      /// shown only for container selections. When a repopulate is needed, navigation stays
      /// disabled until LoadPatches re-enables it.
      /// </summary>
      public override void OnActivate()
      {
         mIsPatchesSelectionChanged = !mWizardData.PatchesPopulatedOnce;

         if (mWizardData.IsDynamicBaselineSelected)
         {
            mDynamicBaselineTitleLabel.Show();
            mDynamicBaselineTitleLabel.Dock = DockStyle.Top;
         }
         else
         {
            mDynamicBaselineTitleLabel.Hide();
         }

         if (mWizardData.TargetType == RemediationTargetType.Host)
         {
            mEntityColumn.HeaderText = Resources.StringResources.RemediationWizard_PatchPage_Host_HeaderText;
            mPatchLoader = Globals.ActiveVumServer.HostPatchLoader;
         }

         if (VUMUtils.IsVUMContainer(mWizardData.SelectedEntity))
         {
            if (!mPatchGridViewEx.Columns.Contains(mEntityColumn))
            {
               mPatchGridViewEx.Columns.Add(mEntityColumn);
            }
         }
         else
         {
            if (mPatchGridViewEx.Columns.Contains(mEntityColumn))
            {
               mPatchGridViewEx.Columns.Remove(mEntityColumn);
            }
         }

         UpdateFilterController();

         if (mWizardData.ShouldRepopulatePatches)
         {
            mWizard.BackEnabled = false;
            mWizard.NextEnabled = false;

            ClearPatches();

            mUpdateStatusLoader.SetParams(mWizardData.SelectedEntity, mWizardData.SelectedBaselinesKeys);
            mUpdateStatusLoader.Reload();
         }
         base.OnActivate();
      }

      private void OnEntityColumnLinkClicked(object sender, GridViewExLinkClickedEventArgs e)
      {
         // The clicked row's bound object. Whether the patch is an extension comes from the
         // wizard's extension list.
         RemediationPatchPO patchPO = (RemediationPatchPO)mPatchGridViewEx.Rows[e.LinkRowIndex].DataBoundItem;
         using (PatchStatusForm form = new PatchStatusForm())
         {
            bool isExtension = mWizardData.Extensions.Contains(patchPO.Key);
            form.Initialize(patchPO.PatchName.Text, patchPO.EntityStatus, mWizardData.TargetType, isExtension);
            UiCommands.ShowDialog(form);
         }
      }

      private void OnCheckedColumnHeaderCheckBoxStateChanging(object sender,
         CheckBoxStateChangingEventArgs e)
      {
         // Changes only the keys of patches visible through the filter, adding each key to one
         // array and removing it from the other.
         if (e.NewState == CheckBoxState.CheckedNormal)
         {
            foreach (PatchPO patch in mFilterableBindingList)
            {
               if (!mWizardData.IncludedPatches.Contains(patch.Key))
               {
                  mWizardData.IncludedPatches.Append(patch.Key);
               }
               if (mWizardData.ExcludedPatches.Contains(patch.Key))
               {
                  mWizardData.ExcludedPatches.Remove(patch.Key);
               }
            }
         }
         else if (e.NewState == CheckBoxState.UncheckedNormal)
         {
            foreach (PatchPO patch in mFilterableBindingList)
            {
               if (!mWizardData.ExcludedPatches.Contains(patch.Key))
               {
                  mWizardData.ExcludedPatches.Append(patch.Key);
               }
               if (mWizardData.IncludedPatches.Contains(patch.Key))
               {
                  mWizardData.IncludedPatches.Remove(patch.Key);
               }
            }
         }

         RefreshPatchCountLabel();

         mIsPatchesSelectionChanged = true;
      }

      /// <summary>
      /// Reacts only to changes of the Checked property. It edits copies of both arrays and assigns
      /// them back whole. A key is moved only when it is not already on the target side.
      /// </summary>
      private void OnPatchListChanged(object sender, ListChangedEventArgs e)
      {
         if (e.PropertyDescriptor != null && e.PropertyDescriptor.Name == PROPERTY_CHECKED_NAME)
         {
            // NewIndex indexes mPatchList, the list that raised the event, not the filtered view.
            PatchPO patch = mPatchList[e.NewIndex];

            IntArray included = (IntArray)mWizardData.IncludedPatches.ValueClone();
            IntArray excluded = (IntArray)mWizardData.ExcludedPatches.ValueClone();

            if (patch.Checked)
            {
               if (!included.Contains(patch.Key))
               {
                  included.Append(patch.Key);
                  excluded.Remove(patch.Key);
               }
            }
            else
            {
               if (!excluded.Contains(patch.Key))
               {
                  excluded.Append(patch.Key);
                  included.Remove(patch.Key);
               }
            }

            mWizardData.IncludedPatches = included;
            mWizardData.ExcludedPatches = excluded;

            RefreshPatchCountLabel();

            mIsPatchesSelectionChanged = true;
         }
      }

      #endregion Methods 

      #region Event handlers (3) 

      /// <summary>
      /// With several rows selected, only the first one's details are shown.
      /// </summary>
      private void ShowPatchDetailsCommand_Executed(object sender, EventArgs e)
      {
         object[] selection = mPatchGridViewEx.GetSelectedItems();

         if (selection.Length > 0)
         {
            PatchPO selectedPatch = (PatchPO)selection[0];

            ShowSelectedPatchDetailsForm(selectedPatch);
         }
      }

      private void OnPatchGridViewExCellDoubleClick(object sender, DataGridViewCellEventArgs e)
      {
         // Row index -1 is the column header, and a double click there opens nothing.
         if (e.RowIndex != -1)
         {
            if (mPatchGridViewEx.SelectedRows.Count > 0)
            {
               PatchPO selectedPatch = (PatchPO)mPatchGridViewEx.SelectedRows[0].DataBoundItem;

               ShowSelectedPatchDetailsForm(selectedPatch);
            }
         }
      }

      /// <summary>
      /// Stores the fresh statuses before LoadPatches reads them from the wizard data.
      /// </summary>
      private void OnUpdateStatusLoaderDataUpdated(object sender, EventArgs e)
      {
         mWizardData.GroupedPatchStatuses = mUpdateStatusLoader.UpdateStatuses;
         LoadPatches();
      }

      #endregion Event handlers 

      #region IDisposable Members

      /// <summary>
      /// Besides the owned components, it unsubscribes from the patch loader, which this page does
      /// not own, if the subscription is still live.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }

            mUpdateStatusLoader.Dispose();

            mStatusControl.Dispose();

            if (mGlobalEventHooked && Globals.ActiveVumServer != null)
            {
               mPatchLoader.DataUpdated -= OnPatchLoaderDataUpdated;
            }
         }

         base.Dispose(disposing);
      }

      #endregion

      #region Designer Created Code

      private IContainer components;
      private Label mLblPatches;
      private GridViewEx mPatchGridViewEx;
      private Label mDynamicBaselineTitleLabel;
      private MenuCommand mShowPatchDetailsCommand;
      private GridViewExCheckBoxColumn mCheckedColumn;
      private GridViewExTextImageColumn mPatchNameColumn;
      private GridViewExTextImageColumn mPatchTypeColumn;
      private GridViewExTextImageColumn mSeverityColumn;
      private GridViewExTextImageColumn mCategoryColumn;
      private GridViewExTextImageColumn mPatchImpactColumn;
      private GridViewExDateColumn mReleaseDateColumn;
      private GridViewExLinkColumn mEntityColumn;
      private GridViewExTextImageColumn mPatchColumn;
      private GridViewExTextImageColumn mVendorIdColumn;
      private GridViewExTextImageColumn mAvailableColumn;

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         ComponentResourceManager resources = new ComponentResourceManager(typeof(PatchPage));
         DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
         DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
         DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
         this.mLblPatches = new Label();
         this.mDynamicBaselineTitleLabel = new Label();
         this.mPatchGridViewEx = new GridViewEx();
         this.mCheckedColumn = new GridViewExCheckBoxColumn();
         this.mPatchNameColumn = new GridViewExTextImageColumn();
         this.mPatchTypeColumn = new GridViewExTextImageColumn();
         this.mSeverityColumn = new GridViewExTextImageColumn();
         this.mCategoryColumn = new GridViewExTextImageColumn();
         this.mPatchImpactColumn = new GridViewExTextImageColumn();
         this.mReleaseDateColumn = new GridViewExDateColumn();
         this.mEntityColumn = new GridViewExLinkColumn();
         this.mPatchColumn = new GridViewExTextImageColumn();
         this.mVendorIdColumn = new GridViewExTextImageColumn();
         this.mAvailableColumn = new GridViewExTextImageColumn();
         this.mShowPatchDetailsCommand = new MenuCommand();
         ((System.ComponentModel.ISupportInitialize)(this.mPatchGridViewEx)).BeginInit();
         this.SuspendLayout();
         //
         // mLblPatches
         //
         this.mLblPatches.BackColor = SystemColors.Control;
         resources.ApplyResources(this.mLblPatches, "mLblPatches");
         this.mLblPatches.Name = "mLblPatches";
         //
         // mDynamicBaselineTitleLabel
         //
         this.mDynamicBaselineTitleLabel.BackColor = SystemColors.Control;
         resources.ApplyResources(this.mDynamicBaselineTitleLabel, "mDynamicBaselineTitleLabel");
         this.mDynamicBaselineTitleLabel.Name = "mDynamicBaselineTitleLabel";
         //
         // mPatchGridViewEx
         //
         this.mPatchGridViewEx.AllowUserToAddRows = false;
         this.mPatchGridViewEx.AllowUserToDeleteRows = false;
         this.mPatchGridViewEx.AllowUserToResizeRows = false;
         this.mPatchGridViewEx.BackgroundColor = Color.White;
         this.mPatchGridViewEx.BorderStyle = BorderStyle.Fixed3D;
         this.mPatchGridViewEx.CellBorderStyle = DataGridViewCellBorderStyle.None;
         dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle1.BackColor = Color.Transparent;
         dataGridViewCellStyle1.Font = new Font("Tahoma", 8.25F);
         dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
         dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
         dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
         dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
         this.mPatchGridViewEx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
         resources.ApplyResources(this.mPatchGridViewEx, "mPatchGridViewEx");
         this.mPatchGridViewEx.Columns.AddRange(new DataGridViewColumn[] {
            this.mCheckedColumn,
            this.mPatchNameColumn,
            this.mPatchTypeColumn,
            this.mSeverityColumn,
            this.mCategoryColumn,
            this.mPatchImpactColumn,
            this.mReleaseDateColumn,
            this.mEntityColumn,
            this.mPatchColumn,
            this.mVendorIdColumn,
            this.mAvailableColumn});
         this.mPatchGridViewEx.ContextMenuManager.SelectionCommands.Add(this.mShowPatchDetailsCommand);
         dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle2.BackColor = SystemColors.Window;
         dataGridViewCellStyle2.Font = new Font("Tahoma", 8.25F);
         dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
         dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
         dataGridViewCellStyle2.SelectionForeColor = Color.Black;
         dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
         this.mPatchGridViewEx.DefaultCellStyle = dataGridViewCellStyle2;
         this.mPatchGridViewEx.Name = "mPatchGridViewEx";
         this.mPatchGridViewEx.RowBackgroundColorActive = SystemColors.Window;
         this.mPatchGridViewEx.RowBackgroundColorDisabled = SystemColors.Control;
         this.mPatchGridViewEx.RowBackgroundColorInactive = SystemColors.Window;
         this.mPatchGridViewEx.RowHeadersVisible = false;
         this.mPatchGridViewEx.RowSelectedBorderColorActive = Color.FromArgb(70, 130, 180);
         this.mPatchGridViewEx.RowSelectedBorderColorInactive = Color.FromArgb(76, 134, 183);
         this.mPatchGridViewEx.RowTemplate.Height = 17;
         this.mPatchGridViewEx.SelectedCellBorderColor = Color.FromArgb(0, 0, 255);
         this.mPatchGridViewEx.SelectedRowBackgroundColorActive = Color.FromArgb(176, 196, 222);
         this.mPatchGridViewEx.SelectedRowBackgroundColorInactive = Color.FromArgb(235, 240, 247);
         this.mPatchGridViewEx.SortColumnBackgroundColor = Color.FromArgb(245, 245, 245);
         this.mPatchGridViewEx.CellDoubleClick += new DataGridViewCellEventHandler(this.OnPatchGridViewExCellDoubleClick);
         //
         // mCheckedColumn
         //
         this.mCheckedColumn.AllowHide = false;
         this.mCheckedColumn.DataPropertyName = "Checked";
         dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
         dataGridViewCellStyle3.NullValue = CheckState.Indeterminate;
         this.mCheckedColumn.DefaultCellStyle = dataGridViewCellStyle3;
         this.mCheckedColumn.Frozen = true;
         this.mCheckedColumn.HeaderText = StringResources.RWz_PreRemediationPage_SubTitle;
         this.mCheckedColumn.Name = "mCheckedColumn";
         this.mCheckedColumn.ResizableEx = false;
         this.mCheckedColumn.Sortable = false;
         this.mCheckedColumn.ThreeState = false;
         resources.ApplyResources(this.mCheckedColumn, "mCheckedColumn");
         //
         // mPatchNameColumn
         //
         this.mPatchNameColumn.DataPropertyName = "PatchName";
         resources.ApplyResources(this.mPatchNameColumn, "mPatchNameColumn");
         this.mPatchNameColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mPatchNameColumn.Name = "mPatchNameColumn";
         this.mPatchNameColumn.ReadOnly = true;
         this.mPatchNameColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         //
         // mPatchTypeColumn
         //
         this.mPatchTypeColumn.DataPropertyName = "BundleType";
         resources.ApplyResources(this.mPatchTypeColumn, "mPatchTypeColumn");
         this.mPatchTypeColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mPatchTypeColumn.Name = "mPatchTypeColumn";
         this.mPatchTypeColumn.ReadOnly = true;
         this.mPatchTypeColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         //
         // mSeverityColumn
         //
         this.mSeverityColumn.DataPropertyName = "Severity";
         resources.ApplyResources(this.mSeverityColumn, "mSeverityColumn");
         this.mSeverityColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mSeverityColumn.Name = "mSeverityColumn";
         this.mSeverityColumn.ReadOnly = true;
         this.mSeverityColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         //
         // mCategoryColumn
         //
         this.mCategoryColumn.DataPropertyName = "Category";
         resources.ApplyResources(this.mCategoryColumn, "mCategoryColumn");
         this.mCategoryColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mCategoryColumn.Name = "mCategoryColumn";
         this.mCategoryColumn.ReadOnly = true;
         this.mCategoryColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         //
         // mPatchImpactColumn
         //
         this.mPatchImpactColumn.DataPropertyName = "InstallationImpact";
         resources.ApplyResources(this.mPatchImpactColumn, "mPatchImpactColumn");
         this.mPatchImpactColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mPatchImpactColumn.Name = "mPatchImpactColumn";
         this.mPatchImpactColumn.ReadOnly = true;
         this.mPatchImpactColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         //
         // mReleaseDateColumn
         //
         this.mReleaseDateColumn.DataPropertyName = "ReleaseDate";
         resources.ApplyResources(this.mReleaseDateColumn, "mReleaseDateColumn");
         this.mReleaseDateColumn.Name = "mReleaseDateColumn";
         this.mReleaseDateColumn.ReadOnly = true;
         //
         // mEntityColumn
         //
         this.mEntityColumn.DataPropertyName = "Entities";
         resources.ApplyResources(this.mEntityColumn, "mEntityColumn");
         this.mEntityColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mEntityColumn.LinkColor = Color.Blue;
         this.mEntityColumn.LinksPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mEntityColumn.Name = "mEntityColumn";
         this.mEntityColumn.ReadOnly = true;
         //
         // mPatchColumn
         //
         this.mPatchColumn.DataPropertyName = "Vendor";
         resources.ApplyResources(this.mPatchColumn, "mPatchColumn");
         this.mPatchColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mPatchColumn.Name = "mPatchColumn";
         this.mPatchColumn.ReadOnly = true;
         this.mPatchColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         //
         // mVendorIdColumn
         //
         this.mVendorIdColumn.DataPropertyName = "VendorId";
         resources.ApplyResources(this.mVendorIdColumn, "mVendorIdColumn");
         this.mVendorIdColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mVendorIdColumn.Name = "mVendorIdColumn";
         this.mVendorIdColumn.ReadOnly = true;
         this.mVendorIdColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         //
         // mAvailableColumn
         //
         this.mAvailableColumn.DataPropertyName = "IsAvailable";
         resources.ApplyResources(this.mAvailableColumn, "mAvailableColumn");
         this.mAvailableColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mAvailableColumn.Name = "mAvailableColumn";
         this.mAvailableColumn.ReadOnly = true;
         this.mAvailableColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         //
         // mShowPatchDetailsCommand
         //
         resources.ApplyResources(this.mShowPatchDetailsCommand, "mShowPatchDetailsCommand");
         this.mShowPatchDetailsCommand.Executed += this.ShowPatchDetailsCommand_Executed;
         //
         // PatchPage
         //
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = AutoScaleMode.Font;
         this.BackColor = Color.White;
         this.Controls.Add(this.mPatchGridViewEx);
         this.Controls.Add(this.mDynamicBaselineTitleLabel);
         this.Controls.Add(this.mLblPatches);
         this.Name = "PatchPage";
         ((System.ComponentModel.ISupportInitialize)(this.mPatchGridViewEx)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion
   }
}
