/*
 * Shows the updates of an uploaded bundle as the confirm step of the import wizard and counts how
 * many of them are new. The page listens for the shared wizard data's bundle-detail change, then
 * rebuilds a sortable binding list that feeds the grid. A set of vendor IDs from the active
 * server's host patch loader is built once in the constructor. PopulatePatches uses that set to
 * leave known updates out of the counts, and the cell-formatting handler uses it to draw known
 * updates in italics.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using EvteTo.Presentation.GridViewEx.Data;
using VirtualInfrastructure.Utils;
using VpxClientCommon.WizardFramework;


using VimIntegrityClient.Resources;
using VimIntegrityClient.Common.Utils;
using EvteTo.Presentation.GridViewEx.Columns;
using VimIntegrityClient.Patches.Data;
using VimIntegrityClient.ImportBundle.Data;

namespace VimIntegrityClient.ImportBundle
{
  public class ConfirmImportPage : TocWzPage
  {
    #region private fields

    private readonly ImportBundleWizardData mWizardData;

    private readonly SortableBindingList<PatchPO> mPatchesBindingList;
    /// <summary>
    /// Vendor IDs the server held when the page was built. When no server was active the set is
    /// empty, so every update counts as new and no row is italic.
    /// </summary>
    private readonly Set<string> mPatchIdSet;
    /// <summary>
    /// Italic copy of the grid's default cell font; this page owns it and disposes it in Dispose.
    /// </summary>
    private Font mItalicFont;

    private System.ComponentModel.IContainer components;
    private EvteTo.Presentation.GridViewEx.GridViewEx mPatchesGridViewEx;
    private System.Windows.Forms.Label mFileNameLabel;
    private System.Windows.Forms.Label mCountLabel;
    private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mTitleColumn;
    private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mReleaseDateColumn;
    private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mTypeColumn;
    private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mSeverityColumn;
    private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mCategoryColumn;
    private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mVendorColumn;
    private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mVendorIDColumn;
   
    #endregion
    
    #region public constructors

    public ConfirmImportPage()
    {
      InitializeComponent();

     }

    public ConfirmImportPage(TocWizard parent, ImportBundleWizardData wizardData)
      : base(parent)
    {
      InitializeComponent();

      mWizardData = wizardData;
      // The grid is filled only through this subscription: PopulatePatches runs only when the
      // wizard data is given a different bundle detail.
      mWizardData.PatchBundleDetailChanged += OnWizardDataPatchBundleDetailChanged;

      mTitle = StringResources.ImportBundleWizard_ConfirmImportPage_PageTitle;
      mSubtitle = StringResources.ImportBundleWizard_ConfirmImportPage_PageSubTitle;
      mTocEntry = StringResources.ImportBundleWizard_ConfirmImportPage_TocEntry;

      mItalicFont = StringUtils.CreateItalicFont(mPatchesGridViewEx.DefaultCellStyle.Font);
      
      mPatchesGridViewEx.CellFormatting += OnPatchesGridCellFormatting;

      mPatchesBindingList = new SortableBindingList<PatchPO>();
      // Sorting the title column, which is bound to PatchName, uses this comparer instead of the
      // default comparison.
      mPatchesBindingList.SetPropertyComparer("PatchName", new Patches.PatchPOPropertyComparer());
      mPatchesGridViewEx.DataSource = mPatchesBindingList;

      mPatchIdSet = new Set<string>();
      InitPatchIdSet();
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

      if (mItalicFont != null)
      {
        mItalicFont.Dispose();
      }

      base.Dispose(disposing);
    }

    #endregion

    #region public override void OnActivate()

    public override void OnActivate()
    {
      mWizard.BackEnabled = false;

      // Only the file-name part of the stored full path is shown in the label.
      String filename = System.IO.Path.GetFileName(mWizardData.FileName);
      mFileNameLabel.Text = String.Format(StringResources.ImportBundleWizard_ConfirmImportPage_FileNameLabel, filename);
    }

    #endregion

    #region private void PopulatePatches()

    private void PopulatePatches()
    {
      int patchCount = 0;
      int extensionCount = 0;
      int stateCount = 0;

      // The list is cleared first, so a new bundle detail replaces the rows instead of adding to
      // them.
      mPatchesBindingList.Clear();

      // Every update is listed, but only those whose vendor ID is not in mPatchIdSet are counted.
      // The notification test comes before the extension test, so an update that passes both
      // counts as a notification. For example, take 5 updates where 2 are already known and the
      // other 3 are 1 notification and 2 plain patches: the label gets 2, 0 and 1.
      foreach (Integrity.SoftwareUpdateInfo softInfo in mWizardData.PatchBundleDetail.Updates)
      {
        var patch = new PatchPO(softInfo);
        mPatchesBindingList.Add(patch);

        if (!mPatchIdSet.Contains(softInfo.IdByVendor))
        {
          if (SyncCache.HostPatchLoader.IsNotification(softInfo))
          {
            stateCount++;
          }
          else if (SyncCache.HostPatchLoader.IsExtension(softInfo))
          {
            extensionCount++;
          }
          else
          {
            patchCount++;
          }
        }
      }

      mCountLabel.Text = String.Format(StringResources.ImportBundleWizard_ConfirmPage_CountLabel, patchCount, extensionCount, stateCount);
    }

    #endregion

    #region private void InitPatchIdSet()

    private void InitPatchIdSet()
    {
      mPatchIdSet.Clear();

      if (Common.Globals.ActiveVumServer != null)
      {
        foreach (Integrity.SoftwareUpdateInfo softInfo in Common.Globals.ActiveVumServer.HostPatchLoader.Patches.Values)
        {
          mPatchIdSet.Add(softInfo.IdByVendor);
        }
      }
    }

    #endregion

    #region private void OnWizardDataPatchBundleDetailChanged(object sender, EventArgs e)

    private void OnWizardDataPatchBundleDetailChanged(object sender, EventArgs e)
    {
      PopulatePatches();
    }

    #endregion

    #region private void OnPatchesGridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)

    private void OnPatchesGridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
      // The binding list is the grid's data source, so the row index picks the matching list
      // entry.
      var patch = mPatchesBindingList[e.RowIndex];

      // Rows whose vendor ID the server already knows are drawn in italics; all other rows keep
      // the default font.
      if (mPatchIdSet.Contains(patch.VendorId))
      {
        e.CellStyle.Font = mItalicFont;
      }
    }
    #endregion

    #region Windows Form Designer generated code

    /// <summary>
    /// Each column's DataPropertyName names the PatchPO property it shows. All columns are
    /// read-only and share the width by fill weight.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfirmImportPage));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      this.mFileNameLabel = new System.Windows.Forms.Label();
      this.mCountLabel = new System.Windows.Forms.Label();
      this.mPatchesGridViewEx = new EvteTo.Presentation.GridViewEx.GridViewEx();
      this.mTitleColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
      this.mReleaseDateColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
      this.mTypeColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
      this.mSeverityColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
      this.mCategoryColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
      this.mVendorColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
      this.mVendorIDColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
      ((System.ComponentModel.ISupportInitialize)(this.mPatchesGridViewEx)).BeginInit();
      this.SuspendLayout();
      // 
      // mFileNameLabel
      // 
      resources.ApplyResources(this.mFileNameLabel, "mFileNameLabel");
      this.mFileNameLabel.Name = "mFileNameLabel";
      // 
      // mCountLabel
      // 
      resources.ApplyResources(this.mCountLabel, "mCountLabel");
      this.mCountLabel.Name = "mCountLabel";
      // 
      // mPatchesGridViewEx
      // 
      this.mPatchesGridViewEx.AllowUserToAddRows = false;
      this.mPatchesGridViewEx.AllowUserToDeleteRows = false;
      this.mPatchesGridViewEx.AllowUserToResizeRows = false;
      this.mPatchesGridViewEx.BackgroundColor = System.Drawing.Color.White;
      this.mPatchesGridViewEx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.mPatchesGridViewEx.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.Transparent;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.mPatchesGridViewEx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      resources.ApplyResources(this.mPatchesGridViewEx, "mPatchesGridViewEx");
      this.mPatchesGridViewEx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mTitleColumn,
            this.mReleaseDateColumn,
            this.mTypeColumn,
            this.mSeverityColumn,
            this.mCategoryColumn,
            this.mVendorColumn,
            this.mVendorIDColumn});
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8F);
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.mPatchesGridViewEx.DefaultCellStyle = dataGridViewCellStyle2;
      this.mPatchesGridViewEx.Name = "mPatchesGridViewEx";
      this.mPatchesGridViewEx.RowBackgroundColorActive = System.Drawing.SystemColors.Window;
      this.mPatchesGridViewEx.RowBackgroundColorDisabled = System.Drawing.SystemColors.Control;
      this.mPatchesGridViewEx.RowBackgroundColorInactive = System.Drawing.SystemColors.Window;
      this.mPatchesGridViewEx.RowHeadersVisible = false;
      this.mPatchesGridViewEx.RowSelectedBorderColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
      this.mPatchesGridViewEx.RowSelectedBorderColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(134)))), ((int)(((byte)(183)))));
      this.mPatchesGridViewEx.RowTemplate.Height = 17;
      this.mPatchesGridViewEx.SelectedCellBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      this.mPatchesGridViewEx.SelectedRowBackgroundColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
      this.mPatchesGridViewEx.SelectedRowBackgroundColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.mPatchesGridViewEx.SortColumnBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      // 
      // mTitleColumn
      // 
      this.mTitleColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.mTitleColumn.DataPropertyName = "PatchName";
      this.mTitleColumn.FillWeight = 98.90017F;
      resources.ApplyResources(this.mTitleColumn, "mTitleColumn");
      this.mTitleColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
      this.mTitleColumn.Name = "mTitleColumn";
      this.mTitleColumn.ReadOnly = true;
      this.mTitleColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
      // 
      // mReleaseDateColumn
      // 
      this.mReleaseDateColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.mReleaseDateColumn.DataPropertyName = "ReleaseDate";
      this.mReleaseDateColumn.FillWeight = 98.90017F;
      resources.ApplyResources(this.mReleaseDateColumn, "mReleaseDateColumn");
      this.mReleaseDateColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
      this.mReleaseDateColumn.Name = "mReleaseDateColumn";
      this.mReleaseDateColumn.ReadOnly = true;
      this.mReleaseDateColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
      // 
      // mTypeColumn
      // 
      this.mTypeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.mTypeColumn.DataPropertyName = "BundleType";
      this.mTypeColumn.FillWeight = 98.90017F;
      resources.ApplyResources(this.mTypeColumn, "mTypeColumn");
      this.mTypeColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
      this.mTypeColumn.Name = "mTypeColumn";
      this.mTypeColumn.ReadOnly = true;
      this.mTypeColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
      // 
      // mSeverityColumn
      // 
      this.mSeverityColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.mSeverityColumn.DataPropertyName = "Severity";
      this.mSeverityColumn.FillWeight = 98.90017F;
      resources.ApplyResources(this.mSeverityColumn, "mSeverityColumn");
      this.mSeverityColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
      this.mSeverityColumn.Name = "mSeverityColumn";
      this.mSeverityColumn.ReadOnly = true;
      this.mSeverityColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
      // 
      // mCategoryColumn
      // 
      this.mCategoryColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.mCategoryColumn.DataPropertyName = "Category";
      this.mCategoryColumn.FillWeight = 106.599F;
      resources.ApplyResources(this.mCategoryColumn, "mCategoryColumn");
      this.mCategoryColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
      this.mCategoryColumn.Name = "mCategoryColumn";
      this.mCategoryColumn.ReadOnly = true;
      this.mCategoryColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
      // 
      // mVendorColumn
      // 
      this.mVendorColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.mVendorColumn.DataPropertyName = "Vendor";
      this.mVendorColumn.FillWeight = 98.90017F;
      resources.ApplyResources(this.mVendorColumn, "mVendorColumn");
      this.mVendorColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
      this.mVendorColumn.Name = "mVendorColumn";
      this.mVendorColumn.ReadOnly = true;
      this.mVendorColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
      // 
      // mVendorIDColumn
      // 
      this.mVendorIDColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.mVendorIDColumn.DataPropertyName = "VendorId";
      this.mVendorIDColumn.FillWeight = 98.90017F;
      resources.ApplyResources(this.mVendorIDColumn, "mVendorIDColumn");
      this.mVendorIDColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
      this.mVendorIDColumn.Name = "mVendorIDColumn";
      this.mVendorIDColumn.ReadOnly = true;
      this.mVendorIDColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
      // 
      // ConfirmImportPage
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.mPatchesGridViewEx);
      this.Controls.Add(this.mCountLabel);
      this.Controls.Add(this.mFileNameLabel);
      this.Name = "ConfirmImportPage";
      ((System.ComponentModel.ISupportInitialize)(this.mPatchesGridViewEx)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

  }
}
