/*
 * Runs a wizard that remediates virtual machines or hosts against selected baselines, with every
 * page sharing one RemediationWizardData instance. Change events on that data call UpdateToc,
 * which rebuilds the chain of pages and the table of contents, so the path a user sees depends on
 * the target type, the kinds of baseline chosen, the excluded patches and whether the remediation
 * contains a cluster. The parameterless constructor serves scheduled tasks and adds host/VM and
 * inventory pages in front. The other constructors take the target type from the inventory view
 * and seed the selection page. DoFinish turns the collected data into a remediation spec and
 * options and sends them to the active update manager server.
 */
namespace VimIntegrityClient.Remediation.RemediationWizard
{
   using System;
   using System.Windows.Forms;
   using Vmomi;
   using VpxClientCommon.WizardFramework;
   using VimIntegrityClient.Common;
   using VimIntegrityClient.Common.Utils;
   using VimIntegrityClient.Remediation.Data;
   using VimIntegrityClient.Resources;
   using Integrity;
   using VirtualInfrastructure;

   public partial class RemediationWizardForm : TocWizard
   {
      /// <summary>
      /// Constructor for scheduled tasks: the user picks target type and entity inside the wizard,
      /// so the two extra pages are created here and only here.
      /// </summary>
      public RemediationWizardForm()
      {
         InitializeComponent();
         // Assigned before Initialize subscribes the change handlers, so this default does not
         // trigger UpdateToc before any pages exist.
         mWizardData.TargetType = RemediationTargetType.VirtualMachine;
         Initialize();
         mInventoryTreePage = new InventoryTreePage(this, mWizardData);
         mHostVmPage = new HostVmPage(this, mWizardData);
         // AddPages reads this flag to decide whether the host/VM and inventory tree pages go
         // first.
         mWizardData.IsInScheduleTasks = true;
      }

      public RemediationWizardForm(ManagedEntityArray entities)
      {
         InitializeComponent();
         // Only the first entity is used; callers must pass at least one.
         VpxDebug.Assert(entities.Count > 0);
         LoadInitialData(entities[0]);
         InitializeComplianceData(entities[0]);
      }

      /// <summary>
      /// Constructor for a container with explicit unit entities; LoadInitialData must run first
      /// because it calls Initialize, which creates the selection page that
      /// InitializeComplianceData fills.
      /// </summary>
      public RemediationWizardForm(ManagedEntity container, ManagedEntityArray unitEntities, BaselineGroupManager.BaselineGroupInfoArray selectedGroups,
                           BaselineInfoArray selectedBaselines)
      {
         InitializeComponent();
         VpxDebug.Assert(unitEntities.Count > 0);
         LoadInitialData(container);
         InitializeComplianceData(container, unitEntities, selectedGroups, selectedBaselines);
      }

      public RemediationWizardForm(ManagedEntity selectedEntity, BaselineGroupManager.BaselineGroupInfoArray selectedGroups,
                           BaselineInfoArray selectedBaselines)
      {
         InitializeComponent();
         LoadInitialData(selectedEntity);
         InitializeComplianceData(selectedEntity, selectedGroups, selectedBaselines);
      }

      public void InitializeComplianceData(ManagedEntity selectedEntity)
      {
         // No preselected baseline groups or baselines are passed, so the selection page starts
         // without a preset choice.
         InitializeComplianceData(selectedEntity, null, null);
      }

