using System;
using System.Windows.Forms;
using Integrity;
using VpxClientCommon.WizardFramework;
using VimIntegrityClient.Common;
using VimIntegrityClient.Resources;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Baseline.Data;

namespace VimIntegrityClient.Baseline.NewBaseLineWizard
{
   /// <summary>
   /// Wizard containing pages for creating an new baseline.
   /// </summary>
   public partial class NWz : TocWizard
   {
      #region Events

      #region Event Handlers
      /// <summary>
      /// Event handler for the BaselineIsFixedChanged event raised by wzData.
      /// </summary>
      /// <param name="sender">Event source.</param>
      /// <param name="e">Event args.</param>
      private void WizardData_BaselineIsFixedChanged(object sender, EventArgs e)
      {
         // The page chain is rethreaded before the patch lists are reset, so the table of contents
         // shows the new fixed or dynamic flow when the pages reload.
         UpdateTOC();
         ResetPatchPages();
      }

      /// <summary>
      /// Event handler for the BaselineTargetAndTypeChanged event raised by wzData.
      /// </summary>
      /// <param name="sender">Event source.</param>
      /// <param name="e">Event args.</param>
      private void WizardData_BaselineTargetAndTypeChanged(object sender, EventArgs e)
      {
         UpdateTOC();

         // it is a bit early to resetPatchPages after wzdata 's changed we should do it inside
         // the pages, however baseline creation wizard does not have a host selection page yet for host target 
         // baselines so we do reset here
         ResetPatchPages();
         // Runs after the pages are reset, so the per-target data is cleared only once the new
         // flow is in place.
         mWizardData.ResetWizardData();
      }

      /// <summary>
      /// Event handler for the UpgradeReleaseChanged event raised by wzData.
      /// </summary>
      /// <param name="sender">Event source.</param>
      /// <param name="e">Event args.</param>
      private void OnWizardDataUpgradeReleaseChanged(object sender, EventArgs e)
      {
         UpdateTOC();
      }

      /// <summary>
      /// Event handler for DynamicSearchSpecChanged event raised by mCriteriaPage.
      /// </summary>
      /// <param name="sender">Event source.</param>
      /// <param name="e">Event args.</param>
      private void OnCriteriaPageDynamicSearchSpecChanged(object sender, EventArgs e)
      {
         // A changed search spec makes the patch lists already loaded on the exclusion and
         // inclusion pages stale, so both reload on their next activation.
         ResetPatchPages();
      }

      /// <summary>
      /// Event handler for PageValidationResultChanged event raised by baseload wz pages.
      /// </summary>
      /// <param name="sender">Event source.</param>
      /// <param name="e">Event args.</param>
      private void OnPageValidationResultChanged(object sender, System.EventArgs e)
      {
         // Validation can change whether the user may leave the page, so both buttons and the
         // table of contents are refreshed together.
         UpdateBackButton();
         UpdateNextButton();
         UpdateTOC();
      }

      /// <summary>
      /// Event handler for PageActivated event raised by baseload wz pages.
      /// </summary>
      /// <param name="sender">Event source.</param>
      /// <param name="e">Event args.</param>
      private void OnPageActivated(object sender, System.EventArgs e)
      {
         UpdateBackButton();
         UpdateNextButton();
         // Repopulating rather than rethreading, because activation does not change which pages
         // are in the flow.
         RepopulateToc();
      }
      #endregion
      #endregion

      #region Members

      /// <summary>
      /// Null when creating a baseline and set only by the editing constructor; much of the class
      /// branches on this null check.
      /// </summary>
      private readonly Integrity.BaselineInfo mBaselineInfo;
      private NWzBaselineNameAndTypePage mBaselineNameAndTypePage;
      private NWzHostUpgradePage mHostUpgradePage;
      private NWzVAUpgradeOptionsPage mVAUpgradeCustomizeListPage;
      private NWzBaselineDynamicStaticPage mBaselineDynamicStaticPage;
      private DynamicBaselineCriteriaPage mCriteriaPage;
      private NWzPatchesDetailPage mExclusionPage;
      private NWzPatchesDetailPage mInclusionPage;
      private NWzEndPage mSummaryPage;

