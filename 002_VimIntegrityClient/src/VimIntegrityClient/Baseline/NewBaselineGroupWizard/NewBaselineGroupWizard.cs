using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using Integrity;
using static Integrity.BaselineAttribute;
using static Integrity.BaselineGroupManager;
using Integrity.Fault;
using static Integrity.SoftwareUpdateInfo;

using VimIntegrityClient.Baseline.Data;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Resources;

using EvteTo.CustomControls;

using VpxClientCommon.WizardFramework;

using VirtualInfrastructure;
using VpxClientCommon.Util;

namespace VimIntegrityClient.Baseline.NewBaselineGroupWizard
{
   public class NewBaselineGroupWizard : Form
   {
      private Button mButtonCancel;
      private Button mButtonFinish;
      private Button mButtonHelp;
      private PanelEx panelEx1;
      private Panel mPanelContainer;
      private Splitter splitter2;
      private TreeViewEx mTreeView;
      private Button mButtonNext;
      private Button mButtonBack;
      readonly BaselineGroupInfo mBaselineGroupInfo;
      // Pages
      private Panel panel1;
      private Label mLabelSubtitle;
      private Label mLabelTitle;
      private NameAndTypePage mNameTypePage;
      private UpgradeBaselinePage mUpgradesPage;
      private PatchBaselinePage mPatchesPage;
      private PatchBaselinePage mExtensionPage;
      private ReadyToCompletePage mEndPage;

      // Wizard Data
      private readonly BaselineGroupWizardData mWizardData;

      // Tree Nodes
      private TreeNode mNameTypeNode;
      private TreeNode mUpgradesNode;
      private TreeNode mPatchesNode;
      private TreeNode mExtensionNode;
      private TreeNode mRTCNode;

      /// <summary>
      /// The node which is active at present.
      /// </summary>
      private TreeNode mActiveNode;

      /// <summary>
      /// The page which is active at present.
      /// </summary>
      private TocWzPage mActivePage;

      /// <summary>
      /// Source group info
      /// </summary>
      readonly BaselineGroupInfo mGroupInfo;

      /// <summary>
      /// New baseline group
      /// </summary>
      private BaselineGroupInfo mNewlyCreatedBaselineGroup;

      /// <summary>
      /// Indicates whether the wizard is used for editing the
      /// selected baseline group
      /// </summary>
      private readonly bool mIsInEditMode;

      /// <summary>
      /// Gets the new baseline group.
      /// </summary>
      public BaselineGroupInfo NewlyCreatedBaselineGroup
      {
         get
         {
            return mNewlyCreatedBaselineGroup;
         }
      }

      // Constructor for new baseline group wizard
      public NewBaselineGroupWizard( TargetType targetType )
         : this( new NewBaselineGroupWizardExecutionContext( targetType ) )
      {
      }

      // Constructor for new baseline group wizard
      public NewBaselineGroupWizard( NewBaselineGroupWizardExecutionContext executionContext )
      {
         // The target type for a new group comes from the execution context.
         mWizardData = new BaselineGroupWizardData( executionContext.BaselineGroupTargetType );
         mIsInEditMode = false;
         Init( executionContext );
      }

      // Constructor for editing existing baseline group
      public NewBaselineGroupWizard(BaselineGroupInfo groupInfo)
      {
         mGroupInfo = groupInfo;
         mWizardData = new BaselineGroupWizardData( groupInfo );
         mBaselineGroupInfo = groupInfo;

         mIsInEditMode = true;

         // Edit mode passes an empty execution context. The edit-specific text below is set after
         // Init because InitializeComponent applies resource values that would overwrite it.
         Init( new NewBaselineGroupWizardExecutionContext() );

         //set "edit" specific UI
         Text = StringResources.EditBaselineGroupWz_Text;
         mButtonFinish.Text = StringResources.NewBaselineGroupWizard_EditMode_ButtonFinish_Text; 
         // In edit mode the tree is the only way to move between pages.
         mButtonNext.Visible = false;
         mButtonBack.Visible = false;
      }

