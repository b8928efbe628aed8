using EvteTo.Presentation.GridViewEx;
using EvteTo.Presentation.GridViewEx.ContextMenu;
using EvteTo.Presentation.GridViewEx.Controls;
using EvteTo.Presentation.GridViewEx.Columns;

namespace VimIntegrityClient.VaUpgrades
{
   partial class VAUpgradesView
   {
      /// <summary> 
      /// Required designer variable.
      /// </summary>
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

      #region Component Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VAUpgradesView));
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
         this.mTopPanel = new System.Windows.Forms.Panel();
         this.mFilterController = new EvteTo.Presentation.GridViewEx.Controls.GridViewExPropertyFilterControl();
         this.mVaUpgradeGridView = new EvteTo.Presentation.GridViewEx.GridViewEx();
         this.mNameColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mVendorColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mProductColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mVersionColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mReleaseDateColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExDateColumn();
         this.mEulaColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExLinkColumn();
         this.mChangeLogCommand = new EvteTo.Presentation.GridViewEx.ContextMenu.MenuCommand();
         this.mComplianceViewLinkLabel = new System.Windows.Forms.LinkLabel();
         this.mComplianceViewBtnTooltip = new System.Windows.Forms.ToolTip(this.components);
         this.mTopPanel.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mVaUpgradeGridView)).BeginInit();
         this.SuspendLayout();
         // 
         // mTopPanel
         // 
         this.mTopPanel.Controls.Add(this.mFilterController);
         this.mTopPanel.Controls.Add(this.mComplianceViewLinkLabel);
         resources.ApplyResources(this.mTopPanel, "mTopPanel");
         this.mTopPanel.Name = "mTopPanel";
         // 
         // mFilterController
         // 
         resources.ApplyResources(this.mFilterController, "mFilterController");
         this.mFilterController.GridViewEx = this.mVaUpgradeGridView;
         this.mFilterController.Name = "mFilterController";
         // 
         // mVaUpgradeGridView
         // 
         this.mVaUpgradeGridView.AllowUserToAddRows = false;
         this.mVaUpgradeGridView.AllowUserToDeleteRows = false;
         this.mVaUpgradeGridView.AllowUserToResizeRows = false;
         this.mVaUpgradeGridView.BackgroundColor = System.Drawing.Color.White;
         this.mVaUpgradeGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.mVaUpgradeGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
         dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle1.BackColor = System.Drawing.Color.Transparent;
         dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.mVaUpgradeGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
         resources.ApplyResources(this.mVaUpgradeGridView, "mVaUpgradeGridView");
         this.mVaUpgradeGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mNameColumn,
            this.mVendorColumn,
            this.mProductColumn,
            this.mVersionColumn,
            this.mReleaseDateColumn,
            this.mEulaColumn});
         this.mVaUpgradeGridView.ContextMenuManager.SelectionCommands.Add(this.mChangeLogCommand);
         dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8F);
         dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
         dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.mVaUpgradeGridView.DefaultCellStyle = dataGridViewCellStyle2;
         this.mVaUpgradeGridView.Name = "mVaUpgradeGridView";
         this.mVaUpgradeGridView.RowBackgroundColorActive = System.Drawing.SystemColors.Window;
         this.mVaUpgradeGridView.RowBackgroundColorDisabled = System.Drawing.SystemColors.Control;
         this.mVaUpgradeGridView.RowBackgroundColorInactive = System.Drawing.SystemColors.Window;
         this.mVaUpgradeGridView.RowHeadersVisible = false;
         this.mVaUpgradeGridView.RowSelectedBorderColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
         this.mVaUpgradeGridView.RowSelectedBorderColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(134)))), ((int)(((byte)(183)))));
         this.mVaUpgradeGridView.RowTemplate.Height = 17;
         this.mVaUpgradeGridView.SelectedCellBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
         this.mVaUpgradeGridView.SelectedRowBackgroundColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
         this.mVaUpgradeGridView.SelectedRowBackgroundColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.mVaUpgradeGridView.SortColumnBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
         this.mVaUpgradeGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellDoubleClicked);
         // 
         // mNameColumn
         // 
         this.mNameColumn.DataPropertyName = "Name";
         resources.ApplyResources(this.mNameColumn, "mNameColumn");
         this.mNameColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mNameColumn.Name = "mNameColumn";
         this.mNameColumn.ReadOnly = true;
         this.mNameColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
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
         // mProductColumn
         // 
         this.mProductColumn.DataPropertyName = "Product";
         resources.ApplyResources(this.mProductColumn, "mProductColumn");
         this.mProductColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mProductColumn.Name = "mProductColumn";
         this.mProductColumn.ReadOnly = true;
         this.mProductColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mVersionColumn
         // 
         this.mVersionColumn.DataPropertyName = "Version";
         resources.ApplyResources(this.mVersionColumn, "mVersionColumn");
         this.mVersionColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mVersionColumn.Name = "mVersionColumn";
         this.mVersionColumn.ReadOnly = true;
         this.mVersionColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mReleaseDateColumn
         // 
         this.mReleaseDateColumn.DataPropertyName = "ReleaseDate";
         resources.ApplyResources(this.mReleaseDateColumn, "mReleaseDateColumn");
         this.mReleaseDateColumn.Name = "mReleaseDateColumn";
         this.mReleaseDateColumn.ReadOnly = true;
         // 
         // mEulaColumn
         // 
         this.mEulaColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mEulaColumn.DataPropertyName = "EULA";
         resources.ApplyResources(this.mEulaColumn, "mEulaColumn");
         this.mEulaColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mEulaColumn.LinkColor = System.Drawing.Color.Blue;
         this.mEulaColumn.LinksPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mEulaColumn.Name = "mEulaColumn";
         this.mEulaColumn.ReadOnly = true;
         // 
         // mChangeLogCommand
         // 
         resources.ApplyResources(this.mChangeLogCommand, "mChangeLogCommand");
         this.mChangeLogCommand.Executed += new System.EventHandler(this.OnChangeLogCommand_Executed);
         // 
         // mComplianceViewLinkLabel
         // 
         this.mComplianceViewLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
         resources.ApplyResources(this.mComplianceViewLinkLabel, "mComplianceViewLinkLabel");
         this.mComplianceViewLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
         this.mComplianceViewLinkLabel.Name = "mComplianceViewLinkLabel";
         this.mComplianceViewLinkLabel.TabStop = true;
         this.mComplianceViewLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnComplianceViewLinkClicked);
         // 
         // VAUpgradesView
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.mVaUpgradeGridView);
         this.Controls.Add(this.mTopPanel);
         this.Name = "VAUpgradesView";
         this.mTopPanel.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.mVaUpgradeGridView)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion

      private System.Windows.Forms.Panel mTopPanel;
      private System.Windows.Forms.LinkLabel mComplianceViewLinkLabel;
      private GridViewEx mVaUpgradeGridView;
      private GridViewExPropertyFilterControl mFilterController;
      private GridViewExTextImageColumn mNameColumn;
      private GridViewExTextImageColumn mVendorColumn;
      private GridViewExTextImageColumn mProductColumn;
      private GridViewExTextImageColumn mVersionColumn;
      private GridViewExDateColumn mReleaseDateColumn;
      private GridViewExLinkColumn mEulaColumn;
      private MenuCommand mChangeLogCommand;
      private System.Windows.Forms.ToolTip mComplianceViewBtnTooltip;
   }
}
