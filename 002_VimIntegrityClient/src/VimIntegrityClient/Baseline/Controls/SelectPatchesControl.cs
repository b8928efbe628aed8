/*
 * Presents a two-grid wizard page. Patches from the host patch loader are listed in the top grid,
 * and the user moves them into a lower "customized" grid that holds either inclusions or
 * exclusions. Activate records the mode, picks the loader for host targets and, while
 * mReloadPatches is set, clears and reloads the lists. LoadPatches either fills the grids at once
 * or subscribes to the loader's status change and retries from OnPatchesReceived.
 * PopulatePatchLists turns ids into PatchPO rows cached in mAllPatchPOs, and AddPatchItems
 * pre-marks rows whose keys are in the saved included or excluded arrays. The Add and Remove
 * handlers move selected rows between the grids and write the resulting key list back as the
 * included or excluded property value, while the top grid shows rows that pass both the text
 * filter and the advanced filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Integrity;
using VimIntegrityClient.Common;
using VimIntegrityClient.Controls;
using VimIntegrityClient.Resources;
using VimIntegrityClient.Patches;
using VimIntegrityClient.Patches.Data;
using VimIntegrityClient.SyncCache;
using VirtualInfrastructure;
using EvteTo.Presentation;
using EvteTo.Presentation.DataLoaders;
using EvteTo.Presentation.GridViewEx;
using EvteTo.Presentation.GridViewEx.Columns;
using EvteTo.Presentation.GridViewEx.ContextMenu;
using EvteTo.Presentation.GridViewEx.Controls;
using EvteTo.Presentation.GridViewEx.Data;
using MenuCommand=EvteTo.Presentation.GridViewEx.ContextMenu.MenuCommand;

namespace VimIntegrityClient.Baseline.Controls
{
   /// <summary>
   /// The SelectPatchesControl allows user to select a subset of patches and/or patches
   ///   to exclude
   /// </summary>
   public class SelectPatchesControl : WizardControl
   {
      /// <summary>
      /// Keys under which Init stores the three id arrays and the getters read them back through
      /// GetPropertyValue; the Add and Remove handlers overwrite the included or excluded key with
      /// SetPropertyValue.
      /// </summary>
      public const string DYNAMIC_FILTERED_PATCHIDS_PROPERTY_NAME = "dynamicFilteredPatchIds";
      public const string EXCLUDED_PATCHIDS_PROPERTY_NAME = "excludedPatchIds";
      public const string INCLUDED_PATCHIDS_PROPERTY_NAME = "includedPatchIds";
      #region Fields
      /// <summary>
      /// Supplies the patch dictionary, availability and load status; it is assigned only in
      /// Activate for HOST targets, so for other target types it keeps whatever value it already
      /// had.
      /// </summary>
      private CompositeHostPatchLoader mPatchLoader;
      /// <summary>
      /// Handed to mFilterController for per-column text filtering; combined with mAdvancedFilter
      /// in an AndFilter in the constructor.
      /// </summary>
      private readonly StringPropertyFilter mStringPropertyFilter = new StringPropertyFilter();
      /// <summary>
      /// Holds the patch ids returned by the advanced search form; cleared by ClearFilter and
      /// OnFilterCleared.
      /// </summary>
      private readonly AdvancedPatchFilter mAdvancedFilter = new AdvancedPatchFilter();
      /// <summary>
      /// Backing list of the lower grid; its contents alone define SelectedPatchIds and the values
      /// stored for the included or excluded property.
      /// </summary>
      private readonly SortableBindingList<PatchPO> mCustomizedBindingList;
      /// <summary>
      /// Unfiltered rows for the top grid; the grid binds to mFilterableBindingList, which wraps
      /// this list.
      /// </summary>
      private readonly SortableBindingList<PatchPO> mPatchesBindingList;
      private readonly FilterableBindingList mFilterableBindingList;
      private SoftwareUpdateInfo.TargetType mBaselineTargetType;
      private BaselineAttribute.BaselineType mBaselineType;
      private Integrity.UpdateManager.SearchSpec mCustomSearchSpec;
      /// <summary>
      /// Set when the advanced search returns results and cleared when the filter is cleared or a
      /// reload starts; while set, AddPatchItems only marks rows already in the customized list
      /// instead of restoring from the saved ids, and the "no patches" label is left unchanged.
      /// </summary>
      private bool mFindResults;
      private bool mIsEditWindow;
      private bool mIsExclude;
      private bool mIsFixedBaseline;
      private readonly OnTopStatusControl mOnTopStatusControl;
      /// <summary>
      /// True from construction; Activate reloads only while it is true and then resets it, and
      /// PopulatePatchLists rebuilds the mAllPatchPOs cache only while it is true.
      /// </summary>
      private bool mReloadPatches;
      /// <summary>
      /// Tracks whether OnPatchesReceived is subscribed to the loader, so Dispose unsubscribes only
      /// in that case.
      /// </summary>
      private bool mGlobalEventHooked;
      /// <summary>
      /// PatchPO rows by patch key, kept so rows retain their marked state across repopulations
      /// that are not full reloads.
      /// </summary>
      private Dictionary<int, PatchPO> mAllPatchPOs;
      /// <summary>
      /// Icons shown in the icon column for marked rows, chosen by mode in MarkPatch; loaded once
      /// in the static constructor.
      /// </summary>
      private static readonly Image sExcludedPatchState;
      private static readonly Image sIncludedPatchState;
      private static readonly Image sArrowDown;
      private static readonly Image sArrowUp;
      #endregion

      #region (Public) Properties
      /// <summary>
      ///  The array of patch ids that match the defined criteria. (Only used for
      ///   dynamic baselines). It is mainly used for restore the selections on previous pages.
      /// </summary>
      public IntArray DynamicFilteredPatchIds
      {
         get
         {
            // Returns whatever Init stored; PopulateDynamicFilteredPatches reads it on both pages,
            // so Init must run before a dynamic baseline is loaded.
            IntArray resultPropertyValue =
               (IntArray)GetPropertyValue(DYNAMIC_FILTERED_PATCHIDS_PROPERTY_NAME);
            return resultPropertyValue;
         }
      }

      /// <summary>
      /// The array of patch ids that have been selected to be included. This is a subset
      ///   of the 'Exluded' set if it exists.
      /// </summary>
      public IntArray IncludedPatchIds
      {
         get
         {
            IntArray resultPropertyValue =
               (IntArray)GetPropertyValue(INCLUDED_PATCHIDS_PROPERTY_NAME);
            return resultPropertyValue;
         }
      }

      /// <summary>
      /// The array of patch ids that have been excluded from the filtered list.
      /// </summary>
      public IntArray ExcludedPatchIds
      {
         get
         {
            IntArray resultPropertyValue =
               (IntArray)GetPropertyValue(EXCLUDED_PATCHIDS_PROPERTY_NAME);
            return resultPropertyValue;
         }
      }

      /// <summary>
      ///  The array of patch ids that have been selected. This can refer to an included
      /// or an excluded set depending on the state of IsExclusionPage.
      /// </summary>
      public IntArray SelectedPatchIds
      {
         get
         {
            // Built afresh from the customized list on each call, in that list's order; an empty
            // list yields an empty IntArray.
            return ConstructSelectedPatchKeys();
         }
      }

      /// <summary>
      /// Baseline target type (host or vm) If host, this is vuHost, else it is vmXP, vm2k
      /// </summary>
      public SoftwareUpdateInfo.TargetType BaselineTargetType
      {
         get { return mBaselineTargetType; }
         set { mBaselineTargetType = value; }
      }

      /// <summary>
      /// Whether the baseline is fixed or dynamic
      /// </summary>
      public bool IsFixedBaseline
      {
         get { return mIsFixedBaseline; }
         set { mIsFixedBaseline = value; }
      }

      /// <summary>
      /// Set/get whether this control is in exclusion mode or not.
      /// </summary>
      public bool IsExclusionPage
      {
         get { return mIsExclude; }
         // Setting the mode rewrites the label at once; UpdateUI, called later by Activate, may
         // replace it with text specific to the baseline type.
         set
         {
            mIsExclude = value;
            if (mIsExclude)
            {
               mCustomizedLabel.Text = StringResources.NewBaselineWz_PatchesDetailPage_ExclusionLabel;
            }
            else
            {
               mCustomizedLabel.Text = StringResources.NewBaselineWz_PatchesDetailPage_InclusionLabel;
            }
         }
      }

      /// <summary>
      /// Set by callers to make the next Activate clear and rebuild the lists; Activate resets it
      /// after loading.
      /// </summary>
      public bool ReloadPatches
      {
         get { return mReloadPatches; }
         set { mReloadPatches = value; }
      }

      public bool IsEditWindow
      {
         get { return mIsEditWindow; }
         set { mIsEditWindow = value; }
      }
      #endregion

      #region Components
      private System.ComponentModel.IContainer components;
      private Label mNumPatchesLabel;
      private Label mFilteredPatchesLbl;
      private Button mRemoveBtn;
      private Button mAddBtn;
      private Label mCustomizedLabel;
      private GridViewEx mPatchesGridView;
      private GridViewEx mCustomizedGridView;
      private MenuCommand mAddPatchesCommand;
      private MenuCommand mPatchDetailsCommand;
      private MenuCommand mRemovePatchCommand;
      private MenuCommand mExcludedPatchesShowDetailCommand;
      private GridViewExPropertyFilterControl mFilterController;
      private GridViewExTextImageColumn mIconColumn;
      private GridViewExTextImageColumn mTitleColumn;
      private GridViewExTextImageColumn mProductColumn;
      private GridViewExTextImageColumn mReleaseDateColumn;
      private GridViewExTextImageColumn mBundleTypeColumn;
      private GridViewExTextImageColumn mSeverityColumn;
      private GridViewExTextImageColumn mCategoryColumn;
      private GridViewExTextImageColumn mImpactColumn;
      private GridViewExTextImageColumn mVendorColumn;
      private GridViewExTextImageColumn mVendorIdColumn;

      private GridViewExTextImageColumn mAvailableColumn;

      private GridViewExTextImageColumn mCustomizedTitleColumn;
      private GridViewExTextImageColumn mCustomizedProductColumn;
      private GridViewExTextImageColumn mCustomizedReleaseDateColumn;
      private GridViewExTextImageColumn mCustomizedBundleTypeColumn;
      private GridViewExTextImageColumn mCustomizedSeverityColumn;
      private GridViewExTextImageColumn mCustomizedCategoryColumn;
      private GridViewExTextImageColumn mCustomizedImpactColumn;
      private GridViewExTextImageColumn mCustomizedVendor;
      private GridViewExTextImageColumn mCustomizedVendorIdColumn;
      private GridViewExTextImageColumn mCustomizedAvailableColumn;
      /// <summary>
      /// Panel1 holds the top grid; Panel2 holds the customized grid, its label and the Add and
      /// Remove buttons that OnSplitterContainerResize keeps centred.
      /// </summary>
      private SplitContainer sRootSplitPanel;
      #endregion

      #region Constructor
      /// <summary>
      /// Wires the data pipeline after InitializeComponent has created the controls: the top grid
      /// binds to a FilterableBindingList over mPatchesBindingList, and the lower grid binds
      /// directly to mCustomizedBindingList.
      /// </summary>
      public SelectPatchesControl()
      {
         InitializeComponent();
         // Starts true so the first Activate always loads.
         mReloadPatches = true;

         mRemoveBtn.Image = sArrowUp;
         mAddBtn.Image = sArrowDown;

         mAllPatchPOs = new Dictionary<int, PatchPO>();

         mPatchesBindingList = new SortableBindingList<PatchPO>();
         mFilterableBindingList = new FilterableBindingList(mPatchesBindingList);
         // Every change of the filtered view other than ItemChanged refreshes the "filtered x of
         // y" text.
         mFilterableBindingList.ListChanged += OnFilterableBindingListChanged;

         mCustomizedBindingList = new SortableBindingList<PatchPO>();

         //set default comparers
         mPatchesBindingList.SetPropertyComparer("PatchName", new PatchPOPropertyComparer());
         // Both lists sort the PatchName column with PatchPOPropertyComparer rather than the
         // default comparison.
         mCustomizedBindingList.SetPropertyComparer("PatchName", new PatchPOPropertyComparer());

         // Overlay shown over this control while the loaders assigned to it in LoadPatches are
         // still loading.
         mOnTopStatusControl = new OnTopStatusControl();
         mOnTopStatusControl.TargetControl = this;

         mPatchesGridView.ContextMenuManager.MenuInitializing +=
            OnPatchesGridView_MenuInitializing;

         // Columns the user may filter on by text; activeColumns below is the subset (title,
         // product, bundle type) passed to SetActiveColumns.
         DataGridViewColumn[] filterColumns = new DataGridViewColumn[]{
                                                                         mTitleColumn,
                                                                         mProductColumn,
                                                                         mReleaseDateColumn,
                                                                         mBundleTypeColumn,
                                                                         mSeverityColumn,
                                                                         mCategoryColumn,
                                                                         mImpactColumn,
                                                                         mVendorColumn,
                                                                         mVendorIdColumn,
                                                                      };
         DataGridViewColumn[] activeColumns = new DataGridViewColumn[]{
                                                                        mTitleColumn,
                                                                        mProductColumn,
                                                                        mBundleTypeColumn
                                                                      };
         mFilterController.StringPropertyFilter = mStringPropertyFilter;
         mFilterController.SetFilterableColumns(filterColumns);
         mFilterController.SetActiveColumns(activeColumns);
         mFilterController.AdvancedButtonClicked += OnAdvancedFilterButtonClick;
         mFilterController.FilterCleared += OnFilterCleared;

         // A row appears in the top grid only when it passes both the text filter and the advanced
         // filter.
         AndFilter andFilter = new AndFilter(mStringPropertyFilter, mAdvancedFilter);
         mFilterableBindingList.Filter = andFilter;

         mPatchesGridView.DataSource = mFilterableBindingList;
         mCustomizedGridView.DataSource = mCustomizedBindingList;
      }

      /// <summary>
      /// Shared images loaded once for the type and assigned to buttons and rows by every instance.
      /// </summary>
      static SelectPatchesControl()
      {
         sArrowDown = ImageResources.open_arrow_down;
         sArrowUp = ImageResources.open_arrow_up;
         sIncludedPatchState = ImageResources.baseline_inclusion;
         sExcludedPatchState = ImageResources.baseline_exclusion;
      }
      #endregion

      #region (Public) Methods
      /// <summary>
      /// Resets the selection of the patches
      /// </summary>
      public void Reset()
      {
         // Only when the top list has rows does it clear the customized list and unmark each
         // top-list row; the stored included and excluded property values are left as they were.
         if (mPatchesBindingList.Count > 0)
         {
            mCustomizedBindingList.Clear();
            foreach (PatchPO patch in mPatchesBindingList)
            {
               UnmarkPatch(patch);
            }
         }
      }

      /// <summary>
      /// Drops the remembered search spec and the advanced filter's passing ids and detaches it
      /// from the filter controller; unlike OnFilterCleared it does not repopulate the grids.
      /// </summary>
      public void ClearFilter()
      {
         mCustomSearchSpec = null;
         mAdvancedFilter.ClearPassingPatchIds();
         mFilterController.AdvancedFilter = null;
      }

      /// <summary>
      /// Stores the three id arrays as property values in one InitPropertyValues call; the getters
      /// read them back for AddPatchItems and PopulateDynamicFilteredPatches.
      /// </summary>
      public void Init(IntArray dynamicFilteredPatchIds, IntArray excludedPatchIds, IntArray includedPatchIds)
      {
         
         KeyValuePair<string,object> dynamicFiltered = 
            new KeyValuePair<string, object>(DYNAMIC_FILTERED_PATCHIDS_PROPERTY_NAME, dynamicFilteredPatchIds);
         KeyValuePair<string,object> excluded = 
            new KeyValuePair<string, object>(EXCLUDED_PATCHIDS_PROPERTY_NAME, excludedPatchIds);
         KeyValuePair<string,object> included = 
            new KeyValuePair<string, object>(INCLUDED_PATCHIDS_PROPERTY_NAME, includedPatchIds);

         InitPropertyValues(new KeyValuePair<string, object>[] { dynamicFiltered, excluded, included });
      }

      /// <summary>
      /// Activates and loads the control if appropriate
      /// </summary>
      /// <param name="isEditing">
      /// Specifies whether the surrounding wizard control is in editing (vs run) 
      /// mode or not
      /// </param>
      /// <param name="isExclusionPage">Specifies whether the page is for exclusions or not</param>
      /// <param name="isFixedBaseline"> Specifies whether the baseline is fixed or not.
      /// </param>
      /// <param name="baselineTargetType">The target type of the baseline (ie. host, vm2k, vmxp)</param>
      /// <param name="baselineType">The type of the baseline (ie Patch, Upgrade)</param>
      public void Activate(bool isEditing, bool isExclusionPage, bool isFixedBaseline,
                           SoftwareUpdateInfo.TargetType baselineTargetType,
                           BaselineAttribute.BaselineType baselineType)
      {
         // Mode and type are stored before UpdateUI so the labels and menu texts reflect the new
         // baseline type and exclusion flag.
         mIsEditWindow = isEditing;
         IsExclusionPage = isExclusionPage;
         mBaselineTargetType = baselineTargetType;
         mBaselineType = baselineType;

         // Only host targets assign a loader here; for other target types LoadPatches uses the
         // loader already held.
         if (baselineTargetType == SoftwareUpdateInfo.TargetType.HOST)
         {
            mPatchLoader = Globals.ActiveVumServer.HostPatchLoader;
         }
      
         UpdateUI();

         // UpdateUI does not read this flag, but LoadPatches below does, so it must be set before
         // loading.
         mIsFixedBaseline = isFixedBaseline;

	      // If the baseline has changed, repopulate this page
         if (!mReloadPatches)
         {
            // Without a reload request the grids keep their current rows and marks.
            return;
         }
	 
         // A fresh load starts outside find-results mode, so AddPatchItems restores the customized
         // rows from the saved id arrays.
         mFindResults = false;
         ResetDisplay();
         LoadPatches();
         mReloadPatches = false;
      }
      #endregion

      #region Protected/Private Methods
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
            mOnTopStatusControl.Dispose();

            // The loader subscription is removed only if LoadPatches added it and
            // OnPatchesReceived has not already removed it.
            if (mGlobalEventHooked && Globals.ActiveVumServer != null)
            {
                mPatchLoader.LoaderStatusChanged -=
                    OnPatchesReceived;
            }
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Adds each selected top-grid row; rows whose key is already present are skipped by
      /// AddItemToCustomizedList.
      /// </summary>
      private void AddMarkedToCustomizedList()
      {
         object[] rows = mPatchesGridView.GetSelectedItems();
         foreach (PatchPO row in rows)
         {
            AddItemToCustomizedList(row);
         }
      }

      /// <summary>
      /// Removes each selected row from the lower grid and clears its mark.
      /// </summary>
      private void RemoveMarkedFromCustomizedList()
      {
         object[] rows = mCustomizedGridView.GetSelectedItems();
         foreach (PatchPO row in rows)
         {
            RemoveItemFromCustomizedList(row);
         }
      }

      /// <summary>
      /// With an up-to-date loader it fills the grids at once: fixed baselines show the loader's
      /// patches (extensions only for Extension baselines), dynamic ones go through
      /// PopulateDynamicFilteredPatches. A zero-valued or Loading status subscribes
      /// OnPatchesReceived and shows the overlay; any other status does nothing.
      /// </summary>
      private void LoadPatches()
      {
         if (mPatchLoader.LoaderStatus == LoaderStatus.UpToDate)
         {
            if (mIsFixedBaseline)
            {
               PopulatePatchLists(GetFixedPatches());
            }
            else
            {
               PopulateDynamicFilteredPatches();
            }
         }
         else if (mPatchLoader.LoaderStatus == 0
            || mPatchLoader.LoaderStatus == LoaderStatus.Loading)
         {
            mPatchLoader.LoaderStatusChanged += OnPatchesReceived;
            mGlobalEventHooked = true;
            mOnTopStatusControl.Loaders = new ILoader[] { mPatchLoader };
         }
      }

      /// <summary>
      /// Example: loader keys 1, 2 and 3 where only 2 is an extension give [2] for an Extension
      /// baseline and [1, 2, 3] for any other type; order follows the dictionary's key enumeration.
      /// </summary>
      private IntArray GetFixedPatches()
      {
         IntArray patches = new IntArray();
         IDictionary<int, SoftwareUpdateInfo> globalPatches = mPatchLoader.Patches;
         foreach (int patchKey in globalPatches.Keys)
         {
            // For extensions, we should exclude the regular host patches from the list
            //   shown in the '... Upgrading Extensions' Wizard panel.
            if (mBaselineType != BaselineAttribute.BaselineType.Extension ||
               HostPatchLoader.IsExtension(globalPatches[patchKey]))
            {
               patches.Append(patchKey);
            }
         }

         return patches;
      }

      /// <summary>
      /// The exclusion page shows exactly the stored dynamic-filtered ids, while the inclusion page
      /// shows every loader patch not among them. Example: loader keys 1 to 4 with filtered ids {2,
      /// 3} show 2 and 3 when excluding, and 1 and 4 when including.
      /// </summary>
      private void PopulateDynamicFilteredPatches()
      {
         IntArray patchesToDisplay = new IntArray();
         IntArray dynamicFilteredPatches = DynamicFilteredPatchIds;
         if (mIsExclude)
         {
            patchesToDisplay = dynamicFilteredPatches;
         }
         else
         {
            // We want to display those patches that havent been filtered (dynamically)
            // out
            IDictionary<int, SoftwareUpdateInfo> patches = mPatchLoader.Patches;
            foreach (int patchKey in patches.Keys)
            {
               if (!dynamicFilteredPatches.Contains(patchKey))
               {
                  patchesToDisplay.Append(patchKey);
               }
            }
         }
         PopulatePatchLists(patchesToDisplay);
      }

      /// <summary>
      /// Clears only the top list and the count label; the customized list and the row cache are
      /// untouched.
      /// </summary>
      private void ResetDisplay()
      {
         mNumPatchesLabel.Text = String.Empty;
         mPatchesBindingList.Clear();
      }

      /// <summary>
      /// Extension baselines get extension wording whatever the exclusion flag; for other types
      /// only the label depends on mIsExclude.
      /// </summary>
      private void UpdateUI()
      {
         if (mBaselineType == BaselineAttribute.BaselineType.Extension)
         {
            mCustomizedLabel.Text =
               StringResources.SelectPatchesControl_CustomizedLabel_IncludedExtensionsText;
            mAddPatchesCommand.Text =
               StringResources.SelectPatchesControl_AddExtensionsCommand_Text;
            mRemovePatchCommand.Text =
               StringResources.SelectPatchesControl_RemoveExtensionsCommand_Text;
            mPatchDetailsCommand.Text =
               StringResources.SelectPatchesControl_ExtensionDetailsCommand_Text;
            mExcludedPatchesShowDetailCommand.Text =
               StringResources.SelectPatchesControl_ExtensionDetailsCommand_Text;
         }
         else
         {
            if(mIsExclude)
            {
                mCustomizedLabel.Text =
                   StringResources.SelectPatchesControl_CustomizedLabel_ExcludedPatchesText;
            }
            else
            {
                mCustomizedLabel.Text =
                   StringResources.SelectPatchesControl_CustomizedLabel_IncludedPatchesText;
            }

            mAddPatchesCommand.Text =
               StringResources.SelectPatchesControl_AddPatchesCommand_Text;
            mRemovePatchCommand.Text =
               StringResources.SelectPatchesControl_RemovePatchesCommand_Text;
            mPatchDetailsCommand.Text =
               StringResources.SelectPatchesControl_PatchDetailsCommand_Text;
            mExcludedPatchesShowDetailCommand.Text =
               StringResources.SelectPatchesControl_PatchDetailsCommand_Text;
         }
      }

      /// <summary>
      /// A row is added only while the EnumDescriptions loader is UpToDate. Outside the edit window
      /// in find-results mode, the row is only marked if its key is already in the customized list;
      /// otherwise a key found in the saved ids is added to the customized list. In the edit window
      /// during find results, no row is marked or added.
      /// </summary>
      private void AddPatchItems(PatchPO patch)
      {
         //Only add the patch it it is loaded otherwise don't make any changes
         if (Globals.ActiveVumServer.EnumDescriptions.LoaderStatus ==
             LoaderStatus.UpToDate)
         {
            // Saved excluded ids on the exclusion page, saved included ids otherwise.
            IntArray entries = mIsExclude ? ExcludedPatchIds : IncludedPatchIds;
            mPatchesBindingList.Add(patch);
            //if edit window is on then POPULATE THE EXCLUDED OR INCLUDED 
            //CORRECTLY
            if (!mIsEditWindow)
            {
               //Find call whether we are excluding or including
               //we want to add those items located in Included and Excluded lists to their
               //respective locations in the gridview
               if (mFindResults)
               {
                  // Matches by Key rather than by reference, and changes only the row's mark, not
                  // the customized list.
                  foreach (PatchPO po in mCustomizedBindingList)
                  {
                     if (po.Key == patch.Key)
                     {
                        MarkPatch(patch);
                     }
                  }
               }
               else if (entries.Contains(patch.Key) && !mFindResults)
               {
                  AddItemToCustomizedList(patch);
               }
            }
            else if (entries.Contains(patch.Key) && !mFindResults)
            {
               AddItemToCustomizedList(patch);
            }
         }
      }

      // Update points to the right message string depending on the result count
      private void SetTopLabelText(int patchesCount)
      {
         // The metadata is still being loaded
         if (patchesCount == 0)
         {
            // A zero count delegates to the no-results message instead of formatting a count.
            SetTopLabelTextForNonePatches();
            return;
         }

         // The chosen string is formatted with the count as {0}; for example, 12 rows give the
         // matching result label with 12 inserted.
         string labelText = mIsExclude
            ? StringResources.NewBaselineWz_PatchesDetailPage_ExclusionResultLabel
            : GetTopLabelTextForIncludePage();

         mNumPatchesLabel.Text = string.Format(labelText, patchesCount);
      }

      /// <summary>
      /// Precedence for the empty case: find mode leaves the label as it is, then Extension
      /// baselines, then the exclusion page, then fixed baselines, and finally dynamic inclusion.
      /// </summary>
      private void SetTopLabelTextForNonePatches()
      {
         // Do not set the result text if find is clicked and there's no result
         if (mFindResults)
         {
            return;
         }
         
         if (mBaselineType == BaselineAttribute.BaselineType.Extension)
         {
            mNumPatchesLabel.Text = StringResources.NewBaselineWz_PatchesDetailPage_NoExtensionsFound;
            return;
         }

         string numPathesText;
         if (mIsExclude)
         {
            numPathesText = StringResources.NewBaselineWz_PatchesDetailPage_NoPatchMatchingCriteria;
         }
         else if (mIsFixedBaseline)
         {
            numPathesText = StringResources.NewBaselineWz_PatchesDetailPage_NoPatchInRepository;
         }
         else
         {
            numPathesText = StringResources.NewBaselineWz_PatchesDetailPage_NoPatchToInclude;
         }
		 mNumPatchesLabel.Text = numPathesText;
      }

      /// <summary>
      /// Fixed inclusion has separate extension and patch texts; dynamic inclusion uses one text
      /// for every baseline type.
      /// </summary>
      private string GetTopLabelTextForIncludePage()
      {
         string labelText;
         if (mIsFixedBaseline)
         {
            labelText = mBaselineType == BaselineAttribute.BaselineType.Extension
                           ? StringResources.NewBaselineWz_ExtensionsDetailPage_FixedInclusionResultLabel
                           : StringResources.NewBaselineWz_PatchesDetailPage_FixedInclusionResultLabel;
         }
         else
         {
            labelText = StringResources.NewBaselineWz_PatchesDetailPage_DynamicInclusionResultLabel;
         }
         return labelText;
      }

      /// <summary>
      /// Rebuilds the top list from the given ids with list and layout notifications held off
      /// during the bulk add. While mReloadPatches is set, the cache is emptied and every row is
      /// new and unmarked; otherwise cached rows are reused with their marks. Ids absent from the
      /// loader are logged as warnings and skipped.
      /// </summary>
      private void PopulatePatchLists(IntArray patchIdsArray)
      {
         mPatchesBindingList.Clear();
         // Notify of layout changes
         mPatchesGridView.SuspendLayout();
         mCustomizedGridView.SuspendLayout();
         // Stops a change event per added row; events are turned back on before the count label is
         // set.
         mPatchesBindingList.RaiseListChangedEventsEx = false;
         if (mReloadPatches)
         {
            mAllPatchPOs.Clear();
         }
         IDictionary<int, SoftwareUpdateInfo> globalPatches = mPatchLoader.Patches;
         PatchPO po;
         foreach(int key in patchIdsArray)
         {
             if(globalPatches.ContainsKey(key))
             {
                 // On reload every row is created fresh; otherwise a cached row is reused, and a
                 // key seen for the first time is created and cached.
                 if (mReloadPatches)
                 {
                     SoftwareUpdateInfo patch = globalPatches[key];
                     po = new PatchPO(patch, mPatchLoader.IsPatchAvailable(patch));
                     mAllPatchPOs.Add(patch.Key, po);
                 }
                 else if (mAllPatchPOs.ContainsKey(key))
                 {
                     po = mAllPatchPOs[key];
                 }
                 else
                 {
                     SoftwareUpdateInfo patch = globalPatches[key];
                     po = new PatchPO(patch, mPatchLoader.IsPatchAvailable(patch));
                     mAllPatchPOs.Add(patch.Key, po);
                 }
                 AddPatchItems(po);
             }
             else
             {
                 Log.Trace(string.Format("Patch with key {0} is not found in the client cache.", key),
                           Log.TraceType.Warning);
             }
         }

         mPatchesBindingList.RaiseListChangedEventsEx = true;
         SetTopLabelText(mPatchesBindingList.Count);
         // The list was just rebuilt, so the "filtered x of y" text is cleared until the filtered
         // view changes again.
         mFilteredPatchesLbl.Text = string.Empty;
         mPatchesGridView.ResumeLayout();
         mCustomizedGridView.ResumeLayout();
      }

      /// <summary>
      /// These keys, in customized-list order, are what the Add and Remove handlers store as the
      /// property value.
      /// </summary>
      private IntArray ConstructSelectedPatchKeys()
      {
         IntArray keys = new IntArray();
         foreach (PatchPO po in mCustomizedBindingList)
         {
            keys.Append(po.Key);
         }
         return keys;
      }

      /// <summary>
      /// A patch appears at most once in the customized list, matched by Key; the row is marked
      /// before it is added so its icon is set when it appears.
      /// </summary>
      private void AddItemToCustomizedList(PatchPO patch)
      {
         bool isIncluded = IsPatchIncluded(mCustomizedBindingList, patch);
         if (!isIncluded)
         {
            MarkPatch(patch);
            mCustomizedBindingList.Add(patch);
         }
      }

      /// <summary>
      /// Linear scan by Key; returns false for an empty list.
      /// </summary>
      private static bool IsPatchIncluded(IEnumerable<PatchPO> bindingList, PatchPO patch)
      {
         bool isIncluded = false;
         //check to see if we already have the patch in the list
         foreach (PatchPO po in bindingList)
         {
            if (patch.Key == po.Key)
            {
               isIncluded = true;
               break;
            }
         }
         return isIncluded;
      }

      /// <summary>
      /// The row is unmarked even if the list's Remove finds nothing to remove.
      /// </summary>
      private void RemoveItemFromCustomizedList(PatchPO patch)
      {
         UnmarkPatch(patch);
         mCustomizedBindingList.Remove(patch);
      }
      
      /// <summary>
      /// The icon depends on the mode when marking happens; IsExcludedOrIncluded is what
      /// IsAddPatchesEnabled checks.
      /// </summary>
      private void MarkPatch(PatchPO patch)
      {
         if (mIsExclude)
         {
            patch.ExcludedIncludedState = sExcludedPatchState;
         }
         else
         {
            patch.ExcludedIncludedState = sIncludedPatchState;
         }

         patch.IsExcludedOrIncluded = true;
      }

      private static void UnmarkPatch(PatchPO patch)
      {
         patch.ExcludedIncludedState = null;
         patch.IsExcludedOrIncluded = false;
      }

      /// <summary>
      /// Opens details only when exactly one row is selected; zero or several selected rows do
      /// nothing.
      /// </summary>
      private static void ShowPatchDetail(GridViewEx grid)
      {
         object[] selectedItems = grid.GetSelectedItems();
         if (selectedItems.Length == 1)
         {
            PatchPO patch = (PatchPO)selectedItems[0];
            using (PatchDetailsForm form = new PatchDetailsForm(patch.Key, null, null))
            {
               UiCommands.ShowDialog(form);
            }
         }
      }
      #endregion

      #region Event handling
      #region MenuCommand
      /// <summary>
      /// Menu commands pass a null sender, so OnAddClicked leaves the top-grid selection in place.
      /// </summary>
      private void AddPatchesCommand_Executed(object sender, EventArgs e)
      {
         OnAddClicked(null, EventArgs.Empty);
      }

      private void PatchDetailsCommand_Executed(object sender, EventArgs e)
      {
         ShowPatchDetail(mPatchesGridView);
      }

      private void RemovePatchCommand_Executed(object sender, EventArgs e)
      {
         OnRemoveClicked(null, EventArgs.Empty);
      }

      private void ExcludedPatchesShowDetailCommand_Executed(object sender, EventArgs e)
      {
         ShowPatchDetail(mCustomizedGridView);
      }
      #endregion

      /// <summary>
      /// Unsubscribes first so each subscription from LoadPatches is handled once; LoadPatches may
      /// subscribe again if the loader is still loading. If ActiveVumServer is null, the
      /// subscription and mGlobalEventHooked stay as they were.
      /// </summary>
      private void OnPatchesReceived(ILoader sender, LoaderStatusChangedEventArgs eventArgs)
      {
         if (Globals.ActiveVumServer != null)
         {
             mPatchLoader.LoaderStatusChanged -=
                 OnPatchesReceived;
             mGlobalEventHooked = false;
         }

         // If this call to OnPatchesReceived is occurring during a dispose operation
         // (e.g. vcProxy has been disconnected), do not proceed with reloading and
         // refreshing the patch lists as this is no longer needed and will invoke a call
         // to mPatchLoader.  Invoking a call to mPatchLoader can potentially launch a
         // new thread and attempt to Trace() too late in the process lifecycle,
         // throwing an exception and crashing the console when the process is being
         // destroyed.  (PR 797442)
         if (!this.IsDisposed && !this.Disposing)
         {
            LoadPatches();
         }
      }

      /// <summary>
      /// Removes the selected rows, then overwrites the current mode's property with the full
      /// remaining key list.
      /// </summary>
      private void OnRemoveClicked(object sender, EventArgs e)
      {
         RemoveMarkedFromCustomizedList();
         IntArray patches = ConstructSelectedPatchKeys();
         if (mIsExclude)
         {
            SetPropertyValue(EXCLUDED_PATCHIDS_PROPERTY_NAME, patches);
         }
         else
         {
            SetPropertyValue(INCLUDED_PATCHIDS_PROPERTY_NAME, patches);
         }
      }

      /// <summary>
      /// Adds the selected rows and overwrites the current mode's property with the full key list;
      /// the top selection is cleared only when the sender is a Button.
      /// </summary>
      private void OnAddClicked(object sender, EventArgs e)
      {
         AddMarkedToCustomizedList();
         IntArray patches = ConstructSelectedPatchKeys();
         if (mIsExclude)
         {
            SetPropertyValue(EXCLUDED_PATCHIDS_PROPERTY_NAME, patches);
         }
         else
         {
            SetPropertyValue(INCLUDED_PATCHIDS_PROPERTY_NAME, patches);
         }

         // If there is a double-click event, no need to clear the patches grid
         if (sender is Button)
         {
            mPatchesGridView.ClearSelection();
         }
      }

      private void OnCustomizedListSelectedIndexChanged(object sender, EventArgs e)
      {
         object[] selected = mCustomizedGridView.GetSelectedItems();
         // Remove needs any selection; the details command needs exactly one selected row.
         mRemoveBtn.Enabled = selected.Length > 0;
         mExcludedPatchesShowDetailCommand.Enabled = selected.Length == 1;
         // Clearing the other grid keeps at most one grid with a selection, so Add and Remove act
         // on one side only. Only a selection clears it: the other grid's clearing must not clear
         // this one back.
         if (selected.Length > 0)
         {
            mPatchesGridView.ClearSelection();
         }
      }

      private void OnPatchListSelectedIndexChanged(object sender, EventArgs e)
      {
         object[] selected = mPatchesGridView.GetSelectedItems();
         // Add stays disabled when every selected row is already marked.
         mAddBtn.Enabled = IsAddPatchesEnabled();
         mPatchDetailsCommand.Enabled = selected.Length == 1;
         if (selected.Length > 0)
         {
            mCustomizedGridView.ClearSelection();
         }
      }

      /// <summary>
      /// True when at least one selected row is unmarked. Example: three selected rows with two
      /// already in the customized list enable Add; if all three are marked, Add is disabled.
      /// </summary>
      private bool IsAddPatchesEnabled()
      {
         bool isAddPatchesEnabled = false;
         object[] selected = mPatchesGridView.GetSelectedItems();

         if (selected.Length > 0)
         {
            // Only when at one of the selected updates is not included
            // all selected updates are not in the customized grid
            foreach (PatchPO patch in selected)
            {
               if (!patch.IsExcludedOrIncluded)
               {
                  isAddPatchesEnabled = true;
                  break;
               }
            }
         }

         return isAddPatchesEnabled;
      }

      /// <summary>
      /// Cell double click handler. If there are one rows selected, view that update's
      /// details.
      /// </summary>
      private void OnGridViewCellDoubleClick(object sender, DataGridViewCellEventArgs e)
      {
         // Shared by both grids; row index -1 is the header, so header double-clicks are ignored.
         // Details are shown for the first selected row.
         GridViewEx grid = (GridViewEx)sender;
         if (e.RowIndex != -1 && grid.SelectedRows.Count > 0)
         {
            PatchPO patch = (PatchPO)grid.SelectedRows[0].DataBoundItem;
            using (PatchDetailsForm form = new PatchDetailsForm(patch.Key, null, null))
            {
               UiCommands.ShowDialog(form);
            }
         }
      }

      /// <summary>
      /// Runs whenever the search form raises PatchesReturned: it repopulates in find-results mode
      /// first and only then sets the advanced filter's passing ids.
      /// </summary>
      private void OnFilterPagePatchesReturned(object sender, PatchesReturnedEventArgs e)
      {
         mFindResults = true;
         mCustomSearchSpec = e.SearchSpec;

         if (mIsFixedBaseline)
         {
            IntArray patches = GetFixedPatches();
            PopulatePatchLists(patches);
         }
         else
         {
            PopulateDynamicFilteredPatches();
         }
         mAdvancedFilter.SetPassingPatchIds(e.PatchIDs);
      }


      private void OnPatchesGridView_MenuInitializing(object sender,
         MenuInitializingEventArgs e)
      {
         // Only menus opened on a selection update the Add command's state.
         if (e.DisplayMode == MenuDisplayMode.Selection)
         {
            mAddPatchesCommand.Enabled = IsAddPatchesEnabled();
         }
      }

      /// <summary>
      /// Reopens the search form with the previous criteria; the advanced filter is attached to the
      /// controller only when the dialog returns OK.
      /// </summary>
      private void OnAdvancedFilterButtonClick(object sender, EventArgs e)
      {
         string helpTag = "VUM_0109";
         bool isExtension = mBaselineType == BaselineAttribute.BaselineType.Extension;

         using (FilterPatchesForm form = new FilterPatchesForm(helpTag, isExtension))
         {
            // Keep existing search criteria
            if (mCustomSearchSpec != null)
            {
               form.SearchSpec = mCustomSearchSpec;
            }
            form.PatchesReturned += OnFilterPagePatchesReturned;
            if (UiCommands.ShowDialog(form) == DialogResult.OK)
            {
               mFilterController.AdvancedFilter = mAdvancedFilter;
            }
         }
      }

      /// <summary>
      /// Resets the advanced search and reloads; mReloadPatches is normally false after Activate,
      /// so cached rows and their marks are reused.
      /// </summary>
      private void OnFilterCleared(object sender, EventArgs e)
      {
         mCustomSearchSpec = null;
         mFindResults = false;
         mAdvancedFilter.ClearPassingPatchIds();
         LoadPatches();
         UpdateFilteredText(false);
      }

      /// <summary>
      /// Example: 5 of 40 rows visible formats the label with 5 and 40; false clears the text.
      /// </summary>
      private void UpdateFilteredText(bool isFiltered)
      {
         if (isFiltered)
         {
            mFilteredPatchesLbl.Text = String.Format(
               StringResources.NewBaselineWz_PatchesDetailPage_FilteredPatchesLabel,
               mFilterableBindingList.Count,
               mFilterableBindingList.OriginalList.Count);
         }
         else
         {
            mFilteredPatchesLbl.Text = String.Empty;
         }
      }

      private void OnFilterableBindingListChanged(object sender, ListChangedEventArgs e)
      {
         // To indicate that the result is filtered on top of the "Show only the following
         // patches" filter. This is not the result found by the advanced filter
         if (e.ListChangedType != ListChangedType.ItemChanged)
         {
            // Resets, adds and removes update the text; edits of single rows (ItemChanged) do not.
            UpdateFilteredText(true);
         }
      }

      private void OnFilterTextChanged(object sender, EventArgs e)
      {
         // Update the "(Filtered x of y" patches" text when the Filter is cleared.
         // The text for text filtered is handled in OnFilterableBindingListChanged
         if (string.IsNullOrEmpty(mFilterController.FilterText))
         {
            // Non-empty filter text is left to OnFilterableBindingListChanged.
            UpdateFilteredText(false);
         }
      }

      /// <summary>
      /// Keep the Add and Remove buttons in the center when the window resizes
      /// </summary>
      private void OnSplitterContainerResize(object sender, EventArgs e)
      {
         // Example: a Panel2 width of 200 and a 30-pixel Add button put Add at x = 69 and Remove
         // at x = 101, leaving a 2-pixel gap around the centre.
         int btnX = sRootSplitPanel.Panel2.Width / 2 - mAddBtn.Width - 1;
         mAddBtn.Location = new Point(btnX, mAddBtn.Location.Y);
         btnX = sRootSplitPanel.Panel2.Width / 2 + 1;
         mRemoveBtn.Location = new Point(btnX, mRemoveBtn.Location.Y);
      }
      #endregion

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         ComponentResourceManager resources = new ComponentResourceManager(typeof(SelectPatchesControl));
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
         this.mFilterController = new EvteTo.Presentation.GridViewEx.Controls.GridViewExPropertyFilterControl();
         this.mPatchesGridView = new EvteTo.Presentation.GridViewEx.GridViewEx();
         this.mIconColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mTitleColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mProductColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mReleaseDateColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mBundleTypeColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mSeverityColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mCategoryColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mImpactColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mVendorColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mVendorIdColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mAvailableColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mAddPatchesCommand = new EvteTo.Presentation.GridViewEx.ContextMenu.MenuCommand();
         this.mPatchDetailsCommand = new EvteTo.Presentation.GridViewEx.ContextMenu.MenuCommand();
         this.mFilteredPatchesLbl = new System.Windows.Forms.Label();
         this.sRootSplitPanel = new System.Windows.Forms.SplitContainer();
         this.mCustomizedGridView = new EvteTo.Presentation.GridViewEx.GridViewEx();
         this.mCustomizedTitleColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mCustomizedProductColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mCustomizedReleaseDateColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mCustomizedBundleTypeColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mCustomizedSeverityColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mCustomizedCategoryColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mCustomizedImpactColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mCustomizedVendor = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mCustomizedVendorIdColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mCustomizedAvailableColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mRemovePatchCommand = new EvteTo.Presentation.GridViewEx.ContextMenu.MenuCommand();
         this.mExcludedPatchesShowDetailCommand = new EvteTo.Presentation.GridViewEx.ContextMenu.MenuCommand();
         this.mCustomizedLabel = new System.Windows.Forms.Label();
         this.mAddBtn = new System.Windows.Forms.Button();
         this.mRemoveBtn = new System.Windows.Forms.Button();
         this.mNumPatchesLabel = new System.Windows.Forms.Label();
         Panel sFilterButtonPanel = new System.Windows.Forms.Panel();
         sFilterButtonPanel.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mPatchesGridView)).BeginInit();
         this.sRootSplitPanel.Panel1.SuspendLayout();
         this.sRootSplitPanel.Panel2.SuspendLayout();
         this.sRootSplitPanel.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mCustomizedGridView)).BeginInit();
         this.SuspendLayout();
         // 
         // sFilterButtonPanel
         // 
         sFilterButtonPanel.Controls.Add(this.mFilterController);
         sFilterButtonPanel.Controls.Add(this.mFilteredPatchesLbl);
         resources.ApplyResources(sFilterButtonPanel, "sFilterButtonPanel");
         sFilterButtonPanel.Name = "sFilterButtonPanel";
         // 
         // mFilterController
         // 
         resources.ApplyResources(this.mFilterController, "mFilterController");
         this.mFilterController.GridViewEx = this.mPatchesGridView;
         this.mFilterController.Name = "mFilterController";
         this.mFilterController.ShowAdvancedFilterButton = true;
         this.mFilterController.FilterTextChanged += new System.EventHandler(this.OnFilterTextChanged);
         // 
         // mPatchesGridView
         // 
         this.mPatchesGridView.AllowUserToAddRows = false;
         this.mPatchesGridView.AllowUserToDeleteRows = false;
         this.mPatchesGridView.AllowUserToResizeRows = false;
         this.mPatchesGridView.BackgroundColor = System.Drawing.Color.White;
         this.mPatchesGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.mPatchesGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
         dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle1.BackColor = System.Drawing.Color.Transparent;
         dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
         dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.mPatchesGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
         resources.ApplyResources(this.mPatchesGridView, "mPatchesGridView");
         this.mPatchesGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mIconColumn,
            this.mTitleColumn,
            this.mProductColumn,
            this.mReleaseDateColumn,
            this.mBundleTypeColumn,
            this.mSeverityColumn,
            this.mCategoryColumn,
            this.mImpactColumn,
            this.mVendorColumn,
            this.mVendorIdColumn,
            this.mAvailableColumn});
         this.mPatchesGridView.ContextMenuManager.SelectionCommands.Add(this.mAddPatchesCommand);
         this.mPatchesGridView.ContextMenuManager.SelectionCommands.Add(this.mPatchDetailsCommand);
         dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8F);
         dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
         dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.mPatchesGridView.DefaultCellStyle = dataGridViewCellStyle2;
         this.mPatchesGridView.Name = "mPatchesGridView";
         this.mPatchesGridView.RowBackgroundColorActive = System.Drawing.SystemColors.Window;
         this.mPatchesGridView.RowBackgroundColorDisabled = System.Drawing.SystemColors.Control;
         this.mPatchesGridView.RowBackgroundColorInactive = System.Drawing.SystemColors.Window;
         this.mPatchesGridView.RowHeadersVisible = false;
         this.mPatchesGridView.RowSelectedBorderColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
         this.mPatchesGridView.RowSelectedBorderColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(134)))), ((int)(((byte)(183)))));
         this.mPatchesGridView.RowTemplate.Height = 17;
         this.mPatchesGridView.SelectedCellBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
         this.mPatchesGridView.SelectedRowBackgroundColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
         this.mPatchesGridView.SelectedRowBackgroundColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.mPatchesGridView.SortColumnBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
         this.mPatchesGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnGridViewCellDoubleClick);
         this.mPatchesGridView.SelectionChanged += new System.EventHandler(this.OnPatchListSelectedIndexChanged);
         // 
         // mIconColumn
         // 
         this.mIconColumn.AllowHide = false;
         this.mIconColumn.DataPropertyName = "ExcludedIncludedState";
         this.mIconColumn.FillWeight = 30F;
         this.mIconColumn.HeaderText = VimIntegrityClient.Resources.StringResources.RWz_PreRemediationPage_SubTitle;
         this.mIconColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         resources.ApplyResources(this.mIconColumn, "mIconColumn");
         this.mIconColumn.Name = "mIconColumn";
         this.mIconColumn.ReadOnly = true;
         this.mIconColumn.ResizableEx = false;
         this.mIconColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mTitleColumn
         // 
         this.mTitleColumn.DataPropertyName = "PatchName";
         resources.ApplyResources(this.mTitleColumn, "mTitleColumn");
         this.mTitleColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mTitleColumn.Name = "mTitleColumn";
         this.mTitleColumn.ReadOnly = true;
         this.mTitleColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mProductColumn
         // 
         this.mProductColumn.DataPropertyName = "Product";
         resources.ApplyResources(this.mProductColumn, "mProductColumn");
         this.mProductColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mProductColumn.Name = "mProductColumn";
         this.mProductColumn.ReadOnly = true;
         this.mProductColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mReleaseDateColumn
         // 
         this.mReleaseDateColumn.DataPropertyName = "ReleaseDate";
         resources.ApplyResources(this.mReleaseDateColumn, "mReleaseDateColumn");
         this.mReleaseDateColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mReleaseDateColumn.Name = "mReleaseDateColumn";
         this.mReleaseDateColumn.ReadOnly = true;
         this.mReleaseDateColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mBundleTypeColumn
         // 
         this.mBundleTypeColumn.DataPropertyName = "BundleType";
         resources.ApplyResources(this.mBundleTypeColumn, "mBundleTypeColumn");
         this.mBundleTypeColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mBundleTypeColumn.Name = "mBundleTypeColumn";
         this.mBundleTypeColumn.ReadOnly = true;
         this.mBundleTypeColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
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
         // mImpactColumn
         // 
         this.mImpactColumn.DataPropertyName = "InstallationImpact";
         resources.ApplyResources(this.mImpactColumn, "mImpactColumn");
         this.mImpactColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mImpactColumn.Name = "mImpactColumn";
         this.mImpactColumn.ReadOnly = true;
         this.mImpactColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mVendorColumn
         // 
         this.mVendorColumn.DataPropertyName = "Vendor";
         resources.ApplyResources(this.mVendorColumn, "mVendorColumn");
         this.mVendorColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mVendorColumn.Name = "mVendorColumn";
         this.mVendorColumn.ReadOnly = true;
         this.mVendorColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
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
         // mAddPatchesCommand
         // 
         resources.ApplyResources(this.mAddPatchesCommand, "mAddPatchesCommand");
         this.mAddPatchesCommand.Executed += new System.EventHandler(this.AddPatchesCommand_Executed);
         // 
         // mPatchDetailsCommand
         // 
         resources.ApplyResources(this.mPatchDetailsCommand, "mPatchDetailsCommand");
         this.mPatchDetailsCommand.Executed += new System.EventHandler(this.PatchDetailsCommand_Executed);
         // 
         // mFilteredPatchesLbl
         // 
         resources.ApplyResources(this.mFilteredPatchesLbl, "mFilteredPatchesLbl");
         this.mFilteredPatchesLbl.Name = "mFilteredPatchesLbl";
         // 
         // sRootSplitPanel
         // 
         resources.ApplyResources(this.sRootSplitPanel, "sRootSplitPanel");
         this.sRootSplitPanel.MinimumSize = new System.Drawing.Size(450, 300);
         this.sRootSplitPanel.Name = "sRootSplitPanel";
         // 
         // sRootSplitPanel.Panel1
         // 
         this.sRootSplitPanel.Panel1.Controls.Add(this.mPatchesGridView);
         // 
         // sRootSplitPanel.Panel2
         // 
         this.sRootSplitPanel.Panel2.Controls.Add(this.mCustomizedGridView);
         this.sRootSplitPanel.Panel2.Controls.Add(this.mCustomizedLabel);
         this.sRootSplitPanel.Panel2.Controls.Add(this.mAddBtn);
         this.sRootSplitPanel.Panel2.Controls.Add(this.mRemoveBtn);
         this.sRootSplitPanel.Resize += new System.EventHandler(this.OnSplitterContainerResize);
         // 
         // mCustomizedGridView
         // 
         this.mCustomizedGridView.AllowUserToAddRows = false;
         this.mCustomizedGridView.AllowUserToDeleteRows = false;
         this.mCustomizedGridView.AllowUserToResizeRows = false;
         resources.ApplyResources(this.mCustomizedGridView, "mCustomizedGridView");
         this.mCustomizedGridView.BackgroundColor = System.Drawing.Color.White;
         this.mCustomizedGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.mCustomizedGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
         dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle3.BackColor = System.Drawing.Color.Transparent;
         dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F);
         dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.mCustomizedGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
         this.mCustomizedGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mCustomizedTitleColumn,
            this.mCustomizedProductColumn,
            this.mCustomizedReleaseDateColumn,
            this.mCustomizedBundleTypeColumn,
            this.mCustomizedSeverityColumn,
            this.mCustomizedCategoryColumn,
            this.mCustomizedImpactColumn,
            this.mCustomizedVendor,
            this.mCustomizedVendorIdColumn,
            this.mCustomizedAvailableColumn});
         this.mCustomizedGridView.ContextMenuManager.SelectionCommands.Add(this.mRemovePatchCommand);
         this.mCustomizedGridView.ContextMenuManager.SelectionCommands.Add(this.mExcludedPatchesShowDetailCommand);
         dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F);
         dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
         dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.mCustomizedGridView.DefaultCellStyle = dataGridViewCellStyle4;
         this.mCustomizedGridView.Name = "mCustomizedGridView";
         this.mCustomizedGridView.RowBackgroundColorActive = System.Drawing.SystemColors.Window;
         this.mCustomizedGridView.RowBackgroundColorDisabled = System.Drawing.SystemColors.Control;
         this.mCustomizedGridView.RowBackgroundColorInactive = System.Drawing.SystemColors.Window;
         this.mCustomizedGridView.RowHeadersVisible = false;
         this.mCustomizedGridView.RowSelectedBorderColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
         this.mCustomizedGridView.RowSelectedBorderColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(134)))), ((int)(((byte)(183)))));
         this.mCustomizedGridView.RowTemplate.Height = 17;
         this.mCustomizedGridView.SelectedCellBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
         this.mCustomizedGridView.SelectedRowBackgroundColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
         this.mCustomizedGridView.SelectedRowBackgroundColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.mCustomizedGridView.SortColumnBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
         this.mCustomizedGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnGridViewCellDoubleClick);
         this.mCustomizedGridView.SelectionChanged += new System.EventHandler(this.OnCustomizedListSelectedIndexChanged);
         // 
         // mCustomizedTitleColumn
         // 
         this.mCustomizedTitleColumn.DataPropertyName = "PatchName";
         resources.ApplyResources(this.mCustomizedTitleColumn, "mCustomizedTitleColumn");
         this.mCustomizedTitleColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mCustomizedTitleColumn.Name = "mCustomizedTitleColumn";
         this.mCustomizedTitleColumn.ReadOnly = true;
         this.mCustomizedTitleColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mCustomizedProductColumn
         // 
         this.mCustomizedProductColumn.DataPropertyName = "Product";
         resources.ApplyResources(this.mCustomizedProductColumn, "mCustomizedProductColumn");
         this.mCustomizedProductColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mCustomizedProductColumn.Name = "mCustomizedProductColumn";
         this.mCustomizedProductColumn.ReadOnly = true;
         this.mCustomizedProductColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mCustomizedReleaseDateColumn
         // 
         this.mCustomizedReleaseDateColumn.DataPropertyName = "ReleaseDate";
         resources.ApplyResources(this.mCustomizedReleaseDateColumn, "mCustomizedReleaseDateColumn");
         this.mCustomizedReleaseDateColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mCustomizedReleaseDateColumn.Name = "mCustomizedReleaseDateColumn";
         this.mCustomizedReleaseDateColumn.ReadOnly = true;
         this.mCustomizedReleaseDateColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mCustomizedBundleTypeColumn
         // 
         this.mCustomizedBundleTypeColumn.DataPropertyName = "BundleType";
         resources.ApplyResources(this.mCustomizedBundleTypeColumn, "mCustomizedBundleTypeColumn");
         this.mCustomizedBundleTypeColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mCustomizedBundleTypeColumn.Name = "mCustomizedBundleTypeColumn";
         this.mCustomizedBundleTypeColumn.ReadOnly = true;
         this.mCustomizedBundleTypeColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mCustomizedSeverityColumn
         // 
         this.mCustomizedSeverityColumn.DataPropertyName = "Severity";
         resources.ApplyResources(this.mCustomizedSeverityColumn, "mCustomizedSeverityColumn");
         this.mCustomizedSeverityColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mCustomizedSeverityColumn.Name = "mCustomizedSeverityColumn";
         this.mCustomizedSeverityColumn.ReadOnly = true;
         this.mCustomizedSeverityColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mCustomizedCategoryColumn
         // 
         this.mCustomizedCategoryColumn.DataPropertyName = "Category";
         resources.ApplyResources(this.mCustomizedCategoryColumn, "mCustomizedCategoryColumn");
         this.mCustomizedCategoryColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mCustomizedCategoryColumn.Name = "mCustomizedCategoryColumn";
         this.mCustomizedCategoryColumn.ReadOnly = true;
         this.mCustomizedCategoryColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mCustomizedImpactColumn
         // 
         this.mCustomizedImpactColumn.DataPropertyName = "InstallationImpact";
         resources.ApplyResources(this.mCustomizedImpactColumn, "mCustomizedImpactColumn");
         this.mCustomizedImpactColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mCustomizedImpactColumn.Name = "mCustomizedImpactColumn";
         this.mCustomizedImpactColumn.ReadOnly = true;
         this.mCustomizedImpactColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mCustomizedVendor
         // 
         this.mCustomizedVendor.DataPropertyName = "Vendor";
         resources.ApplyResources(this.mCustomizedVendor, "mCustomizedVendor");
         this.mCustomizedVendor.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mCustomizedVendor.Name = "mCustomizedVendor";
         this.mCustomizedVendor.ReadOnly = true;
         this.mCustomizedVendor.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mCustomizedVendorIdColumn
         // 
         this.mCustomizedVendorIdColumn.DataPropertyName = "VendorId";
         resources.ApplyResources(this.mCustomizedVendorIdColumn, "mCustomizedVendorIdColumn");
         this.mCustomizedVendorIdColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mCustomizedVendorIdColumn.Name = "mCustomizedVendorIdColumn";
         this.mCustomizedVendorIdColumn.ReadOnly = true;
         this.mCustomizedVendorIdColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mCustomizedAvailableColumn
         // 
         this.mCustomizedAvailableColumn.DataPropertyName = "IsAvailable";
         resources.ApplyResources(this.mCustomizedAvailableColumn, "mCustomizedAvailableColumn");
         this.mCustomizedAvailableColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mCustomizedAvailableColumn.Name = "mCustomizedAvailableColumn";
         this.mCustomizedAvailableColumn.ReadOnly = true;
         this.mCustomizedAvailableColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mRemovePatchCommand
         // 
         resources.ApplyResources(this.mRemovePatchCommand, "mRemovePatchCommand");
         this.mRemovePatchCommand.Executed += new System.EventHandler(this.RemovePatchCommand_Executed);
         // 
         // mExcludedPatchesShowDetailCommand
         // 
         resources.ApplyResources(this.mExcludedPatchesShowDetailCommand, "mExcludedPatchesShowDetailCommand");
         this.mExcludedPatchesShowDetailCommand.Executed += new System.EventHandler(this.ExcludedPatchesShowDetailCommand_Executed);
         // 
         // mCustomizedLabel
         // 
         resources.ApplyResources(this.mCustomizedLabel, "mCustomizedLabel");
         this.mCustomizedLabel.Name = "mCustomizedLabel";
         // 
         // mAddBtn
         // 
         resources.ApplyResources(this.mAddBtn, "mAddBtn");
         this.mAddBtn.Name = "mAddBtn";
         this.mAddBtn.UseVisualStyleBackColor = true;
         this.mAddBtn.Click += new System.EventHandler(this.OnAddClicked);
         // 
         // mRemoveBtn
         // 
         resources.ApplyResources(this.mRemoveBtn, "mRemoveBtn");
         this.mRemoveBtn.Name = "mRemoveBtn";
         this.mRemoveBtn.UseVisualStyleBackColor = true;
         this.mRemoveBtn.Click += new System.EventHandler(this.OnRemoveClicked);
         // 
         // mNumPatchesLabel
         // 
         resources.ApplyResources(this.mNumPatchesLabel, "mNumPatchesLabel");
         this.mNumPatchesLabel.ForeColor = System.Drawing.Color.Black;
         this.mNumPatchesLabel.Name = "mNumPatchesLabel";
         // 
         // SelectPatchesControl
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.sRootSplitPanel);
         this.Controls.Add(sFilterButtonPanel);
         this.Controls.Add(this.mNumPatchesLabel);
         this.MinimumSize = new System.Drawing.Size(500, 370);
         this.Name = "SelectPatchesControl";
         sFilterButtonPanel.ResumeLayout(false);
         sFilterButtonPanel.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mPatchesGridView)).EndInit();
         this.sRootSplitPanel.Panel1.ResumeLayout(false);
         this.sRootSplitPanel.Panel2.ResumeLayout(false);
         this.sRootSplitPanel.Panel2.PerformLayout();
         this.sRootSplitPanel.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.mCustomizedGridView)).EndInit();
         this.ResumeLayout(false);

      }
      #endregion
   }
}