      /// <summary>
      /// Subscribes to the shared data's change events and creates every page that all constructors
      /// need; mSelectionPg and the other page fields are null until this has run.
      /// </summary>
      private void Initialize()
      {
         mWizardData.ExcludedPatchesChanged += this.WizardDataExcludedPatchesChanged;
         mWizardData.TargetTypeChanged += this.WizardDataTargetTypeChanged;
         mWizardData.SelectedEntityChanged += this.WizardDataSelectedEntityChanged;
         mWizardData.SelectedBaselinesChanged += this.WizardDataSelectedBaselinesChanged;
         mWizardData.RemediatingEntitiesChanged += this.WizardDataRemediatingEntitiesChanged;
         mWizardData.UpgradeOptionsChanged += this.WizardDataUpgradeOptionsChanged;
         this.Icon = ImageResources.PluginIcon;
         // Width given to the table of contents column of the base wizard.
         mTocWidth = 170;

         mVMSchedulePage = new VMSchedulePage(this, mWizardData);
         mHostSchedulePage = new HostSchedulePage(this, mWizardData);
         mHostFailurePg = new HostFailureResponsePage(this, mWizardData);
         mPreRemediationPage = new PreRemediationPage(this, mWizardData);
         mGuestRollbackPg = new GuestRollbackPage(this, mWizardData);
         mExcludedPage = new ExclusionPage(this, mWizardData);
         mSelectionPg = new SelectionPage(this, mWizardData);
         mPatchPg = new PatchPage(this, mWizardData);
         mEndPage = new EndPage(this, mWizardData);
         mEulaPage = new EulaPage(this);
         mHostUpgradeOptionsPage = new HostUpgradeOptionsPage(this, mWizardData);
         // Icon shown next to mInfoLabel when DisplayWarningLabelIfNeeded reports missing
         // permissions.
         mPicInfo.Image = System.Drawing.SystemIcons.Information.ToBitmap();
      }

      private void InitializeComplianceData(ManagedEntity container, ManagedEntityArray unitEntities, 
                                       BaselineGroupManager.BaselineGroupInfoArray selectedGroups, BaselineInfoArray selectedBaselines)
      {
         mSelectionPg.InitializeData(container, unitEntities, selectedGroups, selectedBaselines);
      }

      private void InitializeComplianceData(ManagedEntity selectedEntity, BaselineGroupManager.BaselineGroupInfoArray selectedGroups,
                                      BaselineInfoArray selectedBaselines)
      {
         mSelectionPg.InitializeData(selectedEntity, selectedGroups, selectedBaselines);
      }

      /// <summary>
      /// The target type and selected entity are set before Initialize attaches the change
      /// handlers, so these assignments cause no TOC rebuild or selection page invalidation.
      /// </summary>
      private void LoadInitialData(ManagedEntity entity)
      {
         //sets the type based on the tree view
         mWizardData.TargetType = ConvertToRemediationTypes(Globals.InventoryViewStyle);

         //loads in the selected entity
         mWizardData.SelectedEntity = entity;

         this.Initialize();
         mWizardData.IsInScheduleTasks = false;
      }

      /// <summary>
      /// Registers every page in a fixed order, then UpdateToc rethreads the chain so that pages
      /// not relevant to the current data are skipped.
      /// </summary>
      public override void AddPages()
      {
         if (mWizardData.IsInScheduleTasks)
         {
            mPages.AddPage(mHostVmPage);
            mPages.AddPage(mInventoryTreePage);
         }
         mPages.AddPage(mSelectionPg);
         mPages.AddPage(mEulaPage);
         mPages.AddPage(mHostUpgradeOptionsPage);
         mPages.AddPage(mPatchPg);
         mPages.AddPage(mExcludedPage);
         mPages.AddPage(mVMSchedulePage);
         mPages.AddPage(mGuestRollbackPg);
         mPages.AddPage(mHostSchedulePage);
         mPages.AddPage(mHostFailurePg);
         mPages.AddPage(mPreRemediationPage);
         mPages.AddPage(mEndPage);
         mPages.Initialize();
         this.UpdateToc();
      }

