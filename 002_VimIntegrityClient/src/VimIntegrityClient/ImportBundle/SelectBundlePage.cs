/*
 * Lets the user pick a bundle file as the first wizard step. The browse dialog writes the full
 * path into the shared wizard data and only the file name into a read-only text box. Next is
 * enabled exactly when that text box is not empty, and this is checked both on activation and on
 * every text change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using VpxClientCommon.WizardFramework;

using VimIntegrityClient.Resources;
using VimIntegrityClient.ImportBundle.Data;

namespace VimIntegrityClient.ImportBundle
{
  public class SelectBundlePage : TocWzPage
  {
    #region private fields
    
    /// <summary>
    /// Shared with the wizard and the other pages; this page only sets FileName on it.
    /// </summary>
    private ImportBundleWizardData mWizardData;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label mUpperLabel;
    private System.Windows.Forms.Label sBundleZipLabel;
    private System.Windows.Forms.TextBox mFilePathTextBox;
    private System.Windows.Forms.Button mBrowseButton;
    private System.Windows.Forms.Label sBottomLabel;

    #endregion

    #region public SelectBundlePage

    /// <summary>
    /// This constructor does not build the controls or set the wizard data.
    /// </summary>
    public SelectBundlePage()
    {
    }

    public SelectBundlePage(TocWizard parent, ImportBundleWizardData wizardData)
      : base(parent)
    {
      InitializeComponent();

      mWizardData = wizardData;
      
      mTitle = StringResources.ImportBundleWizard_SelectBundlePage_PageTitle;
      mSubtitle = StringResources.ImportBundleWizard_SelectBundlePage_PageSubTitle;
      mTocEntry = StringResources.ImportBundleWizard_SelectBundlePage_TocEntry;     
    }
    #endregion

    #region public override void OnActivate()

    public override void OnActivate()
    {
      // Re-checked on every visit to this page, since another page may have changed the Next
      // state.
      mWizard.NextEnabled = !String.IsNullOrEmpty(mFilePathTextBox.Text);

      base.OnActivate();
    }
    #endregion

    #region private void OnBrowseButtonClick(object sender, EventArgs e)

    private void OnBrowseButtonClick(object sender, EventArgs e)
    {
      OpenFileDialog zipFileBrowseDialog = new OpenFileDialog();
      zipFileBrowseDialog.Title = StringResources.ImportBundleWizard_SelectBundlePage_BrowseDialogTitle;
      zipFileBrowseDialog.Filter = StringResources.ZipFileBrowseFilter;
      zipFileBrowseDialog.Multiselect = false;
      zipFileBrowseDialog.CheckPathExists = true;

      // A cancelled dialog leaves both the text box and the stored path as they were.
      if (zipFileBrowseDialog.ShowDialog() == DialogResult.OK)
      {
        String filename = System.IO.Path.GetFileName(zipFileBrowseDialog.FileName);
        this.mFilePathTextBox.Text = filename;
        // Choosing a different file resets the upload-done flag in the wizard data; picking the
        // same path again changes nothing.
        this.mWizardData.FileName = zipFileBrowseDialog.FileName;
      }
    }
    #endregion

    #region private void OnFilePathTextBoxTextChanged(object sender, EventArgs e)

    private void OnFilePathTextBoxTextChanged(object sender, EventArgs e)
    {
      mWizard.NextEnabled = !String.IsNullOrEmpty(mFilePathTextBox.Text);
    }
    #endregion

    #region protected override void Dispose(bool disposing)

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

    #endregion

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectBundlePage));
      this.mUpperLabel = new System.Windows.Forms.Label();
      this.sBundleZipLabel = new System.Windows.Forms.Label();
      this.mFilePathTextBox = new System.Windows.Forms.TextBox();
      this.mBrowseButton = new System.Windows.Forms.Button();
      this.sBottomLabel = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // mUpperLabel
      // 
      resources.ApplyResources(this.mUpperLabel, "mUpperLabel");
      this.mUpperLabel.Name = "mUpperLabel";
      // 
      // sBundleZipLabel
      // 
      resources.ApplyResources(this.sBundleZipLabel, "sBundleZipLabel");
      this.sBundleZipLabel.Name = "sBundleZipLabel";
      // 
      // mFilePathTextBox
      // 
      this.mFilePathTextBox.BackColor = System.Drawing.SystemColors.Window;
      resources.ApplyResources(this.mFilePathTextBox, "mFilePathTextBox");
      this.mFilePathTextBox.Name = "mFilePathTextBox";
      this.mFilePathTextBox.ReadOnly = true;
      this.mFilePathTextBox.TextChanged += new System.EventHandler(this.OnFilePathTextBoxTextChanged);
      // 
      // mBrowseButton
      // 
      resources.ApplyResources(this.mBrowseButton, "mBrowseButton");
      this.mBrowseButton.Name = "mBrowseButton";
      this.mBrowseButton.UseVisualStyleBackColor = true;
      this.mBrowseButton.Click += new System.EventHandler(this.OnBrowseButtonClick);
      // 
      // sBottomLabel
      // 
      resources.ApplyResources(this.sBottomLabel, "sBottomLabel");
      this.sBottomLabel.Name = "sBottomLabel";
      // 
      // SelectBundlePage
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.sBottomLabel);
      this.Controls.Add(this.mBrowseButton);
      this.Controls.Add(this.mFilePathTextBox);
      this.Controls.Add(this.sBundleZipLabel);
      this.Controls.Add(this.mUpperLabel);
      this.Name = "SelectBundlePage";
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