      /// <summary>
      /// Set only by DoFinish on creation; stays null after an edit or a cancel.
      /// </summary>
      private Integrity.BaselineInfo mNewlyCreatedBaseline;
      
      private VimIntegrityClient.Baseline.Data.BaselineWizardData mWizardData;

      #endregion

      #region Properties

      /// <summary>
      /// Gets the baseline that was created on the server by this wizard.
      /// </summary>
      public Integrity.BaselineInfo NewlyCreatedBaseline
      {
         get
         {
            return mNewlyCreatedBaseline;
         }
      }

      #endregion

      #region Private Methods

      /// <summary>
      /// Handles containers and resources disposal.</summary>
      /// <param name="disposing">True for explicit disposal, false for implicit.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Updates the table of contents.
      /// </summary>
      private void UpdateTOC()
      {
         // A type outside the three cases leaves the page chain as it is but still repopulates the
         // table of contents.
         switch (mWizardData.BaselineType)
         {
            case BaselineAttribute.BaselineType.Patch:
               UpdateTOCForPatch();
               break;
            case BaselineAttribute.BaselineType.Upgrade:
               UpdateTOCForUpgrade();
               break;
            case BaselineAttribute.BaselineType.Extension:
               UpdateTOCForExtension();
               break;
            default:
               break;
         }
         RepopulateToc();
      }

      /// <summary>
      /// Updates the table of contents for a New Extension Baseline.
      /// </summary>
      private void UpdateTOCForExtension()
      {
         // Extension baselines have only a host flow, so any other target leaves the page chain
         // untouched.
         if (mWizardData.BaselineTargetType == Integrity.SoftwareUpdateInfo.TargetType.HOST)
         {
            mPages.Rethread(mBaselineNameAndTypePage, mInclusionPage);
            mPages.Rethread(mInclusionPage, mSummaryPage);
            mInclusionPage.TOCName = StringResources.NewBaselineWz_PatchesDetailPage_ExtensionTocEntry;
            mInclusionPage.PageTitle = StringResources.NewBaselineWz_ExtensionsDetailPage_FixedInclusionPageTitle;
            mInclusionPage.SubTitle = StringResources.NewBaselineWz_PatchesDetailPage_ExtensionPageSubtitle;
         }
         else
         {
            // should not happen
            VpxDebug.Assert(true, "Extension baselines are for HOST only.");
         }
      }

      /// <summary>
      /// Updates the Back button control depending on the active page's
      /// BackEnabled property.
      /// </summary>
      private void UpdateBackButton()
      {
         BaselineWzPage activePage = (BaselineWzPage)mPages.CurrentPage;
         if (activePage != null)
         {
            // Back stays disabled on the first page whatever the page itself reports.
            BackEnabled =
               activePage != mPages.FirstPage &&
               activePage.GetBackEnabled();
         }
      }

      /// <summary>
      /// Updates the Next button control depending on the active page's
      /// NextEnabled property.
      /// </summary>
      private void UpdateNextButton()
      {
         // Uses "as", so a page that is not a BaselineWzPage leaves the Next button as it is
         // instead of throwing.
         BaselineWzPage activePage = mPages.CurrentPage as BaselineWzPage;
         if (activePage != null)
         {
            NextEnabled = activePage.GetNextEnabled();
         }
      }

      /// <summary>
      /// Defines the pages and the order they are displayed in the wizard.
      /// </summary>
      public override void AddPages()
      {
         // Intentionally empty. The pages are added by AddPagesCustom.
      }

      /// <summary>
      /// Called by InitPages once the page objects exist; the base AddPages is left empty because
      /// the pages need the wizard data first.
      /// </summary>
      public void AddPagesCustom()
      {
         // Eight slots match the eight pages added on creation; editing adds fewer.
         mPages.Preallocate(8);

         if (mBaselineInfo == null)
         {
            // create new baseline
            AddPagesForBaselineCreation();
         }
         else
         {
            // edit baseline
            AddPagesForBaselineEditing();
         }

         // Pages must all be added before initialization, and the table of contents is rethreaded
         // only afterwards.
         this.mPages.Initialize();
         UpdateTOC();
      }