      public override void DoFinish()
      {
         try
         {
            // The same baseline keys serve either as the subset of a single group or as the plain
            // baseline list below.
            IntArray baselineKeys = mWizardData.SelectedBaselinesKeys.ToArray();

            UpdateManager.RemediationSpec remediationSpec = new UpdateManager.RemediationSpec();

            // single baseline group selected, call single group call
            if (mWizardData.SelectedBaselineGroups.Count == 1)
            {
               UpdateManager.BaselineGroupUnit baselineGroupUnit = new UpdateManager.BaselineGroupUnit();
               baselineGroupUnit.Baselinegroup = mWizardData.SelectedBaselineGroupsKeys[0];
               baselineGroupUnit.BaselineSubSet = baselineKeys;
               remediationSpec.BaselineGroupUnit = baselineGroupUnit;
            }
            // otherwise pass the selected baselines
            else
            {
               remediationSpec.BaselineId = baselineKeys;
            }

            remediationSpec.ExcludedUpdateId = mWizardData.ExcludedPatches;
            remediationSpec.Option = this.GetRemediateOptions();

            // Builds a log string in which each entity's Suid is preceded by a space, e.g. " a b"
            // for two entities.
            string remEntities = "";
            foreach (ManagedEntity me in mWizardData.RemediatingEntities)
            {
               remEntities += " " + me.Suid;
            }

            Log.Trace("Remediating managed entities: " + remEntities + " against " + baselineKeys.Count + " baselines and " +
               mWizardData.ExcludedPatches.Count + " excluded patches.");

            // The selected entity is always the single remediation target; unit entities stay
            // empty unless that entity is a container, in which case the entities chosen for
            // remediation are passed as units.
            ManagedEntity[] remediationEntities = new ManagedEntity[] {mWizardData.SelectedEntity};
            ManagedEntity[] unitEntities = new ManagedEntity[0];

            if (VUMUtils.IsVUMContainer(mWizardData.SelectedEntity))
            {
               unitEntities = mWizardData.RemediatingEntities.ToArray();
            }

            Globals.ActiveVumServer.UpdateManager.Remediate(remediationEntities, unitEntities, remediationSpec);
         }
         catch (Exception ex)
         {
            Log.Trace(ex, "Remediaion failed");
            VpxClientCommon.Util.Dialogs.ShowException(ex);
         }
      }

      /// <summary>
      /// Rebuilds the page chain for the current target type and then redraws the table of contents
      /// to match it.
      /// </summary>
      private void UpdateToc()
      {
         if (mWizardData.TargetType == RemediationTargetType.VirtualMachine)
         {
            RethreadForVM();
         }
         else
         {
            RethreadForHost();
         }
         RepopulateToc();
      }

      /// <summary>
      /// VM path: selection, VM schedule, optionally guest rollback, then end.
      /// </summary>
      private void RethreadForVM()
      {
         TocWzPage lastPage = mSelectionPg;

         mPages.Rethread(lastPage, mVMSchedulePage);
         lastPage = mVMSchedulePage;

         // Rollback is offered only for a non-template entity whose schedule type is not tools
         // upgrade on power cycle.
         if (!ManagedObjectUtils.IsManagedEntityTemplate(mWizardData.SelectedEntity) &&
             mWizardData.ScheduleType != RemediationWizardData.GuestScheduleType.ToolsUpgradeOnPowerCycle)
         {
            mPages.Rethread(lastPage, mGuestRollbackPg);
            lastPage = mGuestRollbackPg;
         }
         else
         {
            mPages.Rethread(mVMSchedulePage, mEndPage);

            // When the rollback page is skipped, GuestRollback is set to an option with no
            // snapshot, so GetRemediateOptions still sends a defined rollback setting.
            GuestRemediationRollbackOption rollbackOpt = new GuestRemediationRollbackOption();
            rollbackOpt.CreateSnapshot = false;
            mWizardData.GuestRollback = rollbackOpt;
         }

         mPages.Rethread(lastPage, mEndPage);
      }

