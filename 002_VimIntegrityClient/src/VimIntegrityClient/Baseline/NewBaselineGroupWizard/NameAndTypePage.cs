using System;
using System.Windows.Forms;
using VimIntegrityClient.Baseline.Data;
using VimIntegrityClient.Resources;
using VpxClientCommon.Util;
using VpxClientCommon.WizardFramework;
using Integrity;
using VimIntegrityClient.Common;

namespace VimIntegrityClient.Baseline.NewBaselineGroupWizard
{
   /// <summary>
   /// Page used in the New Baseline Group Wizard to enter name and baseline category of the baseline group
   /// </summary>
   public class NameAndTypePage : TocWzPage
   {
      #region Private members

      private readonly BaselineGroupWizardData mWizardData;
      private static readonly char[] INVALID_NAME_CHARS = new char[] { '\\', '/' };
      private static readonly string sInvalidCharactersText;

      private readonly NewBaselineGroupWizardExecutionContext mExecutionContext;

      #endregion

      #region Public properties

      /// <summary>
      /// Property to get or set the baseline name
      /// </summary>
      public String BaselineName
      {
          // Returns the stored name, which ValidateData updates only from the text box. It can
          // therefore lag behind what the user has typed. The setter changes only the text box.
          get { return mWizardData.GroupName; }
          set { mGroupNameTxt.Text = value; }
      }

      #endregion
      
      #region Contructor
      /// <summary>
      /// Creates a new instance of NameAndTypePage
      /// </summary>
      /// <param name="wizardData">Wizard data object for the wizard to which this page belongs</param>
      /// <param name="executionContext">The execution context used during baseline group creation</param> 
      public NameAndTypePage(BaselineGroupWizardData wizardData, NewBaselineGroupWizardExecutionContext executionContext)
      {
         InitializeComponent();
         mWizardData = wizardData;
         mExecutionContext = executionContext;

         mSubtitle = StringResources.NewBaselineGroupWz_NameTypePage_Subtitle;
         mTitle = StringResources.NewBaselineGroupWz_NameTypePage_TocEntry;
      }

      /// <summary>
      /// Builds the quoted list of invalid characters shown in the error message, e.g. "'\', '/'".
      /// The field starts as null, and concatenating null yields an empty string, so the first pass
      /// works. Remove then drops the trailing ", ". This assumes INVALID_NAME_CHARS is not empty;
      /// with no characters, Remove gets a negative index and throws.
      /// </summary>
      static NameAndTypePage()
      {
         foreach (char c in INVALID_NAME_CHARS)
         {
             sInvalidCharactersText = sInvalidCharactersText + "'" + c + "', ";
         }
         sInvalidCharactersText = sInvalidCharactersText.Remove(sInvalidCharactersText.Length - 2, 2);
      }

      #endregion
      
      #region Base Override

      /// <summary>
      /// Perform initializations required on each page activation.
      /// </summary>
      public override void OnActivate()
      {
          // If this is the start of the wizard then we have to initialize the group name.
          if (mWizardData.GroupName == null)
          {
              // Only a null name gets a default. A name already stored, for example one restored
              // by ValidateData or set for an edit, is kept when the page is shown again.
              mWizardData.GroupName = GetDefaultNewBaselineGroupName();
          }
          mGroupNameTxt.Text = mWizardData.GroupName;

          // Runs before the trace below, so the logged target type reflects the button state.
          InitializeTargetType();
          Common.Log.Trace(String.Format("Initial group name and target type for the new baseline group are: {0} and {1}",
                                        mWizardData.GroupName, mWizardData.TargetType));
          base.OnActivate();

      }

