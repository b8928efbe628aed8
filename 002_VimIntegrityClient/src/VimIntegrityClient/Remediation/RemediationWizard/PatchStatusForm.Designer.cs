namespace VimIntegrityClient.Remediation.RemediationWizard
{
    partial class PatchStatusForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.Panel sBottomPanel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatchStatusForm));
            System.Windows.Forms.DataGridViewCellStyle columnHeadersCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.mCloseBtn = new System.Windows.Forms.Button();
            this.sTopTablePanel = new System.Windows.Forms.TableLayoutPanel();
            this.sTopPanel = new System.Windows.Forms.Panel();
            this.mSummaryLabel = new System.Windows.Forms.Label();
            this.sSummaryLabel = new System.Windows.Forms.Label();
            this.mFilterControl = new EvteTo.Presentation.GridViewEx.Controls.GridViewExPropertyFilterControl();
            this.mContentGridViewEx = new EvteTo.Presentation.GridViewEx.GridViewEx();
            this.mNameColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
            this.mStatusColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
            this.sUnknownPanel = new System.Windows.Forms.Panel();
            this.sUnknownLabel = new System.Windows.Forms.Label();
            this.sUnknownPictureBox = new System.Windows.Forms.PictureBox();
            this.mUnknownLabel = new System.Windows.Forms.Label();
            this.sMissingPanel = new System.Windows.Forms.Panel();
            this.sMissingLabel = new System.Windows.Forms.Label();
            this.sMissingPictureBox = new System.Windows.Forms.PictureBox();
            this.mMissingLabel = new System.Windows.Forms.Label();
            this.sConflictPanel = new System.Windows.Forms.Panel();
            this.sConflictingLabel = new System.Windows.Forms.Label();
            this.sConflictingPictureBox = new System.Windows.Forms.PictureBox();
            this.mConflictingLabel = new System.Windows.Forms.Label();
            this.mStagedLabel = new System.Windows.Forms.Label();
            this.mNotApplicableLabel = new System.Windows.Forms.Label();
            this.sNotApplicablePanel = new System.Windows.Forms.Panel();
            this.sNotApplicableLabel = new System.Windows.Forms.Label();
            this.sDashesLabel1 = new System.Windows.Forms.Label();
            this.mEntityNameLabel = new System.Windows.Forms.Label();
            this.sStagedPictureBox = new System.Windows.Forms.PictureBox();
            this.sStagedLabel = new System.Windows.Forms.Label();
            this.sStagedPanel = new System.Windows.Forms.Panel();
            sBottomPanel = new System.Windows.Forms.Panel();
            sBottomPanel.SuspendLayout();
            this.sTopTablePanel.SuspendLayout();
            this.sTopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mContentGridViewEx)).BeginInit();
            this.sUnknownPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sUnknownPictureBox)).BeginInit();
            this.sMissingPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sMissingPictureBox)).BeginInit();
            this.sConflictPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sConflictingPictureBox)).BeginInit();
            this.sNotApplicablePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sStagedPictureBox)).BeginInit();
            this.sStagedPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // sBottomPanel
            // 
            resources.ApplyResources(sBottomPanel, "sBottomPanel");
            sBottomPanel.Controls.Add(this.mCloseBtn);
            sBottomPanel.Name = "sBottomPanel";
            // 
            // mCloseBtn
            // 
            resources.ApplyResources(this.mCloseBtn, "mCloseBtn");
            this.mCloseBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mCloseBtn.Name = "mCloseBtn";
            this.mCloseBtn.UseVisualStyleBackColor = true;
            // 
            // sTopTablePanel
            // 
            resources.ApplyResources(this.sTopTablePanel, "sTopTablePanel");
            this.sTopTablePanel.Controls.Add(this.sTopPanel, 0, 0);
            this.sTopTablePanel.Controls.Add(this.mFilterControl, 0, 4);
            this.sTopTablePanel.Controls.Add(this.mContentGridViewEx, 0, 5);
            this.sTopTablePanel.Name = "sTopTablePanel";
            // 
            // sTopPanel
            // 
            this.sTopTablePanel.SetColumnSpan(this.sTopPanel, 11);
            this.sTopPanel.Controls.Add(this.mSummaryLabel);
            this.sTopPanel.Controls.Add(this.sSummaryLabel);
            resources.ApplyResources(this.sTopPanel, "sTopPanel");
            this.sTopPanel.Name = "sTopPanel";
            // 
            // mSummaryLabel
            // 
            this.mSummaryLabel.AutoEllipsis = true;
            resources.ApplyResources(this.mSummaryLabel, "mSummaryLabel");
            this.mSummaryLabel.Name = "mSummaryLabel";
            this.mSummaryLabel.UseMnemonic = false;
            // 
            // sSummaryLabel
            // 
            resources.ApplyResources(this.sSummaryLabel, "sSummaryLabel");
            this.sSummaryLabel.Name = "sSummaryLabel";
            // 
            // mFilterControl
            // 
            this.sTopTablePanel.SetColumnSpan(this.mFilterControl, 11);
            resources.ApplyResources(this.mFilterControl, "mFilterControl");
            this.mFilterControl.GridViewEx = this.mContentGridViewEx;
            this.mFilterControl.Name = "mFilterControl";
            // 
            // mContentGridViewEx
            // 
            this.mContentGridViewEx.AllowUserToAddRows = false;
            this.mContentGridViewEx.AllowUserToDeleteRows = false;
            this.mContentGridViewEx.AllowUserToResizeRows = false;
            this.mContentGridViewEx.BackgroundColor = System.Drawing.Color.White;
            this.mContentGridViewEx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mContentGridViewEx.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            columnHeadersCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeadersCellStyle.BackColor = System.Drawing.Color.Transparent;
            columnHeadersCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F);
            columnHeadersCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeadersCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeadersCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeadersCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.mContentGridViewEx.ColumnHeadersDefaultCellStyle = columnHeadersCellStyle;
            resources.ApplyResources(this.mContentGridViewEx, "mContentGridViewEx");
            this.mContentGridViewEx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mNameColumn,
            this.mStatusColumn});
            this.sTopTablePanel.SetColumnSpan(this.mContentGridViewEx, 11);
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F);
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.mContentGridViewEx.DefaultCellStyle = defaultCellStyle;
            this.mContentGridViewEx.MultiSelect = false;
            this.mContentGridViewEx.Name = "mContentGridViewEx";
            this.mContentGridViewEx.RowBackgroundColorActive = System.Drawing.SystemColors.Window;
            this.mContentGridViewEx.RowBackgroundColorDisabled = System.Drawing.SystemColors.Control;
            this.mContentGridViewEx.RowBackgroundColorInactive = System.Drawing.SystemColors.Window;
            this.mContentGridViewEx.RowHeadersVisible = false;
            this.mContentGridViewEx.RowSelectedBorderColorActive = System.Drawing.Color.FromArgb(70, 130, 180);
            this.mContentGridViewEx.RowSelectedBorderColorInactive = System.Drawing.Color.FromArgb(76, 134, 183);
            this.mContentGridViewEx.RowTemplate.Height = 17;
            this.mContentGridViewEx.SelectedCellBorderColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.mContentGridViewEx.SelectedRowBackgroundColorActive = System.Drawing.Color.FromArgb(176, 196, 222);
            this.mContentGridViewEx.SelectedRowBackgroundColorInactive = System.Drawing.Color.FromArgb(235, 240, 247);
            this.mContentGridViewEx.SortColumnBackgroundColor = System.Drawing.Color.FromArgb(245, 245, 245);
            // 
            // mNameColumn
            // 
            this.mNameColumn.DataPropertyName = "EntityName";
            resources.ApplyResources(this.mNameColumn, "mNameColumn");
            this.mNameColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
            this.mNameColumn.Name = "mNameColumn";
            this.mNameColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
            // 
            // mStatusColumn
            // 
            this.mStatusColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.mStatusColumn.DataPropertyName = "Status";
            this.mStatusColumn.FillWeight = 55.59918F;
            resources.ApplyResources(this.mStatusColumn, "mStatusColumn");
            this.mStatusColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
            this.mStatusColumn.Name = "mStatusColumn";
            this.mStatusColumn.ReadOnly = true;
            this.mStatusColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
            // 
            // sUnknownPanel
            // 
            resources.ApplyResources(this.sUnknownPanel, "sUnknownPanel");
            this.sUnknownPanel.Controls.Add(this.sUnknownLabel);
            this.sUnknownPanel.Controls.Add(this.sUnknownPictureBox);
            this.sUnknownPanel.Name = "sUnknownPanel";
            // 
            // sUnknownLabel
            // 
            resources.ApplyResources(this.sUnknownLabel, "sUnknownLabel");
            this.sUnknownLabel.Name = "sUnknownLabel";
            // 
            // sUnknownPictureBox
            // 
            resources.ApplyResources(this.sUnknownPictureBox, "sUnknownPictureBox");
            this.sUnknownPictureBox.Name = "sUnknownPictureBox";
            this.sUnknownPictureBox.TabStop = false;
            // 
            // mUnknownLabel
            // 
            resources.ApplyResources(this.mUnknownLabel, "mUnknownLabel");
            this.mUnknownLabel.Name = "mUnknownLabel";
            // 
            // sMissingPanel
            // 
            resources.ApplyResources(this.sMissingPanel, "sMissingPanel");
            this.sMissingPanel.Controls.Add(this.sMissingLabel);
            this.sMissingPanel.Controls.Add(this.sMissingPictureBox);
            this.sMissingPanel.Name = "sMissingPanel";
            // 
            // sMissingLabel
            // 
            resources.ApplyResources(this.sMissingLabel, "sMissingLabel");
            this.sMissingLabel.Name = "sMissingLabel";
            // 
            // sMissingPictureBox
            // 
            resources.ApplyResources(this.sMissingPictureBox, "sMissingPictureBox");
            this.sMissingPictureBox.Name = "sMissingPictureBox";
            this.sMissingPictureBox.TabStop = false;
            // 
            // mMissingLabel
            // 
            resources.ApplyResources(this.mMissingLabel, "mMissingLabel");
            this.mMissingLabel.Name = "mMissingLabel";
            // 
            // sConflictPanel
            // 
            resources.ApplyResources(this.sConflictPanel, "sConflictPanel");
            this.sConflictPanel.Controls.Add(this.sConflictingLabel);
            this.sConflictPanel.Controls.Add(this.sConflictingPictureBox);
            this.sConflictPanel.Name = "sConflictPanel";
            // 
            // sConflictingLabel
            // 
            resources.ApplyResources(this.sConflictingLabel, "sConflictingLabel");
            this.sConflictingLabel.Name = "sConflictingLabel";
            // 
            // sConflictingPictureBox
            // 
            resources.ApplyResources(this.sConflictingPictureBox, "sConflictingPictureBox");
            this.sConflictingPictureBox.Name = "sConflictingPictureBox";
            this.sConflictingPictureBox.TabStop = false;
            // 
            // mConflictingLabel
            // 
            resources.ApplyResources(this.mConflictingLabel, "mConflictingLabel");
            this.mConflictingLabel.Name = "mConflictingLabel";
            // 
            // mStagedLabel
            // 
            resources.ApplyResources(this.mStagedLabel, "mStagedLabel");
            this.mStagedLabel.Name = "mStagedLabel";
            // 
            // mNotApplicableLabel
            // 
            resources.ApplyResources(this.mNotApplicableLabel, "mNotApplicableLabel");
            this.mNotApplicableLabel.Name = "mNotApplicableLabel";
            // 
            // sNotApplicablePanel
            // 
            resources.ApplyResources(this.sNotApplicablePanel, "sNotApplicablePanel");
            this.sNotApplicablePanel.Controls.Add(this.sNotApplicableLabel);
            this.sNotApplicablePanel.Controls.Add(this.sDashesLabel1);
            this.sNotApplicablePanel.Name = "sNotApplicablePanel";
            // 
            // sNotApplicableLabel
            // 
            resources.ApplyResources(this.sNotApplicableLabel, "sNotApplicableLabel");
            this.sNotApplicableLabel.Name = "sNotApplicableLabel";
            // 
            // sDashesLabel1
            // 
            resources.ApplyResources(this.sDashesLabel1, "sDashesLabel1");
            this.sDashesLabel1.Name = "sDashesLabel1";
            // 
            // mEntityNameLabel
            // 
            resources.ApplyResources(this.mEntityNameLabel, "mEntityNameLabel");
            this.mEntityNameLabel.Name = "mEntityNameLabel";
            // 
            // sStagedPictureBox
            // 
            resources.ApplyResources(this.sStagedPictureBox, "sStagedPictureBox");
            this.sStagedPictureBox.Name = "sStagedPictureBox";
            this.sStagedPictureBox.TabStop = false;
            // 
            // sStagedLabel
            // 
            resources.ApplyResources(this.sStagedLabel, "sStagedLabel");
            this.sStagedLabel.Name = "sStagedLabel";
            // 
            // sStagedPanel
            // 
            resources.ApplyResources(this.sStagedPanel, "sStagedPanel");
            this.sStagedPanel.Controls.Add(this.sStagedLabel);
            this.sStagedPanel.Controls.Add(this.sStagedPictureBox);
            this.sStagedPanel.Name = "sStagedPanel";
            // 
            // PatchStatusForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mCloseBtn;
            this.Controls.Add(this.sTopTablePanel);
            this.Controls.Add(sBottomPanel);
            this.Name = "PatchStatusForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            sBottomPanel.ResumeLayout(false);
            this.sTopTablePanel.ResumeLayout(false);
            this.sTopPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mContentGridViewEx)).EndInit();
            this.sUnknownPanel.ResumeLayout(false);
            this.sUnknownPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sUnknownPictureBox)).EndInit();
            this.sMissingPanel.ResumeLayout(false);
            this.sMissingPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sMissingPictureBox)).EndInit();
            this.sConflictPanel.ResumeLayout(false);
            this.sConflictPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sConflictingPictureBox)).EndInit();
            this.sNotApplicablePanel.ResumeLayout(false);
            this.sNotApplicablePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sStagedPictureBox)).EndInit();
            this.sStagedPanel.ResumeLayout(false);
            this.sStagedPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private EvteTo.Presentation.GridViewEx.GridViewEx mContentGridViewEx;
        private System.Windows.Forms.Button mCloseBtn;
        private System.Windows.Forms.Label mEntityNameLabel;
        private System.Windows.Forms.TableLayoutPanel sTopTablePanel;
        private System.Windows.Forms.Panel sTopPanel;
        private System.Windows.Forms.Label sMissingLabel;
        private System.Windows.Forms.Label mMissingLabel;
        private System.Windows.Forms.Label mStagedLabel;
        private System.Windows.Forms.Label sConflictingLabel;
        private System.Windows.Forms.Label mConflictingLabel;
        private System.Windows.Forms.Label sNotApplicableLabel;
        private System.Windows.Forms.Label mUnknownLabel;
        private System.Windows.Forms.Label sUnknownLabel;
        private System.Windows.Forms.Label mNotApplicableLabel;
        private EvteTo.Presentation.GridViewEx.Controls.GridViewExPropertyFilterControl mFilterControl;
        private System.Windows.Forms.Panel sMissingPanel;
        private System.Windows.Forms.PictureBox sMissingPictureBox;
        private System.Windows.Forms.Panel sConflictPanel;
        private System.Windows.Forms.PictureBox sConflictingPictureBox;
        private System.Windows.Forms.Panel sUnknownPanel;
        private System.Windows.Forms.PictureBox sUnknownPictureBox;
        private System.Windows.Forms.Panel sNotApplicablePanel;
        private System.Windows.Forms.Label sDashesLabel1;
        private System.Windows.Forms.PictureBox sStagedPictureBox;
        private System.Windows.Forms.Label sStagedLabel;
        private System.Windows.Forms.Panel sStagedPanel;
        private System.Windows.Forms.Label mSummaryLabel;
        private System.Windows.Forms.Label sSummaryLabel;
        private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mNameColumn;
        private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mStatusColumn;
    }
}
