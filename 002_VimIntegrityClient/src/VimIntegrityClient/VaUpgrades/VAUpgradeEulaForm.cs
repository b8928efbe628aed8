/*
 * Shows the license agreements for one appliance upgrade and records whether the user accepts
 * them. The constructor sets the accept or do-not-accept choice from the upgrade's current status
 * and starts an asynchronous server request for the agreement texts. When the loader reports data,
 * the texts are stored and the combo box is filled, and its first selection makes the text box
 * show them. Pressing OK sends the chosen status to the server only if it differs from the stored
 * one.
 */
using System;
using System.Windows.Forms;
using Integrity.Va;
using VirtualInfrastructure;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;

namespace VimIntegrityClient.VaUpgrades {
   public class VAUpgradeEulaForm : Form {
      public VAUpgradeEulaForm() {
         InitializeComponent();
      }

      public VAUpgradeEulaForm(VAUpgradeInfo vaUpgrade) : this() {
         Icon                = Resources.ImageResources.PluginIcon;
         mVaUpgrade          = vaUpgrade;
         // Any status other than accepted starts the form on do-not-accept.
         if (mVaUpgrade.EulaStatus == Integrity.EulaManager.EulaStatus.EULA_ACCEPTED) {
            mAcceptRadioButton.Checked = true;
         }
         else {
            mDoNotAcceptRadioButton.Checked = true;
         }
         Text                = string.Format("{0} {1}", vaUpgrade.ProductName,
                                             Resources.StringResources.VAUpgrade_EULA);
         mEulasTextBox.ScrollBars = ScrollBars.Vertical;
         // download eula content from server async, so it show up to the user faster
         mEulaDetailsLoader        = new VimIntegrityClient.SyncCache.AsyncMethodLoader();
         mEulaDetailsLoader.DataUpdated += OnEulaDetailsLoaderDataUpdated;
         mEulaDetailsStatusControl = new EvteTo.Presentation.OnTopStatusControl();
         mEulaDetailsStatusControl.TargetControl = this;
         mEulaDetailsStatusControl.Loaders       = new EvteTo.Presentation.DataLoaders.ILoader[] {
            mEulaDetailsLoader }; 

         // The loader's own return handler is passed as the callback, and the result it receives
         // is later read back through Result when DataUpdated fires.
         mEulaDetailsLoader.MethodInvocation = Globals.ActiveVumServer.EulaManager
            .RetrieveEulaDetails(vaUpgrade.Key, mEulaDetailsLoader.OnMethodReturn); 
      }

      protected override void Dispose(bool disposing) {
         if (disposing) {
            if (components != null) {
               components.Dispose();
            }
            if (mEulaDetailsLoader != null) {
               mEulaDetailsStatusControl.Dispose();
               mEulaDetailsLoader.DataUpdated -= OnEulaDetailsLoaderDataUpdated;
            }
         }
         base.Dispose(disposing);
      }

      private void FillComboBox() {
         // With no agreements the combo box stays empty, so no selection event fires and the text
         // box stays blank.
         if (mVaUpgradeEulas.Count == 0) {
            return;
         }
         // Item 0 is the combined view and item i (from 1) maps to mVaUpgradeEulas[i - 1], so
         // three agreements give four items.
         mEulasComboBox.Items.Add(Resources.StringResources.VAUpgradeEulaForm_AllEulas);
         for (int i = 1; i <= mVaUpgradeEulas.Count; i++) {
            mEulasComboBox.Items.Add(string.Format("{0} {1}", Resources.StringResources.VAUpgrade_EULA, i));
         }
         // Setting the index raises SelectedIndexChanged, which goes through FillSelectedEula to
         // FillAllEulas and fills the text box.
         mEulasComboBox.SelectedIndex = 0;
      }