      /// <summary>
      /// Host path, built by moving lastPage along: for example one upgrade baseline, no patch or
      /// extension baselines, no exclusions and no cluster gives selection, EULA, upgrade options,
      /// host schedule, failure response, end.
      /// </summary>
      private void RethreadForHost()
      {
         TocWzPage lastPage = mSelectionPg;
         // The EULA and upgrade options pages always appear together, and only when at least one
         // upgrade baseline is selected.
         if (mWizardData.UpgradeBaselines.Count > 0)
         {
            mPages.Rethread(lastPage, mEulaPage);
            mPages.Rethread(mEulaPage, mHostUpgradeOptionsPage);
            lastPage = mHostUpgradeOptionsPage;
         }
         if (mWizardData.PatchBaselines.Count > 0 || mWizardData.ExtensionBaselines.Count > 0)
         {
            mPages.Rethread(lastPage, mPatchPg);
            lastPage = mPatchPg;
         }
         // The exclusion page appears only once patches have been excluded; ExcludedPatchesChanged
         // reruns this method when that list changes.
         if (mWizardData.ExcludedPatches.Count > 0)
         {
            mPages.Rethread(lastPage, mExcludedPage);
            lastPage = mExcludedPage;
         }

         // Host schedule and failure response pages are on every host path.
         mPages.Rethread(lastPage, mHostSchedulePage);
         mPages.Rethread(mHostSchedulePage, mHostFailurePg);
         lastPage = mHostFailurePg;
         // The pre-remediation page is added only when the remediation includes a cluster.
         if (mWizardData.RemediationContainsCluster)
         {
            mPages.Rethread(lastPage, mPreRemediationPage);
            lastPage = mPreRemediationPage;
         }

         mPages.Rethread(lastPage, mEndPage);
      }

      protected override void DoNewPage()
      {
         // Runs before the base class shows the new page so the warning label matches that page.
         DisplayWarningLabelIfNeeded();
         base.DoNewPage();
      }

      /// <summary>
      /// Picks a help topic for the current page; pages shared by both target types are resolved by
      /// target type, and pages with no matching branch open no help.
      /// </summary>
      protected override void CallHelp()
      {
         TocWzPage curPage = mPages.CurrentPage;

         // The host/VM page and inventory tree page share the same help topic.
         if (curPage == mHostVmPage)
         {
            VUMUtils.OpenHelp("VUM_0107", this);
         }
         else if (curPage == mInventoryTreePage)
         {
            VUMUtils.OpenHelp("VUM_0107", this);
         }
         else if (curPage == mSelectionPg)
         {
            VUMUtils.OpenHelp("VUM_0014", this);
         }
         else if (mWizardData.TargetType == RemediationTargetType.Host)
         {
            CallHostRemediationHelp();
         }
         else if (mWizardData.TargetType == RemediationTargetType.VirtualMachine)
         {
            CallVMRemediationHelp();
         }
      }

      /// <summary>
      /// For schedule, failure response, end and pre-remediation pages a selected baseline group
      /// takes precedence over upgrade baselines when choosing the topic; patch and exclusion pages
      /// choose only on whether upgrade baselines exist.
      /// </summary>
      private void CallHostRemediationHelp()
      {
         TocWzPage curPage = mPages.CurrentPage;

         if (curPage == mPatchPg)
         {
            if (mWizardData.UpgradeBaselines.Count == 0)
            {
               VUMUtils.OpenHelp("VUM_0015", this);
            }
            else
            {
               VUMUtils.OpenHelp("VUM_0027", this);
            }
         }
         else if (curPage == mExcludedPage)
         {
            if (mWizardData.UpgradeBaselines.Count == 0)
            {
               VUMUtils.OpenHelp("VUM_0016", this);
            }
            else
            {
               VUMUtils.OpenHelp("VUM_0028", this);
            }
         }
         else if (curPage == mHostSchedulePage)
         {
            if (mWizardData.SelectedBaselineGroups.Count > 0)
            {
               VUMUtils.OpenHelp("VUM_0115", this);
            }
            else if (mWizardData.UpgradeBaselines.Count > 0)
            {
               VUMUtils.OpenHelp("VUM_0114", this);
            }
            else
            {
               VUMUtils.OpenHelp("VUM_0116", this);
            }
         }
         else if (curPage == mHostFailurePg)
         {
            if (mWizardData.SelectedBaselineGroups.Count > 0)
            {
               VUMUtils.OpenHelp("VUM_0029", this);
            }
            else if (mWizardData.UpgradeBaselines.Count == 0)
            {
               VUMUtils.OpenHelp("VUM_0017", this);
            }
            else
            {
               VUMUtils.OpenHelp("VUM_0022", this);
            }
         }
         else if (curPage == mEulaPage)
         {
            if (mWizardData.SelectedBaselineGroups.Count > 0)
            {
               VUMUtils.OpenHelp("VUM_0025", this);
            }
            else
            {
               VUMUtils.OpenHelp("VUM_0020", this);
            }
         }
         else if (curPage == mHostUpgradeOptionsPage)
         {
            if (mWizardData.SelectedBaselineGroups.Count > 0)
            {
               VUMUtils.OpenHelp("VUM_0026", this);
            }
            else
            {
               VUMUtils.OpenHelp("VUM_0021", this);
            }
         }

         else if (curPage == mEndPage)
         {
            if (mWizardData.SelectedBaselineGroups.Count > 0)
            {
               VUMUtils.OpenHelp("VUM_0031", this);
            }
            else if (mWizardData.UpgradeBaselines.Count == 0)
            {
               VUMUtils.OpenHelp("VUM_0019", this);
            }
            else
            {
               VUMUtils.OpenHelp("VUM_0024", this);
            }
         }

         else if (curPage == mPreRemediationPage)
         {
            if (mWizardData.SelectedBaselineGroups.Count > 0)
            {
               VUMUtils.OpenHelp("VUM_0030", this);
            }
            else if (mWizardData.UpgradeBaselines.Count == 0)
            {
               VUMUtils.OpenHelp("VUM_0018", this);
            }
            else
            {
               VUMUtils.OpenHelp("VUM_0023", this);
            }
         }
      }