      // Core initialization routine
      private void Init( NewBaselineGroupWizardExecutionContext executionContext )
      {
         InitializeComponent();
         
         Icon = ImageResources.PluginIcon;
         InitializePages( executionContext );
         // This is subscribed after the pages are built on mWizardData, and before the tree is
         // first filled.
         mWizardData.BaselineGroupTargetTypeChanged += OnWizardDataBaselineTargetTypeChanged;

         PopulateContentTree();
         
         // this minimum size is to fit in the subtitle text
         MinimumSize = StyleManager.MinimumWizardSize;
      }

      private void InitializePages( NewBaselineGroupWizardExecutionContext executionContext )
      {
         mNameTypePage = new NameAndTypePage( mWizardData, executionContext );
         mUpgradesPage = new UpgradeBaselinePage( mWizardData );
         // Pages other than name and type start hidden and are shown only when activated.
         mUpgradesPage.Hide();

         mPatchesPage = new PatchBaselinePage( mWizardData, BaselineType.Patch );
         mPatchesPage.Hide();

         // The extension page reuses PatchBaselinePage and differs only by BaselineType.
         mExtensionPage = new PatchBaselinePage( mWizardData, BaselineType.Extension );
         mExtensionPage.Hide();

         mEndPage = new ReadyToCompletePage( mWizardData );
         mEndPage.Hide();
      }

      private void PopulateContentTree()
      {
         mNameTypeNode = new TreeNode( StringResources.NewBaselineGroupWz_NameTypePage_TocEntry );
         mNameTypeNode.Tag = mNameTypePage;

         mUpgradesNode = new TreeNode( StringResources.NewBaselineGroupWz_UpgradesPage_TocEntry );
         mUpgradesNode.Tag = mUpgradesPage;

         mPatchesNode = new TreeNode( StringResources.NewBaselineGroupWz_PatchesPage_TocEntry );
         mPatchesNode.Tag = mPatchesPage;

         mExtensionNode = new TreeNode( StringResources.NewBaselineGroupWz_ExtensionPage_TocEntry );
         mExtensionNode.Tag = mExtensionPage;

         mRTCNode = new TreeNode( StringResources.NewBaselineGroupWz_RTCPage_TocEntry );
         mRTCNode.Tag = mEndPage;

         RePopulateTreeNodes();
      }

      /// <summary>
      /// Repopulates the tree nodes based on the current selection.
      /// </summary>
      private void RePopulateTreeNodes()
      {
         // Remove the BeforeSelectHandler
         mTreeView.BeforeSelect -= OnTreeViewBeforeSelect;
         
         // The BeforeSelect handler is detached above, so clearing the nodes and restoring the
         // selection below runs no page validation and activates no page. mActiveNode and
         // mActivePage keep their earlier values.
         mTreeView.BeginUpdate();
         
         TreeNode selectedNode = mTreeView.SelectedNode;
         
         mTreeView.Nodes.Clear();
         mTreeView.Nodes.Add( mNameTypeNode );
         mTreeView.Nodes.Add( mUpgradesNode );
         
         // Only Host targets get the patch and extension pages. Other targets show name and type,
         // upgrades and the summary, so Back, Next and SetButtonsState must find positions with
         // IndexOf rather than fixed indexes.
         if ( mWizardData.TargetType == TargetType.HOST )
         {
            mTreeView.Nodes.Add( mPatchesNode );
            mTreeView.Nodes.Add( mExtensionNode );
         }
         
         mTreeView.Nodes.Add( mRTCNode );
         // The same TreeNode instances are added again after Clear, so the node selected before
         // the rebuild can be selected again by reference.
         if ( selectedNode != null )
         {
            mTreeView.SelectedNode = selectedNode;
         }
         else
         {
            mTreeView.SelectedNode = mNameTypeNode;
         }
         
         mTreeView.EndUpdate();
         mTreeView.ExpandAll();
         
         // Reset the BeforeSelectHandler
         mTreeView.BeforeSelect += OnTreeViewBeforeSelect;
      }
      /// <summary>
      /// Displays the specified page.
      /// </summary>
      /// <remarks>
      /// The specified page will be displayed while the existing
      /// active page, if exists, will be hidden .
      /// 
      /// It also set the WizardPage title and Description to the
      /// specific strings defined for the specified page.
      /// 
      /// This method makes the call to SetButtonsState to adjust
      /// the buttons states accordingly.
      /// </remarks>
      /// <params>
      /// <param name="page">Page to be displayed</param>
      private void ActivatePage( TocWzPage page )
      {
         // Focus is read before the page swap, because adding and showing the new page can take
         // focus away from the tree.
         bool hasFocus = mTreeView.Focused;

         // Hide the current active page
         if ( mActivePage != null )
         {
            HideActivePage();
         }

         // Show the specified page
         ShowPage( page );

         // Update the Page Title and SubTitle
         mLabelTitle.Text = page.Title;
         mLabelSubtitle.Text = page.Subtitle;

         // Set the Buttons State
         if ( !mIsInEditMode )
         {
            SetButtonsState();
         }

         // Restore the focus to the tree view
         if ( hasFocus )
         {
            mTreeView.Select();
         }
      }

