using System.Drawing;
using System.Windows.Forms;
using VimIntegrityClient.Controls.PieChartPanel;
using EvteTo.Presentation.GridViewEx.Columns;
using EvteTo.Presentation.GridViewEx.ContextMenu;
using EvteTo.Presentation.GridViewEx.Painters;

namespace VimIntegrityClient.EntityComplianceStatus
{
   partial class BaseComplianceStatusView
   {
      private System.ComponentModel.IContainer components;
      protected SplitContainer mMainSplit;
      protected PieChartControl mCompliancePieChart;
      protected ComplianceStatusList mBaselineGroupComplianceList;
      protected ComplianceStatusList mBaselineComplianceList;
      protected Button mHideEntitiesButton;
      protected Panel mBottomButtonPanel;
      protected ComplianceStatusSummaryList mComplianceStatusSummaryList;
      protected VimIntegrityClient.Controls.BreadCrumbLabel mBreadCrumbLabel;
      protected Button mStageButton;
      protected Button mRemediateButton;
      protected TableLayoutPanel sTableLayoutPanel;
      protected FilterControl mFilterControl;
      protected LinkLabel mAttachBaselineLinkLabel;
      protected LinkLabel mScanLinkLabel;
      protected LinkLabel mAdminViewLinkLabel;
      protected LinkLabel mHelpLinkLabel;
      protected Panel sLinksPanel;
      protected ToolTip mComplianceViewToolTip;
      protected GridViewExTextImageColumn mComplianceStatusColumn;
      protected GridViewExTextImageColumn mCountColumn;
      protected GridViewExTextImageColumn mBaselineNameColumn;
      protected GridViewExTextWithImageAndArrowColumn mBaselineTypeColumn;
      protected GridViewExTextWithImageAndArrowColumn mBaselineGroupNameColumn;
      protected ToolTip mPieChartToolTip;
      protected Panel mEntitiesPanel;
      protected Button mChangeToolsUpgradeStatusButton;
      private TableLayoutPanel mBottomButtonTableLayoutPanel;
      protected Panel mEntityLabelsPanel;