      /// <summary>
      /// Adds the wizard's pages on new baseline creation.
      /// </summary>
      private void AddPagesForBaselineCreation()
      {
         mPages.AddPage(mBaselineNameAndTypePage);
         mPages.AddPage(mBaselineDynamicStaticPage);
         mPages.AddPage(mCriteriaPage);
         mPages.AddPage(mExclusionPage);
         mPages.AddPage(mInclusionPage);
         mPages.AddPage(this.mHostUpgradePage);
         mPages.AddPage(this.mVAUpgradeCustomizeListPage);
         mPages.AddPage(this.mSummaryPage);
      }

      /// <summary>
      /// Adds the wizard's pages on new baseline editing.
      /// </summary>
      private void AddPagesForBaselineEditing()
      {
         // Editing adds only the pages for the edited type and target, matching the pages
         // InitPages created for editing.
         mPages.AddPage(mBaselineNameAndTypePage);
                 
         switch (mWizardData.BaselineType)
         {
            case BaselineAttribute.BaselineType.Extension:
               mPages.AddPage(mInclusionPage);
               break;
            case BaselineAttribute.BaselineType.Patch:
               mPages.AddPage(mBaselineDynamicStaticPage);
               mPages.AddPage(mCriteriaPage);
               mPages.AddPage(mExclusionPage);
               mPages.AddPage(mInclusionPage);
               break;
            case BaselineAttribute.BaselineType.Upgrade:
               // For an upgrade with a target other than HOST or VA, only the name page and
               // summary are shown.
               if (mWizardData.BaselineTargetType ==
                   Integrity.SoftwareUpdateInfo.TargetType.HOST)
                  mPages.AddPage(mHostUpgradePage);
               else if (mWizardData.BaselineTargetType ==
                   Integrity.SoftwareUpdateInfo.TargetType.VA)
               {
                  mPages.AddPage(mVAUpgradeCustomizeListPage);
               }
               break;
            default:
               break;
         }

         mPages.AddPage(mSummaryPage);
      }

      /// <summary>
      /// Performs the requested operation (adding a new baseline to update manager, or changing an existing one) and closes the wizard.
      /// Called when Finish button is clicked. 
      /// </summary>
      public override void DoFinish()
      {
         // On edit the fetched spec is changed in place and sent back; on create a new spec is
         // built and the server key is used to read the stored baseline back.
         if (this.mWizardData.IsEditing)
         {
            mWizardData.CopyToBaselineSpec(this.mBaselineInfo.Spec);
            Log.Trace(string.Format("Changes of baseline {0} are stored on the server.", mBaselineInfo.Spec.Name));
            Globals.ActiveVumServer.BaselineManager.Set(this.mBaselineInfo);
         }
         else
         {
            Integrity.BaselineSpec newSpec = mWizardData.CreateBaselineSpec();
            Log.Trace(string.Format("Creating baseline '{0}' with type '{1}' and targetType {2}",
                                       newSpec.Name,
                                       newSpec.Attribute.Type,
                                       newSpec.Attribute.TargetType));
            // The key returned by Create is the only handle to the new baseline, so it is fetched
            // again to fill NewlyCreatedBaseline.
            int createdBaselineKey = Globals.ActiveVumServer.BaselineManager.Create(newSpec);

            VirtualInfrastructure.IntArray keyArray = new VirtualInfrastructure.IntArray();
            keyArray.Append(createdBaselineKey);
            mNewlyCreatedBaseline = Globals.ActiveVumServer.BaselineManager.Get(keyArray)[0];
         }
         
      }

      /// <summary>
      /// A page left with Back keeps what the user entered on it (BaselineWzPage.OnBack).
      /// </summary>
      protected override bool DoOldPage(MoveType moveType)
      {
         if (moveType == MoveType.Back)
         {
            BaselineWzPage page = mPages.CurrentPage as BaselineWzPage;
            if (page != null)
            {
               page.OnBack();
            }
         }
         return base.DoOldPage(moveType);
      }