      /// <summary>
      /// Hides the current page.
      /// </summary>
      private void HideActivePage()
      {
         if ( mActivePage != null )
         {
            mActivePage.Hide();
            // Pages are reused rather than disposed. Removing the page from the container leaves
            // it free to be added again later, so the container holds at most the active page.
            if ( mPanelContainer.Controls.Contains( mActivePage ) )
            {
               mPanelContainer.Controls.Remove( mActivePage );
            }
            mActivePage = null;
         }
      }

      /// <summary>
      /// Shows the input page.
      /// </summary>
      /// <remarks>
      /// The specified page will be displayed based on the rectangle 
      /// specified.
      /// </remarks>
      /// <params>
      /// <param name="page">Page to be displayed</param>
      private void ShowPage( TocWzPage page )
      {
         mPanelContainer.Controls.Add( page );
         
         mActivePage = page;
         mActivePage.Dock = DockStyle.Fill;         
         mActivePage.Show();
         // OnActivate runs after the page is docked and shown.
         mActivePage.OnActivate();
      }

      /// <summary>
      /// Validates if the input page can be given away the active status.
      /// </summary>
      private bool CanDeactivatePage( TocWzPage page )
      {
         // A null page means nothing is active yet, so deactivation is always allowed.
         return ( page == null || page.ValidateData() == PageValidationResult.OK );
      }

      /// <summary>
      /// Ensure the active page can be deactivated and load the selected
      /// page when user selects an item in the tree view.
      /// </summary>
      private void OnTreeViewBeforeSelect( object sender, TreeViewCancelEventArgs e )
      {
         TreeNode selectedNode = e.Node;
         // Every node added to the tree must carry its TocWzPage in Tag, or this cast fails.
         TocWzPage page = (TocWzPage)selectedNode.Tag;

         // This validates the page being left, not the one being chosen. Cancelling keeps the tree
         // on the current node, and mActiveNode changes only once validation passes.
         if ( !CanDeactivatePage( mActivePage ) )
         {
            e.Cancel = true;
            return;
         }

         mActiveNode = selectedNode;
         ActivatePage( page );
      }

      /// <summary>
      /// Implements navigation from any page through clicking of 
      /// the back button.
      /// </summary>
      /// <remarks>
      /// User can navigate using this option from any page, 
      /// be it the last one.
      /// 
      /// If there is no previous page, this button will be disabled.
      /// </remarks>
      private void OnBackButton( object sender, EventArgs e )
      {
         // Back is disabled on the first node, so prevIndex is never below 0. Setting SelectedNode
         // goes through OnTreeViewBeforeSelect, which validates the page and can refuse the move.
         int prevIndex = mTreeView.Nodes.IndexOf( mActiveNode ) - 1;
         mTreeView.SelectedNode = mTreeView.Nodes[ prevIndex ];
      }

