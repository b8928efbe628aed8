namespace VimIntegrityClient.Settings
{
   public partial class PatchDownloadSettingsControl : SettingsControlBase
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      #region Windows Form Designer generated code

      /// <summary>
      /// This method is required for Windows Forms designer support.
      /// Do not change the contents of this with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VimIntegrityClient.Settings.PatchDownloadSettingsControl));
         this.mSourcesGridView = new EvteTo.Presentation.GridViewEx.GridViewEx();
         this.mEnabledColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
         this.mUrlColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mDescriptionColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mComponentColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mTypeColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mConnectivityColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mAddButton = new System.Windows.Forms.Button();
         this.mEditButton = new System.Windows.Forms.Button();
         this.mDeleteButton = new System.Windows.Forms.Button();
         this.mTestButton = new System.Windows.Forms.Button();
         this.mApplyButton = new System.Windows.Forms.Button();
         ((System.ComponentModel.ISupportInitialize)(this.mSourcesGridView)).BeginInit();
         this.SuspendLayout();
         // 
         // mSourcesGridView
         // 
         this.mSourcesGridView.AllowUserToAddRows = false;
         this.mSourcesGridView.AllowUserToDeleteRows = false;
         this.mSourcesGridView.AllowUserToResizeRows = false;
         this.mSourcesGridView.AutoGenerateColumns = false;
         this.mSourcesGridView.BackgroundColor = System.Drawing.Color.White;
         this.mSourcesGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.mSourcesGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
         resources.ApplyResources(this.mSourcesGridView, "mSourcesGridView");
         this.mSourcesGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mEnabledColumn,
            this.mUrlColumn,
            this.mDescriptionColumn,
            this.mComponentColumn,
            this.mTypeColumn,
            this.mConnectivityColumn});
         this.mSourcesGridView.Name = "mSourcesGridView";
         this.mSourcesGridView.RowHeadersVisible = false;
         this.mSourcesGridView.RowTemplate.Height = 17;
         this.mSourcesGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         this.mSourcesGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnSourcesGridViewCellValueChanged);
         this.mSourcesGridView.CurrentCellDirtyStateChanged += new System.EventHandler(this.OnSourcesGridViewCurrentCellDirtyStateChanged);
         this.mSourcesGridView.SelectionChanged += new System.EventHandler(this.OnSourcesGridViewSelectionChanged);
         // 
         // mEnabledColumn
         // 
         this.mEnabledColumn.DataPropertyName = "Enabled";
         resources.ApplyResources(this.mEnabledColumn, "mEnabledColumn");
         this.mEnabledColumn.Name = "mEnabledColumn";
         // 
         // mUrlColumn
         // 
         this.mUrlColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mUrlColumn.DataPropertyName = "Url";
         resources.ApplyResources(this.mUrlColumn, "mUrlColumn");
         this.mUrlColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mUrlColumn.Name = "mUrlColumn";
         this.mUrlColumn.ReadOnly = true;
         this.mUrlColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mDescriptionColumn
         // 
         this.mDescriptionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mDescriptionColumn.DataPropertyName = "Description";
         resources.ApplyResources(this.mDescriptionColumn, "mDescriptionColumn");
         this.mDescriptionColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mDescriptionColumn.Name = "mDescriptionColumn";
         this.mDescriptionColumn.ReadOnly = true;
         this.mDescriptionColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mComponentColumn
         // 
         this.mComponentColumn.DataPropertyName = "Component";
         resources.ApplyResources(this.mComponentColumn, "mComponentColumn");
         this.mComponentColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mComponentColumn.Name = "mComponentColumn";
         this.mComponentColumn.ReadOnly = true;
         this.mComponentColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mTypeColumn
         // 
         this.mTypeColumn.DataPropertyName = "Type";
         resources.ApplyResources(this.mTypeColumn, "mTypeColumn");
         this.mTypeColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mTypeColumn.Name = "mTypeColumn";
         this.mTypeColumn.ReadOnly = true;
         this.mTypeColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mConnectivityColumn
         // 
         this.mConnectivityColumn.DataPropertyName = "ConnectivityDisplayText";
         resources.ApplyResources(this.mConnectivityColumn, "mConnectivityColumn");
         this.mConnectivityColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mConnectivityColumn.Name = "mConnectivityColumn";
         this.mConnectivityColumn.ReadOnly = true;
         this.mConnectivityColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mAddButton
         // 
         resources.ApplyResources(this.mAddButton, "mAddButton");
         this.mAddButton.Name = "mAddButton";
         this.mAddButton.UseVisualStyleBackColor = true;
         this.mAddButton.Click += new System.EventHandler(this.OnAddButtonClick);
         // 
         // mEditButton
         // 
         resources.ApplyResources(this.mEditButton, "mEditButton");
         this.mEditButton.Name = "mEditButton";
         this.mEditButton.UseVisualStyleBackColor = true;
         this.mEditButton.Click += new System.EventHandler(this.OnEditButtonClick);
         // 
         // mDeleteButton
         // 
         resources.ApplyResources(this.mDeleteButton, "mDeleteButton");
         this.mDeleteButton.Name = "mDeleteButton";
         this.mDeleteButton.UseVisualStyleBackColor = true;
         this.mDeleteButton.Click += new System.EventHandler(this.OnDeleteButtonClick);
         // 
         // mTestButton
         // 
         resources.ApplyResources(this.mTestButton, "mTestButton");
         this.mTestButton.Name = "mTestButton";
         this.mTestButton.UseVisualStyleBackColor = true;
         this.mTestButton.Click += new System.EventHandler(this.OnTestButtonClick);
         // 
         // mApplyButton
         // 
         resources.ApplyResources(this.mApplyButton, "mApplyButton");
         this.mApplyButton.Name = "mApplyButton";
         this.mApplyButton.UseVisualStyleBackColor = true;
         this.mApplyButton.Click += new System.EventHandler(this.OnApplyButtonClick);
         // 
         // PatchDownloadSettingsControl
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.mApplyButton);
         this.Controls.Add(this.mTestButton);
         this.Controls.Add(this.mDeleteButton);
         this.Controls.Add(this.mEditButton);
         this.Controls.Add(this.mAddButton);
         this.Controls.Add(this.mSourcesGridView);
         this.Name = "PatchDownloadSettingsControl";
         ((System.ComponentModel.ISupportInitialize)(this.mSourcesGridView)).EndInit();
         this.ResumeLayout(false);

      }
      #endregion

      #region Private members

      // Controls being used on this page
      private EvteTo.Presentation.GridViewEx.GridViewEx mSourcesGridView;
      private System.Windows.Forms.DataGridViewCheckBoxColumn mEnabledColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mUrlColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mDescriptionColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mComponentColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mTypeColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mConnectivityColumn;
      private System.Windows.Forms.Button mAddButton;
      private System.Windows.Forms.Button mEditButton;
      private System.Windows.Forms.Button mDeleteButton;
      private System.Windows.Forms.Button mTestButton;
      private System.Windows.Forms.Button mApplyButton;

      // Loader
      private PatchSourcesLoader mSourcesLoader = null;

      #endregion
   }
}