      /// <summary>
      /// Calls the help topic for the current page.
      /// </summary>
      protected override void CallHelp()
      {         
         // Create baseline HTML Topic help pages go here
         if (this.mBaselineInfo == null)
         {
            TocWzPage currentPage = mPages.CurrentPage;

            // The name and type page shares one help topic on creation whatever the baseline type.
            if (currentPage == mBaselineNameAndTypePage)
            {
               VUMUtils.OpenHelp("VUM_0046", this);
            }
            else if (this.mWizardData.BaselineType == BaselineAttribute.BaselineType.Upgrade)
            {
               CallHelpForCreateUpgradeBaseline();
            }
            else if (this.mWizardData.BaselineType == BaselineAttribute.BaselineType.Patch)
            {
               CallHelpForCreatePatchBaseline();
            }
            else if (this.mWizardData.BaselineType == BaselineAttribute.BaselineType.Extension)
            {
               CallHelpForCreateExtensionBaseline();
            }
         }
         // Edit baseline HTML Topic help pages go here
         else
         {
            CallHelpForEditing();

         }//edit baseline


      }//CallHelp

      private void CallHelpForEditing()
      {
         if (this.mWizardData.BaselineType == BaselineAttribute.BaselineType.Upgrade)
         {
            this.CallHelpForEditUpgradeBaseline();
         }
         else if (this.mWizardData.BaselineType == BaselineAttribute.BaselineType.Patch)
         {
            CallHelpForEditPatchBaseline();
         }
         else if (mWizardData.BaselineType == BaselineAttribute.BaselineType.Extension)
         {
            CallHelpForEditExtensionBaseline();
         }
      }

      /// <summary>
      /// Calls the help topic for the case of New Upgrade Baseline
      /// </summary>
      private void CallHelpForCreateUpgradeBaseline()
      {
         TocWzPage currentPage = mPages.CurrentPage;

         // Any target other than HOST uses the VM help topics.
         if (this.mWizardData.BaselineTargetType == Integrity.SoftwareUpdateInfo.TargetType.HOST)
         {
            if (currentPage == this.mHostUpgradePage)
            {
               VUMUtils.OpenHelp("VUM_0060", this);
            }
            else if (currentPage == this.mSummaryPage)
            {
               VUMUtils.OpenHelp("VUM_0063", this);
            }
         }
         else
         {
            if (currentPage == this.mVAUpgradeCustomizeListPage)
            {
               VUMUtils.OpenHelp("VUM_0056", this);
            }
            else if (currentPage == this.mSummaryPage)
            {
               VUMUtils.OpenHelp("VUM_0057", this);
            }

         }


      }//CallHelpForCreateUpgradeBaseline

      /// <summary>
      /// Calls the help topic for the case of New Patch Baseline
      /// </summary>
      private void CallHelpForCreatePatchBaseline()
      {
         TocWzPage currentPage = mPages.CurrentPage;
         if (currentPage == mBaselineDynamicStaticPage)
         {
            VUMUtils.OpenHelp("VUM_0047", this);
         }
         else if (currentPage == mInclusionPage)
         {
            // The inclusion and summary pages have separate topics for fixed and dynamic
            // baselines.
            if (this.mWizardData.IsFixedBaseline == true)
            {
               VUMUtils.OpenHelp("VUM_0048", this);
            }
            else
            {
               VUMUtils.OpenHelp("VUM_0052", this);
            }
         }
         else if (currentPage == mCriteriaPage)
         {
            VUMUtils.OpenHelp("VUM_0050", this);
         }
         else if (currentPage == mExclusionPage)
         {
            VUMUtils.OpenHelp("VUM_0051", this);
         }
         else if (currentPage == mSummaryPage)
         {
            if (this.mWizardData.IsFixedBaseline == true)
            {
               VUMUtils.OpenHelp("VUM_0049", this);
            }
            else
            {
               VUMUtils.OpenHelp("VUM_0053", this);
            }
         }


      }//CallHelpForCreatePatchBaseline