      /// <summary>
      /// Implements navigation from any page other than the 
      /// last page through clicking of the Next button.
      /// </summary>
      /// <remarks>
      /// If there are no subsequent pages, this button will 
      /// be disabled.
      /// </remarks>
      private void OnNextButton( object sender, EventArgs e )
      {
         // Next is disabled on the last node, so nextIndex stays inside the node collection.
         int nextIndex = mTreeView.Nodes.IndexOf( mActiveNode ) + 1;
         mTreeView.SelectedNode = mTreeView.Nodes[ nextIndex ];
      }

      private void OnHelpClick( object sender, EventArgs e )
      {
         // Edit mode opens one help topic whatever page is active.
         if ( mIsInEditMode )
         {
            VUMUtils.OpenHelp( "VUM_0108", this );
            return;
         }

         // Show the context sensitive help
         if ( mActivePage == mNameTypePage )
         {
            VUMUtils.OpenHelp( "VUM_0085", this );
         }
         else if ( mWizardData.TargetType == TargetType.HOST )
         {
            if ( mActivePage == mUpgradesPage )
            {
               VUMUtils.OpenHelp( "VUM_0086", this );
            }
            else if ( mActivePage == mPatchesPage )
            {
               VUMUtils.OpenHelp( "VUM_0087", this );
            }
            else if ( mActivePage == mExtensionPage )
            {
               VUMUtils.OpenHelp( "VUM_0088", this );
            }
            else if ( mActivePage == mEndPage )
            {
               VUMUtils.OpenHelp( "VUM_0089", this );
            }
         }
         else
         {
            if ( mActivePage == mUpgradesPage )
            {
               VUMUtils.OpenHelp( "VUM_0090", this );
            }
            else if ( mActivePage == mEndPage )
            {
               VUMUtils.OpenHelp( "VUM_0092", this );
            }
         }
      }

      /// <summary>
      /// Set the buttons state
      /// </summary>
      private void SetButtonsState()
      {
         // The tree always holds at least three nodes, so the first and last nodes never coincide.
         int indexOfCurrentNode = mTreeView.Nodes.IndexOf( mActiveNode );
         int countOfNodes = mTreeView.Nodes.Count;
         VpxDebug.Assert( indexOfCurrentNode >= 0 && indexOfCurrentNode <= countOfNodes - 1 );

         if( indexOfCurrentNode == 0 ) // The current node is the first node
         {
            mButtonNext.Enabled = true;
            mButtonBack.Enabled = false;
         }
         else if( indexOfCurrentNode ==( countOfNodes - 1 ) ) // The current node is the last node
         {
            mButtonNext.Enabled = false;
            mButtonBack.Enabled = true;
         }
         else
         {
            mButtonNext.Enabled = true;
            mButtonBack.Enabled = true;
         }
      }