      /// <summary>
      /// Validate user data before moving away from the page
      /// </summary>
      /// <returns>Returns a validation result that specifies what action the caller (i.e.
      /// the wizard) should take.</returns>
      public override PageValidationResult ValidateData()
      {
         // The trimmed text is stored before validation, so a rejected name still stays in the
         // wizard data. Trimming means a name of only spaces counts as empty.
         mWizardData.GroupName = mGroupNameTxt.Text.Trim();

         // Check that the name is not empty.
         if (string.IsNullOrEmpty(mWizardData.GroupName))
         {
            string msg = StringResources.BaselineGroupWizard_NameEmptyError;
            string title = StringResources.BaselineGroupWizard_InvalidNameErrorTitle;
            DialogBox.ShowError(msg, title);
            return PageValidationResult.InvalidData;
         }

         // Check that the name does not contain '\' or '/' characters which are invalid for group names
         if (mWizardData.GroupName.IndexOfAny(INVALID_NAME_CHARS) != -1)
         {
            string errorMsg = String.Format(StringResources.BaselineGroupWizard_InvalidNameError,
                                            sInvalidCharactersText);
            DialogBox.ShowError(errorMsg, StringResources.BaselineGroupWizard_InvalidNameErrorTitle);
            return PageValidationResult.InvalidData;
         }

         // Check if there is a duplicate group name (except for the case where the group name was not changed for an update).
          bool isEditOfNameLessGroup = string.Equals(mWizardData.GroupName, mWizardData.OriginalGroupName, StringComparison.OrdinalIgnoreCase);
         bool isDuplicateName = Globals.ActiveVumServer.GroupsLoader.GetGroupByName(mWizardData.GroupName) != null;
         // Keeping the original name, compared case-insensitively, skips the duplicate check. This
         // lets an edit save under its own name, including a change of letter case only.
         if (!isEditOfNameLessGroup && isDuplicateName)
         {
            DialogBox.ShowError(StringResources.BaselineGroupWizard_DuplicateNameError,
                                StringResources.BaselineGroupWizard_InvalidNameErrorTitle);
            return PageValidationResult.InvalidData;
         }

         // All good.
         return base.ValidateData();
      }
      #endregion

      #region internal stuff
      /// <summary>
      /// Initialize the radio option of target type based on the underlying wizard data.
      /// In edit mode, the radio button of the other target type will be disabled.
      /// </summary>
      private void InitializeTargetType()
      {
          // Setting Checked raises OnCheckChanged, which writes TargetType back from the button
          // state. For any non-host type, the stored value then becomes VM.
          if (mWizardData.TargetType == SoftwareUpdateInfo.TargetType.HOST)
          {
              // This is the default choice in New Group wizard.
              // mHostGroupRadioButton.Select() does not work if the VMVA checkbox is disabled, thus we set Checked explicitly.
              mHostGroupRadioButton.Checked = true;

              // VMVA is an option if we are not in edit mode and both tyoes are allowed.
              mVMVAGroupRadioButton.Enabled = !mWizardData.IsInEditMode &&
                  mExecutionContext.IsAllowedTargetType(SoftwareUpdateInfo.TargetType.VA) &&
                  mExecutionContext.IsAllowedTargetType(SoftwareUpdateInfo.TargetType.VM);
          }
          else
          {
              // mVMVAGroupRadioButton.Select() does not work if the Host checkbox is disabled, thus we set Checked explicitly.
              mVMVAGroupRadioButton.Checked = true;

              // Host is an option if we are not in edit mode and it is an allowed type.
              mHostGroupRadioButton.Enabled = !mWizardData.IsInEditMode &&
                  mExecutionContext.IsAllowedTargetType(SoftwareUpdateInfo.TargetType.HOST);
          }
      }

      /// <summary>
      /// Generate a default name for new baseline group.
      /// It will be "New Baseline Group" if the name is not already taken, otherwise the name will be "New Baseline Group-N" where
      /// N is the first number, counting up from 1, that gives a name not already taken.
      /// </summary>
      /// <returns>
      /// The default name for the new baseline group
      /// </returns>
      private static string GetDefaultNewBaselineGroupName()
      {
         string defaultName = StringResources.NewBaselineGroupWz_DefaultBaselineGroupName;
         var currentName = defaultName;
         var counterText = StringResources.NewBaselineGroupWz_DefaultBaselineGroupNameSuffixSeparator;
         int counter = 1;
         // Tries the plain default first, then appends the separator and 1, 2, and so on. If the
         // plain name and suffix 1 are both taken, the result uses suffix 2. The loop runs until
         // the server lookup returns null for a candidate.
         while (Globals.ActiveVumServer.GroupsLoader.GetGroupByName(currentName) != null)
         {
            currentName = defaultName + counterText + counter;
            counter++;
         }
         return currentName;
      }