      /// <summary>
      /// Calls the help topic for the case of New Extension Baseline
      /// </summary>
      private void CallHelpForCreateExtensionBaseline()
      {
         TocWzPage currentPage = mPages.CurrentPage;
         if (currentPage == mInclusionPage)
         {
            VUMUtils.OpenHelp("VUM_0054", this);
         }
         else if (currentPage == mSummaryPage)
         {
            VUMUtils.OpenHelp("VUM_0055", this);
         }
      }

      /// <summary>
      /// Calls the help topic for the case of Editing of an Upgrade Baseline
      /// </summary>
      private void CallHelpForEditUpgradeBaseline()
      {

         TocWzPage currentPage = mPages.CurrentPage;

         if (this.mWizardData.BaselineTargetType == Integrity.SoftwareUpdateInfo.TargetType.HOST)
         {
            if (currentPage == this.mBaselineNameAndTypePage)
            {
               VUMUtils.OpenHelp("VUM_0075", this);
            }
            else if (currentPage == this.mHostUpgradePage)
            {
               VUMUtils.OpenHelp("VUM_0076", this);
            }
            else if (currentPage == this.mSummaryPage)
            {
               VUMUtils.OpenHelp("VUM_0079", this);
            }
         }
         else
         {
            if (currentPage == this.mBaselineNameAndTypePage)
            {
               VUMUtils.OpenHelp("VUM_0080", this);
            }
            else if (currentPage == this.mVAUpgradeCustomizeListPage)
            {
               VUMUtils.OpenHelp("VUM_0081", this);
            }
            else if (currentPage == this.mSummaryPage)
            {
               VUMUtils.OpenHelp("VUM_0082", this);
            }

         }
      }

      /// <summary>
      /// Calls the help topic for the case of Editing of a Patch Baseline
      /// </summary>
      private void CallHelpForEditPatchBaseline()
      {
         TocWzPage currentPage = mPages.CurrentPage;

         if (currentPage == mBaselineNameAndTypePage)
         {
            VUMUtils.OpenHelp("VUM_0064", this);
         }
         else if (currentPage == mBaselineDynamicStaticPage)
         {
            VUMUtils.OpenHelp("VUM_0065", this);
         }
         else if (currentPage == mInclusionPage)
         {
            if (this.mWizardData.IsFixedBaseline == true)
            {
               VUMUtils.OpenHelp("VUM_0066", this);
            }
            else
            {
               VUMUtils.OpenHelp("VUM_0070", this);
            }
         }
         else if (currentPage == mCriteriaPage)
         {
            VUMUtils.OpenHelp("VUM_0068", this);
         }
         else if (currentPage == mExclusionPage)
         {
            VUMUtils.OpenHelp("VUM_0069", this);
         }
         else if (currentPage == mSummaryPage)
         {
            if (this.mWizardData.IsFixedBaseline == true)
            {
               VUMUtils.OpenHelp("VUM_0067", this);
            }
            else
            {
               VUMUtils.OpenHelp("VUM_0071", this);
            }
         }

      }//CallHelpForEditPatchBaseline

      /// <summary>
      /// Calls the help topic for the case of Editing of an Extension Baseline
      /// </summary>
      private void CallHelpForEditExtensionBaseline()
      {
         TocWzPage currentPage = mPages.CurrentPage;

         if (currentPage == mBaselineNameAndTypePage)
         {
            VUMUtils.OpenHelp("VUM_0072", this);
         }
         else if (currentPage == mInclusionPage)
         {
            VUMUtils.OpenHelp("VUM_0073", this);
         }
         else if (currentPage == mSummaryPage)
         {
            VUMUtils.OpenHelp("VUM_0074", this);
         }

      }//CallHelpForEditExtensionBaseline

      /// <summary>
      /// Both lists are flagged to reload and their filters cleared, so patches chosen for the old
      /// flow are not shown under the new one.
      /// </summary>
      private void ResetPatchPages()
      {
         if (this.mExclusionPage != null)
         {
            this.mExclusionPage.ReloadPatches = true;
            this.mExclusionPage.ClearFilter();
            this.mExclusionPage.Reset();
         }
         if (this.mInclusionPage != null)
         {
            this.mInclusionPage.ReloadPatches = true;
            this.mInclusionPage.ClearFilter();
            this.mInclusionPage.Reset();
         }
      }

