/*
 * Shows the details of one software update, chosen by an integer key, along with a compliance
 * status and reason that the caller passes in. The constructor stores these three values. OnLoad
 * asks the active server's update manager for the update and passes OnPatchDetailsReturn as the
 * callback. That callback fills the labels from the returned record, or shows an error dialog if
 * the request failed. The details link opens only absolute http or https addresses.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using VimIntegrityClient.Common.Utils;
using VpxClientCommon.Util;
using VimIntegrityClient.Common;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.Patches {
   public class PatchDetailsForm : System.Windows.Forms.Form {
      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="key">Patch key</param>
      public PatchDetailsForm(int key, string complianceStatus, string complianceReason) {
         // Must run first, because mFlagIcon and the other controls are created inside
         // InitializeComponent and are null before it.
         InitializeComponent();

         this.Icon = ImageResources.PluginIcon;
         mFlagIcon.Image = ImageResources.red_flag;

         // The compliance status and reason come from the caller and are not fetched from the
         // server.
         mPatchKey = key;
         mComplianceStatus = complianceStatus;
         mComplianceReason = complianceReason;
      }

      /// <summary>
      /// Called upon form loading.
      /// </summary>
      /// <param name="e"></param>
      protected override void OnLoad(System.EventArgs e) {
         // The request takes an array even for a single key, so the callback reads element 0 as
         // the answer for mPatchKey.
         var patchKeys = new VirtualInfrastructure.IntArray();
         patchKeys.Append(mPatchKey);
         
         Log.Trace("The Patch Details Form shows details for patch " + mPatchKey);
         // Until the callback runs, every label keeps the text applied from resources.
         Globals.ActiveVumServer.UpdateManager.GetSoftwareUpdate(patchKeys, OnPatchDetailsReturn);

         base.OnLoad(e);
      }

      #region Private methods
      private void OnPatchDetailsReturn(VirtualInfrastructure.MethodInvocation method) {
         // On failure the error is logged and shown, and the form keeps its resource texts.
         if (method.Error != null) {
            Log.Trace(method.Error, "Failed to get the details for patch " + mPatchKey);
            // show an error
            DialogBox.ShowError(
               method.Error.Message,
               "vSphere Client");
            return;
         }

         var fullDetails = ((Integrity.SoftwareUpdateArray)method.ReturnValue);

         var patchInfo = fullDetails[0];

         mPatchTitle.Text = patchInfo.Info.Title;
         // Appends to the caption set from resources, so the window title becomes that resource
         // text followed by the update's title.
         this.Text += patchInfo.Info.Title;
         mVendor.Text = patchInfo.Detail.Vendor;
         // Capacity is sized to the platform count, and one display name is appended per platform
         // before they are merged into a single string.
         var oses = new VirtualInfrastructure.StringArray(patchInfo.Info.Os.Count);
         foreach (Integrity.PlatformInfo os in patchInfo.Info.Os) {
            oses.Append(os.DisplayName);
         }
         mOses.Text = VimIntegrityClient.Common.Utils.StringUtils.MergeStringArray(oses);
         // set a URL for the update
         mDetailsUrl.Text = patchInfo.Detail.DetailsUrl;
         // The handler reads mDetailsUrl.Text when the link is clicked, so it uses the address set
         // just above.
         mDetailsUrl.LinkClicked += new LinkLabelLinkClickedEventHandler(mDetailsUrl_LinkClicked);

         mIdByVendor.Text = patchInfo.Info.IdByVendor;

         mCveId.Text = VimIntegrityClient.Common.Utils.StringUtils.MergeStringArray(patchInfo.Detail.CveId);
         mBugTraqId.Text = VimIntegrityClient.Common.Utils.StringUtils.MergeStringArray(patchInfo.Detail.BugtraqId);
         mDescription.Text = patchInfo.Detail.Description;

         // With no status, the status caption is hidden and mStatusLabel keeps its resource text.
         if (!String.IsNullOrEmpty(mComplianceStatus)) {
            mStatusLabel.Text = mComplianceStatus;
         }
         else {
            sStatusLabel.Visible = false;
         }
         
         // With no reason, the reason label keeps its resource text.
         if (!String.IsNullOrEmpty(mComplianceReason)) {
            mComplianceReasonLabel.Text = mComplianceReason;
         }

         /* It is possible that this is shown when the MUP content is still being
          * downloaded. Right now this can get resolved by the user clicking
          * Patch Details after the scan is completed, since the MUP patches
          * would already be loaded by that time. It is not recommended to show
          * a description at that point anyway.
          */
         VpxDebug.Assert(Globals.ActiveVumServer.HostPatchLoader.LoaderStatus == EvteTo.Presentation.DataLoaders.LoaderStatus.UpToDate,
            "How are we showing details for patch without loaded patches?");
         VpxDebug.Assert(patchInfo.Info != null);

         if (patchInfo.Info != null) {
            // A missing release date shows as an empty string, and ToShortDateString formats the
            // date in the current culture.
            mReleaseDate.Text = patchInfo.Info.ReleaseDate.HasValue ? patchInfo.Info.ReleaseDate.Value.ToShortDateString()
                                                                    : String.Empty;

            // The recalled banner is shown only when Recalled equals true.
            mRecalledPanel.Visible = patchInfo.Info.Recalled == true;
         }
      }

      void mDetailsUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
         Uri detailsUri;
         // Text that is not an absolute URI, or whose scheme is not http or https, is ignored
         // without any message.
         if (Uri.TryCreate(mDetailsUrl.Text, UriKind.Absolute, out detailsUri) &&
             (detailsUri.Scheme == Uri.UriSchemeHttp || detailsUri.Scheme == Uri.UriSchemeHttps)) {
            // Process.Start with a URL hands it to the shell, which opens the default handler for
            // that scheme.
            System.Diagnostics.Process.Start(detailsUri.AbsoluteUri);
         }
      }
      #endregion

      // Windows Form Designer generated code

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing) {
         // Child components are released only on an explicit Dispose, not from a finalizer.
         if (disposing) {
            if (components != null) {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Builds the table with captions in column 0 and values in column 1 across rows 0 to 11. The
      /// reason label spans both columns. sRecalledLabel is a local, reachable only through
      /// mRecalledPanel.
      /// </summary>
      private void InitializeComponent() {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatchDetailsForm));
         this.mButtonClose = new System.Windows.Forms.Button();
         this.mInfoPanel = new System.Windows.Forms.Panel();
         this.mControlsTable = new System.Windows.Forms.TableLayoutPanel();
         this.mDescription = new System.Windows.Forms.Label();
         this.label2 = new System.Windows.Forms.Label();
         this.mVendor = new System.Windows.Forms.Label();
         this.mReleaseDate = new System.Windows.Forms.Label();
         this.mPatchTitle = new System.Windows.Forms.Label();
         this.mIdByVendor = new System.Windows.Forms.Label();
         this.mOses = new System.Windows.Forms.Label();
         this.mDetailsUrl = new System.Windows.Forms.LinkLabel();
         this.mCveId = new System.Windows.Forms.Label();
         this.mBugTraqId = new System.Windows.Forms.Label();
         this.label1 = new System.Windows.Forms.Label();
         this.label4 = new System.Windows.Forms.Label();
         this.label5 = new System.Windows.Forms.Label();
         this.label6 = new System.Windows.Forms.Label();
         this.label7 = new System.Windows.Forms.Label();
         this.label8 = new System.Windows.Forms.Label();
         this.label9 = new System.Windows.Forms.Label();
         this.label3 = new System.Windows.Forms.Label();
         this.sStatusLabel = new System.Windows.Forms.Label();
         this.mComplianceReasonLabel = new System.Windows.Forms.Label();
         System.Windows.Forms.Label sRecalledLabel = new System.Windows.Forms.Label();
         this.mRecalledPanel = new System.Windows.Forms.Panel();
         this.mFlagIcon = new System.Windows.Forms.PictureBox();
         this.mStatusLabel = new System.Windows.Forms.Label();
         this.mInfoPanel.SuspendLayout();
         this.mControlsTable.SuspendLayout();
         this.mRecalledPanel.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mFlagIcon)).BeginInit();
         this.SuspendLayout();
         // 
         // sRecalledLabel
         // 
         resources.ApplyResources(sRecalledLabel, "sRecalledLabel");
         sRecalledLabel.ForeColor = System.Drawing.Color.Red;
         sRecalledLabel.Name = "sRecalledLabel";
         // 
         // mButtonClose
         // 
         resources.ApplyResources(this.mButtonClose, "mButtonClose");
         this.mButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mButtonClose.Name = "mButtonClose";
         this.mButtonClose.UseVisualStyleBackColor = true;
         // 
         // mInfoPanel
         // 
         resources.ApplyResources(this.mInfoPanel, "mInfoPanel");
         this.mInfoPanel.BackColor = System.Drawing.Color.White;
         this.mInfoPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.mInfoPanel.Controls.Add(this.mControlsTable);
         this.mInfoPanel.Name = "mInfoPanel";
         // 
         // mControlsTable
         // 
         resources.ApplyResources(this.mControlsTable, "mControlsTable");
         this.mControlsTable.Controls.Add(this.mDescription, 1, 9);
         this.mControlsTable.Controls.Add(this.label2, 0, 0);
         this.mControlsTable.Controls.Add(this.mVendor, 1, 2);
         this.mControlsTable.Controls.Add(this.mReleaseDate, 1, 6);
         this.mControlsTable.Controls.Add(this.mPatchTitle, 1, 0);
         this.mControlsTable.Controls.Add(this.mIdByVendor, 1, 5);
         this.mControlsTable.Controls.Add(this.mOses, 1, 3);
         this.mControlsTable.Controls.Add(this.mDetailsUrl, 1, 4);
         this.mControlsTable.Controls.Add(this.mCveId, 1, 7);
         this.mControlsTable.Controls.Add(this.mBugTraqId, 1, 8);
         this.mControlsTable.Controls.Add(this.label1, 0, 2);
         this.mControlsTable.Controls.Add(this.label4, 0, 3);
         this.mControlsTable.Controls.Add(this.label5, 0, 4);
         this.mControlsTable.Controls.Add(this.label6, 0, 5);
         this.mControlsTable.Controls.Add(this.label7, 0, 6);
         this.mControlsTable.Controls.Add(this.label8, 0, 7);
         this.mControlsTable.Controls.Add(this.label9, 0, 8);
         this.mControlsTable.Controls.Add(this.label3, 0, 9);
         this.mControlsTable.Controls.Add(this.sStatusLabel, 0, 10);
         this.mControlsTable.Controls.Add(this.mComplianceReasonLabel, 1, 11);
         this.mControlsTable.Controls.Add(this.mRecalledPanel, 1, 1);
         this.mControlsTable.Controls.Add(this.mStatusLabel, 1, 10);
         this.mControlsTable.MinimumSize = new System.Drawing.Size(550, 300);
         this.mControlsTable.Name = "mControlsTable";
         // 
         // mDescription
         // 
         resources.ApplyResources(this.mDescription, "mDescription");
         this.mDescription.Name = "mDescription";
         // 
         // label2
         // 
         resources.ApplyResources(this.label2, "label2");
         this.label2.Name = "label2";
         // 
         // mVendor
         // 
         resources.ApplyResources(this.mVendor, "mVendor");
         this.mVendor.Name = "mVendor";
         // 
         // mReleaseDate
         // 
         resources.ApplyResources(this.mReleaseDate, "mReleaseDate");
         this.mReleaseDate.Name = "mReleaseDate";
         // 
         // mPatchTitle
         // 
         resources.ApplyResources(this.mPatchTitle, "mPatchTitle");
         this.mPatchTitle.Name = "mPatchTitle";
         // 
         // mIdByVendor
         // 
         resources.ApplyResources(this.mIdByVendor, "mIdByVendor");
         this.mIdByVendor.Name = "mIdByVendor";
         // 
         // mOses
         // 
         resources.ApplyResources(this.mOses, "mOses");
         this.mOses.Name = "mOses";
         // 
         // mDetailsUrl
         // 
         resources.ApplyResources(this.mDetailsUrl, "mDetailsUrl");
         this.mDetailsUrl.Name = "mDetailsUrl";
         this.mDetailsUrl.TabStop = true;
         // 
         // mCveId
         // 
         resources.ApplyResources(this.mCveId, "mCveId");
         this.mCveId.Name = "mCveId";
         // 
         // mBugTraqId
         // 
         resources.ApplyResources(this.mBugTraqId, "mBugTraqId");
         this.mBugTraqId.Name = "mBugTraqId";
         // 
         // label1
         // 
         resources.ApplyResources(this.label1, "label1");
         this.label1.Name = "label1";
         // 
         // label4
         // 
         resources.ApplyResources(this.label4, "label4");
         this.label4.Name = "label4";
         // 
         // label5
         // 
         resources.ApplyResources(this.label5, "label5");
         this.label5.Name = "label5";
         // 
         // label6
         // 
         resources.ApplyResources(this.label6, "label6");
         this.label6.Name = "label6";
         // 
         // label7
         // 
         resources.ApplyResources(this.label7, "label7");
         this.label7.Name = "label7";
         // 
         // label8
         // 
         resources.ApplyResources(this.label8, "label8");
         this.label8.Name = "label8";
         // 
         // label9
         // 
         resources.ApplyResources(this.label9, "label9");
         this.label9.Name = "label9";
         // 
         // label3
         // 
         resources.ApplyResources(this.label3, "label3");
         this.label3.Name = "label3";
         // 
         // sStatusLabel
         // 
         resources.ApplyResources(this.sStatusLabel, "sStatusLabel");
         this.sStatusLabel.Name = "sStatusLabel";
         // 
         // mComplianceReasonLabel
         // 
         resources.ApplyResources(this.mComplianceReasonLabel, "mComplianceReasonLabel");
         this.mControlsTable.SetColumnSpan(this.mComplianceReasonLabel, 2);
         this.mComplianceReasonLabel.Name = "mComplianceReasonLabel";
         // 
         // mRecalledPanel
         // 
         this.mRecalledPanel.Controls.Add(sRecalledLabel);
         this.mRecalledPanel.Controls.Add(this.mFlagIcon);
         resources.ApplyResources(this.mRecalledPanel, "mRecalledPanel");
         this.mRecalledPanel.Name = "mRecalledPanel";
         // 
         // mFlagIcon
         // 
         resources.ApplyResources(this.mFlagIcon, "mFlagIcon");
         this.mFlagIcon.Name = "mFlagIcon";
         this.mFlagIcon.TabStop = false;
         // 
         // mStatusLabel
         // 
         resources.ApplyResources(this.mStatusLabel, "mStatusLabel");
         this.mStatusLabel.Name = "mStatusLabel";
         // 
         // $this
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.mButtonClose;
         this.Controls.Add(this.mButtonClose);
         this.Controls.Add(this.mInfoPanel);
         this.Name = "PatchDetailsForm";
         this.mInfoPanel.ResumeLayout(false);
         this.mControlsTable.ResumeLayout(false);
         this.mControlsTable.PerformLayout();
         this.mRecalledPanel.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.mFlagIcon)).EndInit();
         this.ResumeLayout(false);

      }

      #region Private properties
      /// <summary>
      /// Set once in the constructor and read by OnLoad and the callback.
      /// </summary>
      private readonly int mPatchKey;
      private readonly string mComplianceStatus;
      private readonly string mComplianceReason;

      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.Button mButtonClose;
      private System.Windows.Forms.Panel mInfoPanel;
      private System.Windows.Forms.TableLayoutPanel mControlsTable;
      private System.Windows.Forms.Label mDescription;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.Label mVendor;
      private System.Windows.Forms.Label mReleaseDate;
      private System.Windows.Forms.Label mPatchTitle;
      private System.Windows.Forms.Label mIdByVendor;
      private System.Windows.Forms.Label mOses;
      private System.Windows.Forms.LinkLabel mDetailsUrl;
      private System.Windows.Forms.Label mCveId;
      private System.Windows.Forms.Label mBugTraqId;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Label label4;
      private System.Windows.Forms.Label label5;
      private System.Windows.Forms.Label label6;
      private System.Windows.Forms.Label label7;
      private System.Windows.Forms.Label label8;
      private System.Windows.Forms.Label label9;
      private System.Windows.Forms.Label label3;
      /// <summary>
      /// sStatusLabel is the row 10 caption and mStatusLabel is the value beside it. Only the
      /// caption is hidden when there is no status.
      /// </summary>
      private System.Windows.Forms.Label sStatusLabel;
      private System.Windows.Forms.Label mStatusLabel;
      private System.Windows.Forms.Label mComplianceReasonLabel;
      /// <summary>
      /// Holds the red flag and the red recalled text in row 1, and its visibility follows the
      /// Recalled value.
      /// </summary>
      private System.Windows.Forms.Panel mRecalledPanel;
      private System.Windows.Forms.PictureBox mFlagIcon;
      #endregion
   }
}
