using EvteTo.Presentation.GridViewEx.Columns;

namespace VimIntegrityClient.Patches.RepositoryView
{
   partial class IncludePatchForm
   {
      private System.ComponentModel.IContainer components;

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      private void InitializeComponent()
      {
         System.Windows.Forms.Panel sBottomPanel;
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IncludePatchForm));
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();

         this.mOkButton = new System.Windows.Forms.Button();
         this.mCancelButton = new System.Windows.Forms.Button();

         this.mSubTitleLabel = new System.Windows.Forms.Label();

         this.mBaselinesGridViewEx = new EvteTo.Presentation.GridViewEx.GridViewEx();
         this.checkBoxColumn = new GridViewExCheckBoxColumn();
         this.nameColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.numPatchesColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.lastModifiedColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExDateColumn();
         this.baselineTypeColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.targetTypeColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();

         this.mTopPanel = new System.Windows.Forms.Panel();

         sBottomPanel = new System.Windows.Forms.Panel();

         sBottomPanel.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mBaselinesGridViewEx)).BeginInit();
         mTopPanel.SuspendLayout();

         this.SuspendLayout();

         // 
         // sBottomPanel
         // 
         sBottomPanel.Controls.Add(this.mOkButton);
         sBottomPanel.Controls.Add(this.mCancelButton);

         resources.ApplyResources(sBottomPanel, "sBottomPanel");
         sBottomPanel.Name = "sBottomPanel";

         // 
         // mOkButton
         // 
         resources.ApplyResources(mOkButton, "mOkButton");
         mOkButton.Name = "mOkButton";
         mOkButton.UseVisualStyleBackColor = true;
         mOkButton.Click += OnOkButtonClick;

         // 
         // mCancelButton
         // 
         resources.ApplyResources(mCancelButton, "mCancelButton");
         mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         mCancelButton.Name = "mCancelButton";
         mCancelButton.UseVisualStyleBackColor = true;
         mCancelButton.Click += OnCancelButtonClick;

         // 
         // mSubTitleLabel
         // 
         resources.ApplyResources(mSubTitleLabel, "mSubTitleLabel");
         mSubTitleLabel.Name = "mSubTitleLabel";

         // 
         // mBaselinesGridViewEx
         // 
         this.mBaselinesGridViewEx.AllowUserToAddRows = false;
         this.mBaselinesGridViewEx.AllowUserToDeleteRows = false;
         this.mBaselinesGridViewEx.AllowUserToResizeRows = false;
         this.mBaselinesGridViewEx.BackgroundColor = System.Drawing.Color.White;
         this.mBaselinesGridViewEx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.mBaselinesGridViewEx.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
         dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle1.BackColor = System.Drawing.Color.Transparent;
         dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
         dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.mBaselinesGridViewEx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
         resources.ApplyResources(this.mBaselinesGridViewEx, "mBaselinesGridViewEx");
         this.mBaselinesGridViewEx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.checkBoxColumn,
            this.nameColumn,
            this.numPatchesColumn,
            this.lastModifiedColumn,
            this.baselineTypeColumn,
            this.targetTypeColumn});
         dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
         dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
         dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.mBaselinesGridViewEx.DefaultCellStyle = dataGridViewCellStyle2;
         this.mBaselinesGridViewEx.Name = "mBaselinesGridViewEx";
         this.mBaselinesGridViewEx.RowBackgroundColorActive = System.Drawing.SystemColors.Window;
         this.mBaselinesGridViewEx.RowBackgroundColorDisabled = System.Drawing.SystemColors.Control;
         this.mBaselinesGridViewEx.RowBackgroundColorInactive = System.Drawing.SystemColors.Window;
         this.mBaselinesGridViewEx.RowHeadersVisible = false;
         this.mBaselinesGridViewEx.RowSelectedBorderColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
         this.mBaselinesGridViewEx.RowSelectedBorderColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(134)))), ((int)(((byte)(183)))));
         this.mBaselinesGridViewEx.RowTemplate.Height = 17;
         this.mBaselinesGridViewEx.SelectedCellBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
         this.mBaselinesGridViewEx.SelectedRowBackgroundColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
         this.mBaselinesGridViewEx.SelectedRowBackgroundColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.mBaselinesGridViewEx.SortColumnBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));

         // 
         // checkBoxColumn
         // 
         this.checkBoxColumn.AllowHide = false;
         this.checkBoxColumn.DataPropertyName = "Checked";
         dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
         dataGridViewCellStyle3.NullValue = false;
         this.checkBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
         this.checkBoxColumn.HeaderText = VimIntegrityClient.Resources.StringResources.RWz_PreRemediationPage_SubTitle;
         this.checkBoxColumn.Name = "checkBoxColumn";
         this.checkBoxColumn.ResizableEx = false;
         
         this.checkBoxColumn.Sortable = false;
         resources.ApplyResources(this.checkBoxColumn, "checkBoxColumn");

         // 
         // nameColumn
         // 
         this.nameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.nameColumn.DataPropertyName = "Name";
         resources.ApplyResources(this.nameColumn, "nameColumn");
         this.nameColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.nameColumn.Name = "nameColumn";
         this.nameColumn.ReadOnly = true;
         this.nameColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // numPatchesColumn
         // 
         this.numPatchesColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.numPatchesColumn.DataPropertyName = "NumPatches";
         resources.ApplyResources(this.numPatchesColumn, "numPatchesColumn");
         this.numPatchesColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.numPatchesColumn.Name = "numPatchesColumn";
         this.numPatchesColumn.ReadOnly = true;
         this.numPatchesColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // lastModifiedColumn
         // 
         this.lastModifiedColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.lastModifiedColumn.DataPropertyName = "LastModifiedDate";
         resources.ApplyResources(this.lastModifiedColumn, "lastModifiedColumn");
         this.lastModifiedColumn.Name = "lastModifiedColumn";
         this.lastModifiedColumn.ReadOnly = true;
         // 
         // baselineTypeColumn
         // 
         this.baselineTypeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.baselineTypeColumn.DataPropertyName = "BaselineType";
         resources.ApplyResources(this.baselineTypeColumn, "baselineTypeColumn");
         this.baselineTypeColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.baselineTypeColumn.Name = "baselineTypeColumn";
         this.baselineTypeColumn.ReadOnly = true;
         this.baselineTypeColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // targetTypeColumn
         // 
         this.targetTypeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.targetTypeColumn.DataPropertyName = "TargetType";
         resources.ApplyResources(this.targetTypeColumn, "targetTypeColumn");
         this.targetTypeColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.targetTypeColumn.Name = "targetTypeColumn";
         this.targetTypeColumn.ReadOnly = true;
         this.targetTypeColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;

         // 
         // mTopPanel
         //

         mTopPanel.Controls.Add(this.mSubTitleLabel);
         resources.ApplyResources(mTopPanel, "mTopPanel");
         mTopPanel.Name = "mTopPanel";

         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

         this.CancelButton = this.mCancelButton;
         this.Controls.Add(this.mBaselinesGridViewEx);
         this.Controls.Add(sBottomPanel);
         this.Controls.Add(mTopPanel);
         this.Name = "IncludePatchForm";

         sBottomPanel.ResumeLayout(false);

         ((System.ComponentModel.ISupportInitialize)(this.mBaselinesGridViewEx)).EndInit();
         mTopPanel.ResumeLayout(false);

         this.ResumeLayout(false);
      }
      #endregion

      private EvteTo.Presentation.GridViewEx.GridViewEx mBaselinesGridViewEx;
      private System.Windows.Forms.Button mCancelButton;
      private System.Windows.Forms.Button mOkButton;
      private System.Windows.Forms.Panel mTopPanel;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExCheckBoxColumn checkBoxColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn nameColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn numPatchesColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExDateColumn lastModifiedColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn baselineTypeColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn targetTypeColumn;
      private System.Windows.Forms.Label mSubTitleLabel;
   }
}
