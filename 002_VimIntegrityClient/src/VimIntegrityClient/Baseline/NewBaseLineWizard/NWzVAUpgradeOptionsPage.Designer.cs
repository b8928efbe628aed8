namespace VimIntegrityClient.Baseline.NewBaseLineWizard
{
   partial class NWzVAUpgradeOptionsPage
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
         System.Windows.Forms.TableLayoutPanel sComboBoxesTableLayoutPanel;
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NWzVAUpgradeOptionsPage));
         System.Windows.Forms.TableLayoutPanel sMainPanel;
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
         this.mProductComboBox = new System.Windows.Forms.ComboBox();
         this.mVendorLabel = new System.Windows.Forms.Label();
         this.mVendorComboBox = new System.Windows.Forms.ComboBox();
         this.mUpgradeToLabel = new System.Windows.Forms.Label();
         this.mUpgradeActionToComboBox = new System.Windows.Forms.ComboBox();
         this.mButtonNewEntryAdd = new System.Windows.Forms.Button();
         this.mApplianceLabel = new System.Windows.Forms.Label();
         this.mDescriptionLabel = new System.Windows.Forms.Label();
         this.mUpgradesGrid = new VimIntegrityClient.UpgradeProducts.VAUpgradesList();
         this.mVendorColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mProductColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mUpgradeToColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExComboBoxColumn();
         this.mDeleteRuleBtn = new System.Windows.Forms.Button();
         this.mAddMultipleRulesBtn = new System.Windows.Forms.Button();
         this.mRuleGroupBox = new System.Windows.Forms.GroupBox();
         sComboBoxesTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
         sMainPanel = new System.Windows.Forms.TableLayoutPanel();
         sComboBoxesTableLayoutPanel.SuspendLayout();
         sMainPanel.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mUpgradesGrid)).BeginInit();
         this.mRuleGroupBox.SuspendLayout();
         this.SuspendLayout();
         // 
         // sComboBoxesTableLayoutPanel
         // 
         resources.ApplyResources(sComboBoxesTableLayoutPanel, "sComboBoxesTableLayoutPanel");
         sComboBoxesTableLayoutPanel.Controls.Add(this.mProductComboBox, 1, 1);
         sComboBoxesTableLayoutPanel.Controls.Add(this.mVendorLabel, 0, 0);
         sComboBoxesTableLayoutPanel.Controls.Add(this.mVendorComboBox, 0, 1);
         sComboBoxesTableLayoutPanel.Controls.Add(this.mUpgradeToLabel, 2, 0);
         sComboBoxesTableLayoutPanel.Controls.Add(this.mUpgradeActionToComboBox, 2, 1);
         sComboBoxesTableLayoutPanel.Controls.Add(this.mButtonNewEntryAdd, 3, 1);
         sComboBoxesTableLayoutPanel.Controls.Add(this.mApplianceLabel, 1, 0);
         sComboBoxesTableLayoutPanel.Name = "sComboBoxesTableLayoutPanel";
         // 
         // mProductComboBox
         // 
         resources.ApplyResources(this.mProductComboBox, "mProductComboBox");
         this.mProductComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
         this.mProductComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.mProductComboBox.DisplayMember = "ProductName";
         this.mProductComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mProductComboBox.Name = "mProductComboBox";
         this.mProductComboBox.SelectedIndexChanged += new System.EventHandler(this.OnProductsComboBoxSelectedIndexChanged);
         // 
         // mVendorLabel
         // 
         resources.ApplyResources(this.mVendorLabel, "mVendorLabel");
         this.mVendorLabel.Name = "mVendorLabel";
         // 
         // mVendorComboBox
         // 
         resources.ApplyResources(this.mVendorComboBox, "mVendorComboBox");
         this.mVendorComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
         this.mVendorComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.mVendorComboBox.DisplayMember = "VendorName";
         this.mVendorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mVendorComboBox.Name = "mVendorComboBox";
         this.mVendorComboBox.SelectedIndexChanged += new System.EventHandler(this.OnVendorsComboSelectedIndexChanged);
         // 
         // mUpgradeToLabel
         // 
         resources.ApplyResources(this.mUpgradeToLabel, "mUpgradeToLabel");
         this.mUpgradeToLabel.Name = "mUpgradeToLabel";
         // 
         // mUpgradeActionToComboBox
         // 
         resources.ApplyResources(this.mUpgradeActionToComboBox, "mUpgradeActionToComboBox");
         this.mUpgradeActionToComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
         this.mUpgradeActionToComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.mUpgradeActionToComboBox.DisplayMember = "ActionName";
         this.mUpgradeActionToComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mUpgradeActionToComboBox.Name = "mUpgradeActionToComboBox";
         this.mUpgradeActionToComboBox.SelectedIndexChanged += new System.EventHandler(this.OnComboNewEntryUpgradeSelectedIndexChanged);
         // 
         // mButtonNewEntryAdd
         // 
         resources.ApplyResources(this.mButtonNewEntryAdd, "mButtonNewEntryAdd");
         this.mButtonNewEntryAdd.Name = "mButtonNewEntryAdd";
         this.mButtonNewEntryAdd.UseVisualStyleBackColor = true;
         this.mButtonNewEntryAdd.Click += new System.EventHandler(this.OnAddNewRuleBtnClick);
         // 
         // mApplianceLabel
         // 
         resources.ApplyResources(this.mApplianceLabel, "mApplianceLabel");
         this.mApplianceLabel.Name = "mApplianceLabel";
         // 
         // sMainPanel
         // 
         resources.ApplyResources(sMainPanel, "sMainPanel");
         sMainPanel.Controls.Add(this.mDescriptionLabel, 0, 0);
         sMainPanel.Controls.Add(this.mUpgradesGrid, 0, 1);
         sMainPanel.Controls.Add(this.mDeleteRuleBtn, 1, 2);
         sMainPanel.Controls.Add(this.mAddMultipleRulesBtn, 0, 2);
         sMainPanel.Controls.Add(this.mRuleGroupBox, 0, 3);
         sMainPanel.Name = "sMainPanel";
         // 
         // mDescriptionLabel
         // 
         sMainPanel.SetColumnSpan(this.mDescriptionLabel, 2);
         resources.ApplyResources(this.mDescriptionLabel, "mDescriptionLabel");
         this.mDescriptionLabel.Name = "mDescriptionLabel";
         // 
         // mUpgradesGrid
         // 
         this.mUpgradesGrid.AllowUserToAddRows = false;
         this.mUpgradesGrid.AllowUserToDeleteRows = false;
         this.mUpgradesGrid.AllowUserToResizeRows = false;
         this.mUpgradesGrid.AutoGenerateColumns = false;
         this.mUpgradesGrid.BackgroundColor = System.Drawing.Color.White;
         this.mUpgradesGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.mUpgradesGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
         dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle1.BackColor = System.Drawing.Color.Transparent;
         dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.mUpgradesGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
         resources.ApplyResources(this.mUpgradesGrid, "mUpgradesGrid");
         this.mUpgradesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mVendorColumn,
            this.mProductColumn,
            this.mUpgradeToColumn});
         sMainPanel.SetColumnSpan(this.mUpgradesGrid, 2);
         dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8F);
         dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
         dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.mUpgradesGrid.DefaultCellStyle = dataGridViewCellStyle2;
         this.mUpgradesGrid.Name = "mUpgradesGrid";
         this.mUpgradesGrid.RowBackgroundColorActive = System.Drawing.SystemColors.Window;
         this.mUpgradesGrid.RowBackgroundColorDisabled = System.Drawing.SystemColors.Control;
         this.mUpgradesGrid.RowBackgroundColorInactive = System.Drawing.SystemColors.Window;
         this.mUpgradesGrid.RowHeadersVisible = false;
         this.mUpgradesGrid.RowSelectedBorderColorActive = System.Drawing.Color.FromArgb(70, 130, 180);
         this.mUpgradesGrid.RowSelectedBorderColorInactive = System.Drawing.Color.FromArgb(76, 134, 183);
         this.mUpgradesGrid.RowTemplate.Height = 17;
         this.mUpgradesGrid.SelectedCellBorderColor = System.Drawing.Color.FromArgb(0, 0, 255);
         this.mUpgradesGrid.SelectedRowBackgroundColorActive = System.Drawing.Color.FromArgb(176, 196, 222);
         this.mUpgradesGrid.SelectedRowBackgroundColorInactive = System.Drawing.Color.FromArgb(235, 240, 247);
         this.mUpgradesGrid.SortColumnBackgroundColor = System.Drawing.Color.FromArgb(245, 245, 245);
         // 
         // mVendorColumn
         // 
         this.mVendorColumn.AllowHide = false;
         this.mVendorColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mVendorColumn.DataPropertyName = "Vendor";
         resources.ApplyResources(this.mVendorColumn, "mVendorColumn");
         this.mVendorColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mVendorColumn.Name = "mVendorColumn";
         this.mVendorColumn.ReadOnly = true;
         this.mVendorColumn.Sortable = false;
         this.mVendorColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mProductColumn
         // 
         this.mProductColumn.AllowHide = false;
         this.mProductColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mProductColumn.DataPropertyName = "Product";
         resources.ApplyResources(this.mProductColumn, "mProductColumn");
         this.mProductColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mProductColumn.Name = "mProductColumn";
         this.mProductColumn.ReadOnly = true;
         this.mProductColumn.Sortable = false;
         this.mProductColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mUpgradeToColumn
         // 
         this.mUpgradeToColumn.AllowHide = false;
         this.mUpgradeToColumn.AllowToEditImage = false;
         this.mUpgradeToColumn.AllowToEditText = true;
         this.mUpgradeToColumn.AutoFillPredefinedList = false;
         this.mUpgradeToColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mUpgradeToColumn.DataPropertyName = "UpgradeToOption";
         resources.ApplyResources(this.mUpgradeToColumn, "mUpgradeToColumn");
         this.mUpgradeToColumn.Name = "mUpgradeToColumn";
         this.mUpgradeToColumn.PredefinedValuesList = null;
         this.mUpgradeToColumn.Sortable = false;
         // 
         // mDeleteRuleBtn
         // 
         resources.ApplyResources(this.mDeleteRuleBtn, "mDeleteRuleBtn");
         this.mDeleteRuleBtn.Name = "mDeleteRuleBtn";
         this.mDeleteRuleBtn.UseVisualStyleBackColor = true;
         this.mDeleteRuleBtn.Click += new System.EventHandler(this.OnDeleteRuleBtnClick);
         // 
         // mAddMultipleRulesBtn
         // 
         resources.ApplyResources(this.mAddMultipleRulesBtn, "mAddMultipleRulesBtn");
         this.mAddMultipleRulesBtn.Name = "mAddMultipleRulesBtn";
         this.mAddMultipleRulesBtn.UseVisualStyleBackColor = true;
         this.mAddMultipleRulesBtn.Click += new System.EventHandler(this.OnAddMultipleRulesBtnClick);
         // 
         // mRuleGroupBox
         // 
         resources.ApplyResources(this.mRuleGroupBox, "mRuleGroupBox");
         sMainPanel.SetColumnSpan(this.mRuleGroupBox, 2);
         this.mRuleGroupBox.Controls.Add(sComboBoxesTableLayoutPanel);
         this.mRuleGroupBox.Name = "mRuleGroupBox";
         this.mRuleGroupBox.TabStop = false;
         // 
         // NWzVAUpgradeOptionsPage
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(sMainPanel);
         this.Name = "NWzVAUpgradeOptionsPage";
         sComboBoxesTableLayoutPanel.ResumeLayout(false);
         sComboBoxesTableLayoutPanel.PerformLayout();
         sMainPanel.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.mUpgradesGrid)).EndInit();
         this.mRuleGroupBox.ResumeLayout(false);
         this.ResumeLayout(false);
      }

      #endregion

      private VimIntegrityClient.UpgradeProducts.VAUpgradesList mUpgradesGrid;
      private System.Windows.Forms.Button mButtonNewEntryAdd;
      private System.Windows.Forms.ComboBox mUpgradeActionToComboBox;
      private System.Windows.Forms.ComboBox mVendorComboBox;
      private System.Windows.Forms.Button mDeleteRuleBtn;
      private System.Windows.Forms.Button mAddMultipleRulesBtn;
      private System.Windows.Forms.ComboBox mProductComboBox;
      private System.Windows.Forms.Label mVendorLabel;
      private System.Windows.Forms.Label mApplianceLabel;
      private System.Windows.Forms.Label mUpgradeToLabel;
      private System.Windows.Forms.GroupBox mRuleGroupBox;
      private System.Windows.Forms.Label mDescriptionLabel;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mVendorColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mProductColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExComboBoxColumn mUpgradeToColumn;
   }
}
