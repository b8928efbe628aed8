/*
 * Shows the upgrade releases on the server: a release list in the top pane and, below it, a grid
 * of the software packages in the selected release. SetIntegrityServer connects the list to a
 * server context and reads the import permission. Each change of selection in the list reloads the
 * grid through VUMUtils and decides whether the delete link is enabled. Import and delete are
 * passed on to UiCommands. The compliance link goes back through the root view, so SetRootView
 * must be called before that link can be used.
 */
namespace VimIntegrityClient.UpgradeReleases
{
   using System;
   using System.Drawing;
   using EvteTo.Presentation.GridViewEx;
   using VimIntegrityClient.Common;
   using VimIntegrityClient.Common.Utils;
   using EvteTo.Presentation.GridViewEx.Columns;
   using EvteTo.Presentation.GridViewEx.Data;
   using VpxClientCommon;
   using VimIntegrityClient.Resources;
   using System.Windows.Forms;
   using static Integrity.UpgradeProductManager;
   using VimIntegrityClient.TopLevelViews;
   using VimIntegrityClient;
   using EvteTo.Presentation;
   using Integrity;
   using System.ComponentModel;
   using EvteTo.Presentation.GridViewEx.Painters;

   /// <summary>
   /// View that shows up in the client that allows the user
   /// to view the upgrade releases in the system.
   /// </summary>
   public class UpgradeReleaseView
      : ViewData
      , IIntegrityServerDependent
      , IQuickLinkView
   {
      #region Private Members

      /// <summary>
      /// The root view that contains all of the integrity plugin
      /// views.  Used here for navigation of back and forward within
      /// the plugin.
      /// </summary>
      private RootView mRootView;

      /// <summary>
      /// The Integrity Server context.
      /// </summary>
      private IntegrityServerContext mServerContext;

      /// <summary>
      /// Indicates if the client can do a import file or not.
      /// </summary>
      private bool mIsImportFileEnabled;

      /// <summary>
      /// Binding list of the software packages for the selected release.
      /// </summary>
      private readonly SortableBindingList<SoftwarePackagePO>
         mSoftwarePackageBindingList;

      #endregion

      #region Designer Members

      private IContainer components;
      private SplitContainer mSplitContainer;
      private Panel mReleaseTopPanel;
      private LinkLabel mDeleteLink;
      private LinkLabel mImportLink;
      private Label mReleasesLabel;
      private EvteTo.Presentation.GridViewEx.GridViewEx mSoftwareUpdateGridView;
      private Label mBaselinesLabel;
      private LinkLabel mComplianceViewLinkLabel;
      private Panel mIntroPanel;
      private Label sSoftwarePackagesLabel;
      private UpgradeReleaseList mUpgradeReleaseList;
      private GridViewExTextImageColumn mNameColumn;
      private GridViewExTextImageColumn mVersionColumn;
      private GridViewExTextImageColumn mVendorColumn;
      private GridViewExTextImageColumn mAcceptanceLevel;
      private GridViewExTextImageColumn mReleaseDateColumn;
      private GridViewExTextImageColumn mSizeColumn;
      private ToolTip mComplianceViewBtnTooltip;

      #endregion

      #region Public Methods

      /// <summary>
      /// Constructor.
      /// </summary>
      public UpgradeReleaseView()
      {
         // The designer controls must exist before the constructor binds the grid and sets the
         // tooltip below.
         InitializeComponent();

         mSoftwarePackageBindingList
            = new SortableBindingList<SoftwarePackagePO>();
         // The grid is bound to this list once, so later Clear and Add calls update the rows
         // directly. Each column takes its value from the SoftwarePackagePO property named in its
         // DataPropertyName.
         mSoftwareUpdateGridView.DataSource = mSoftwarePackageBindingList;

         mComplianceViewBtnTooltip.SetToolTip(
            mComplianceViewLinkLabel,
            StringResources.ComplianceViewBtn_Tooltip);
      }

      /// <summary>
      /// Set the root view.  This is used to allow the view to
      /// be able to tell the root view to navigate elsewhere.
      /// </summary>
      /// <param name="view">The root view.</param>
      public void SetRootView(RootView view)
      {
         // Kept only so the compliance link can ask the root view to navigate.
         mRootView = view;
      }

      /// <summary>
      /// Set the integrity server for this view.  This allows the
      /// view to get access to the data specific to this server.
      /// </summary>
      /// <param name="context">The IntegrityServerContext.</param>
      public void SetIntegrityServer(IntegrityServerContext
                                     context)
      {
         // A null context, or the one already in use, is ignored, so the list's providers are not
         // set up a second time.
         if(context == null ||
            context == mServerContext)
         {
            return;
         }

         // On the first call there is no earlier context, so there is nothing to detach.
         if(mServerContext != null)
         {
            DetachFromServerContext();
         }

         mServerContext = context;

         // The new context starts with no selected release, so delete stays off until
         // OnSelectedReleaseChanged turns it back on.
         mDeleteLink.Enabled = false;
         mUpgradeReleaseList.InitProviders(mServerContext);

         // The permission is stored because OnSelectedReleaseChanged checks it again: deleting
         // also requires import permission.
         mIsImportFileEnabled =
            Globals.PermissionManager.IsImportFileEnabled();

         mImportLink.Enabled = mIsImportFileEnabled;
      }

      #endregion

      #region Private Methods

      /// <summary>
      /// Detach from the current integrity server context.
      /// </summary>
      private void DetachFromServerContext()
      {
         // Lets the release list release its own connection to the old context before the new one
         // is set.
         mUpgradeReleaseList.DetachFromServerContext();
      }

      /// <summary>
      /// Loads the software packages for the selected release.
      /// </summary>
      /// <param name="releaseKey">The key of the release.</param>
      private void LoadSoftwarePackagesForRelease(string releaseKey)
      {
         // Clearing first stops rows from the previously selected release from staying in the
         // grid.
         mSoftwarePackageBindingList.Clear();

         UpgradeProduct product =
            VUMUtils.GetUpgradeProductsForRelease(releaseKey);

         // Each package of the release's single upgrade product becomes one grid row, wrapped in a
         // presentation object.
         foreach(SoftwarePackage software in product.SoftwarePackages)
         {
            SoftwarePackagePO off
               = new SoftwarePackagePO(software);
            mSoftwarePackageBindingList.Add(off);
         }
      }

      #endregion

      #region UI event handlers

      /// <summary>
      /// Called when the compliance view link is clicked.
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void OnComplianceViewLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
            // If SetRootView was never called, mRootView is null here.
            mRootView.NavigateToLastComplianceView();
      }