      private void InitializeComponent()
      {
         components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseComplianceStatusView));
         PieSlice pieSlice1 = new PieSlice();
         PieSlice pieSlice2 = new PieSlice();
         PieSlice pieSlice3 = new PieSlice();
         PieSlice pieSlice4 = new PieSlice();
         PieSlice pieSlice5 = new PieSlice();
         DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
         DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
         DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
         DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
         DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
         DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
         mMainSplit = new SplitContainer();
         sTableLayoutPanel = new TableLayoutPanel();
         mCompliancePieChart = new PieChartControl();
         mComplianceStatusSummaryList = new ComplianceStatusSummaryList();
         mComplianceStatusColumn = new GridViewExTextImageColumn();
         mCountColumn = new GridViewExTextImageColumn();
         mBaselineComplianceList = new ComplianceStatusList();
         mBaselineNameColumn = new GridViewExTextImageColumn();
         mBaselineTypeColumn = new GridViewExTextWithImageAndArrowColumn();
         mBaselineGroupComplianceList = new ComplianceStatusList();
         mBaselineGroupNameColumn = new GridViewExTextWithImageAndArrowColumn();
         sLinksPanel = new Panel();
         mFilterControl = new FilterControl();
         mScanLinkLabel = new LinkLabel();
         mAttachBaselineLinkLabel = new LinkLabel();
         mHelpLinkLabel = new LinkLabel();
         mAdminViewLinkLabel = new LinkLabel();
         mEntitiesPanel = new Panel();
         mEntityLabelsPanel = new Panel();
         mBreadCrumbLabel = new VimIntegrityClient.Controls.BreadCrumbLabel();
         mBottomButtonPanel = new Panel();
         mBottomButtonTableLayoutPanel = new TableLayoutPanel();
         mRemediateButton = new Button();
         mChangeToolsUpgradeStatusButton = new Button();
         mStageButton = new Button();
         mHideEntitiesButton = new Button();
         mComplianceViewToolTip = new ToolTip(components);
         mPieChartToolTip = new ToolTip(components);
         mMainSplit.Panel1.SuspendLayout();
         mMainSplit.Panel2.SuspendLayout();
         mMainSplit.SuspendLayout();
         sTableLayoutPanel.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)mComplianceStatusSummaryList).BeginInit();
         ((System.ComponentModel.ISupportInitialize)mBaselineComplianceList).BeginInit();
         ((System.ComponentModel.ISupportInitialize)mBaselineGroupComplianceList).BeginInit();
         sLinksPanel.SuspendLayout();
         mEntityLabelsPanel.SuspendLayout();
         mBottomButtonPanel.SuspendLayout();
         mBottomButtonTableLayoutPanel.SuspendLayout();
         SuspendLayout();
         //
         // mMainSplit
         //
         mMainSplit.BackColor = SystemColors.Control;
         resources.ApplyResources(mMainSplit, "mMainSplit");
         mMainSplit.Name = "mMainSplit";
         //
         // mMainSplit.Panel1
         //
         mMainSplit.Panel1.BackColor = SystemColors.Window;
         mMainSplit.Panel1.Controls.Add(sTableLayoutPanel);
         resources.ApplyResources(mMainSplit.Panel1, "mMainSplit.Panel1");
         //
         // mMainSplit.Panel2
         //
         mMainSplit.Panel2.BackColor = SystemColors.Window;
         mMainSplit.Panel2.Controls.Add(mEntitiesPanel);
         mMainSplit.Panel2.Controls.Add(mEntityLabelsPanel);
         resources.ApplyResources(mMainSplit.Panel2, "mMainSplit.Panel2");
         mMainSplit.TabStop = false;
         //
         // sTableLayoutPanel
         //
         resources.ApplyResources(sTableLayoutPanel, "sTableLayoutPanel");
         sTableLayoutPanel.Controls.Add(mCompliancePieChart, 2, 2);
         sTableLayoutPanel.Controls.Add(mComplianceStatusSummaryList, 2, 1);
         sTableLayoutPanel.Controls.Add(mBaselineComplianceList, 1, 1);
         sTableLayoutPanel.Controls.Add(mBaselineGroupComplianceList, 0, 1);
         sTableLayoutPanel.Controls.Add(sLinksPanel, 0, 0);
         sTableLayoutPanel.Name = "sTableLayoutPanel";
         //
         // mCompliancePieChart
         //
         mCompliancePieChart.Chart.ChartAreaPadding = new Padding(0);
         mCompliancePieChart.Chart.HeaderItem.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
         mCompliancePieChart.Chart.HeaderItem.ForeColor = SystemColors.ControlText;
         mCompliancePieChart.Chart.HeaderItem.Text = resources.GetString("mCompliancePieChart.Chart.HeaderItem.Text");
         mCompliancePieChart.Chart.Legend.HeaderItem.BackColor = SystemColors.Window;
         mCompliancePieChart.Chart.Legend.HeaderItem.BorderColor = SystemColors.Window;
         mCompliancePieChart.Chart.Legend.HeaderItem.Text = resources.GetString("mCompliancePieChart.Chart.Legend.HeaderItem.Text");
         mCompliancePieChart.Chart.Legend.HeaderItem.TextIndent = 20;
         mCompliancePieChart.Chart.Padding = new Padding(5, 5, 5, 0);
         mCompliancePieChart.Chart.PieAlignment = ContentAlignment.MiddleRight;
         mCompliancePieChart.Chart.PrimaryInfoFont = new Font("Tahoma", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
         mCompliancePieChart.Chart.ShowHeader = false;
         mCompliancePieChart.Chart.ShowLegend = false;
         pieSlice1.BackColor1 = Color.FromArgb(248, 57, 44);
         pieSlice1.BackColor2 = Color.FromArgb(248, 57, 44);
         pieSlice1.LegendItem.Text = resources.GetString("resource.Text");
         pieSlice1.LegendItem.TextIndent = 20;
         pieSlice1.Value = 0F;
         pieSlice2.BackColor1 = Color.FromArgb(201, 221, 241);
         pieSlice2.BackColor2 = Color.FromArgb(201, 221, 241);
         pieSlice2.LegendItem.Text = resources.GetString("resource.Text1");
         pieSlice2.LegendItem.TextIndent = 20;
         pieSlice2.Value = 0F;
         pieSlice3.BackColor1 = Color.FromArgb(254, 232, 109);
         pieSlice3.BackColor2 = Color.FromArgb(254, 232, 109);
         pieSlice3.LegendItem.Text = resources.GetString("resource.Text2");
         pieSlice3.Value = 0F;
         pieSlice4.BackColor1 = Color.FromArgb(90, 245, 134);
         pieSlice4.BackColor2 = Color.FromArgb(90, 245, 134);
         pieSlice4.LegendItem.Text = resources.GetString("resource.Text3");
         pieSlice4.LegendItem.TextIndent = 20;
         pieSlice4.Value = 1F;
         pieSlice5.BackColor1 = Color.FromArgb(201, 221, 241);
         pieSlice5.BackColor2 = Color.FromArgb(201, 221, 241);
         pieSlice5.LegendItem.SecondLineText = resources.GetString("resource.SecondLineText");
         pieSlice5.LegendItem.ShowPercents = false;
         pieSlice5.LegendItem.Text = resources.GetString("resource.Text4");
         pieSlice5.Value = 0F;
         mCompliancePieChart.Chart.Slices.Add(pieSlice1);
         mCompliancePieChart.Chart.Slices.Add(pieSlice2);
         mCompliancePieChart.Chart.Slices.Add(pieSlice3);
         mCompliancePieChart.Chart.Slices.Add(pieSlice4);
         mCompliancePieChart.Chart.Slices.Add(pieSlice5);
         resources.ApplyResources(mCompliancePieChart, "mCompliancePieChart");
         mCompliancePieChart.MaximumSize = new Size(200, 120);
         mCompliancePieChart.Name = "mCompliancePieChart";
         //
         // mComplianceStatusSummaryList
         //
         mComplianceStatusSummaryList.AllowColumnReorder = false;
         mComplianceStatusSummaryList.AllowUserToAddRows = false;
         mComplianceStatusSummaryList.AllowUserToDeleteRows = false;
         mComplianceStatusSummaryList.AllowUserToResizeRows = false;
         mComplianceStatusSummaryList.BackgroundColor = Color.White;
         mComplianceStatusSummaryList.BorderStyle = BorderStyle.Fixed3D;
         mComplianceStatusSummaryList.CellBorderStyle = DataGridViewCellBorderStyle.None;
         dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle1.BackColor = Color.Transparent;
         dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
         dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
         dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
         dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
         mComplianceStatusSummaryList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
         resources.ApplyResources(mComplianceStatusSummaryList, "mComplianceStatusSummaryList");
         mComplianceStatusSummaryList.Columns.AddRange(new DataGridViewColumn[] {
            mComplianceStatusColumn,
            mCountColumn});
         mComplianceStatusSummaryList.ContextMenuManager.ColumnCommandsVisibility = ColumnCommandsVisibility.None;
         mComplianceStatusSummaryList.ContextMenuManager.DefaultCommandsVisibility = ContextMenuVisibility.None;
         mComplianceStatusSummaryList.ContextMenuManager.MenuVisibility = ContextMenuVisibility.None;
         dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle2.BackColor = SystemColors.Window;
         dataGridViewCellStyle2.Font = new Font("Arial", 8F);
         dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
         dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
         dataGridViewCellStyle2.SelectionForeColor = Color.Black;
         dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
         mComplianceStatusSummaryList.DefaultCellStyle = dataGridViewCellStyle2;
         mComplianceStatusSummaryList.MaximumSize = new Size(200, 106);
         mComplianceStatusSummaryList.Name = "mComplianceStatusSummaryList";
         mComplianceStatusSummaryList.RowBackgroundColorActive = SystemColors.Window;
         mComplianceStatusSummaryList.RowBackgroundColorDisabled = SystemColors.Control;
         mComplianceStatusSummaryList.RowBackgroundColorInactive = SystemColors.Window;
         mComplianceStatusSummaryList.RowHeadersVisible = false;
         mComplianceStatusSummaryList.RowSelectedBorderColorActive = Color.FromArgb(70, 130, 180);
         mComplianceStatusSummaryList.RowSelectedBorderColorInactive = Color.FromArgb(76, 134, 183);
         mComplianceStatusSummaryList.RowTemplate.Height = 17;
         mComplianceStatusSummaryList.SelectedCellBorderColor = Color.FromArgb(0, 0, 255);
         mComplianceStatusSummaryList.SelectedRowBackgroundColorActive = Color.FromArgb(176, 196, 222);
         mComplianceStatusSummaryList.SelectedRowBackgroundColorInactive = Color.FromArgb(235, 240, 247);
         mComplianceStatusSummaryList.SortColumnBackgroundColor = Color.FromArgb(245, 245, 245);
         mComplianceStatusSummaryList.CellToolTipTextNeeded += new DataGridViewCellToolTipTextNeededEventHandler(OnComplianceStatusSummaryList_CellToolTipTextNeeded);
         //
         // mComplianceStatusColumn
         //
         mComplianceStatusColumn.AllowHide = false;
         mComplianceStatusColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         mComplianceStatusColumn.DataPropertyName = "EntitiesStatus";
         mComplianceStatusColumn.FillWeight = 92.72727F;
         resources.ApplyResources(mComplianceStatusColumn, "mComplianceStatusColumn");
         mComplianceStatusColumn.ImagePosition = PaintPosition.Left;
         mComplianceStatusColumn.Name = "mComplianceStatusColumn";
         mComplianceStatusColumn.Sortable = false;
         mComplianceStatusColumn.TextPosition = PaintPosition.Left;
         //
         // mCountColumn
         //
         mCountColumn.AllowHide = false;
         mCountColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         mCountColumn.DataPropertyName = "EntitiesCount";
         mCountColumn.FillWeight = 27.27273F;
         mCountColumn.ImagePosition = PaintPosition.Left;
         resources.ApplyResources(mCountColumn, "mCountColumn");
         mCountColumn.Name = "mCountColumn";
         mCountColumn.TextPosition = PaintPosition.Left;
         //
         // mBaselineComplianceList
         //
         mBaselineComplianceList.AllowColumnReorder = false;
         mBaselineComplianceList.AllowUserToAddRows = false;
         mBaselineComplianceList.AllowUserToDeleteRows = false;
         mBaselineComplianceList.AllowUserToResizeRows = false;
         mBaselineComplianceList.BackgroundColor = Color.White;
         mBaselineComplianceList.BorderStyle = BorderStyle.Fixed3D;
         mBaselineComplianceList.CellBorderStyle = DataGridViewCellBorderStyle.None;
         dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle3.BackColor = Color.Transparent;
         dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
         dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
         dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
         dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
         mBaselineComplianceList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
         resources.ApplyResources(mBaselineComplianceList, "mBaselineComplianceList");
         mBaselineComplianceList.Columns.AddRange(new DataGridViewColumn[] {
            mBaselineNameColumn,
            mBaselineTypeColumn});
         mBaselineComplianceList.ContextMenuManager.ColumnCommandsVisibility = ColumnCommandsVisibility.None;
         dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle4.BackColor = SystemColors.Window;
         dataGridViewCellStyle4.Font = new Font("Arial", 8F);
         dataGridViewCellStyle4.ForeColor = SystemColors.ControlText;
         dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
         dataGridViewCellStyle4.SelectionForeColor = Color.Black;
         dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
         mBaselineComplianceList.DefaultCellStyle = dataGridViewCellStyle4;
         mBaselineComplianceList.Name = "mBaselineComplianceList";
         mBaselineComplianceList.RowBackgroundColorActive = SystemColors.Window;
         mBaselineComplianceList.RowBackgroundColorDisabled = SystemColors.Control;
         mBaselineComplianceList.RowBackgroundColorInactive = SystemColors.Window;
         mBaselineComplianceList.RowHeadersVisible = false;
         mBaselineComplianceList.RowSelectedBorderColorActive = Color.FromArgb(70, 130, 180);
         mBaselineComplianceList.RowSelectedBorderColorInactive = Color.FromArgb(76, 134, 183);
         sTableLayoutPanel.SetRowSpan(mBaselineComplianceList, 2);
         mBaselineComplianceList.RowTemplate.Height = 17;
         mBaselineComplianceList.SelectedCellBorderColor = Color.FromArgb(0, 0, 255);
         mBaselineComplianceList.SelectedRowBackgroundColorActive = Color.FromArgb(176, 196, 222);
         mBaselineComplianceList.SelectedRowBackgroundColorInactive = Color.FromArgb(235, 240, 247);
         mBaselineComplianceList.SortColumnBackgroundColor = Color.FromArgb(245, 245, 245);
         //
         // mBaselineNameColumn
         //
         mBaselineNameColumn.AllowHide = false;
         mBaselineNameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         mBaselineNameColumn.DataPropertyName = "BaselineNameStatus";
         resources.ApplyResources(mBaselineNameColumn, "mBaselineNameColumn");
         mBaselineNameColumn.ImagePosition = PaintPosition.Left;
         mBaselineNameColumn.Name = "mBaselineNameColumn";
         mBaselineNameColumn.TextPosition = PaintPosition.Left;
         //
         // mBaselineTypeColumn
         //
         mBaselineTypeColumn.AllowHide = false;
         mBaselineTypeColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         mBaselineTypeColumn.ComplianceArrowImage = ((Image)(resources.GetObject("mBaselineTypeColumn.ComplianceArrowImage")));
         mBaselineTypeColumn.DataPropertyName = "BaselineType";
         mBaselineTypeColumn.FillWeight = 20F;
         resources.ApplyResources(mBaselineTypeColumn, "mBaselineTypeColumn");
         mBaselineTypeColumn.ImagePosition = PaintPosition.Left;
         mBaselineTypeColumn.Name = "mBaselineTypeColumn";
         mBaselineTypeColumn.TextPosition = PaintPosition.Left;
         //
         // mBaselineGroupComplianceList
         //
         mBaselineGroupComplianceList.AllowUserToAddRows = false;
         mBaselineGroupComplianceList.AllowUserToDeleteRows = false;
         mBaselineGroupComplianceList.AllowUserToResizeRows = false;
         mBaselineGroupComplianceList.BackgroundColor = Color.White;
         mBaselineGroupComplianceList.BorderStyle = BorderStyle.Fixed3D;
         mBaselineGroupComplianceList.CellBorderStyle = DataGridViewCellBorderStyle.None;
         dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle5.BackColor = Color.Transparent;
         dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
         dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
         dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
         dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
         mBaselineGroupComplianceList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
         resources.ApplyResources(mBaselineGroupComplianceList, "mBaselineGroupComplianceList");
         mBaselineGroupComplianceList.Columns.AddRange(new DataGridViewColumn[] {
            mBaselineGroupNameColumn});
         mBaselineGroupComplianceList.ContextMenuManager.ColumnCommandsVisibility = ColumnCommandsVisibility.None;
         dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle6.BackColor = SystemColors.Window;
         dataGridViewCellStyle6.Font = new Font("Arial", 8F);
         dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
         dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
         dataGridViewCellStyle6.SelectionForeColor = Color.Black;
         dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
         mBaselineGroupComplianceList.DefaultCellStyle = dataGridViewCellStyle6;
         mBaselineGroupComplianceList.MultiSelect = false;
         mBaselineGroupComplianceList.Name = "mBaselineGroupComplianceList";
         mBaselineGroupComplianceList.RowBackgroundColorActive = SystemColors.Window;
         mBaselineGroupComplianceList.RowBackgroundColorDisabled = SystemColors.Control;
         mBaselineGroupComplianceList.RowBackgroundColorInactive = SystemColors.Window;
         mBaselineGroupComplianceList.RowHeadersVisible = false;
         mBaselineGroupComplianceList.RowSelectedBorderColorActive = Color.FromArgb(70, 130, 180);
         mBaselineGroupComplianceList.RowSelectedBorderColorInactive = Color.FromArgb(76, 134, 183);
         sTableLayoutPanel.SetRowSpan(mBaselineGroupComplianceList, 2);
         mBaselineGroupComplianceList.RowTemplate.Height = 17;
         mBaselineGroupComplianceList.SelectedCellBorderColor = Color.FromArgb(0, 0, 255);
         mBaselineGroupComplianceList.SelectedRowBackgroundColorActive = Color.FromArgb(176, 196, 222);
         mBaselineGroupComplianceList.SelectedRowBackgroundColorInactive = Color.FromArgb(235, 240, 247);
         mBaselineGroupComplianceList.SortColumnBackgroundColor = Color.FromArgb(245, 245, 245);
         //
         // mBaselineGroupNameColumn
         //
         mBaselineGroupNameColumn.AllowHide = false;
         mBaselineGroupNameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         mBaselineGroupNameColumn.ComplianceArrowImage = ((Image)(resources.GetObject("mBaselineGroupNameColumn.ComplianceArrowImage")));
         mBaselineGroupNameColumn.DataPropertyName = "BaselineGroupNameStatus";
         resources.ApplyResources(mBaselineGroupNameColumn, "mBaselineGroupNameColumn");
         mBaselineGroupNameColumn.ImagePosition = PaintPosition.Left;
         mBaselineGroupNameColumn.Name = "mBaselineGroupNameColumn";
         mBaselineGroupNameColumn.TextPosition = PaintPosition.Left;
         //
         // sLinksPanel
         //
         sTableLayoutPanel.SetColumnSpan(sLinksPanel, 3);
         sLinksPanel.Controls.Add(mFilterControl);
         sLinksPanel.Controls.Add(mScanLinkLabel);
         sLinksPanel.Controls.Add(mAttachBaselineLinkLabel);
         sLinksPanel.Controls.Add(mHelpLinkLabel);
         sLinksPanel.Controls.Add(mAdminViewLinkLabel);
         resources.ApplyResources(sLinksPanel, "sLinksPanel");
         sLinksPanel.Name = "sLinksPanel";
         //
         // mFilterControl
         //
         resources.ApplyResources(mFilterControl, "mFilterControl");
         mFilterControl.Name = "mFilterControl";
         //
         // mScanLinkLabel
         //
         resources.ApplyResources(mScanLinkLabel, "mScanLinkLabel");
         mScanLinkLabel.Cursor = Cursors.Default;
         mScanLinkLabel.LinkBehavior = LinkBehavior.NeverUnderline;
         mScanLinkLabel.Name = "mScanLinkLabel";
         mScanLinkLabel.TabStop = true;
         mScanLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(OnScanLinkClicked);
         //
         // mAttachBaselineLinkLabel
         //
         resources.ApplyResources(mAttachBaselineLinkLabel, "mAttachBaselineLinkLabel");
         mAttachBaselineLinkLabel.Cursor = Cursors.Default;
         mAttachBaselineLinkLabel.LinkBehavior = LinkBehavior.NeverUnderline;
         mAttachBaselineLinkLabel.Name = "mAttachBaselineLinkLabel";
         mAttachBaselineLinkLabel.TabStop = true;
         mAttachBaselineLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(OnAttachBaselineLinkClicked);
         //
         // mHelpLinkLabel
         //
         resources.ApplyResources(mHelpLinkLabel, "mHelpLinkLabel");
         mHelpLinkLabel.Cursor = Cursors.Default;
         mHelpLinkLabel.LinkBehavior = LinkBehavior.NeverUnderline;
         mHelpLinkLabel.Name = "mHelpLinkLabel";
         mHelpLinkLabel.TabStop = true;
         mHelpLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(OnHelpLinkClicked);
         //
         // mAdminViewLinkLabel
         //
         resources.ApplyResources(mAdminViewLinkLabel, "mAdminViewLinkLabel");
         mAdminViewLinkLabel.Cursor = Cursors.Default;
         mAdminViewLinkLabel.LinkBehavior = LinkBehavior.NeverUnderline;
         mAdminViewLinkLabel.Name = "mAdminViewLinkLabel";
         mAdminViewLinkLabel.TabStop = true;
         mAdminViewLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(OnAdminViewLinkClicked);
         //
         // mEntitiesPanel
         //
         resources.ApplyResources(mEntitiesPanel, "mEntitiesPanel");
         mEntitiesPanel.Name = "mEntitiesPanel";
         //
         // mEntityLabelsPanel
         //
         mEntityLabelsPanel.Controls.Add(mBreadCrumbLabel);
         resources.ApplyResources(mEntityLabelsPanel, "mEntityLabelsPanel");
         mEntityLabelsPanel.Name = "mEntityLabelsPanel";
         //
         // mBreadCrumbLabel
         //
         resources.ApplyResources(mBreadCrumbLabel, "mBreadCrumbLabel");
         mBreadCrumbLabel.Name = "mBreadCrumbLabel";
         //
         // mBottomButtonPanel
         //
         mBottomButtonPanel.Controls.Add(mBottomButtonTableLayoutPanel);
         resources.ApplyResources(mBottomButtonPanel, "mBottomButtonPanel");
         mBottomButtonPanel.Name = "mBottomButtonPanel";
         //
         // mBottomButtonTableLayoutPanel
         //
         resources.ApplyResources(mBottomButtonTableLayoutPanel, "mBottomButtonTableLayoutPanel");
         mBottomButtonTableLayoutPanel.Controls.Add(mRemediateButton, 3, 0);
         mBottomButtonTableLayoutPanel.Controls.Add(mChangeToolsUpgradeStatusButton, 1, 0);
         mBottomButtonTableLayoutPanel.Controls.Add(mStageButton, 2, 0);
         mBottomButtonTableLayoutPanel.Controls.Add(mHideEntitiesButton, 0, 0);
         mBottomButtonTableLayoutPanel.Name = "mBottomButtonTableLayoutPanel";
         //
         // mRemediateButton
         //
         resources.ApplyResources(mRemediateButton, "mRemediateButton");
         mRemediateButton.BackColor = SystemColors.Control;
         mRemediateButton.Name = "mRemediateButton";
         mRemediateButton.UseVisualStyleBackColor = false;
         mRemediateButton.Click += new System.EventHandler(OnRemediateBtnClick);
         //
         // mChangeToolsUpgradeStatusButton
         //
         resources.ApplyResources(mChangeToolsUpgradeStatusButton, "mChangeToolsUpgradeStatusButton");
         mChangeToolsUpgradeStatusButton.BackColor = SystemColors.Control;
         mChangeToolsUpgradeStatusButton.Name = "mChangeToolsUpgradeStatusButton";
         mChangeToolsUpgradeStatusButton.UseVisualStyleBackColor = false;
         mChangeToolsUpgradeStatusButton.Click += new System.EventHandler(OnEditToolsUpgradeSettingsButtonClick);
         //
         // mStageButton
         //
         resources.ApplyResources(mStageButton, "mStageButton");
         mStageButton.BackColor = SystemColors.Control;
         mStageButton.Name = "mStageButton";
         mStageButton.UseVisualStyleBackColor = false;
         mStageButton.Click += new System.EventHandler(OnStageButtonClick);
         //
         // mHideEntitiesButton
         //
         resources.ApplyResources(mHideEntitiesButton, "mHideEntitiesButton");
         mHideEntitiesButton.BackColor = SystemColors.Control;
         mHideEntitiesButton.Name = "mHideEntitiesButton";
         mHideEntitiesButton.UseVisualStyleBackColor = false;
         mHideEntitiesButton.Click += new System.EventHandler(OnHideEntitiesBtnClick);
         //
         // BaseComplianceStatusView
         //
         resources.ApplyResources(this, "$this");
         AutoScaleMode = AutoScaleMode.Font;
         BackColor = SystemColors.Window;
         Controls.Add(mMainSplit);
         Controls.Add(mBottomButtonPanel);
         Name = "BaseComplianceStatusView";
         mMainSplit.Panel1.ResumeLayout(false);
         mMainSplit.Panel2.ResumeLayout(false);
         mMainSplit.ResumeLayout(false);
         sTableLayoutPanel.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)mComplianceStatusSummaryList).EndInit();
         ((System.ComponentModel.ISupportInitialize)mBaselineComplianceList).EndInit();
         ((System.ComponentModel.ISupportInitialize)mBaselineGroupComplianceList).EndInit();
         sLinksPanel.ResumeLayout(false);
         sLinksPanel.PerformLayout();
         mEntityLabelsPanel.ResumeLayout(false);
         mBottomButtonPanel.ResumeLayout(false);
         mBottomButtonTableLayoutPanel.ResumeLayout(false);
         mBottomButtonTableLayoutPanel.PerformLayout();
         ResumeLayout(false);
      }

      protected enum PieChartSlices
      {
         NotCompliant = 0,
         Unknown = 1,
         Incompatible = 2,
         Compliant = 3,
         NoBaselines = 4
      }
   }
}