      /// <summary>
      /// Only the VM schedule, guest rollback and end pages have VM help topics.
      /// </summary>
      private void CallVMRemediationHelp()
      {
         TocWzPage curPage = mPages.CurrentPage;

         if (curPage == mVMSchedulePage)
         {
            VUMUtils.OpenHelp("VUM_0037", this);
         }
         else if (curPage == mGuestRollbackPg)
         {
            VUMUtils.OpenHelp("VUM_0038", this);
         }
         else if (curPage == mEndPage)
         {
            VUMUtils.OpenHelp("VUM_0039", this);
         }
      }

      #region Event Handlers

      private void WizardDataExcludedPatchesChanged(object sender, EventArgs e)
      {
         this.UpdateToc();
      }

      /// <summary>
      /// A new target type changes both the page path and the baselines the selection page can
      /// offer, so its data is marked invalid as well.
      /// </summary>
      private void WizardDataTargetTypeChanged(object sender, EventArgs e)
      {
         this.UpdateToc();
         mSelectionPg.InValidateData();
      }

      /// <summary>
      /// A new entity only invalidates the selection page data; the page chain is rebuilt later
      /// when the baselines or remediating entities change.
      /// </summary>
      private void WizardDataSelectedEntityChanged(object sender, EventArgs e)
      {
         mSelectionPg.InValidateData();
      }

      private void WizardDataSelectedBaselinesChanged(object sender, EventArgs e)
      {
         this.UpdateToc();
      }

      private void WizardDataRemediatingEntitiesChanged(object sender, EventArgs e)
      {
         this.UpdateToc();
      }

      private void WizardDataUpgradeOptionsChanged(object sender, EventArgs e)
      {
         this.UpdateToc();
      }

      #endregion

      #region Utility

      /// <summary>
      /// Only the VMs and templates view maps to virtual machine targets; every other view style is
      /// treated as host remediation.
      /// </summary>
      private static RemediationTargetType ConvertToRemediationTypes(Globals.ViewStyle treeStyle)
      {
         if (treeStyle == Globals.ViewStyle.VMsAndTemplates)
         {
            return RemediationTargetType.VirtualMachine;
         }
         return RemediationTargetType.Host;
      }

