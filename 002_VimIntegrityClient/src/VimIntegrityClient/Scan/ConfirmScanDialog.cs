/*
 * Shows a modal dialog that hosts either the VM or the host scan-confirmation control, chosen by
 * the constructor flag and seeded with the preferred scan options for that target. The Scan button
 * is enabled only while the hosted control's scan-type list is non-empty, and is rechecked each
 * time the control raises ScanTypesChanged. Scan closes the dialog with OK and Cancel closes it
 * with Cancel, after which the caller reads ScanTypes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static Integrity.UpdateManager;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.Scan {
   public class ConfirmScanDialog : Form {
      private readonly BaseConfirmScanControl mActiveControl;
      private readonly bool mTargetVM;
      private IContainer components;
      private Panel mControlPanel;
      private Button mHelpButton;
      private Button mScanButton;
      private Button mCancelButton;

      public ScanTypeArray ScanTypes {
         get { return mActiveControl.ScanTypes; }
      }

      public ConfirmScanDialog(bool targetVM) {
         InitializeComponent();
         CenterToParent();

         mTargetVM = targetVM;
         Icon = ImageResources.PluginIcon;

         // The preferred options depend on the target kind and are passed to whichever control is
         // built below.
         var scanOptions = ScanUtils.GetPreferredScanTypes(targetVM);
         if (targetVM) {
            mActiveControl = new ConfirmVMScanControl(scanOptions);
            mControlPanel.Controls.Add(mActiveControl);
            mActiveControl.Dock = DockStyle.Fill;
         } else {
            mActiveControl = new ConfirmHostScanControl(scanOptions);
            mControlPanel.Controls.Add(mActiveControl);
            mActiveControl.Dock = DockStyle.Fill;
         }
         // Sets the initial button state before subscribing, because the event reports only later
         // changes; an empty starting list leaves Scan disabled.
         SetScanButtonState();
         mActiveControl.ScanTypesChanged += OnScanTypesChanged;
      }

      private void SetScanButtonState() {
         // For example, a count of 0 disables Scan and a count of 1 or more enables it.
         mScanButton.Enabled = mActiveControl.ScanTypes.Count > 0;
      }

      private void OnScanTypesChanged(object sender, EventArgs e) {
         SetScanButtonState();
      }

      /// <summary>
      /// VM and host targets open different help topics.
      /// </summary>
      private void OnHelpButton_Click(object sender, EventArgs e) {
         if (mTargetVM)
            VUMUtils.OpenHelp("VUM_0100", this);
         else
            VUMUtils.OpenHelp("VUM_0099", this);
      }

      protected override void Dispose(bool disposing) {
         if (disposing && components != null)
            components.Dispose();
         base.Dispose(disposing);
      }

      /// <summary>
      /// Scan and Cancel carry DialogResult values and are set as AcceptButton and CancelButton, so
      /// Enter and Esc close the dialog with OK or Cancel.
      /// </summary>
      private void InitializeComponent() {
         var resources = new ComponentResourceManager(typeof(ConfirmScanDialog));
         mControlPanel = new Panel();
         mHelpButton = new Button();
         mScanButton = new Button();
         mCancelButton = new Button();
         SuspendLayout();
         //
         // mControlPanel
         //
         resources.ApplyResources(mControlPanel, "mControlPanel");
         mControlPanel.Name = "mControlPanel";
         //
         // mHelpButton
         //
         resources.ApplyResources(mHelpButton, "mHelpButton");
         mHelpButton.Name = "mHelpButton";
         mHelpButton.UseVisualStyleBackColor = true;
         mHelpButton.Click += OnHelpButton_Click;
         //
         // mScanButton
         //
         mScanButton.DialogResult = DialogResult.OK;
         resources.ApplyResources(mScanButton, "mScanButton");
         mScanButton.Name = "mScanButton";
         mScanButton.UseVisualStyleBackColor = true;
         //
         // mCancelButton
         //
         mCancelButton.DialogResult = DialogResult.Cancel;
         resources.ApplyResources(mCancelButton, "mCancelButton");
         mCancelButton.Name = "mCancelButton";
         mCancelButton.UseVisualStyleBackColor = true;
         //
         // ConfirmScanDialog
         //
         AcceptButton = mScanButton;
         resources.ApplyResources(this, "$this");
         AutoScaleMode = AutoScaleMode.Font;
         CancelButton = mCancelButton;
         Controls.Add(mCancelButton);
         Controls.Add(mScanButton);
         Controls.Add(mHelpButton);
         Controls.Add(mControlPanel);
         FormBorderStyle = FormBorderStyle.FixedDialog;
         MaximizeBox = false;
         MinimizeBox = false;
         Name = "ConfirmScanDialog";
         ResumeLayout(false);
      }
   }
}
