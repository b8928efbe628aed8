namespace VimIntegrityClient.Remediation.RemediationWizard
{
   partial class HostVmPage
   {
      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.GroupBox mGroupBoxType;
      private System.Windows.Forms.RadioButton mRadioHost;
      private System.Windows.Forms.RadioButton mRadioVm;
      private System.Windows.Forms.Label mSelectTypeLabel;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code

      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HostVmPage));
         mGroupBoxType = new System.Windows.Forms.GroupBox();
         mSelectTypeLabel = new System.Windows.Forms.Label();
         mRadioHost = new System.Windows.Forms.RadioButton();
         mRadioVm = new System.Windows.Forms.RadioButton();
         mGroupBoxType.SuspendLayout();
         SuspendLayout();
         // 
         // mGroupBoxType
         // 
         resources.ApplyResources(mGroupBoxType, "mGroupBoxType");
         mGroupBoxType.Controls.Add(mSelectTypeLabel);
         mGroupBoxType.Controls.Add(mRadioHost);
         mGroupBoxType.Controls.Add(mRadioVm);
         mGroupBoxType.Name = "mGroupBoxType";
         mGroupBoxType.TabStop = false;
         // 
         // mSelectTypeLabel
         // 
         resources.ApplyResources(mSelectTypeLabel, "mSelectTypeLabel");
         mSelectTypeLabel.Name = "mSelectTypeLabel";
         // 
         // mRadioHost
         // 
         resources.ApplyResources(mRadioHost, "mRadioHost");
         mRadioHost.Name = "mRadioHost";
         // 
         // mRadioVm
         // 
         resources.ApplyResources(mRadioVm, "mRadioVm");
         mRadioVm.Checked = true;
         mRadioVm.Name = "mRadioVm";
         mRadioVm.TabStop = true;
         // 
         // HostVmPage
         // 
         Controls.Add(mGroupBoxType);
         resources.ApplyResources(this, "$this");
         Name = "HostVmPage";
         mGroupBoxType.ResumeLayout(false);
         mGroupBoxType.PerformLayout();
         ResumeLayout(false);
      }

      #endregion
   }
}