      /// <summary>
      /// Called when the import link is clicked.  This will
      /// cause the import upgrade wizard to be launched.
      /// </summary>
      /// <param name="sender">The event source.</param>
      /// <param name="e">The event arguments.</param>
      private void OnImportUpgradeLinkClicked(object sender,
                                              LinkLabelLinkClickedEventArgs e)
      {
         UiCommands.ImportUpgradeRelease();
      }

      /// <summary>
      /// Called when the delete release link is clicked.  Calls
      /// UiCommands to delete the upgrade release based on the
      /// selected release.
      /// </summary>
      /// <param name="sender">The event source.</param>
      /// <param name="e">The event arguments.</param>
      private void OnDeleteReleaseLinkClicked(object sender,
                                              LinkLabelLinkClickedEventArgs e)
      {
         // With no release selected, the click does nothing.
         if(mUpgradeReleaseList.SelectedRelease != null)
         {
            UiCommands.DeleteUpgradeRelease(
               mUpgradeReleaseList.SelectedRelease.ReleaseKey);
         }
      }

      /// <summary>
      /// Calls when the selected release has changed.
      /// </summary>
      /// <param name="sender">the source object.</param>
      /// <param name="e"> the event argument.</param>
      private void OnSelectedReleaseChanged(object sender, EventArgs e)
      {
         // A selection makes the grid show that release's packages; with no selection the grid is
         // emptied.
         if(mUpgradeReleaseList.SelectedRelease != null)
         {
            //find and show all the software packages which belong to
            //the selected release
            LoadSoftwarePackagesForRelease(
               mUpgradeReleaseList.SelectedRelease.ReleaseKey);
         }
         else
         {
            mSoftwarePackageBindingList.Clear();
         }
         // Both conditions must hold. For example, with a release selected but import permission
         // false, the link stays disabled.
         mDeleteLink.Enabled = (
            ( mUpgradeReleaseList.SelectedRelease != null ) &&
            ( mIsImportFileEnabled == true ));
      }