      /// <summary>
      /// A fixed baseline goes straight from the dynamic/static page to inclusion and summary; a
      /// dynamic one goes through criteria and exclusion first.
      /// </summary>
      private void RethreadDynamicStaticPageFlow()
      {
         // if the current baseline type is fixed, the user cannot choose criteria
         if (mWizardData.IsFixedBaseline)
         {
            mPages.Rethread(mBaselineDynamicStaticPage, mInclusionPage);
            mPages.Rethread(mInclusionPage, mSummaryPage);
            // The inclusion page is shared by both flows, so its table of contents entry and
            // titles are set each time the flow changes.
            mInclusionPage.TOCName = StringResources.NewBaselineWz_PatchesDetailPage_FixedInclusionTocEntry;
            mInclusionPage.PageTitle = StringResources.NewBaselineWz_PatchesDetailPage_FixedInclusionPageTitle;
            mInclusionPage.SubTitle = StringResources.NewBaselineWz_PatchesDetailPage_FixedInclusionPageSubtitle;
         }
         else // baseline is dynamic
         {
            // 2.5: back again to the 4 steps
            mPages.Rethread(mBaselineDynamicStaticPage, mCriteriaPage);
            mPages.Rethread(mCriteriaPage, mExclusionPage);
            mPages.Rethread(mExclusionPage, mInclusionPage);
            mPages.Rethread(mInclusionPage, mSummaryPage);
            mInclusionPage.TOCName = StringResources.NewBaselineWz_PatchesDetailPage_DynamicInclusionTocEntry;
            mInclusionPage.PageTitle = StringResources.NewBaselineWz_PatchesDetailPage_DynamicInclusionPageTitle;
            mInclusionPage.SubTitle = StringResources.NewBaselineWz_PatchesDetailPage_InclusionPageSubtitle;
         }
      }

      private void UpdateTOCForPatch()
      {
         mPages.Rethread(mBaselineNameAndTypePage, mBaselineDynamicStaticPage);
         // Display strings are refreshed before rethreading so the table of contents shows the
         // current type's label.
         mBaselineDynamicStaticPage.UpdateDisplayStrings();
         this.RethreadDynamicStaticPageFlow();
      }//UpdateTOCForPatch

      private void UpdateTOCForUpgrade()
      {

         switch (mWizardData.BaselineTargetType)
         {
            case Integrity.SoftwareUpdateInfo.TargetType.HOST:
               // Each upgrade target links its own options page between the name page and the
               // summary.
               mPages.Rethread(mBaselineNameAndTypePage, mHostUpgradePage);
               mPages.Rethread(mHostUpgradePage, mSummaryPage);
               break;

            case Integrity.SoftwareUpdateInfo.TargetType.VA:
               mPages.Rethread(mBaselineNameAndTypePage, mVAUpgradeCustomizeListPage);
               mPages.Rethread(mVAUpgradeCustomizeListPage, mSummaryPage);
               break;

            default:
               break;

         }

      }

      /// <summary>
      /// Initializes the wizard data for the creation of a new baseline.
      /// </summary>
      /// <param name="executionContext">Execution context.</param>
      private void InitWizardData(NWzExecutionContext executionContext)
      {
         mWizardData = new BaselineWizardData();
         mWizardData.BaselineName = string.Empty;
         mWizardData.BaselineDescription = string.Empty;
         // Setting target and type here runs before the handlers are attached, so this first value
         // does not rethread pages that do not exist yet.
         mWizardData.SetBaselineTargetAndType(executionContext.BaselineTargetType, executionContext.BaselineType);
         mWizardData.BaselineIsFixedChanged += WizardData_BaselineIsFixedChanged;
         mWizardData.BaselineTargetAndTypeChanged += WizardData_BaselineTargetAndTypeChanged;
         mWizardData.UpgradeReleaseChanged += OnWizardDataUpgradeReleaseChanged;
      }

