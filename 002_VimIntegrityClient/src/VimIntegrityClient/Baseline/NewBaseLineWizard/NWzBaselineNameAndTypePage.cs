/*
 * Lets the user name a new baseline and pick one of four kinds (host patch, host extension, host
 * upgrade or VA upgrade), and writes both choices into the shared BaselineWizardData. Name and
 * description edits arrive through the name control's PropertyChanged event. The four radio
 * buttons share one CheckedChanged handler, and UpdateWizardData maps the checked button to a
 * target and type. InitializeGUI first narrows the enabled buttons from the execution context,
 * then checks the button that context preselects. When the activation count is not one, picking a
 * type shows a warning once per activation; cancelling re-checks the previous button under
 * mSynchronizingDataAndGUI, so the handler ignores the events that re-check raises.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using VpxClientCommon.WizardFramework;

using VimIntegrityClient.Baseline.Controls;
using VimIntegrityClient.Common;
using VimIntegrityClient.Resources;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Baseline.Data;
using VpxClientCommon.Util;
using VimIntegrityClient.Controls;

using BaselineAttribute = Integrity.BaselineAttribute;
using SoftwareUpdateInfo = Integrity.SoftwareUpdateInfo;

namespace VimIntegrityClient.Baseline.NewBaseLineWizard
{
   public class NWzBaselineNameAndTypePage : BaselineWzPage
   {
      /// <summary>
      /// Supplies the allowed baseline kinds and the preselected target and type; only the
      /// InitializeGUI helpers read it.
      /// </summary>
      private readonly NWzExecutionContext mExecutionContext;

      #region Fields

      /// <summary>
      /// True while the page itself changes radio state or wizard data;
      /// OnBaselineRadio_CheckedChanged then only refreshes the description label and returns.
      /// </summary>
      private bool mSynchronizingDataAndGUI;
      /// <summary>
      /// Set once the user accepts the type-change warning, so later type changes in the same
      /// activation are not asked again; OnActivate clears it.
      /// </summary>
      private bool mIsWarningAlreadyShown;
      /// <summary>
      /// Counts OnActivate calls; a count of exactly 1 suppresses the type-change warning.
      /// </summary>
      private int mActivateCount;
      /// <summary>
      /// The button the user most recently moved away from, re-checked when the warning is
      /// cancelled; null until a button has been unchecked outside a synchronization.
      /// </summary>
      private RadioButton mLastCheckedButton;

      private IContainer components;
      private BaselineNameControl mBaselineNameControl;
      private GroupBox mGroupBaselineTypes;
      private RadioButton mHostUpgradeRadioButton;
      private RadioButton mHostPatchRadioButton;
      private RadioButton mVAUpgradeRadioButton;
      private RadioButton mHostExtensionRadioButton;
      private Label mTypeDescriptionLabel;

      #endregion Fields

      #region Constructor

      /// <summary>
      /// The name control is subscribed after InitializeComponent has created it, so its edits
      /// reach mWizardData from the first activation on.
      /// </summary>
      public NWzBaselineNameAndTypePage(TocWizard parent, BaselineWizardData wizardData, NWzExecutionContext executionContext )
         : base(parent, wizardData)
      {
         InitializeComponent();

         mExecutionContext = executionContext;

         mBaselineNameControl.PropertyChanged += BaselineNameDescriptionControl_PropertyChanged;

         mTitle    = StringResources.NewBaselineWz_BaselineNameTypePage_PageTitle;
         mSubtitle = StringResources.NewBaselineWz_BaselineNameTypePage_PageSubtitle;
         mTocEntry = StringResources.NewBaselineWz_BaselineNameTypePage_TocEntry;
      }

      #endregion Constructor

      #region Overriden methods

      /// <summary>
      /// Next stays disabled until the name has a non-blank character; for example "  " trims to
      /// length 0.
      /// </summary>
      public override bool GetNextEnabled()
      {
         return mWizardData.BaselineName.Trim().Length > 0;
      }

      /// <summary>
      /// The warning flag is reset and the count raised before anything else, so the count is 1
      /// during the first visit. Defaults only fill empty values, which keeps anything typed
      /// earlier, and the control is then loaded from the wizard data.
      /// </summary>
      public override void OnActivate()
      {
         mIsWarningAlreadyShown = false;
         mActivateCount++;

         if (string.IsNullOrEmpty(mWizardData.BaselineName))
         {
            InitializeBaselineName();
         }

         if (string.IsNullOrEmpty(mWizardData.BaselineDescription))
         {
            mWizardData.BaselineDescription = BuildDefaultBaselineDescription();
         }

         mBaselineNameControl.Init(mWizardData.BaselineName, mWizardData.BaselineDescription);

         base.OnActivate();
      }

      /// <summary>
      /// Narrows the enabled kinds, then checks the preselected button; setting Checked raises
      /// CheckedChanged, which runs the same handler as a user click.
      /// </summary>
      protected override void InitializeGUI()
      {
         base.InitializeGUI();
         InitializeAllowedTargetTypes();
         InitializeTargetAndType();
      }

      protected override void OnRunTimeLoad()
      {
         base.OnRunTimeLoad();

         // Get the Focus on To Name Text box so that you don't have to click on this
         mBaselineNameControl.Select();
      }

      /// <summary>
      /// The name check returns early, so child controls are only validated once the name is
      /// acceptable; ValidateChildren then runs the Windows Forms validation events of the page's
      /// children.
      /// </summary>
      public override PageValidationResult ValidateData()
      {
         if(!ValidateBaselineName())
         {
            return PageValidationResult.InvalidData;
         }

         PageValidationResult result = PageValidationResult.OK;
         if(result != PageValidationResult.InvalidData
            && !ValidateChildren())
         {
            result = PageValidationResult.InvalidData;
         }

         return result;
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #endregion Overriden methods

      #region Methods

      /// <summary>
      /// An empty allowed list leaves the buttons as they are. Otherwise every button is disabled
      /// and only listed kinds are re-enabled; for example a list with just HostPatch and VAUpgrade
      /// leaves host extension and host upgrade disabled.
      /// </summary>
      private void InitializeAllowedTargetTypes()
      {
         if(mExecutionContext.AllowedExecutionContext.Count == 0)
         {
            return;
         }

         mHostPatchRadioButton.Enabled = false;
         mHostExtensionRadioButton.Enabled = false;
         mHostUpgradeRadioButton.Enabled = false;
         mVAUpgradeRadioButton.Enabled = false;

         foreach(NWzExecutionContext.ExecutionContextType contextType in mExecutionContext.AllowedExecutionContext)
         {
            switch(contextType)
            {
               case NWzExecutionContext.ExecutionContextType.HostPatch:
                  mHostPatchRadioButton.Enabled = true;
                  break;

               case NWzExecutionContext.ExecutionContextType.HostExtension:
                  mHostExtensionRadioButton.Enabled = true;
                  break;

               case NWzExecutionContext.ExecutionContextType.HostUpgrade:
                  mHostUpgradeRadioButton.Enabled = true;
                  break;

               case NWzExecutionContext.ExecutionContextType.VAUpgrade:
                  mVAUpgradeRadioButton.Enabled = true;
                  break;
            }
         }
      }

      /// <summary>
      /// A HOST target checks the button for its type, and a HOST type other than Patch, Extension
      /// or Upgrade checks nothing; any other target checks the VA upgrade button whatever the
      /// type.
      /// </summary>
      private void InitializeTargetAndType()
      {
         if(mExecutionContext.BaselineTargetType == SoftwareUpdateInfo.TargetType.HOST)
         {
            switch (mExecutionContext.BaselineType)
            {
               case BaselineAttribute.BaselineType.Patch:
                  mHostPatchRadioButton.Checked = true;
                  break;
               case BaselineAttribute.BaselineType.Extension:
                  mHostExtensionRadioButton.Checked = true;
                  break;
               case BaselineAttribute.BaselineType.Upgrade:
                  mHostUpgradeRadioButton.Checked = true;
                  break;
            }
         }
         else
         {
            mVAUpgradeRadioButton.Checked = true;
         }
      }

      // only init to a default name if we need to
      private void InitializeBaselineName()
      {
         // A default name is generated only when the baseline loader is UpToDate; otherwise the
         // name is left as it is.
         if (Globals.ActiveVumServer.BaselineLoader.LoaderStatus == EvteTo.Presentation.DataLoaders.LoaderStatus.UpToDate)
         {
            mWizardData.BaselineName = VUMUtils.GetDefaultNewBaselineName();
         }
      }

      private string BuildDefaultBaselineDescription()
      {
         return string.Empty;
      }

      /// <summary>
      /// Wraps UpdateWizardData in the synchronization flag so any CheckedChanged events raised
      /// while data is written are ignored by the radio handler.
      /// </summary>
      private void SyncDataAndGUI()
      {
         mSynchronizingDataAndGUI = true;

         UpdateWizardData();

         mSynchronizingDataAndGUI = false;
      }

      /// <summary>
      /// Host patch, extension and upgrade give HOST with Patch, Extension and Upgrade; VA upgrade
      /// gives VA with Upgrade.
      /// </summary>
      private void UpdateWizardData()
      {
         // If no button is checked, the target stays HOST with type Patch.
         SoftwareUpdateInfo.TargetType target = SoftwareUpdateInfo.TargetType.HOST;
         BaselineAttribute.BaselineType type = BaselineAttribute.BaselineType.Patch;

         if (mHostPatchRadioButton.Checked)
         {
            target = SoftwareUpdateInfo.TargetType.HOST;
            type = BaselineAttribute.BaselineType.Patch;
         }
         else if (mHostExtensionRadioButton.Checked)
         {
            target = SoftwareUpdateInfo.TargetType.HOST;
            type = BaselineAttribute.BaselineType.Extension;
         }
         else if (mHostUpgradeRadioButton.Checked)
         {
            target = SoftwareUpdateInfo.TargetType.HOST;
            type = BaselineAttribute.BaselineType.Upgrade;
         }
         else if (mVAUpgradeRadioButton.Checked)
         {
            target = SoftwareUpdateInfo.TargetType.VA;
            type = BaselineAttribute.BaselineType.Upgrade;
         }

         mWizardData.SetBaselineTargetAndType(target, type);

         // Choosing host extension also marks the baseline as fixed.
         if(mHostExtensionRadioButton.Checked)
         {
            mWizardData.IsFixedBaseline = true;
         }
      }

      #endregion Methods

      #region Properties

      /// <summary>
      /// For example, on the first visit (count 1) the user is never warned; on a return visit
      /// (count 2) they are warned until they accept once.
      /// </summary>
      private bool ShouldDisplaySettingsLostWarning
      {
         get
         {
            return !mIsWarningAlreadyShown && mActivateCount != 1;
         }
      }
      #endregion Properties

      #region Event handlers

      /// <summary>
      /// Only a name change raises RaisePageValidationResultChanged, since GetNextEnabled depends
      /// on the name alone.
      /// </summary>
      private void BaselineNameDescriptionControl_PropertyChanged(object sender, WizardControlPropertyChangedEventArgs args)
      {
         switch (args.PropertyName)
         {
            case "baselineName":
               mWizardData.BaselineName = (string)args.NewValue;
               this.RaisePageValidationResultChanged(System.EventArgs.Empty);
               break;
            case "baselineDescription":
               mWizardData.BaselineDescription = (string)args.NewValue;
               break;
            default:
               VpxDebug.Assert(true, "Unhandled property change");
               break;
         }
      }

      /// <summary>
      /// Runs for both the button being unchecked and the one being checked. The label is refreshed
      /// before the flag check so it follows programmatic changes too. An unchecked event only
      /// records its button; this relies on Windows Forms raising it before the newly checked
      /// button's event, so mLastCheckedButton holds the previous choice if the warning is
      /// declined.
      /// </summary>
      private void OnBaselineRadio_CheckedChanged(object sender, EventArgs e)
      {
         UpdateTypeDescription();

         if (mSynchronizingDataAndGUI)
         {
            return;
         }

         RadioButton radioButton = (RadioButton)sender;

         if(radioButton.Checked == false)
         {
            mLastCheckedButton = radioButton;
            return;
         }

         // Accepting writes the new choice into the wizard data. Cancelling re-checks the previous
         // button under the flag, so the data keeps the old target and type, and the next change
         // warns again.
         if(ShouldDisplaySettingsLostWarning)
         {
            DialogResult warningResult = ShowChangeTypeWarning();
            if(warningResult == DialogResult.OK)
            {
               mIsWarningAlreadyShown = true;
               SyncDataAndGUI();
            }
            else
            {
               mIsWarningAlreadyShown = false;

               mSynchronizingDataAndGUI = true;
               if(mLastCheckedButton != null)
               {
                  mLastCheckedButton.Checked = true;
               }
               mSynchronizingDataAndGUI = false;
            }
         }
         else
         {
            SyncDataAndGUI();
         }
      }

      private void UpdateTypeDescription()
      {
         if (mHostPatchRadioButton.Checked)
         {
            mTypeDescriptionLabel.Text = StringResources.NewBaselineWz_BaselineTypePage_HostPatchBaselineDescription;
         }
         else if (mVAUpgradeRadioButton.Checked)
         {
            mTypeDescriptionLabel.Text = StringResources.NewBaselineWz_BaselineTypePage_VAUpgradeBaselineDescription;
         }
         else if (mHostExtensionRadioButton.Checked)
         {
            mTypeDescriptionLabel.Text = StringResources.NewBaselineWz_BaselineTypePage_HostExtensionBaselineDescription;
         }
         else if (mHostUpgradeRadioButton.Checked)
         {
            mTypeDescriptionLabel.Text = StringResources.NewBaselineWz_BaselineTypePage_HostUpgradeBaselineDescription;
         }
         else
         {
            mTypeDescriptionLabel.Text = "";
         }
      }

      /// <summary>
      /// Focus returns to the page before the modal OK/Cancel box opens, with OK as the default
      /// button; the caller treats anything but OK as a cancel.
      /// </summary>
      private DialogResult ShowChangeTypeWarning()
      {
         string warningTitle = StringResources.NewBaselineWz_BaselineTypePage_TypeChangedWarningTitle;
         string warningMessage = StringResources.NewBaselineWz_BaselineTypePage_TypeChangedWarningMessage;

         base.Focus();

         DialogResult msgResult = DialogBox.ShowDialog(
            MessageBoxIcon.Warning,
            MessageBoxButtons.OKCancel,
            MessageBoxDefaultButton.Button1,
            warningMessage,
            warningTitle);

         return msgResult;
      }

      /// <summary>
      /// While editing, an unchanged name passes without calling VUMUtils.ValidateBaselineName; any
      /// other name must pass that check.
      /// </summary>
      private bool ValidateBaselineName()
      {
         // get the baseline name and validate it
         string newName = mWizardData.BaselineName;

         return (mWizardData.IsEditing && mWizardData.OriginalBaselineName == newName)
                || VUMUtils.ValidateBaselineName(newName);
      }

      #endregion Event handlers

      #region Component Designer generated code

      /// <summary>
      /// The two section labels are locals, and all four radio buttons share
      /// OnBaselineRadio_CheckedChanged. The name control's AutoValidate is disabled, so it is not
      /// validated on focus changes and page validation happens through ValidateData.
      /// </summary>
      private void InitializeComponent()
      {
         Label sHostBaselinesLabel;
         ComponentResourceManager resources = new ComponentResourceManager(typeof(NWzBaselineNameAndTypePage));
         this.mBaselineNameControl = new BaselineNameControl();
         this.mGroupBaselineTypes = new GroupBox();
         this.mHostExtensionRadioButton = new RadioButton();
         this.mVAUpgradeRadioButton = new RadioButton();
         this.mHostUpgradeRadioButton = new RadioButton();
         this.mHostPatchRadioButton = new RadioButton();
         this.mTypeDescriptionLabel = new Label();
         sHostBaselinesLabel = new Label();
         Label sVABaselinesLabel = new Label();
         this.mGroupBaselineTypes.SuspendLayout();
         this.SuspendLayout();
         //
         // sHostBaselinesLabel
         //
         resources.ApplyResources(sHostBaselinesLabel, "sHostBaselinesLabel");
         sHostBaselinesLabel.Name = "sHostBaselinesLabel";
         //
         // sVABaselinesLabel
         //
         resources.ApplyResources(sVABaselinesLabel, "sVABaselinesLabel");
         sVABaselinesLabel.Cursor = Cursors.Default;
         sVABaselinesLabel.Name = "sVABaselinesLabel";
         //
         // mBaselineNameControl
         //
         this.mBaselineNameControl.AutoValidate = AutoValidate.Disable;
         resources.ApplyResources(this.mBaselineNameControl, "mBaselineNameControl");
         this.mBaselineNameControl.Name = "mBaselineNameControl";
         //
         // mGroupBaselineTypes
         //
         this.mGroupBaselineTypes.CausesValidation = false;
         this.mGroupBaselineTypes.Controls.Add(this.mHostExtensionRadioButton);
         this.mGroupBaselineTypes.Controls.Add(sVABaselinesLabel);
         this.mGroupBaselineTypes.Controls.Add(this.mVAUpgradeRadioButton);
         this.mGroupBaselineTypes.Controls.Add(sHostBaselinesLabel);
         this.mGroupBaselineTypes.Controls.Add(this.mHostUpgradeRadioButton);
         this.mGroupBaselineTypes.Controls.Add(this.mHostPatchRadioButton);
         resources.ApplyResources(this.mGroupBaselineTypes, "mGroupBaselineTypes");
         this.mGroupBaselineTypes.Name = "mGroupBaselineTypes";
         this.mGroupBaselineTypes.TabStop = false;
         //
         // mHostExtensionRadioButton
         //
         resources.ApplyResources(this.mHostExtensionRadioButton, "mHostExtensionRadioButton");
         this.mHostExtensionRadioButton.Name = "mHostExtensionRadioButton";
         this.mHostExtensionRadioButton.UseVisualStyleBackColor = true;
         this.mHostExtensionRadioButton.CheckedChanged += new EventHandler(this.OnBaselineRadio_CheckedChanged);
         //
         // mVAUpgradeRadioButton
         //
         resources.ApplyResources(this.mVAUpgradeRadioButton, "mVAUpgradeRadioButton");
         this.mVAUpgradeRadioButton.Name = "mVAUpgradeRadioButton";
         this.mVAUpgradeRadioButton.UseVisualStyleBackColor = true;
         this.mVAUpgradeRadioButton.CheckedChanged += new EventHandler(this.OnBaselineRadio_CheckedChanged);
         //
         // mHostUpgradeRadioButton
         //
         resources.ApplyResources(this.mHostUpgradeRadioButton, "mHostUpgradeRadioButton");
         this.mHostUpgradeRadioButton.Name = "mHostUpgradeRadioButton";
         this.mHostUpgradeRadioButton.UseVisualStyleBackColor = true;
         this.mHostUpgradeRadioButton.CheckedChanged += new EventHandler(this.OnBaselineRadio_CheckedChanged);
         //
         // mHostPatchRadioButton
         //
         resources.ApplyResources(this.mHostPatchRadioButton, "mHostPatchRadioButton");
         this.mHostPatchRadioButton.Name = "mHostPatchRadioButton";
         this.mHostPatchRadioButton.UseVisualStyleBackColor = true;
         this.mHostPatchRadioButton.CheckedChanged += new EventHandler(this.OnBaselineRadio_CheckedChanged);
         //
         // mTypeDescriptionLabel
         //
         resources.ApplyResources(this.mTypeDescriptionLabel, "mTypeDescriptionLabel");
         this.mTypeDescriptionLabel.Name = "mTypeDescriptionLabel";
         //
         // NWzBaselineNameAndTypePage
         //
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = AutoScaleMode.Font;
         this.Controls.Add(this.mTypeDescriptionLabel);
         this.Controls.Add(this.mGroupBaselineTypes);
         this.Controls.Add(this.mBaselineNameControl);
         this.Name = "NWzBaselineNameAndTypePage";
         this.mGroupBaselineTypes.ResumeLayout(false);
         this.mGroupBaselineTypes.PerformLayout();
         this.ResumeLayout(false);
      }

      #endregion Component Designer generated code
   }
}
