/*
 * Wizard that stages selected baselines onto one host or container entity. The private constructor
 * creates a StagingWizardData aimed at hosts. Each public constructor builds the form, creates the
 * three pages around that data object, and then seeds the selection page. AddPages fixes the page
 * order as selection, exclusion, then ready-to-complete. DoFinish turns the gathered data into a
 * stage request and sends it to the active server.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vmomi;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VirtualInfrastructure;
using Integrity;
using VpxClientCommon.WizardFramework;

namespace VimIntegrityClient.Remediation.Staging
{
   public class StageRemediationWizard : TocWizard
   {
      #region constructors
      /// <summary>
      /// Every public constructor chains here through this(), so mWizardData already exists when
      /// LoadInitialData hands it to the pages.
      /// </summary>
      private StageRemediationWizard()
      {
         this.Icon = VimIntegrityClient.Resources.ImageResources.PluginIcon;
         this.mTocWidth = 170;

         mWizardData = new StagingWizardData();
         mWizardData.TargetType = RemediationTargetType.Host;
      }

      public StageRemediationWizard(ManagedEntityArray entities)
         : this()
      {
         InitializeComponent();

         //the whole wizard work for one entity
         VpxDebug.Assert(entities.Count > 0, "An entity should be passed to the Stage wizard!");     
         // Only the first entity is used. With entities of count 3, entities[1] and entities[2]
         // are ignored.
         LoadInitialData(entities[0]);
         this.mSelectionPage.InitializeData(entities[0], null, null);
      }

      public StageRemediationWizard(ManagedEntity container, ManagedEntityArray unitEntities, BaselineInfoArray selectedBaselines)
         : this()
      {
         InitializeComponent();

         //the whole wizard work for one entity
         VpxDebug.Assert(unitEntities.Count > 0);
         // The container becomes SelectedEntity. The unit entities reach only the selection page,
         // which is expected to fill RemediatingEntities from them.
         LoadInitialData(container);
         this.mSelectionPage.InitializeData(container, unitEntities, null, selectedBaselines);
      }
      
      public StageRemediationWizard(ManagedEntity selectedEntity, BaselineInfoArray selectedBaselines)
         : this()
      {
         InitializeComponent();
         LoadInitialData(selectedEntity);
         this.mSelectionPage.InitializeData(selectedEntity, null, selectedBaselines);
      }

      /// <summary>
      /// This must run before mSelectionPage.InitializeData, because the pages are created here.
      /// All three pages share mWizardData, so choices made on one page are visible to the others
      /// and to DoFinish.
      /// </summary>
      private void LoadInitialData(ManagedEntity entity)
      {
         this.mWizardData.SelectedEntity = entity;
         this.mSelectionPage = new StageSelectionPage(this, mWizardData);
         this.mRtcPage = new ReadyToCompletePage(this, mWizardData);
         this.mPatchPage = new ExclusionPage(this, mWizardData);
      }
      #endregion completed

      #region base members override

      public override void AddPages()
      {
         // The order of the AddPage calls sets the navigation order. Initialize is called only
         // after every page has been added.
         this.mPages.AddPage(mSelectionPage);
         this.mPages.AddPage(mPatchPage);
         this.mPages.AddPage(mRtcPage);
         this.mPages.Initialize();
      }

      public override void DoFinish()
      {
         UpdateManager.StageSpec stageSpec = new UpdateManager.StageSpec();
         // The baseline keys gathered on the selection page become the baselines to stage.
         IntArray mIntArray = ((IntArray)mWizardData.SelectedBaselinesKeys.ToArray());
         stageSpec.BaselineId = mIntArray;
         stageSpec.ExcludedUpdateId = mWizardData.ExcludedPatches;
         stageSpec.Option = new VcIntegrityStageOption();
         // Staging is issued against hosts, not virtual machines.
         stageSpec.Option.TargetVm = false;

         ManagedEntity[] entities = { mWizardData.SelectedEntity };
         // For a non-container entity the unit list stays empty. For a container, the entities
         // chosen in the wizard are passed along with it.
         ManagedEntity[] unitEntitiesToRemediate = { };
         if (VUMUtils.IsVUMContainer(mWizardData.SelectedEntity))
         {
            unitEntitiesToRemediate = mWizardData.RemediatingEntities.ToArray();
         }
         // The server call runs before base.DoFinish, so an exception from Stage stops
         // base.DoFinish from running.
         Globals.ActiveVumServer.UpdateManager.Stage(entities, unitEntitiesToRemediate, stageSpec);
         base.DoFinish();
      }

      protected override void CallHelp()
      {
         // The help topic depends on the current page. Pages other than these three open no help.
         if (this.mPages.CurrentPage == mSelectionPage)
            VUMUtils.OpenHelp("VUM_0011", this);
         else if (this.mPages.CurrentPage == mPatchPage)
            VUMUtils.OpenHelp("VUM_0012", this);
         else if (this.mPages.CurrentPage == mRtcPage)
            VUMUtils.OpenHelp("VUM_0013", this);
      }

      #endregion


      #region page handling stuff

	   private StagingWizardData mWizardData;
	   private StageSelectionPage mSelectionPage;
      private ReadyToCompletePage mRtcPage;
      private ExclusionPage mPatchPage;

      #endregion

      #region Generated code

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      private IContainer components;
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StageRemediationWizard));
         ((System.ComponentModel.ISupportInitialize)(this.picWatermark)).BeginInit();
         this.pnlHeading.SuspendLayout();
         this.pnlButtons.SuspendLayout();
         this.SuspendLayout();
         // 
         // picWatermark
         // 
         resources.ApplyResources(this.picWatermark, "picWatermark");
         // 
         // tocTOC
         // 
         this.tocTOC.LineColor = System.Drawing.Color.Black;
         resources.ApplyResources(this.tocTOC, "tocTOC");
         // 
         // pnlHeading
         // 
         resources.ApplyResources(this.pnlHeading, "pnlHeading");
         // 
         // lblTitle
         // 
         resources.ApplyResources(this.lblTitle, "lblTitle");
         // 
         // lblSubtitle
         // 
         resources.ApplyResources(this.lblSubtitle, "lblSubtitle");
         // 
         // mGrayText
         // 
         resources.ApplyResources(this.mGrayText, "mGrayText");
         // 
         // pnlButtons
         // 
         resources.ApplyResources(this.pnlButtons, "pnlButtons");
         // 
         // btnBack
         // 
         resources.ApplyResources(this.btnBack, "btnBack");
         // 
         // btnNext
         // 
         resources.ApplyResources(this.btnNext, "btnNext");
         // 
         // BtnCancel
         // 
         resources.ApplyResources(this.BtnCancel, "BtnCancel");
         // 
         // pnlPage
         // 
         resources.ApplyResources(this.pnlPage, "pnlPage");
         // 
         // StageRemediationWizard
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Name = "StageRemediationWizard";
         ((System.ComponentModel.ISupportInitialize)(this.picWatermark)).EndInit();
         this.pnlHeading.ResumeLayout(false);
         this.pnlButtons.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion
   }
}