      private void FillAllEulas() {
         mEulasTextBox.Text = string.Empty;
         if (mVaUpgradeEulas.Count == 0) {
            return;
         }
         var eulaStr = string.Empty;
         foreach (string eula in mVaUpgradeEulas) {
            // Each agreement is followed by three line breaks, so agreements A and B become A,
            // three breaks, B, three breaks.
            eulaStr = string.Format("{0}{1}{2}{2}{2}", eulaStr, eula, Environment.NewLine);
         }
         mEulasTextBox.Text = StringUtils.NormalizeLineEndings(eulaStr);
      }

      private void FillSelectedEula() {
         if (mEulasComboBox.SelectedIndex == 0) {
            FillAllEulas();
            return;
         }
         // Shift past the combined entry: selected index 2 reads mVaUpgradeEulas[1].
         int eulaIndex      = mEulasComboBox.SelectedIndex - 1;
         mEulasTextBox.Text = StringUtils.NormalizeLineEndings(mVaUpgradeEulas[eulaIndex]);
      }

      private void OnEulaDetailsLoaderDataUpdated(object sender, EventArgs e) {
         mVaUpgradeEulas = mEulaDetailsLoader.Result as StringArray;
         FillComboBox();
      }

      private void OnEulasComboBoxSelectedIndexChanged(object sender, EventArgs e) {
         FillSelectedEula();
      }

      private void OnOKClicked(object sender, EventArgs e) {
         var eulaStatus = mAcceptRadioButton.Checked ? Integrity.EulaManager.EulaStatus.EULA_ACCEPTED : 
                                                       Integrity.EulaManager.EulaStatus.EULA_NOTACCEPTED;
         // An unchanged choice skips the server call, and the form closes either way. Cancel
         // closes through its DialogResult without saving anything.
         if (mVaUpgrade.EulaStatus != eulaStatus) {
            Globals.ActiveVumServer.EulaManager.SetEulaState(mVaUpgrade.Key, mAcceptRadioButton.Checked);
         }
         this.Close();
      }

