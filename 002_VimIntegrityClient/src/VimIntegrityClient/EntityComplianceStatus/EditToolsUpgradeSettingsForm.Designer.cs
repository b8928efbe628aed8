namespace VimIntegrityClient.EntityComplianceStatus
{

    partial class EditToolsUpgradeSettingsForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditToolsUpgradeSettingsForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mHelpButton = new System.Windows.Forms.Button();
            this.mCancelButton = new System.Windows.Forms.Button();
            this.mApplyButton = new System.Windows.Forms.Button();
            this.mIntroLabel = new System.Windows.Forms.Label();
            this.mEntitiesGridViewEx = new EvteTo.Presentation.GridViewEx.GridViewEx();
            this.mCheckBoxColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExCheckBoxColumn();
            this.mEntitynameColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
            this.mEntityTypeColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mEntitiesGridViewEx)).BeginInit();
            this.SuspendLayout();
            // 
            // mHelpButton
            // 
            resources.ApplyResources(this.mHelpButton, "mHelpButton");
            this.mHelpButton.Name = "mHelpButton";
            this.mHelpButton.UseVisualStyleBackColor = true;
            this.mHelpButton.Click += new System.EventHandler(this.OnHelpButtonClick);
            // 
            // mCancelButton
            // 
            resources.ApplyResources(this.mCancelButton, "mCancelButton");
            this.mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.UseVisualStyleBackColor = true;
            // 
            // mApplyButton
            // 
            resources.ApplyResources(this.mApplyButton, "mApplyButton");
            this.mApplyButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mApplyButton.Name = "mApplyButton";
            this.mApplyButton.UseVisualStyleBackColor = true;
            this.mApplyButton.Click += new System.EventHandler(this.OnApplyButtonClick);
            // 
            // mIntroLabel
            // 
            resources.ApplyResources(this.mIntroLabel, "mIntroLabel");
            this.mIntroLabel.Name = "mIntroLabel";
            // 
            // mEntitiesGridViewEx
            // 
            this.mEntitiesGridViewEx.AllowUserToAddRows = false;
            this.mEntitiesGridViewEx.AllowUserToDeleteRows = false;
            this.mEntitiesGridViewEx.AllowUserToResizeRows = false;
            resources.ApplyResources(this.mEntitiesGridViewEx, "mEntitiesGridViewEx");
            this.mEntitiesGridViewEx.BackgroundColor = System.Drawing.Color.White;
            this.mEntitiesGridViewEx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mEntitiesGridViewEx.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.mEntitiesGridViewEx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.mEntitiesGridViewEx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mCheckBoxColumn,
            this.mEntitynameColumn,
            this.mEntityTypeColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.mEntitiesGridViewEx.DefaultCellStyle = dataGridViewCellStyle2;
            this.mEntitiesGridViewEx.Name = "mEntitiesGridViewEx";
            this.mEntitiesGridViewEx.RowBackgroundColorActive = System.Drawing.SystemColors.Window;
            this.mEntitiesGridViewEx.RowBackgroundColorDisabled = System.Drawing.SystemColors.Control;
            this.mEntitiesGridViewEx.RowBackgroundColorInactive = System.Drawing.SystemColors.Window;
            this.mEntitiesGridViewEx.RowHeadersVisible = false;
            this.mEntitiesGridViewEx.RowSelectedBorderColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.mEntitiesGridViewEx.RowSelectedBorderColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(134)))), ((int)(((byte)(183)))));
            this.mEntitiesGridViewEx.RowTemplate.Height = 17;
            this.mEntitiesGridViewEx.SelectedCellBorderColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.mEntitiesGridViewEx.SelectedRowBackgroundColorActive = System.Drawing.Color.FromArgb(176, 196, 222);
            this.mEntitiesGridViewEx.SelectedRowBackgroundColorInactive = System.Drawing.Color.FromArgb(235, 240, 247);
            this.mEntitiesGridViewEx.SortColumnBackgroundColor = System.Drawing.Color.FromArgb(245, 245, 245);
            // 
            // mCheckBoxColumn
            // 
            this.mCheckBoxColumn.AllowHide = false;
            this.mCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.mCheckBoxColumn.DataPropertyName = "Selected";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.NullValue = false;
            this.mCheckBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.mCheckBoxColumn.Frozen = true;
            this.mCheckBoxColumn.HeaderText = global::VimIntegrityClient.Resources.StringResources.RWz_PreRemediationPage_SubTitle;
            this.mCheckBoxColumn.Name = "mCheckBoxColumn";
            this.mCheckBoxColumn.ResizableEx = false;
            this.mCheckBoxColumn.Sortable = false;
            resources.ApplyResources(this.mCheckBoxColumn, "mCheckBoxColumn");
            // 
            // mEntitynameColumn
            // 
            this.mEntitynameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.mEntitynameColumn.DataPropertyName = "EntityName";
            this.mEntitynameColumn.FillWeight = 160F;
            resources.ApplyResources(this.mEntitynameColumn, "mEntitynameColumn");
            this.mEntitynameColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
            this.mEntitynameColumn.Name = "mEntitynameColumn";
            this.mEntitynameColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
            // 
            // mEntityTypeColumn
            // 
            this.mEntityTypeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.mEntityTypeColumn.DataPropertyName = "EntityType";
            this.mEntityTypeColumn.FillWeight = 60F;
            resources.ApplyResources(this.mEntityTypeColumn, "mEntityTypeColumn");
            this.mEntityTypeColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
            this.mEntityTypeColumn.Name = "mEntityTypeColumn";
            this.mEntityTypeColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
            // 
            // EditToolsUpgradeSettingsForm
            // 
            this.AcceptButton = this.mApplyButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mCancelButton;
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mApplyButton);
            this.Controls.Add(this.mHelpButton);
            this.Controls.Add(this.mEntitiesGridViewEx);
            this.Controls.Add(this.mIntroLabel);
            this.Name = "EditToolsUpgradeSettingsForm";
            ((System.ComponentModel.ISupportInitialize)(this.mEntitiesGridViewEx)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button mHelpButton;
        private System.Windows.Forms.Button mCancelButton;
        private System.Windows.Forms.Button mApplyButton;
        private EvteTo.Presentation.GridViewEx.GridViewEx mEntitiesGridViewEx;
        private System.Windows.Forms.Label mIntroLabel;
        private EvteTo.Presentation.GridViewEx.Columns.GridViewExCheckBoxColumn mCheckBoxColumn;
        private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mEntitynameColumn;
        private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mEntityTypeColumn;
    }
}
