namespace VimIntegrityClient.Settings
{
   partial class ConfigurationView
   {
      private System.ComponentModel.IContainer components;
      private VimIntegrityClient.Controls.SlidePanel mSettingsPanel;
      private GuestSettingsControl mGuestSettingsControl;
      private HostClusterSettingsControl mHostSettingsControl;
      private SchedulePatchDownloadSettingsControl mPatchDownloadScheduleControl;
      private VimIntegrityClient.Controls.NavigationImageLabel mConnectivitySettingsLabel;
      private VimIntegrityClient.Controls.NavigationImageLabel mPatchDownloadScheduleLabel;
      private VimIntegrityClient.Controls.NavigationImageLabel mHostClusterSettingsLabel;
      private VimIntegrityClient.Controls.NavigationImageLabel mVMSettingsLabel;
      private System.Windows.Forms.Panel mContainerPanel;
      private System.Windows.Forms.Label mCurrentSettingsLabel;
      private VimIntegrityClient.Controls.NavigationImageLabel mVServiceSettingsLabel;
      private VServiceSettingsControl mVServiceSettingsControl;
      private VimIntegrityClient.Controls.NavigationImageLabel mPatchDownloadSettingsLabel;
      private PortSettingsControl mPortSettingsControl;
      private PatchDownloadCompositeSettingsControl mPatchDownloadCompositeSettingsControl;
      private System.Windows.Forms.LinkLabel mComplianceViewLinkLabel;
      private System.Windows.Forms.ToolTip mComplianceViewBtnTooltip;
      private VimIntegrityClient.Controls.NavigationImageLabel mNotificationScheduleLabel;
      private ScheduleNotificationSettingsControl mNotificationScheduleControl;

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
         components = new System.ComponentModel.Container();
         System.Windows.Forms.Panel sRightPanel;
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigurationView));
         mContainerPanel = new System.Windows.Forms.Panel();
         mHostSettingsControl = new HostClusterSettingsControl();
         mNotificationScheduleControl = new ScheduleNotificationSettingsControl();
         mPatchDownloadScheduleControl = new SchedulePatchDownloadSettingsControl();
         mPatchDownloadCompositeSettingsControl = new PatchDownloadCompositeSettingsControl();
         mPortSettingsControl = new PortSettingsControl();
         mVServiceSettingsControl = new VServiceSettingsControl();
         mGuestSettingsControl = new GuestSettingsControl();
         mComplianceViewLinkLabel = new System.Windows.Forms.LinkLabel();
         mCurrentSettingsLabel = new System.Windows.Forms.Label();
         mSettingsPanel = new VimIntegrityClient.Controls.SlidePanel();
         mVServiceSettingsLabel = new VimIntegrityClient.Controls.NavigationImageLabel();
         mHostClusterSettingsLabel = new VimIntegrityClient.Controls.NavigationImageLabel();
         mVMSettingsLabel = new VimIntegrityClient.Controls.NavigationImageLabel();
         mNotificationScheduleLabel = new VimIntegrityClient.Controls.NavigationImageLabel();
         mPatchDownloadScheduleLabel = new VimIntegrityClient.Controls.NavigationImageLabel();
         mPatchDownloadSettingsLabel = new VimIntegrityClient.Controls.NavigationImageLabel();
         mConnectivitySettingsLabel = new VimIntegrityClient.Controls.NavigationImageLabel();
         mComplianceViewBtnTooltip = new System.Windows.Forms.ToolTip(components);
         sRightPanel = new System.Windows.Forms.Panel();
         System.Windows.Forms.Panel sRightLabelPanel = new System.Windows.Forms.Panel();
         System.Windows.Forms.Label sBorderLabel = new System.Windows.Forms.Label();
         System.Windows.Forms.Panel sLeftPanel = new System.Windows.Forms.Panel();
         System.Windows.Forms.Panel sLinkPanel = new System.Windows.Forms.Panel();
         sRightPanel.SuspendLayout();
         mContainerPanel.SuspendLayout();
         sRightLabelPanel.SuspendLayout();
         sLeftPanel.SuspendLayout();
         mSettingsPanel.SuspendLayout();
         sLinkPanel.SuspendLayout();
         SuspendLayout();
         // 
         // sRightPanel
         // 
         resources.ApplyResources(sRightPanel, "sRightPanel");
         sRightPanel.Controls.Add(mContainerPanel);
         sRightPanel.Controls.Add(sRightLabelPanel);
         sRightPanel.Name = "sRightPanel";
         // 
         // mContainerPanel
         // 
         mContainerPanel.Controls.Add(mHostSettingsControl);
         mContainerPanel.Controls.Add(mNotificationScheduleControl);
         mContainerPanel.Controls.Add(mPatchDownloadScheduleControl);
         mContainerPanel.Controls.Add(mPatchDownloadCompositeSettingsControl);
         mContainerPanel.Controls.Add(mPortSettingsControl);
         mContainerPanel.Controls.Add(mVServiceSettingsControl);
         mContainerPanel.Controls.Add(mGuestSettingsControl);
         resources.ApplyResources(mContainerPanel, "mContainerPanel");
         mContainerPanel.Name = "mContainerPanel";
         // 
         // mHostSettingsControl
         // 
         resources.ApplyResources(mHostSettingsControl, "mHostSettingsControl");
         mHostSettingsControl.MinimumSize = new System.Drawing.Size(400, 529);
         mHostSettingsControl.Name = "mHostSettingsControl";
         // 
         // mNotificationScheduleControl
         // 
         resources.ApplyResources(mNotificationScheduleControl, "mNotificationScheduleControl");
         mNotificationScheduleControl.MinimumSize = new System.Drawing.Size(600, 270);
         mNotificationScheduleControl.Name = "mNotificationScheduleControl";
         // 
         // mPatchDownloadScheduleControl
         // 
         resources.ApplyResources(mPatchDownloadScheduleControl, "mPatchDownloadScheduleControl");
         mPatchDownloadScheduleControl.MinimumSize = new System.Drawing.Size(600, 270);
         mPatchDownloadScheduleControl.Name = "mPatchDownloadScheduleControl";
         // 
         // mPatchDownloadCompositeSettingsControl
         // 
         resources.ApplyResources(mPatchDownloadCompositeSettingsControl, "mPatchDownloadCompositeSettingsControl");
         mPatchDownloadCompositeSettingsControl.MinimumSize = new System.Drawing.Size(772, 470);
         mPatchDownloadCompositeSettingsControl.Name = "mPatchDownloadCompositeSettingsControl";
         // 
         // mPortSettingsControl
         // 
         resources.ApplyResources(mPortSettingsControl, "mPortSettingsControl");
         mPortSettingsControl.MinimumSize = new System.Drawing.Size(460, 274);
         mPortSettingsControl.Name = "mPortSettingsControl";
         // 
         // mVServiceSettingsControl
         // 
         resources.ApplyResources(mVServiceSettingsControl, "mVServiceSettingsControl");
         mVServiceSettingsControl.MaximumSize = new System.Drawing.Size(609, 245);
         mVServiceSettingsControl.Name = "mVServiceSettingsControl";
         // 
         // mGuestSettingsControl
         // 
         resources.ApplyResources(mGuestSettingsControl, "mGuestSettingsControl");
         mGuestSettingsControl.MinimumSize = new System.Drawing.Size(390, 274);
         mGuestSettingsControl.Name = "mGuestSettingsControl";
         // 
         // sRightLabelPanel
         // 
         sRightLabelPanel.Controls.Add(mComplianceViewLinkLabel);
         sRightLabelPanel.Controls.Add(sBorderLabel);
         sRightLabelPanel.Controls.Add(mCurrentSettingsLabel);
         resources.ApplyResources(sRightLabelPanel, "sRightLabelPanel");
         sRightLabelPanel.Name = "sRightLabelPanel";
         // 
         // mComplianceViewLinkLabel
         // 
         resources.ApplyResources(mComplianceViewLinkLabel, "mComplianceViewLinkLabel");
         mComplianceViewLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
         mComplianceViewLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
         mComplianceViewLinkLabel.Name = "mComplianceViewLinkLabel";
         mComplianceViewLinkLabel.TabStop = true;
         mComplianceViewLinkLabel.Click += new System.EventHandler(OnComplianceViewLinkClicked);
         // 
         // sBorderLabel
         // 
         resources.ApplyResources(sBorderLabel, "sBorderLabel");
         sBorderLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         sBorderLabel.Name = "sBorderLabel";
         // 
         // mCurrentSettingsLabel
         // 
         resources.ApplyResources(mCurrentSettingsLabel, "mCurrentSettingsLabel");
         mCurrentSettingsLabel.Name = "mCurrentSettingsLabel";
         // 
         // sLeftPanel
         // 
         sLeftPanel.Controls.Add(mSettingsPanel);
         resources.ApplyResources(sLeftPanel, "sLeftPanel");
         sLeftPanel.Name = "sLeftPanel";
         // 
         // mSettingsPanel
         // 
         mSettingsPanel.BackColor = System.Drawing.Color.White;
         mSettingsPanel.Controls.Add(sLinkPanel);
         resources.ApplyResources(mSettingsPanel, "mSettingsPanel");
         mSettingsPanel.Name = "mSettingsPanel";
         mSettingsPanel.SlideDownOnCollapse = false;
         // 
         // sLinkPanel
         // 
         sLinkPanel.Controls.Add(mVServiceSettingsLabel);
         sLinkPanel.Controls.Add(mHostClusterSettingsLabel);
         sLinkPanel.Controls.Add(mVMSettingsLabel);
         sLinkPanel.Controls.Add(mNotificationScheduleLabel);
         sLinkPanel.Controls.Add(mPatchDownloadScheduleLabel);
         sLinkPanel.Controls.Add(mPatchDownloadSettingsLabel);
         sLinkPanel.Controls.Add(mConnectivitySettingsLabel);
         resources.ApplyResources(sLinkPanel, "sLinkPanel");
         sLinkPanel.Name = "sLinkPanel";
         // 
         // mVServiceSettingsLabel
         // 
         mVServiceSettingsLabel.Active = false;
         resources.ApplyResources(mVServiceSettingsLabel, "mVServiceSettingsLabel");
         mVServiceSettingsLabel.Image = null;
         mVServiceSettingsLabel.Name = "mVServiceSettingsLabel";
         // 
         // mHostClusterSettingsLabel
         // 
         mHostClusterSettingsLabel.Active = false;
         resources.ApplyResources(mHostClusterSettingsLabel, "mHostClusterSettingsLabel");
         mHostClusterSettingsLabel.Image = null;
         mHostClusterSettingsLabel.Name = "mHostClusterSettingsLabel";
         // 
         // mVMSettingsLabel
         // 
         mVMSettingsLabel.Active = false;
         resources.ApplyResources(mVMSettingsLabel, "mVMSettingsLabel");
         mVMSettingsLabel.Image = null;
         mVMSettingsLabel.Name = "mVMSettingsLabel";
         // 
         // mNotificationScheduleLabel
         // 
         mNotificationScheduleLabel.Active = false;
         resources.ApplyResources(mNotificationScheduleLabel, "mNotificationScheduleLabel");
         mNotificationScheduleLabel.Image = null;
         mNotificationScheduleLabel.Name = "mNotificationScheduleLabel";
         // 
         // mPatchDownloadScheduleLabel
         // 
         mPatchDownloadScheduleLabel.Active = false;
         resources.ApplyResources(mPatchDownloadScheduleLabel, "mPatchDownloadScheduleLabel");
         mPatchDownloadScheduleLabel.Image = null;
         mPatchDownloadScheduleLabel.Name = "mPatchDownloadScheduleLabel";
         // 
         // mPatchDownloadSettingsLabel
         // 
         mPatchDownloadSettingsLabel.Active = false;
         resources.ApplyResources(mPatchDownloadSettingsLabel, "mPatchDownloadSettingsLabel");
         mPatchDownloadSettingsLabel.Image = null;
         mPatchDownloadSettingsLabel.Name = "mPatchDownloadSettingsLabel";
         // 
         // mConnectivitySettingsLabel
         // 
         mConnectivitySettingsLabel.Active = true;
         resources.ApplyResources(mConnectivitySettingsLabel, "mConnectivitySettingsLabel");
         mConnectivitySettingsLabel.Image = null;
         mConnectivitySettingsLabel.Name = "mConnectivitySettingsLabel";
         // 
         // ConfigurationView
         // 
         resources.ApplyResources(this, "$this");
         AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         Controls.Add(sRightPanel);
         Controls.Add(sLeftPanel);
         Name = "ConfigurationView";
         sRightPanel.ResumeLayout(false);
         mContainerPanel.ResumeLayout(false);
         mContainerPanel.PerformLayout();
         sRightLabelPanel.ResumeLayout(false);
         sRightLabelPanel.PerformLayout();
         sLeftPanel.ResumeLayout(false);
         mSettingsPanel.ResumeLayout(false);
         sLinkPanel.ResumeLayout(false);
         ResumeLayout(false);
      }

      #endregion
   }
}
