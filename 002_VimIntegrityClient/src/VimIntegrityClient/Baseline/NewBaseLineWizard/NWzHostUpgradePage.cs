/*
 * Lets the user pick an upgrade release for a host upgrade baseline from a list filled from the
 * active server. Next is enabled only while a release is selected. On Next, a release already
 * attached to other baselines brings up a Yes/No warning, unless the baseline being edited keeps
 * its original release. Only after that is the choice copied into the wizard data; when editing,
 * InitializeGUI preselects the stored release.
 */
using System.ComponentModel;
using System.Windows.Forms;
using VpxClientCommon.Util;
using VpxClientCommon.WizardFramework;
using VimIntegrityClient.Resources;
using VimIntegrityClient.Baseline.Data;
using VimIntegrityClient.Common;
using VimIntegrityClient.UpgradeReleases;

namespace VimIntegrityClient.Baseline.NewBaseLineWizard
{
   public class NWzHostUpgradePage : BaselineWzPage
   {
      private IContainer components;
      private Label mIntroLabel;
      private Label sInfoLabel;
      private UpgradeReleaseList mReleasesList;

      public NWzHostUpgradePage(BaselineWizardData data)
         : base(data)
      {
         InitializeComponent();

         this.mTocEntry = StringResources.NewBaselineWz_HostUpgradePage_TocEntry;
         this.mSubtitle = StringResources.NewBaselineWz_HostUpgradePage_PageSubtitle;
         this.mTitle = StringResources.NewBaselineWz_HostUpgradePage_PageTitle;

         mReleasesList.InitProviders(Globals.ActiveVumServer);
         // Each selection change re-raises validity so the wizard re-reads GetNextEnabled.
         mReleasesList.SelectedReleaseChanged += (sender, e) => RaisePageValidationResultChanged(e);
      }

      public override PageValidationResult ValidateData()
      {
         // SelectedRelease is expected to be non-null here, since Next is only enabled while a
         // release is selected.
         bool isTheSameBaselineBeingModified = mWizardData.IsEditing
            && mWizardData.OriginalReleaseKey == mReleasesList.SelectedRelease.UpgradeRelease.Key;

         if(mReleasesList.SelectedRelease.AttachedBaselines.Count > 0
            && !isTheSameBaselineBeingModified)
         {
            // show a warning asking the user if he wants to use the same release for two baselines
            DialogResult result = DialogBox.ShowDialog(
               MessageBoxIcon.Warning,
               MessageBoxButtons.YesNo,
               MessageBoxDefaultButton.Button2,
               StringResources.NWz_HostUpgradePage_ReleaseAlreadyInUse_Warning,
               StringResources.WarningCaption);

            // No, which is also the default button, keeps the user on the page and leaves the
            // wizard data unchanged.
            if(result == DialogResult.No)
            {
               return PageValidationResult.InvalidData;
            }
         }

         UpdateWizardDataWithCurrentSelection();

         return base.ValidateData();
      }

      public override bool GetNextEnabled()
      {
         return mReleasesList.SelectedRelease != null;
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// A new baseline starts with nothing selected; when editing, the stored release is selected
      /// by its key.
      /// </summary>
      protected override void InitializeGUI()
      {
         if(WizardData.IsEditing)
         {
            UpdateCurrentSelectionFromWizardData();
         }
      }

      private void UpdateWizardDataWithCurrentSelection()
      {
         mWizardData.UpgradeRelease = mReleasesList.SelectedRelease.UpgradeRelease;
      }

      private void UpdateCurrentSelectionFromWizardData()
      {
         mReleasesList.SelectUpgradeRelease(mWizardData.UpgradeRelease.Key);
      }

      #region Component Designer generated code

      private void InitializeComponent()
      {
         ComponentResourceManager resources = new ComponentResourceManager(typeof(NWzHostUpgradePage));
         this.mIntroLabel = new Label();
         this.sInfoLabel = new Label();
         this.mReleasesList = new UpgradeReleaseList();
         this.SuspendLayout();
         //
         // mIntroLabel
         //
         resources.ApplyResources(this.mIntroLabel, "mIntroLabel");
         this.mIntroLabel.Name = "mIntroLabel";
         //
         // sInfoLabel
         //
         resources.ApplyResources(this.sInfoLabel, "sInfoLabel");
         this.sInfoLabel.Name = "sInfoLabel";
         //
         // mReleasesList
         //
         resources.ApplyResources(this.mReleasesList, "mReleasesList");
         this.mReleasesList.Name = "mReleasesList";
         this.mReleasesList.ShowContextMenuItems = false;
         //
         // NWzHostUpgradePage
         //
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = AutoScaleMode.Font;
         this.Controls.Add(this.mReleasesList);
         this.Controls.Add(this.sInfoLabel);
         this.Controls.Add(this.mIntroLabel);
         this.Name = "NWzHostUpgradePage";
         this.ResumeLayout(false);
      }

      #endregion Component Designer generated code
   }
}
