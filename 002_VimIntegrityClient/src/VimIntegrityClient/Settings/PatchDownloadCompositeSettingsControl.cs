/*
 * Settings control that shows the patch-download and proxy settings controls in two group boxes.
 * Both are registered as children, so save, revert, refresh and unsaved-change checks reach them.
 * A proxy change refreshes the patch-download control.
 */
using System;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.Settings
{
   /// <summary>
   /// Represents a settings control that combines Patch download settings control and proxy settings control.
   /// </summary>
   public class PatchDownloadCompositeSettingsControl : CompositeSettingsControl
   {
      private System.ComponentModel.IContainer components;
      private PatchDownloadSettingsControl mPatchDownloadSettingsControl;
      private ProxySettingsControl mProxySettingsControl;

      public PatchDownloadCompositeSettingsControl() : base()
      {
         InitializeComponent();

         // AddChild must follow InitializeComponent, because the child controls are created there
         // and would otherwise be null.
         AddChild(mPatchDownloadSettingsControl);
         AddChild(mProxySettingsControl);

         mProxySettingsControl.SettingsChanged +=
            new EventHandler(OnProxySettingsControlSettingsChanged);
      }

      protected override string PromptSaveMessage
      {
         get { return StringResources.Settings_PatchSourcesSettingsControl_PromptSaveMessage; }
      }

      private void OnProxySettingsControlSettingsChanged(object sender, EventArgs e)
      {
         // A proxy change reloads the patch-download settings so that they reflect the new proxy.
         mPatchDownloadSettingsControl.RefreshData();
      }

      #region Generated code

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         System.Windows.Forms.GroupBox sPatchSourcesGroupBox;
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatchDownloadCompositeSettingsControl));
         this.mPatchDownloadSettingsControl = new PatchDownloadSettingsControl();
         this.mProxySettingsControl = new ProxySettingsControl();
         sPatchSourcesGroupBox = new System.Windows.Forms.GroupBox();
         System.Windows.Forms.GroupBox sProxyGroupBox = new System.Windows.Forms.GroupBox();
         sPatchSourcesGroupBox.SuspendLayout();
         sProxyGroupBox.SuspendLayout();
         this.SuspendLayout();
         // 
         // sPatchSourcesGroupBox
         // 
         resources.ApplyResources(sPatchSourcesGroupBox, "sPatchSourcesGroupBox");
         sPatchSourcesGroupBox.Controls.Add(this.mPatchDownloadSettingsControl);
         sPatchSourcesGroupBox.Name = "sPatchSourcesGroupBox";
         sPatchSourcesGroupBox.TabStop = false;
         // 
         // mPatchDownloadSettingsControl
         // 
         resources.ApplyResources(this.mPatchDownloadSettingsControl, "mPatchDownloadSettingsControl");
         this.mPatchDownloadSettingsControl.MaximumSize = new System.Drawing.Size(900, 500);
         this.mPatchDownloadSettingsControl.MinimumSize = new System.Drawing.Size(500, 200);
         this.mPatchDownloadSettingsControl.Name = "mPatchDownloadSettingsControl";
         // 
         // sProxyGroupBox
         // 
         sProxyGroupBox.Controls.Add(this.mProxySettingsControl);
         resources.ApplyResources(sProxyGroupBox, "sProxyGroupBox");
         sProxyGroupBox.Name = "sProxyGroupBox";
         sProxyGroupBox.TabStop = false;
         // 
         // mProxySettingsControl
         // 
         resources.ApplyResources(this.mProxySettingsControl, "mProxySettingsControl");
         this.mProxySettingsControl.MinimumSize = new System.Drawing.Size(670, 120);
         this.mProxySettingsControl.Name = "mProxySettingsControl";
         // 
         // PatchDownloadCompositeSettingsControl
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(sProxyGroupBox);
         this.Controls.Add(sPatchSourcesGroupBox);
         this.MinimumSize = new System.Drawing.Size(772, 470);
         this.Name = "PatchDownloadCompositeSettingsControl";
         sPatchSourcesGroupBox.ResumeLayout(false);
         sPatchSourcesGroupBox.PerformLayout();
         sProxyGroupBox.ResumeLayout(false);
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      #endregion
   }
}