      private void InitializeComponent() {
         var componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(VAUpgradeEulaForm));
         mEulasComboBox               = new System.Windows.Forms.ComboBox();
         sIntroLabel                  = new System.Windows.Forms.Label();
         sShowLabel                   = new System.Windows.Forms.Label();
         mAcceptRadioButton           = new System.Windows.Forms.RadioButton();
         mDoNotAcceptRadioButton      = new System.Windows.Forms.RadioButton();
         mCancelButton                = new System.Windows.Forms.Button();
         mOKButton                    = new System.Windows.Forms.Button();
         mEulasTextBox                = new System.Windows.Forms.TextBox();
         System.Windows.Forms.Panel sTopPanel = new System.Windows.Forms.Panel();
         System.Windows.Forms.Panel sBottomPanel = new System.Windows.Forms.Panel();
         sTopPanel.SuspendLayout();
         sBottomPanel.SuspendLayout();
         this.SuspendLayout();
         //
         // sTopPanel
         //
         sTopPanel.Controls.Add(this.mEulasComboBox);
         sTopPanel.Controls.Add(this.sIntroLabel);
         sTopPanel.Controls.Add(this.sShowLabel);
         componentResourceManager.ApplyResources(sTopPanel, "sTopPanel");
         sTopPanel.Name = "sTopPanel";
         //
         // mEulasComboBox
         //
         this.mEulasComboBox.FormattingEnabled = true;
         componentResourceManager.ApplyResources(this.mEulasComboBox, "mEulasComboBox");
         this.mEulasComboBox.Name = "mEulasComboBox";
         this.mEulasComboBox.SelectedIndexChanged += new System.EventHandler(this.OnEulasComboBoxSelectedIndexChanged);
         //
         // sIntroLabel
         //
         componentResourceManager.ApplyResources(this.sIntroLabel, "sIntroLabel");
         this.sIntroLabel.Name = "sIntroLabel";
         //
         // sShowLabel
         //
         componentResourceManager.ApplyResources(this.sShowLabel, "sShowLabel");
         this.sShowLabel.Name = "sShowLabel";
         //
         // sBottomPanel
         //
         sBottomPanel.Controls.Add(this.mAcceptRadioButton);
         sBottomPanel.Controls.Add(this.mDoNotAcceptRadioButton);
         sBottomPanel.Controls.Add(mCancelButton);
         sBottomPanel.Controls.Add(mOKButton);
         componentResourceManager.ApplyResources(sBottomPanel, "sBottomPanel");
         sBottomPanel.Name = "sBottomPanel";
         //
         // mAcceptRadioButton
         //
         componentResourceManager.ApplyResources(this.mAcceptRadioButton, "mAcceptRadioButton");
         this.mAcceptRadioButton.Name = "mAcceptRadioButton";
         this.mAcceptRadioButton.TabStop = true;
         this.mAcceptRadioButton.UseVisualStyleBackColor = true;
         //
         // mDoNotAcceptRadioButton
         //
         componentResourceManager.ApplyResources(this.mDoNotAcceptRadioButton, "mDoNotAcceptRadioButton");
         this.mDoNotAcceptRadioButton.Name = "mDoNotAcceptRadioButton";
         this.mDoNotAcceptRadioButton.TabStop = true;
         this.mDoNotAcceptRadioButton.UseVisualStyleBackColor = true;
         //
         // mCancelButton
         //
         componentResourceManager.ApplyResources(mCancelButton, "mCancelButton");
         mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         mCancelButton.Name = "mCancelButton";
         mCancelButton.UseVisualStyleBackColor = true;
         //
         // mOKButton
         //
         componentResourceManager.ApplyResources(mOKButton, "mOKButton");
         mOKButton.Name = "mOKButton";
         mOKButton.UseVisualStyleBackColor = true;
         mOKButton.Click += new System.EventHandler(OnOKClicked);
         //
         // mEulasTextBox
         //
         mEulasTextBox.AcceptsReturn = true;
         mEulasTextBox.BackColor = System.Drawing.SystemColors.Window;
         componentResourceManager.ApplyResources(mEulasTextBox, "mEulasTextBox");
         mEulasTextBox.Name = "mEulasTextBox";
         mEulasTextBox.ReadOnly = true;
         // 
         // VAUpgradeEulaForm
         // 
         this.AcceptButton = mOKButton;
         componentResourceManager.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = mCancelButton;
         this.Controls.Add(mEulasTextBox);
         this.Controls.Add(sBottomPanel);
         this.Controls.Add(sTopPanel);
         this.Name = "VAUpgradeEulaForm";
         sTopPanel.ResumeLayout(false);
         sTopPanel.PerformLayout();
         sBottomPanel.ResumeLayout(false);
         sBottomPanel.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      readonly VAUpgradeInfo                       mVaUpgrade;

      /// <summary>
      /// Null until the loader reports data and set only in OnEulaDetailsLoaderDataUpdated.
      /// </summary>
      private   StringArray                        mVaUpgradeEulas;
      readonly  VimIntegrityClient.SyncCache.AsyncMethodLoader
                                                   mEulaDetailsLoader;
      readonly EvteTo.Presentation.OnTopStatusControl
                                                   mEulaDetailsStatusControl;

      private System.ComponentModel.IContainer     components;
      private System.Windows.Forms.Label           sIntroLabel;
      private System.Windows.Forms.Label           sShowLabel;
      private System.Windows.Forms.ComboBox        mEulasComboBox;
      private System.Windows.Forms.TextBox         mEulasTextBox;
      private System.Windows.Forms.RadioButton     mDoNotAcceptRadioButton;
      private System.Windows.Forms.RadioButton     mAcceptRadioButton;
      private System.Windows.Forms.Button          mOKButton;
      private System.Windows.Forms.Button          mCancelButton;
   }
}