      /// <summary>
      /// Initializes the wizard data for the editing of an existing baseline.
      /// </summary>
      /// <param name="baselineInfo">Information about edited baseline.</param>
      private void InitializeWizardData(Integrity.BaselineInfo baselineInfo)
      {
         // BaselineTargetAndTypeChanged is not handled when editing, since the type and target of
         // an existing baseline define which pages were created.
         mWizardData = new BaselineWizardData(baselineInfo, true);
         mWizardData.BaselineIsFixedChanged += WizardData_BaselineIsFixedChanged;
         mWizardData.UpgradeReleaseChanged += OnWizardDataUpgradeReleaseChanged;
      }

      /// <summary>
      /// Loads the full baseline information from the server.
      /// </summary>
      /// <param name="baselineInfo">Baseline whose key is looked up.</param>
      /// <returns>The complete baseline information.</returns>
      private static Integrity.BaselineInfo GetCompleteBaselineInfo(Integrity.BaselineInfo baselineInfo)
      {
         VirtualInfrastructure.IntArray keyArray = new VirtualInfrastructure.IntArray();
         keyArray.Append(baselineInfo.Key);
         // The caller's object may be partial, so the full record is read again by key.
         Integrity.BaselineInfoArray baselines = Globals.ActiveVumServer.BaselineManager.Get(keyArray);
         Integrity.BaselineInfo completeInfo = baselines[0];
         // A missing baseline is reported as an exception so the wizard is never built on an empty
         // record.
         if (completeInfo == null)
         {
            string message = "No such baseline is found on the server.";
            throw new InvalidOperationException(message);
         }
         return completeInfo;
      }
      #endregion

      #region Constructors

      public NWz() : this(new NWzExecutionContext())
      {
                  
      }

      /// <summary>
      /// Creates a new instance.
      /// </summary>
      /// <param name="executionContext">Execution context.</param>
      public NWz(NWzExecutionContext executionContext)
      {
         InitializeComponent();

         // Update any strings in this constructor only after InitializeComponent() has been called
         Icon = ImageResources.PluginIcon;
         MinimumSize = StyleManager.MinimumWizardSize;

         // The table of contents width is in pixels and is set before the pages are built.
         mTocWidth = 180;

         // Init our wizard data.
         InitWizardData(executionContext);

         // These pages MUST happen after the GUI init since the editing constructor switches some 
         // pages to be invisible.
         this.InitPages(executionContext);         
      }

      /// <summary>
      /// Creates a new instance for editing.
      /// </summary>
      /// <param name="baselineInfo">Information about edited baseline.</param>
      public NWz(Integrity.BaselineInfo baselineInfo)
      {
         // Checked before any trace or server call reads the baseline's spec.
         if (baselineInfo == null)
         {
            throw new ArgumentNullException("baselineInfo");
         }

         Log.Trace("Edit Baseline Wizard is started for baseline " + baselineInfo.Spec.Name);

         InitializeComponent();
         this.Icon = ImageResources.PluginIcon;
         this.MinimumSize = StyleManager.MinimumWizardSize;

         mTocWidth = 180;


         // Load the full baseline information from the server.
         mBaselineInfo = GetCompleteBaselineInfo(baselineInfo);
         // The wizard data is built from the full server record, not from the object passed in.
         this.InitializeWizardData(mBaselineInfo);
         this.Text = StringResources.EditBaselineWizard_Title;

         NWzExecutionContext executionContext = new NWzExecutionContext();
         executionContext.BaselineType = this.mWizardData.BaselineType;
         executionContext.BaselineTargetType = this.mWizardData.BaselineTargetType;
         // Restricts the name and type page to the edited baseline's own target and type.
         executionContext.SetAllowedExecutionContext(this.mWizardData.BaselineTargetType, this.mWizardData.BaselineType);
         // This has to be called here since the edit constructor mangles the pages based on the baseline we're editing.
         this.InitPages(executionContext);
      }