      /// <summary>
      /// Event handler for the CheckChanged events of the radio buttons to select the baseline group type
      /// </summary>
      /// <param name="sender">The event sender</param>
      /// <param name="e">Event args</param>
      private void OnCheckChanged(object sender, EventArgs e)
      {
          // This runs for both buttons, on checking and on unchecking. Any state where Host is not
          // checked maps to VM (the group of VMs and virtual appliances).
          SoftwareUpdateInfo.TargetType targetType = SoftwareUpdateInfo.TargetType.VM;
          if(mHostGroupRadioButton.Checked)
          {
              targetType = SoftwareUpdateInfo.TargetType.HOST;
          }

          mWizardData.TargetType = targetType;
      }
      #endregion

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Designer generated code
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      private System.Windows.Forms.Label mLabelName;
      private System.Windows.Forms.TextBox mGroupNameTxt;
      private System.Windows.Forms.GroupBox mGroupBoxBaselineGroupType;
      private System.Windows.Forms.RadioButton mHostGroupRadioButton;
      private System.Windows.Forms.RadioButton mVMVAGroupRadioButton;
      private System.Windows.Forms.GroupBox sGroupNameBox;

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NameAndTypePage));
         this.mGroupNameTxt = new System.Windows.Forms.TextBox();
         this.mLabelName = new System.Windows.Forms.Label();
         this.mGroupBoxBaselineGroupType = new System.Windows.Forms.GroupBox();
         this.mHostGroupRadioButton = new System.Windows.Forms.RadioButton();
         this.mVMVAGroupRadioButton = new System.Windows.Forms.RadioButton();
         this.sGroupNameBox = new System.Windows.Forms.GroupBox();
         System.Windows.Forms.Panel sNamePanel = new System.Windows.Forms.Panel();
         System.Windows.Forms.Panel sSeparatorPanel = new System.Windows.Forms.Panel();
         sNamePanel.SuspendLayout();
         this.mGroupBoxBaselineGroupType.SuspendLayout();
         this.sGroupNameBox.SuspendLayout();
         this.SuspendLayout();
         // 
         // sNamePanel
         // 
         sNamePanel.Controls.Add(this.mGroupNameTxt);
         sNamePanel.Controls.Add(this.mLabelName);
         resources.ApplyResources(sNamePanel, "sNamePanel");
         sNamePanel.Name = "sNamePanel";
         // 
         // mGroupNameTxt
         // 
         resources.ApplyResources(this.mGroupNameTxt, "mGroupNameTxt");
         this.mGroupNameTxt.Name = "mGroupNameTxt";
         // 
         // mLabelName
         // 
         resources.ApplyResources(this.mLabelName, "mLabelName");
         this.mLabelName.Name = "mLabelName";
         // 
         // mGroupBoxBaselineGroupType
         // 
         this.mGroupBoxBaselineGroupType.Controls.Add(this.mHostGroupRadioButton);
         this.mGroupBoxBaselineGroupType.Controls.Add(this.mVMVAGroupRadioButton);
         resources.ApplyResources(this.mGroupBoxBaselineGroupType, "mGroupBoxBaselineGroupType");
         this.mGroupBoxBaselineGroupType.Name = "mGroupBoxBaselineGroupType";
         this.mGroupBoxBaselineGroupType.TabStop = false;
         // 
         // mHostGroupRadioButton
         // 
         resources.ApplyResources(this.mHostGroupRadioButton, "mHostGroupRadioButton");
         this.mHostGroupRadioButton.Checked = true;
         this.mHostGroupRadioButton.Name = "mHostGroupRadioButton";
         this.mHostGroupRadioButton.TabStop = true;
         this.mHostGroupRadioButton.UseVisualStyleBackColor = true;
         this.mHostGroupRadioButton.CheckedChanged += new System.EventHandler(this.OnCheckChanged);
         // 
         // mVMVAGroupRadioButton
         // 
         resources.ApplyResources(this.mVMVAGroupRadioButton, "mVMVAGroupRadioButton");
         this.mVMVAGroupRadioButton.Name = "mVMVAGroupRadioButton";
         this.mVMVAGroupRadioButton.UseVisualStyleBackColor = true;
         this.mVMVAGroupRadioButton.CheckedChanged += new System.EventHandler(this.OnCheckChanged);
         // 
         // sGroupNameBox
         // 
         this.sGroupNameBox.Controls.Add(sNamePanel);
         resources.ApplyResources(this.sGroupNameBox, "sGroupNameBox");
         this.sGroupNameBox.Name = "sGroupNameBox";
         this.sGroupNameBox.TabStop = false;
         // 
         // sSeparatorPanel
         // 
         resources.ApplyResources(sSeparatorPanel, "sSeparatorPanel");
         sSeparatorPanel.Name = "sSeparatorPanel";
         // 
         // NameAndTypePage
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.sGroupNameBox);         
         this.Controls.Add(sSeparatorPanel);
         this.Controls.Add(this.mGroupBoxBaselineGroupType);
         this.Name = "NameAndTypePage";
         sNamePanel.ResumeLayout(false);
         sNamePanel.PerformLayout();
         this.mGroupBoxBaselineGroupType.ResumeLayout(false);
         this.mGroupBoxBaselineGroupType.PerformLayout();
         this.sGroupNameBox.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion
   }
}