      private void OnFinish( object sender, EventArgs e )
      {
         try
         {
            // Only the active page is validated here. Other pages were validated when the user
            // left them through the tree.
            if ( ValidateData() == PageValidationResult.OK )
            {
               if( mWizardData.IsInEditMode )  //Edit baseline group
               {
                  // This writes the edits into the same object the caller passed in, before the
                  // server call. If Set throws, the caller's object has already changed.
                  mWizardData.CopyToBaselineGroupInfo( mGroupInfo );

                  Log.Trace( string.Format( "Changes to baseline group '{0}' are stored on the server", 
                     mBaselineGroupInfo.Name ) );

                  Globals.ActiveVumServer.BaselineGroupManager.Set( mGroupInfo );
               }
               else  //Create new baseline group
               {
                  BaselineGroupSpec spec = new BaselineGroupSpec();
                  mWizardData.CopyToBaselineGroupSpec( spec );

                  // Names are looked up only for the trace message. The lookup runs before Create,
                  // so if it throws, no group is created.
                  string[] baseLineNames = new string[spec.Baseline.Count];
                  for ( int i = 0; i < spec.Baseline.Count; i++ )
                  {
                     baseLineNames[i] = Globals.ActiveVumServer.BaselineLoader.AllBaselines[spec.Baseline[i]].Spec.Name;
                  }
                  Log.Trace( string.Format(
                     "Create baseline group '{0}' with target type '{1}', description '{2}' and baselines '{3}'",
                     spec.Name, spec.TargetType, spec.Description, string.Join( ",", baseLineNames ) ) );

                  // Create returns only the new id. Get takes an IntArray, so the id is wrapped,
                  // and the single result is the new group.
                  int result = Globals.ActiveVumServer.BaselineGroupManager.Create( spec );
                  IntArray resultIntArray = new IntArray();
                  resultIntArray.Append( result );
                  mNewlyCreatedBaselineGroup = Globals.ActiveVumServer.BaselineGroupManager.Get( resultIntArray )[0];
               }

               // OK is set only after the server call succeeds. Any exception skips it and keeps
               // the dialog open.
               DialogResult = DialogResult.OK;
            }
         }
         catch ( InvalidObjectName ex )
         {
            Log.Trace( ex, "Failed to create\\edit baseline group, because of invalid name" );
            DialogBox.ShowError( StringResources.BaselineGroupWizard_InvalidNameError,
               StringResources.BaselineGroupWizard_InvalidNameErrorTitle );
         }
         catch ( Exception ex )
         {
            Log.Trace( ex, "Failed to create\\edit baseline group." );
            DialogBox.ShowException( ex, StringResources.Common_Util_Error );
            // None keeps the dialog open even if the Finish button carries a result.
            DialogResult = DialogResult.None;
         }
      }

      /// <summary>
      /// Invokes the ValidateData on the active wizard page
      /// </summary>
      private PageValidationResult ValidateData()
      {
         // mActivePage must be set before Finish is clicked.
         PageValidationResult result = mActivePage.ValidateData();
         if ( result != PageValidationResult.OK )
         {
            return result;
         }
         return PageValidationResult.OK;
      }

      private void OnWizardDataBaselineTargetTypeChanged( object sender, EventArgs e )
      {
         // Reset the wizard to what it was like at the first time
         mWizardData.ResetWizardData();
         RePopulateTreeNodes();
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if ( disposing && ( components != null ) )
         {
            components.Dispose();
         }
         base.Dispose( disposing );
      }