      /// <summary>
      /// Builds the option object sent with the spec; VM and host targets fill different members
      /// and set TargetVm accordingly.
      /// </summary>
      private VcIntegrityRemediateOption GetRemediateOptions()
      {
         VcIntegrityRemediateOption remediateOption = new VcIntegrityRemediateOption();

         if (mWizardData.TargetType == RemediationTargetType.VirtualMachine)
         {
            remediateOption.GuestScheduler = mWizardData.GuestScheduler;
            // The tools flag is set only for that schedule type; otherwise the option object keeps
            // its initial value.
            if (mWizardData.ScheduleType ==
                RemediationWizardData.GuestScheduleType.ToolsUpgradeOnPowerCycle)
            {
               remediateOption.ToolsUpgradeOnPowerCycle = true;
            }
            remediateOption.GuestRollback = this.mWizardData.GuestRollback;
            remediateOption.TargetVm = true;
         }
         else
         {
            remediateOption.HostScheduler = mWizardData.HostRemediateScheduleOption;
            // Host upgrade options are sent as a one-element array carrying only the third-party
            // module flag.
            HostUpgradeOptionManager.OptionsArray data = new HostUpgradeOptionManager.OptionsArray();
            HostUpgradeOptionManager.Options option = new HostUpgradeOptionManager.Options();
            option.Ignore3rdPartyModules = this.mWizardData.IgnoreThirdPartyModules;
            data.Append(option);
            remediateOption.HostUpgradeOptions = data;
            remediateOption.TargetVm = false;
         }

         return remediateOption;
      }

      /// <summary>
      /// Checks if the current user has config permissions on the selected entities.
      /// If not, shows a warning on the wizard page.
      /// </summary>
      private void DisplayWarningLabelIfNeeded()
      {
         // Hidden first so that pages not listed below never show a stale warning.
         mInfoLabel.Visible = false;
         mPicInfo.Visible = false;

         if (mPages.CurrentPage == mGuestRollbackPg ||
             mPages.CurrentPage == mVMSchedulePage ||
             mPages.CurrentPage == mHostFailurePg ||
             mPages.CurrentPage == mHostSchedulePage)
         {
            // The permission check runs once, on the first schedule, rollback or failure page
            // reached; its result is cached and also copied into the shared data for other pages.
            if (!mConfigEnabled.HasValue)
            {
               mConfigEnabled = Globals.PermissionManager.IsConfigurationEnabledOnEntity(mWizardData.SelectedEntity);
               mWizardData.ConfigurationEnabled = (bool)mConfigEnabled;
            }

            // The cached value is reused on later visits and is not recomputed even if
            // SelectedEntity changes afterwards.
            if (!(bool)mConfigEnabled)
            {
               mInfoLabel.Visible = true;
               mPicInfo.Visible = true;
               mInfoLabel.Text = StringResources.InsufficientPermission_Info;
            }
         }
      }
      #endregion

      #region Fields

      /// <summary>
      /// Assigned only by the scheduled-task constructor and null otherwise; AddPages uses them
      /// only when IsInScheduleTasks is true.
      /// </summary>
      readonly HostVmPage mHostVmPage;
      readonly InventoryTreePage mInventoryTreePage;

      /// <summary>
      /// The single data object shared by every page and read by DoFinish, created with the form
      /// and never replaced.
      /// </summary>
      readonly RemediationWizardData mWizardData = new RemediationWizardData();

      // wizard pages
      private EndPage mEndPage;
      private ExclusionPage mExcludedPage;
      private GuestRollbackPage mGuestRollbackPg;
      private HostFailureResponsePage mHostFailurePg;
      private HostSchedulePage mHostSchedulePage;
      private VMSchedulePage mVMSchedulePage;
      private SelectionPage mSelectionPg;
      private PatchPage mPatchPg;
      private EulaPage mEulaPage;
      private PreRemediationPage mPreRemediationPage;
      private HostUpgradeOptionsPage mHostUpgradeOptionsPage;

      /// <summary>
      /// Null means permissions have not been queried yet; once set it holds whether configuration
      /// is enabled on the selected entity.
      /// </summary>
      private System.Boolean? mConfigEnabled = null;

      #endregion

   }
}
