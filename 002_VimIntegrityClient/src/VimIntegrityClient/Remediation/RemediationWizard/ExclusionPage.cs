/*
 * Shows, as a wizard page, the patches excluded from a remediation in a read-only, sortable grid.
 * The constructor binds the grid once to a SortableBindingList. Each time the page is activated,
 * OnActivate updates the included-of-total label from the shared wizard data, and
 * LoadExcludedPatches then rebuilds that list in place. To do so it looks up each excluded key in
 * the active server's host patch loader cache. Only keys found in that cache produce rows, and
 * each row is a PatchPO that records whether the loader reports the patch as available.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Data;
using VimIntegrityClient.Common;
using VimIntegrityClient.Patches;
using VimIntegrityClient.Patches.Data;
using VimIntegrityClient.Resources;
using VpxClientCommon.WizardFramework;

namespace VimIntegrityClient.Remediation.RemediationWizard
{
   public class ExclusionPage : TocWzPage
   {
      /// <summary>
      /// List of excluded patches, used to populate mExcludedListGridView
      /// </summary>
      private readonly SortableBindingList<PatchPO> mExcludedPatchesList;

      /// <summary>
      /// The wizard data for the wizards that use this page
      /// </summary>
      private readonly BaseWizardData mWizardData;

      #region Designer Variables
      private System.ComponentModel.IContainer components;
      private EvteTo.Presentation.GridViewEx.GridViewEx mExcludedListGridView;
      private System.Windows.Forms.Label mLblExcludedOfTotal;
      protected System.Windows.Forms.Label mLblIntro;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mTitleColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mPlatformColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mReleaseDateColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mSeverityColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mCategoryColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mVendorColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mVendorIdColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mAvailableColumn;

      #endregion

      /// <summary>
      /// wizardData is required because OnActivate and LoadExcludedPatches read the patch counts
      /// and excluded keys from it; null throws ArgumentNullException.
      /// </summary>
      public ExclusionPage(TocWizard parent, BaseWizardData wizardData)
         : base(parent)
      {
         if (wizardData == null)
         {
            throw new System.ArgumentNullException("wizardData");
         }

         mWizardData = wizardData;

         mTocEntry = StringResources.RWzExclusionPage_Title;
         mTitle = StringResources.RWzExclusionPage_Title;
         mSubtitle = StringResources.RWzExclusionPage_Subtitle;

         mExcludedPatchesList = new SortableBindingList<PatchPO>();
         // The title column binds to PatchName, so sorting on it goes through this comparer
         // instead of the default comparison.
         mExcludedPatchesList.SetPropertyComparer("PatchName", new PatchPOPropertyComparer());

         // This must run before the next two statements because it creates mLblIntro and the grid
         // they use.
         InitializeComponent();

         mLblIntro.Text = StringResources.RWz_ExcludedPage_Intro;

         mExcludedListGridView.DataSource = mExcludedPatchesList;
      }

      public override void OnActivate()
      {
         // Shows the included count against the total from the wizard data, for example 12 of 15
         // when 3 patches are excluded.
         mLblExcludedOfTotal.Text = string.Format(
            StringResources.RWz_BaselinePatchesPage_PatchesNumberLabel, mWizardData.IncludedPatches.Count, mWizardData.TotalPatchCount);

         VpxDebug.Assert(Globals.ActiveVumServer.HostPatchLoader.LoaderStatus == EvteTo.Presentation.DataLoaders.LoaderStatus.UpToDate,
                         "How did we get to end page without loaded patches?");

         // The list is rebuilt on every activation so that going back and changing the exclusions
         // is reflected; this runs before base.OnActivate.
         LoadExcludedPatches();

         base.OnActivate();
      }

      /// <summary>
      /// Load excluded patches from cache.
      /// </summary>
      private void LoadExcludedPatches()
      {
         // Clear runs while notifications are still on, so the grid sees the emptied list; change
         // events are then held off while the rows are added one by one.
         mExcludedPatchesList.Clear();
         mExcludedPatchesList.RaiseListChangedEventsEx = false;

         Dictionary<int, Integrity.SoftwareUpdateInfo> patches = Globals.ActiveVumServer.HostPatchLoader.Patches;
         foreach (int excludedPatchKey in mWizardData.ExcludedPatches)
         {
            // Check excluded patches against all patches, build list of excluded patches
            if (!patches.ContainsKey(excludedPatchKey))
            {
               // An excluded key with no entry in the loader cache is dropped silently, so the
               // grid can show fewer rows than the number of excluded keys.
               continue;
            }

            Integrity.SoftwareUpdateInfo info = patches[excludedPatchKey];
            // Availability is asked of the loader at load time, once per patch.
            bool isAvailable = Globals.ActiveVumServer.HostPatchLoader.IsPatchAvailable(info);
            PatchPO po = new PatchPO(info, isAvailable);

            mExcludedPatchesList.Add(po);
         }

         mExcludedPatchesList.RaiseListChangedEventsEx = true;
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code

      /// <summary>
      /// All columns are read-only, and users cannot add, delete or resize rows. The title column
      /// binds to PatchName, which matches the comparer set in the constructor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExclusionPage));
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
         this.mLblExcludedOfTotal = new System.Windows.Forms.Label();
         this.mLblIntro = new System.Windows.Forms.Label();
         this.mExcludedListGridView = new EvteTo.Presentation.GridViewEx.GridViewEx();
         this.mTitleColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mPlatformColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mReleaseDateColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mSeverityColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mCategoryColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mVendorColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mVendorIdColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mAvailableColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         ((System.ComponentModel.ISupportInitialize)(this.mExcludedListGridView)).BeginInit();
         this.SuspendLayout();
         //
         // mLblExcludedOfTotal
         //
         resources.ApplyResources(this.mLblExcludedOfTotal, "mLblExcludedOfTotal");
         this.mLblExcludedOfTotal.ForeColor = System.Drawing.Color.Red;
         this.mLblExcludedOfTotal.Name = "mLblExcludedOfTotal";
         //
         // mLblIntro
         //
         resources.ApplyResources(this.mLblIntro, "mLblIntro");
         this.mLblIntro.Name = "mLblIntro";
         //
         // mExcludedListGridView
         //
         this.mExcludedListGridView.AllowUserToAddRows = false;
         this.mExcludedListGridView.AllowUserToDeleteRows = false;
         this.mExcludedListGridView.AllowUserToResizeRows = false;
         this.mExcludedListGridView.BackgroundColor = System.Drawing.Color.White;
         this.mExcludedListGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.mExcludedListGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
         dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle1.BackColor = System.Drawing.Color.Transparent;
         dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.mExcludedListGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
         resources.ApplyResources(this.mExcludedListGridView, "mExcludedListGridView");
         this.mExcludedListGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mTitleColumn,
            this.mPlatformColumn,
            this.mReleaseDateColumn,
            this.mSeverityColumn,
            this.mCategoryColumn,
            this.mVendorColumn,
            this.mVendorIdColumn,
            this.mAvailableColumn});
         dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8F);
         dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
         dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.mExcludedListGridView.DefaultCellStyle = dataGridViewCellStyle2;
         this.mExcludedListGridView.Name = "mExcludedListGridView";
         this.mExcludedListGridView.RowBackgroundColorActive = System.Drawing.SystemColors.Window;
         this.mExcludedListGridView.RowBackgroundColorDisabled = System.Drawing.SystemColors.Control;
         this.mExcludedListGridView.RowBackgroundColorInactive = System.Drawing.SystemColors.Window;
         this.mExcludedListGridView.RowHeadersVisible = false;
         this.mExcludedListGridView.RowSelectedBorderColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
         this.mExcludedListGridView.RowSelectedBorderColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(134)))), ((int)(((byte)(183)))));
         this.mExcludedListGridView.RowTemplate.Height = 17;
         this.mExcludedListGridView.SelectedCellBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
         this.mExcludedListGridView.SelectedRowBackgroundColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
         this.mExcludedListGridView.SelectedRowBackgroundColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.mExcludedListGridView.SortColumnBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
         //
         // mTitleColumn
         //
         this.mTitleColumn.DataPropertyName = "PatchName";
         this.mTitleColumn.FillWeight = 150F;
         resources.ApplyResources(this.mTitleColumn, "mTitleColumn");
         this.mTitleColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mTitleColumn.Name = "mTitleColumn";
         this.mTitleColumn.ReadOnly = true;
         this.mTitleColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         //
         // mPlatformColumn
         //
         this.mPlatformColumn.DataPropertyName = "Product";
         this.mPlatformColumn.FillWeight = 166F;
         resources.ApplyResources(this.mPlatformColumn, "mPlatformColumn");
         this.mPlatformColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mPlatformColumn.Name = "mPlatformColumn";
         this.mPlatformColumn.ReadOnly = true;
         this.mPlatformColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         //
         // mReleaseDateColumn
         //
         this.mReleaseDateColumn.DataPropertyName = "ReleaseDate";
         this.mReleaseDateColumn.FillWeight = 87F;
         resources.ApplyResources(this.mReleaseDateColumn, "mReleaseDateColumn");
         this.mReleaseDateColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mReleaseDateColumn.Name = "mReleaseDateColumn";
         this.mReleaseDateColumn.ReadOnly = true;
         this.mReleaseDateColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         //
         // mSeverityColumn
         //
         this.mSeverityColumn.DataPropertyName = "Severity";
         this.mSeverityColumn.FillWeight = 70F;
         resources.ApplyResources(this.mSeverityColumn, "mSeverityColumn");
         this.mSeverityColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mSeverityColumn.Name = "mSeverityColumn";
         this.mSeverityColumn.ReadOnly = true;
         this.mSeverityColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         //
         // mCategoryColumn
         //
         this.mCategoryColumn.DataPropertyName = "Category";
         this.mCategoryColumn.FillWeight = 70F;
         resources.ApplyResources(this.mCategoryColumn, "mCategoryColumn");
         this.mCategoryColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mCategoryColumn.Name = "mCategoryColumn";
         this.mCategoryColumn.ReadOnly = true;
         this.mCategoryColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         //
         // mVendorColumn
         //
         this.mVendorColumn.DataPropertyName = "Vendor";
         resources.ApplyResources(this.mVendorColumn, "mVendorColumn");
         this.mVendorColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mVendorColumn.Name = "mVendorColumn";
         this.mVendorColumn.ReadOnly = true;
         this.mVendorColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         //
         // mVendorIdColumn
         //
         this.mVendorIdColumn.DataPropertyName = "VendorId";
         resources.ApplyResources(this.mVendorIdColumn, "mVendorIdColumn");
         this.mVendorIdColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mVendorIdColumn.Name = "mVendorIdColumn";
         this.mVendorIdColumn.ReadOnly = true;
         this.mVendorIdColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         //
         // mAvailableColumn
         //
         this.mAvailableColumn.DataPropertyName = "IsAvailable";
         this.mAvailableColumn.FillWeight = 50F;
         resources.ApplyResources(this.mAvailableColumn, "mAvailableColumn");
         this.mAvailableColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mAvailableColumn.Name = "mAvailableColumn";
         this.mAvailableColumn.ReadOnly = true;
         this.mAvailableColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         //
         // ExclusionPage
         //
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.mExcludedListGridView);
         this.Controls.Add(this.mLblExcludedOfTotal);
         this.Controls.Add(this.mLblIntro);
         this.Name = "ExclusionPage";
         ((System.ComponentModel.ISupportInitialize)(this.mExcludedListGridView)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion
   }
}
