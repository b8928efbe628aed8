/*
 * Shows the details of an uploaded upgrade after a successful upload, in a table inside the
 * inherited success panel. InitializeComponent builds this table, and ShowSuccessfulMessage fills
 * the value labels in column 1 from the uploader's response.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using VimIntegrityClient.FileUpload;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;

namespace VimIntegrityClient.UpgradeReleases.UpgradeReleaseWizard
{
	public class HostUpgradeUploadControl : VimIntegrityClient.Controls.FileUploadControl
	{
		#region Fields

		private System.Windows.Forms.TableLayoutPanel mEsxImageProfileTable;
		private System.Windows.Forms.Label mReleaseDateLabel;
		private System.Windows.Forms.Label sReleaseDateLabel;
		private System.Windows.Forms.Label mAcceptanceLevelLabel;
		private System.Windows.Forms.Label sAcceptanceLevelLabel;
		private System.Windows.Forms.Label mVendorLabel;
		private System.Windows.Forms.Label sVendorLabel;
		private System.Windows.Forms.Label mBuildLabel;
		private System.Windows.Forms.Label sBuildLabel;
		private System.Windows.Forms.Label mVersionLabel;
		private System.Windows.Forms.Label sVersionLabel;
		private System.Windows.Forms.Label mProductLabel;
		private System.Windows.Forms.Label sProductLabel;
		private System.Windows.Forms.Label mProfileNameLabel;
		private System.Windows.Forms.Label sProfileNameLabel;

		#endregion

		public HostUpgradeUploadControl()
		{
			InitializeComponent();
		}

		#region Protected Methods

		protected override void ShowSuccessfulMessage()
		{
			base.ShowSuccessfulMessage();

			// The cast assumes the response details are an UpgradePackageDetail; any other type
			// throws InvalidCastException.
			Integrity.UpgradePackageDetail upgradeData = (Integrity.UpgradePackageDetail)mUploader.UploadResponse.Details;
			Integrity.UpgradeProductManager.UpgradeProduct myUpgrade = upgradeData.Upgrade;

			// Value labels are written only while the uploader's task is None; otherwise they keep
			// their earlier text.
			if (mUploader.CurrentTask == UploaderTask.None)
			{
				mProfileNameLabel.Text = myUpgrade.ProfileName;
				mProductLabel.Text = myUpgrade.Name;
				mVersionLabel.Text = myUpgrade.Version;
				mVendorLabel.Text = myUpgrade.Vendor;
				// A null Build or DateOfRelease shows an empty string, so missing data never
				// throws here.
				mBuildLabel.Text = myUpgrade.Build != null ?
								   myUpgrade.Build.ToString() :
								   string.Empty;
				mReleaseDateLabel.Text = myUpgrade.DateOfRelease == null ?
										 string.Empty :
										 myUpgrade.DateOfRelease.Value.ToShortDateString();
				// The raw acceptance-level string becomes an enum, then the active server's
				// descriptions give its display text.
				Integrity.UpgradeProductManager.AcceptanceLevel level =
					EnumUtils.ConvertStringToEnum<Integrity.UpgradeProductManager.AcceptanceLevel>(myUpgrade.AcceptanceLevel);

				mAcceptanceLevelLabel.Text = Globals.ActiveVumServer.EnumDescriptions.AcceptanceLevel.Val(level);
			}
		}

		#endregion

		/// <summary>
		/// Labels take rows 1 to 7, and SetChildIndex 0 brings the table to the front of the
		/// success panel.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HostUpgradeUploadControl));
			this.mEsxImageProfileTable = new System.Windows.Forms.TableLayoutPanel();
			this.mReleaseDateLabel = new System.Windows.Forms.Label();
			this.sReleaseDateLabel = new System.Windows.Forms.Label();
			this.mAcceptanceLevelLabel = new System.Windows.Forms.Label();
			this.sAcceptanceLevelLabel = new System.Windows.Forms.Label();
			this.mVendorLabel = new System.Windows.Forms.Label();
			this.sVendorLabel = new System.Windows.Forms.Label();
			this.mBuildLabel = new System.Windows.Forms.Label();
			this.sBuildLabel = new System.Windows.Forms.Label();
			this.mVersionLabel = new System.Windows.Forms.Label();
			this.sVersionLabel = new System.Windows.Forms.Label();
			this.mProductLabel = new System.Windows.Forms.Label();
			this.sProductLabel = new System.Windows.Forms.Label();
			this.mProfileNameLabel = new System.Windows.Forms.Label();
			this.sProfileNameLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.mCancelRetryButton)).BeginInit();
			this.mErrorPanel.SuspendLayout();
			this.mSuccessfulPanel.SuspendLayout();
			this.mEsxImageProfileTable.SuspendLayout();
			this.SuspendLayout();
			// 
			// mSuccessfulPanel
			// 
			this.mSuccessfulPanel.Controls.Add(this.mEsxImageProfileTable);
			resources.ApplyResources(this.mSuccessfulPanel, "mSuccessfulPanel");
			this.mSuccessfulPanel.Controls.SetChildIndex(this.mEsxImageProfileTable, 0);
			// 
			// mEsxImageProfileTable
			// 
			resources.ApplyResources(this.mEsxImageProfileTable, "mEsxImageProfileTable");
			this.mEsxImageProfileTable.Controls.Add(this.mReleaseDateLabel, 1, 7);
			this.mEsxImageProfileTable.Controls.Add(this.sReleaseDateLabel, 0, 7);
			this.mEsxImageProfileTable.Controls.Add(this.mAcceptanceLevelLabel, 1, 6);
			this.mEsxImageProfileTable.Controls.Add(this.sAcceptanceLevelLabel, 0, 6);
			this.mEsxImageProfileTable.Controls.Add(this.mVendorLabel, 1, 5);
			this.mEsxImageProfileTable.Controls.Add(this.sVendorLabel, 0, 5);
			this.mEsxImageProfileTable.Controls.Add(this.mBuildLabel, 1, 4);
			this.mEsxImageProfileTable.Controls.Add(this.sBuildLabel, 0, 4);
			this.mEsxImageProfileTable.Controls.Add(this.mVersionLabel, 1, 3);
			this.mEsxImageProfileTable.Controls.Add(this.sVersionLabel, 0, 3);
			this.mEsxImageProfileTable.Controls.Add(this.mProductLabel, 1, 2);
			this.mEsxImageProfileTable.Controls.Add(this.sProductLabel, 0, 2);
			this.mEsxImageProfileTable.Controls.Add(this.mProfileNameLabel, 1, 1);
			this.mEsxImageProfileTable.Controls.Add(this.sProfileNameLabel, 0, 1);
			this.mEsxImageProfileTable.Name = "mEsxImageProfileTable";
			// 
			// mReleaseDateLabel
			// 
			resources.ApplyResources(this.mReleaseDateLabel, "mReleaseDateLabel");
			this.mReleaseDateLabel.Name = "mReleaseDateLabel";
			// 
			// sReleaseDateLabel
			// 
			resources.ApplyResources(this.sReleaseDateLabel, "sReleaseDateLabel");
			this.sReleaseDateLabel.Name = "sReleaseDateLabel";
			// 
			// mAcceptanceLevelLabel
			// 
			resources.ApplyResources(this.mAcceptanceLevelLabel, "mAcceptanceLevelLabel");
			this.mAcceptanceLevelLabel.Name = "mAcceptanceLevelLabel";
			// 
			// sAcceptanceLevelLabel
			// 
			resources.ApplyResources(this.sAcceptanceLevelLabel, "sAcceptanceLevelLabel");
			this.sAcceptanceLevelLabel.Name = "sAcceptanceLevelLabel";
			// 
			// mVendorLabel
			// 
			resources.ApplyResources(this.mVendorLabel, "mVendorLabel");
			this.mVendorLabel.Name = "mVendorLabel";
			// 
			// sVendorLabel
			// 
			resources.ApplyResources(this.sVendorLabel, "sVendorLabel");
			this.sVendorLabel.Name = "sVendorLabel";
			// 
			// mBuildLabel
			// 
			resources.ApplyResources(this.mBuildLabel, "mBuildLabel");
			this.mBuildLabel.Name = "mBuildLabel";
			// 
			// sBuildLabel
			// 
			resources.ApplyResources(this.sBuildLabel, "sBuildLabel");
			this.sBuildLabel.Name = "sBuildLabel";
			// 
			// mVersionLabel
			// 
			resources.ApplyResources(this.mVersionLabel, "mVersionLabel");
			this.mVersionLabel.Name = "mVersionLabel";
			// 
			// sVersionLabel
			// 
			resources.ApplyResources(this.sVersionLabel, "sVersionLabel");
			this.sVersionLabel.Name = "sVersionLabel";
			// 
			// mProductLabel
			// 
			resources.ApplyResources(this.mProductLabel, "mProductLabel");
			this.mProductLabel.Name = "mProductLabel";
			// 
			// sProductLabel
			// 
			resources.ApplyResources(this.sProductLabel, "sProductLabel");
			this.sProductLabel.Name = "sProductLabel";
			// 
			// mProfileNameLabel
			// 
			resources.ApplyResources(this.mProfileNameLabel, "mProfileNameLabel");
			this.mProfileNameLabel.Name = "mProfileNameLabel";
			// 
			// sProfileNameLabel
			// 
			resources.ApplyResources(this.sProfileNameLabel, "sProfileNameLabel");
			this.sProfileNameLabel.Name = "sProfileNameLabel";
			// 
			// HostUpgradeUploadControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "HostUpgradeUploadControl";
			((System.ComponentModel.ISupportInitialize)(this.mCancelRetryButton)).EndInit();
			this.mErrorPanel.ResumeLayout(false);
			this.mErrorPanel.PerformLayout();
			this.mSuccessfulPanel.ResumeLayout(false);
			this.mEsxImageProfileTable.ResumeLayout(false);
			this.mEsxImageProfileTable.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