      private IContainer components;

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( NewBaselineGroupWizard ) );
         this.mButtonCancel = new System.Windows.Forms.Button();
         this.mButtonFinish = new System.Windows.Forms.Button();
         this.mButtonHelp = new System.Windows.Forms.Button();
         this.panelEx1 = new EvteTo.CustomControls.PanelEx();
         this.mPanelContainer = new System.Windows.Forms.Panel();
         this.splitter2 = new System.Windows.Forms.Splitter();
         this.mTreeView = new EvteTo.CustomControls.TreeViewEx();
         this.mButtonNext = new System.Windows.Forms.Button();
         this.mButtonBack = new System.Windows.Forms.Button();
         this.panel1 = new System.Windows.Forms.Panel();
         this.mLabelSubtitle = new System.Windows.Forms.Label();
         this.mLabelTitle = new System.Windows.Forms.Label();
         this.panelEx1.SuspendLayout();
         this.panel1.SuspendLayout();
         this.SuspendLayout();
         // 
         // mButtonCancel
         // 
         resources.ApplyResources( this.mButtonCancel, "mButtonCancel" );
         this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mButtonCancel.Name = "mButtonCancel";
         // 
         // mButtonFinish
         // 
         resources.ApplyResources( this.mButtonFinish, "mButtonFinish" );
         this.mButtonFinish.Name = "mButtonFinish";
         this.mButtonFinish.Click += new System.EventHandler( this.OnFinish );
         // 
         // mButtonHelp
         // 
         resources.ApplyResources( this.mButtonHelp, "mButtonHelp" );
         this.mButtonHelp.Name = "mButtonHelp";
         this.mButtonHelp.Click += new System.EventHandler( this.OnHelpClick );
         // 
         // panelEx1
         // 
         resources.ApplyResources( this.panelEx1, "panelEx1" );
         this.panelEx1.BorderStyleEx = System.Windows.Forms.Border3DStyle.Raised;
         this.panelEx1.Controls.Add( this.mPanelContainer );
         this.panelEx1.Controls.Add( this.splitter2 );
         this.panelEx1.Controls.Add( this.mTreeView );
         this.panelEx1.Name = "panelEx1";
         this.panelEx1.Side = System.Windows.Forms.Border3DSide.All;
         // 
         // mPanelContainer
         // 
         resources.ApplyResources( this.mPanelContainer, "mPanelContainer" );
         this.mPanelContainer.Name = "mPanelContainer";
         // 
         // splitter2
         // 
         resources.ApplyResources( this.splitter2, "splitter2" );
         this.splitter2.Name = "splitter2";
         this.splitter2.TabStop = false;
         // 
         // mTreeView
         // 
         this.mTreeView.AntiAliasedText = false;
         this.mTreeView.BackColor = System.Drawing.Color.White;
         this.mTreeView.DisplayMessage = "";
         resources.ApplyResources( this.mTreeView, "mTreeView" );
         this.mTreeView.FireNodeAddedEvent = false;
         this.mTreeView.IsSelectionOnly = true;
         this.mTreeView.ItemHeight = 16;
         this.mTreeView.MaxLengthInlineEditing = 80;
         this.mTreeView.Name = "mTreeView";
         this.mTreeView.PropagateUp = true;
         this.mTreeView.ShowLines = false;
         this.mTreeView.ShowRootLines = false;
         this.mTreeView.TopLevelContextMenu = true;
         this.mTreeView.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler( this.OnTreeViewBeforeSelect );
         // 
         // mButtonNext
         // 
         resources.ApplyResources( this.mButtonNext, "mButtonNext" );
         this.mButtonNext.Name = "mButtonNext";
         this.mButtonNext.Click += new System.EventHandler( this.OnNextButton );
         // 
         // mButtonBack
         // 
         resources.ApplyResources( this.mButtonBack, "mButtonBack" );
         this.mButtonBack.Name = "mButtonBack";
         this.mButtonBack.Click += new System.EventHandler( this.OnBackButton );
         // 
         // panel1
         // 
         this.panel1.BackColor = System.Drawing.Color.White;
         this.panel1.Controls.Add( this.mLabelSubtitle );
         this.panel1.Controls.Add( this.mLabelTitle );
         resources.ApplyResources( this.panel1, "panel1" );
         this.panel1.Name = "panel1";
         // 
         // mLabelSubtitle
         // 
         resources.ApplyResources( this.mLabelSubtitle, "mLabelSubtitle" );
         this.mLabelSubtitle.Name = "mLabelSubtitle";
         // 
         // mLabelTitle
         // 
         resources.ApplyResources( this.mLabelTitle, "mLabelTitle" );
         this.mLabelTitle.Name = "mLabelTitle";
         // 
         // NewBaselineGroupWizard
         // 
         resources.ApplyResources( this, "$this" );
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add( this.panel1 );
         this.Controls.Add( this.mButtonNext );
         this.Controls.Add( this.mButtonBack );
         this.Controls.Add( this.mButtonCancel );
         this.Controls.Add( this.mButtonFinish );
         this.Controls.Add( this.mButtonHelp );
         this.Controls.Add( this.panelEx1 );
         this.Name = "NewBaselineGroupWizard";
         this.panelEx1.ResumeLayout( false );
         this.panel1.ResumeLayout( false );
         this.panel1.PerformLayout();
         this.ResumeLayout( false );

      }
   }
}
