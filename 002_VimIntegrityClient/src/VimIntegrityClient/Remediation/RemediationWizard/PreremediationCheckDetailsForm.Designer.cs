namespace VimIntegrityClient.Remediation.RemediationWizard
{
   partial class PreremediationCheckDetailsForm
   {
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreremediationCheckDetailsForm));
         this.mIntroLabel = new System.Windows.Forms.Label();
         this.mScheduledNoteLabel = new System.Windows.Forms.Label();
         this.mResultsGridView = new System.Windows.Forms.DataGridView();
         this.mClusterColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.mHostColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.mVmColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.mProblemColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.mResolutionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.mCloseButton = new System.Windows.Forms.Button();
         ((System.ComponentModel.ISupportInitialize)(this.mResultsGridView)).BeginInit();
         this.SuspendLayout();
         // 
         // mIntroLabel
         // 
         resources.ApplyResources(this.mIntroLabel, "mIntroLabel");
         this.mIntroLabel.Name = "mIntroLabel";
         // 
         // mScheduledNoteLabel
         // 
         resources.ApplyResources(this.mScheduledNoteLabel, "mScheduledNoteLabel");
         this.mScheduledNoteLabel.Name = "mScheduledNoteLabel";
         // 
         // mResultsGridView
         // 
         resources.ApplyResources(this.mResultsGridView, "mResultsGridView");
         this.mResultsGridView.AllowUserToAddRows = false;
         this.mResultsGridView.AllowUserToDeleteRows = false;
         this.mResultsGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
         this.mResultsGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mClusterColumn,
            this.mHostColumn,
            this.mVmColumn,
            this.mProblemColumn,
            this.mResolutionColumn});
         this.mResultsGridView.Name = "mResultsGridView";
         this.mResultsGridView.ReadOnly = true;
         this.mResultsGridView.RowHeadersVisible = false;
         this.mResultsGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         // 
         // mClusterColumn
         // 
         this.mClusterColumn.DataPropertyName = "ClusterName";
         resources.ApplyResources(this.mClusterColumn, "mClusterColumn");
         this.mClusterColumn.Name = "mClusterColumn";
         this.mClusterColumn.ReadOnly = true;
         // 
         // mHostColumn
         // 
         this.mHostColumn.DataPropertyName = "HostName";
         resources.ApplyResources(this.mHostColumn, "mHostColumn");
         this.mHostColumn.Name = "mHostColumn";
         this.mHostColumn.ReadOnly = true;
         // 
         // mVmColumn
         // 
         this.mVmColumn.DataPropertyName = "VmName";
         resources.ApplyResources(this.mVmColumn, "mVmColumn");
         this.mVmColumn.Name = "mVmColumn";
         this.mVmColumn.ReadOnly = true;
         // 
         // mProblemColumn
         // 
         this.mProblemColumn.DataPropertyName = "Problem";
         this.mProblemColumn.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         resources.ApplyResources(this.mProblemColumn, "mProblemColumn");
         this.mProblemColumn.Name = "mProblemColumn";
         this.mProblemColumn.ReadOnly = true;
         // 
         // mResolutionColumn
         // 
         this.mResolutionColumn.DataPropertyName = "Resolution";
         this.mResolutionColumn.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         resources.ApplyResources(this.mResolutionColumn, "mResolutionColumn");
         this.mResolutionColumn.Name = "mResolutionColumn";
         this.mResolutionColumn.ReadOnly = true;
         // 
         // mCloseButton
         // 
         resources.ApplyResources(this.mCloseButton, "mCloseButton");
         this.mCloseButton.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.mCloseButton.Name = "mCloseButton";
         this.mCloseButton.UseVisualStyleBackColor = true;
         // 
         // PreremediationCheckDetailsForm
         // 
         this.AcceptButton = this.mCloseButton;
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.mCloseButton;
         this.Controls.Add(this.mIntroLabel);
         this.Controls.Add(this.mScheduledNoteLabel);
         this.Controls.Add(this.mResultsGridView);
         this.Controls.Add(this.mCloseButton);
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "PreremediationCheckDetailsForm";
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         ((System.ComponentModel.ISupportInitialize)(this.mResultsGridView)).EndInit();
         this.ResumeLayout(false);
      }

      #endregion

      private System.Windows.Forms.Label mIntroLabel;
      private System.Windows.Forms.Label mScheduledNoteLabel;
      private System.Windows.Forms.DataGridView mResultsGridView;
      private System.Windows.Forms.DataGridViewTextBoxColumn mClusterColumn;
      private System.Windows.Forms.DataGridViewTextBoxColumn mHostColumn;
      private System.Windows.Forms.DataGridViewTextBoxColumn mVmColumn;
      private System.Windows.Forms.DataGridViewTextBoxColumn mProblemColumn;
      private System.Windows.Forms.DataGridViewTextBoxColumn mResolutionColumn;
      private System.Windows.Forms.Button mCloseButton;
   }
}