      #endregion

      #region Component Designer generated code

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">True if managed resources should be disposed.</param>
      protected override void Dispose(bool disposing)
      {
         // components owns the tooltip created with it. When disposing is false, managed objects
         // are left alone and only the base class cleans up.
         if(disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Required method for Designer support.
      /// </summary>
      private void InitializeComponent()
      {
         components = new Container();
         ComponentResourceManager resources =
            new ComponentResourceManager(typeof(UpgradeReleaseView));
         DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
         DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
         mSplitContainer = new SplitContainer();
         mUpgradeReleaseList = new UpgradeReleaseList();
         mReleaseTopPanel = new Panel();
         mImportLink = new LinkLabel();
         mDeleteLink = new LinkLabel();
         mReleasesLabel = new Label();
         mComplianceViewLinkLabel = new LinkLabel();
         mSoftwareUpdateGridView = new EvteTo.Presentation.GridViewEx.GridViewEx();
         mNameColumn = new GridViewExTextImageColumn();
         mVersionColumn = new GridViewExTextImageColumn();
         mVendorColumn = new GridViewExTextImageColumn();
         mAcceptanceLevel = new GridViewExTextImageColumn();
         mReleaseDateColumn = new GridViewExTextImageColumn();
         mSizeColumn = new GridViewExTextImageColumn();
         mIntroPanel = new Panel();
         sSoftwarePackagesLabel = new Label();
         mBaselinesLabel = new Label();
         mComplianceViewBtnTooltip = new ToolTip(components);
         mSplitContainer.Panel1.SuspendLayout();
         mSplitContainer.Panel2.SuspendLayout();
         mSplitContainer.SuspendLayout();
         mReleaseTopPanel.SuspendLayout();
         ((ISupportInitialize)mSoftwareUpdateGridView).BeginInit();
         mIntroPanel.SuspendLayout();
         SuspendLayout();
         //
         // mSplitContainer
         //
         resources.ApplyResources(mSplitContainer, "mSplitContainer");
         mSplitContainer.Name = "mSplitContainer";
         mSplitContainer.Panel1.Controls.Add(mUpgradeReleaseList);
         mSplitContainer.Panel1.Controls.Add(mReleaseTopPanel);
         mSplitContainer.Panel2.Controls.Add(mSoftwareUpdateGridView);
         mSplitContainer.Panel2.Controls.Add(mIntroPanel);
         //
         // mUpgradeReleaseList
         //
         resources.ApplyResources(mUpgradeReleaseList, "mUpgradeReleaseList");
         mUpgradeReleaseList.Name = "mUpgradeReleaseList";
         mUpgradeReleaseList.ShowContextMenuItems = true;
         mUpgradeReleaseList.SelectedReleaseChanged +=
            new EventHandler(OnSelectedReleaseChanged);
         //
         // mReleaseTopPanel
         //
         mReleaseTopPanel.Controls.Add(mImportLink);
         mReleaseTopPanel.Controls.Add(mDeleteLink);
         mReleaseTopPanel.Controls.Add(mReleasesLabel);
         mReleaseTopPanel.Controls.Add(mComplianceViewLinkLabel);
         resources.ApplyResources(mReleaseTopPanel, "mReleaseTopPanel");
         mReleaseTopPanel.Name = "mReleaseTopPanel";
         //
         // mImportLink
         //
         resources.ApplyResources(mImportLink, "mImportLink");
         mImportLink.Cursor = Cursors.Hand;
         mImportLink.LinkBehavior = LinkBehavior.NeverUnderline;
         mImportLink.Name = "mImportLink";
         mImportLink.TabStop = true;
         mImportLink.LinkClicked +=
            new LinkLabelLinkClickedEventHandler(OnImportUpgradeLinkClicked);
         //
         // mDeleteLink
         //
         resources.ApplyResources(mDeleteLink, "mDeleteLink");
         mDeleteLink.Cursor = Cursors.Hand;
         mDeleteLink.LinkBehavior = LinkBehavior.NeverUnderline;
         mDeleteLink.Name = "mDeleteLink";
         mDeleteLink.TabStop = true;
         mDeleteLink.LinkClicked +=
            new LinkLabelLinkClickedEventHandler(OnDeleteReleaseLinkClicked);
         //
         // mReleasesLabel
         //
         resources.ApplyResources(mReleasesLabel, "mReleasesLabel");
         mReleasesLabel.Name = "mReleasesLabel";
         //
         // mComplianceViewLinkLabel
         //
         resources.ApplyResources(mComplianceViewLinkLabel, "mComplianceViewLinkLabel");
         mComplianceViewLinkLabel.Cursor = Cursors.Hand;
         mComplianceViewLinkLabel.LinkBehavior = LinkBehavior.NeverUnderline;
         mComplianceViewLinkLabel.Name = "mComplianceViewLinkLabel";
         mComplianceViewLinkLabel.TabStop = true;
         mComplianceViewLinkLabel.LinkClicked +=
            new LinkLabelLinkClickedEventHandler(OnComplianceViewLinkClicked);
         //
         // mSoftwareUpdateGridView
         //
         mSoftwareUpdateGridView.AllowUserToAddRows = false;
         mSoftwareUpdateGridView.AllowUserToDeleteRows = false;
         mSoftwareUpdateGridView.AllowUserToResizeRows = false;
         mSoftwareUpdateGridView.BackgroundColor = Color.White;
         mSoftwareUpdateGridView.BorderStyle = BorderStyle.Fixed3D;
         mSoftwareUpdateGridView.CellBorderStyle = DataGridViewCellBorderStyle.None;
         headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
         headerCellStyle.BackColor = Color.Transparent;
         headerCellStyle.Font = new Font("Microsoft Sans Serif", 8.25f,
                                         FontStyle.Regular,
                                         GraphicsUnit.Point, (byte)0);
         headerCellStyle.ForeColor = SystemColors.WindowText;
         headerCellStyle.SelectionBackColor = SystemColors.Highlight;
         headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
         headerCellStyle.WrapMode = DataGridViewTriState.True;
         mSoftwareUpdateGridView.ColumnHeadersDefaultCellStyle = headerCellStyle;
         resources.ApplyResources(mSoftwareUpdateGridView, "mSoftwareUpdateGridView");
         mSoftwareUpdateGridView.Columns.AddRange(new DataGridViewColumn[] {
            mNameColumn,
            mVersionColumn,
            mVendorColumn,
            mAcceptanceLevel,
            mReleaseDateColumn,
            mSizeColumn});
         defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
         defaultCellStyle.BackColor = SystemColors.Window;
         defaultCellStyle.Font = new Font("Arial", 8f);
         defaultCellStyle.ForeColor = SystemColors.ControlText;
         defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
         defaultCellStyle.SelectionForeColor = Color.Black;
         defaultCellStyle.WrapMode = DataGridViewTriState.False;
         mSoftwareUpdateGridView.DefaultCellStyle = defaultCellStyle;
         mSoftwareUpdateGridView.Name = "mSoftwareUpdateGridView";
         mSoftwareUpdateGridView.RowBackgroundColorActive = SystemColors.Window;
         mSoftwareUpdateGridView.RowBackgroundColorDisabled = SystemColors.Control;
         mSoftwareUpdateGridView.RowBackgroundColorInactive = SystemColors.Window;
         mSoftwareUpdateGridView.RowHeadersVisible = false;
         mSoftwareUpdateGridView.RowSelectedBorderColorActive =
            Color.FromArgb(70, 130, 180);
         mSoftwareUpdateGridView.RowSelectedBorderColorInactive =
            Color.FromArgb(76, 134, 183);
         mSoftwareUpdateGridView.RowTemplate.Height = 17;
         mSoftwareUpdateGridView.SelectedCellBorderColor =
            Color.FromArgb(0, 0, 255);
         mSoftwareUpdateGridView.SelectedRowBackgroundColorActive =
            Color.FromArgb(176, 196, 222);
         mSoftwareUpdateGridView.SelectedRowBackgroundColorInactive =
            Color.FromArgb(235, 240, 247);
         mSoftwareUpdateGridView.SortColumnBackgroundColor =
            Color.FromArgb(245, 245, 245);
         //
         // mNameColumn
         //
         mNameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         mNameColumn.DataPropertyName = "Name";
         resources.ApplyResources(mNameColumn, "mNameColumn");
         mNameColumn.ImagePosition = PaintPosition.Left;
         mNameColumn.Name = "mNameColumn";
         mNameColumn.ReadOnly = true;
         mNameColumn.TextPosition = PaintPosition.Left;
         //
         // mVersionColumn
         //
         mVersionColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         mVersionColumn.DataPropertyName = "Version";
         resources.ApplyResources(mVersionColumn, "mVersionColumn");
         mVersionColumn.ImagePosition = PaintPosition.Left;
         mVersionColumn.Name = "mVersionColumn";
         mVersionColumn.ReadOnly = true;
         mVersionColumn.TextPosition = PaintPosition.Left;
         //
         // mVendorColumn
         //
         mVendorColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         mVendorColumn.DataPropertyName = "Vendor";
         resources.ApplyResources(mVendorColumn, "mVendorColumn");
         mVendorColumn.ImagePosition = PaintPosition.Left;
         mVendorColumn.Name = "mVendorColumn";
         mVendorColumn.ReadOnly = true;
         mVendorColumn.TextPosition = PaintPosition.Left;
         //
         // mAcceptanceLevel
         //
         mAcceptanceLevel.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         mAcceptanceLevel.DataPropertyName = "AcceptanceLevel";
         resources.ApplyResources(mAcceptanceLevel, "mAcceptanceLevel");
         mAcceptanceLevel.ImagePosition = PaintPosition.Left;
         mAcceptanceLevel.Name = "mAcceptanceLevel";
         mAcceptanceLevel.ReadOnly = true;
         mAcceptanceLevel.TextPosition = PaintPosition.Left;
         //
         // mReleaseDateColumn
         //
         mReleaseDateColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         mReleaseDateColumn.DataPropertyName = "ReleaseDate";
         resources.ApplyResources(mReleaseDateColumn, "mReleaseDateColumn");
         mReleaseDateColumn.ImagePosition = PaintPosition.Left;
         mReleaseDateColumn.Name = "mReleaseDateColumn";
         mReleaseDateColumn.ReadOnly = true;
         mReleaseDateColumn.TextPosition = PaintPosition.Left;
         //
         // mSizeColumn
         //
         mSizeColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         mSizeColumn.DataPropertyName = "Size";
         resources.ApplyResources(mSizeColumn, "mSizeColumn");
         mSizeColumn.ImagePosition = PaintPosition.Left;
         mSizeColumn.Name = "mSizeColumn";
         mSizeColumn.ReadOnly = true;
         mSizeColumn.TextPosition = PaintPosition.Left;
         //
         // mIntroPanel
         //
         mIntroPanel.Controls.Add(sSoftwarePackagesLabel);
         mIntroPanel.Controls.Add(mBaselinesLabel);
         resources.ApplyResources(mIntroPanel, "mIntroPanel");
         mIntroPanel.Name = "mIntroPanel";
         //
         // sSoftwarePackagesLabel
         //
         resources.ApplyResources(sSoftwarePackagesLabel, "sSoftwarePackagesLabel");
         sSoftwarePackagesLabel.Name = "sSoftwarePackagesLabel";
         //
         // mBaselinesLabel
         //
         resources.ApplyResources(mBaselinesLabel, "mBaselinesLabel");
         mBaselinesLabel.Name = "mBaselinesLabel";
         //
         // UpgradeReleaseView
         //
         resources.ApplyResources(this, "$this");
         AutoScaleMode = AutoScaleMode.Font;
         Controls.Add(mSplitContainer);
         Name = "UpgradeReleaseView";
         mSplitContainer.Panel1.ResumeLayout(false);
         mSplitContainer.Panel2.ResumeLayout(false);
         mSplitContainer.ResumeLayout(false);
         mReleaseTopPanel.ResumeLayout(false);
         mReleaseTopPanel.PerformLayout();
         ((ISupportInitialize)mSoftwareUpdateGridView).EndInit();
         mIntroPanel.ResumeLayout(false);
         mIntroPanel.PerformLayout();
         ResumeLayout(false);
      }

      #endregion
   }
}