      /// <summary>
      /// Inits this wizard's page
      /// </summary>
      private void InitPages(NWzExecutionContext executionContext)
      {
         // Create data.
         this.mBaselineNameAndTypePage = new NWzBaselineNameAndTypePage(this, mWizardData, executionContext);
         this.mBaselineNameAndTypePage.PageActivated += OnPageActivated;
         this.mBaselineNameAndTypePage.PageValidationResultChanged += OnPageValidationResultChanged;

         // On creation every page is built, because the user can still switch type; on edit only
         // the edited type's pages exist.
         if ((mBaselineInfo == null) || (this.mWizardData.BaselineType == BaselineAttribute.BaselineType.Extension))
         {
            this.InitExtensionPages();
         }

         if ((mBaselineInfo == null) || (this.mWizardData.BaselineType == BaselineAttribute.BaselineType.Patch))
         {
            // Also builds the inclusion page, which patch and extension flows share.
            this.InitPatchesPages();
         }

         if ((mBaselineInfo == null) || 
             ((this.mWizardData.BaselineType == BaselineAttribute.BaselineType.Upgrade) &&
              (this.mWizardData.BaselineTargetType == Integrity.SoftwareUpdateInfo.TargetType.HOST)))
         {
            this.InitHostUpgradePages();
         }

         if ((mBaselineInfo == null) ||
             ((this.mWizardData.BaselineType == BaselineAttribute.BaselineType.Upgrade) &&
              (this.mWizardData.BaselineTargetType == Integrity.SoftwareUpdateInfo.TargetType.VA)))
         {
            this.InitVAUpgradePages();
         }

         this.mSummaryPage = new NWzEndPage(this, mWizardData);
         
                 
         this.mSummaryPage.PageActivated += OnPageActivated;
         this.mSummaryPage.PageValidationResultChanged += OnPageValidationResultChanged;

         // Runs last, because the page list and table of contents need every page object built
         // above.
         this.AddPagesCustom();
      }

      /// <summary>
      /// Init extension pages.
      /// </summary>
      private void InitExtensionPages()
      {
         mInclusionPage = new NWzPatchesDetailPage(this.mWizardData);
                 
         mInclusionPage.IsExclusionPage = false;
                 
         mInclusionPage.PageActivated += OnPageActivated;
         mInclusionPage.PageValidationResultChanged += OnPageValidationResultChanged;
      }

      private void InitPatchesPages()
      {
         mBaselineDynamicStaticPage = new NWzBaselineDynamicStaticPage(this.mWizardData);
         mBaselineDynamicStaticPage.PageActivated += OnPageActivated;
         mBaselineDynamicStaticPage.PageValidationResultChanged += OnPageValidationResultChanged;

         this.mCriteriaPage = new DynamicBaselineCriteriaPage(this.mWizardData);
         this.mCriteriaPage.DynamicSearchSpecChanged += OnCriteriaPageDynamicSearchSpecChanged;
         this.mCriteriaPage.PageActivated += OnPageActivated;
         this.mCriteriaPage.PageValidationResultChanged += OnPageValidationResultChanged;

         this.mExclusionPage = new NWzPatchesDetailPage(this.mWizardData);
         this.mExclusionPage.IsExclusionPage = true;
         
         mExclusionPage.PageActivated += OnPageActivated;
         mExclusionPage.PageValidationResultChanged += OnPageValidationResultChanged;

         // Builds the shared inclusion page; if InitExtensionPages also ran, this replaces that
         // instance.
         InitExtensionPages();
      }

      /// <summary>
      /// Inits the host upgrade pages.
      /// </summary>
      private void InitHostUpgradePages()
      {
         this.mHostUpgradePage = new NWzHostUpgradePage(this.mWizardData);
                 
         mHostUpgradePage.PageActivated += new EventHandler(this.OnPageActivated);
         mHostUpgradePage.PageValidationResultChanged += OnPageValidationResultChanged;
      }

      /// <summary>
      /// Inits the VA upgrade pages.
      /// </summary>
      private void InitVAUpgradePages()
      {
         mVAUpgradeCustomizeListPage = new NWzVAUpgradeOptionsPage(this.mWizardData);
                 
         mVAUpgradeCustomizeListPage.PageActivated += OnPageActivated;
         mVAUpgradeCustomizeListPage.PageValidationResultChanged += OnPageValidationResultChanged;
      }
      #endregion
   }

}
