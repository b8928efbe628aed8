/*
 * Hosts a baselines list and a baseline-groups list side by side, with a Host / VM-or-VA toggle
 * that sets which target type both lists show. Selection changes in either list call
 * UpdateAddRemoveButtonsState, which turns the arrow buttons between the lists on or off. Adding
 * or removing edits the selected group's baseline keys in memory, then sends the edited group to
 * the server through BaselineGroupManager.Set, wrapped in an AsyncMethodLoader. Each loader status
 * change re-evaluates the buttons, which stay disabled while a save is pending. SetIntegrityServer
 * must run before any add or remove, and SetRootView before the compliance link is clicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Integrity;
using VirtualInfrastructure.Utils;
using G11n = VimIntegrityClient.Resources.StringResources;
using ButtonState = EvteTo.CustomControls.ButtonState;
using BaselineGroupInfo = Integrity.BaselineGroupManager.BaselineGroupInfo;
using VimIntegrityClient.Baseline.BaselineGroups;
using VimIntegrityClient.Baseline.Controls;
using VimIntegrityClient.Baseline.Data;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Resources;
using VimIntegrityClient.SyncCache;
using VimIntegrityClient.TopLevelViews;
using EvteTo.CustomControls;
using EvteTo.Presentation;
using EvteTo.Presentation.DataLoaders;

namespace VimIntegrityClient.Baseline
{
   /// <summary>
   /// Listens to both inner views' events and is the only place that saves group membership changes
   /// to the server.
   /// </summary>
   public class BaselinesAndGroupsView : ViewEx, IIntegrityServerDependent, IQuickLinkView
   {
      /// <summary>
      /// Shared with both inner views by SetIntegrityServer; read by the add and remove paths for
      /// the baseline loader and group manager.
      /// </summary>
      private IntegrityServerContext mIntegrityServerContext;

      /// <summary>
      /// Overrides the designer colors of both type buttons in InitializeButtons, so they share one
      /// tab color in every state.
      /// </summary>
      private static readonly Color TAB_COLOR = Color.FromArgb( 123, 134, 156 );

      /// <summary>
      /// Holds the Host button first, then the VM-or-VA button; SetSelectedButton walks it to keep
      /// exactly one button in the Down state.
      /// </summary>
      private readonly List<ButtonEx> mButtons;

      /// <summary>
      /// Starts as HOST, matching the designer, which puts the Host button in the Down state.
      /// </summary>
      private SoftwareUpdateInfo.TargetType mCurrentSelectedType;

      /// <summary>
      /// Created once and reused: each save points it at the group view and replaces its Loaders
      /// with the loaders of that save.
      /// </summary>
      private readonly OnTopStatusControl mAddOrRemoveBaselineToGroupStatusControl;

      /// <summary>
      /// Stays null until SetRootView is called; the compliance link handler dereferences it.
      /// </summary>
      private RootView mRootView;

      /// <summary>
      /// Static, so every instance of the view shares the same two arrow images.
      /// </summary>
      private static readonly Image sAddBaselineToGroupImage = ImageResources.arrow_big_right;
      private static readonly Image sRemoveBaselineFromGroupImage = ImageResources.arrow_big_left;

      private IContainer components;
      private Label mViewBaselineLabel;
      private ButtonEx mVMorVAButton;
      private ButtonEx mHostButton;
      private BaselinesView mBaselinesView;
      private Button mAddBaselineToGroupButton;
      private Button mRemoveBaselineFromGroupButton;
      private ToolTip mComplianceViewBtnTooltip;
      private LinkLabel mComplianceViewLinkLabel;
      private BaselineGroupView mBaselineGroupView;

      /// <summary>
      /// Passes straight through to the baselines list; this view keeps no copy of its own.
      /// </summary>
      public BaselineAttribute.BaselineType BaselineType
      {
         get { return mBaselinesView.BaselineType; }
         set { mBaselinesView.BaselineType = value; }
      }

      /// <summary>
      /// Must be called before the compliance link is clicked, or OnComplianceViewLinkClicked has
      /// no view to navigate with.
      /// </summary>
      public void SetRootView( RootView view )
      {
         mRootView = view;
      }

      public BaselinesAndGroupsView()
      {
         // The arrow images and event wiring below need the controls that this call creates, so it
         // must run first.
         InitializeComponent();

         mAddBaselineToGroupButton.Image = sAddBaselineToGroupImage;
         mRemoveBaselineFromGroupButton.Image = sRemoveBaselineFromGroupImage;

         mButtons = new List<ButtonEx>();
         mButtons.Add( mHostButton );
         mButtons.Add( mVMorVAButton );

         // ChangeView does nothing when the type is unchanged, so a later ChangeView(HOST) is a
         // no-op until another type has been chosen.
         mCurrentSelectedType = SoftwareUpdateInfo.TargetType.HOST;

         mAddOrRemoveBaselineToGroupStatusControl = new OnTopStatusControl();

         // Runs after mButtons is filled, because it styles only the buttons in that list.
         InitializeButtons();

         mBaselineGroupView.SelectionChanged +=
            new System.EventHandler( OnGroupViewSelectionChanged );
         mBaselineGroupView.AddingBaselinesToGroup +=
            new BaselineGroupView.AddingBaselinesToGroupEventHandler(
               OnBaselineGroupViewAddBaselinesToGroup );
         mBaselineGroupView.NewBaselineGroupCreated += OnBaselineGroupViewNewBaselineGroupCreated;

         mBaselinesView.SelectionChanged +=
            new System.EventHandler( OnBaselinesViewSelectionChanged );
         mBaselinesView.NewBaselineCreated += OnBaselineTabViewNewBaselineCreated;
         mBaselinesView.RemovingBaselinesFromGroups +=
            new BaselinesView.RemovingBaselinesFromGroupsEventHandler( OnRemovingBaselinesFromGroups );

         mComplianceViewBtnTooltip.SetToolTip( mComplianceViewLinkLabel, G11n.ComplianceViewBtn_Tooltip );
      }

      /// <summary>
      /// Stores the context for the save calls made here, then gives the same context to both inner
      /// views.
      /// </summary>
      public void SetIntegrityServer( IntegrityServerContext context )
      {
         mIntegrityServerContext = context;

         mBaselineGroupView.SetIntegrityServer( context );
         mBaselinesView.SetIntegrityServer( context );
      }

      /// <summary>
      /// Replaces the designer border and color settings of each type button with the shared tab
      /// style.
      /// </summary>
      private void InitializeButtons()
      {
         foreach( ButtonEx button in mButtons )
         {
            button.TabStyleButton = false;

            button.BackColor = TAB_COLOR;
            button.DownStateColor = TAB_COLOR;
            button.GapBorder = 4;
            button.GapEx = 0;
            button.GapParent = 0;
            button.HasBorder = true;
            button.HasRaisedBorder = true;
            button.NormalStateColor = TAB_COLOR;
            button.ButtonTextOptions = ButtonTextOptions.AlwaysBold;
            // The lambda refers to the loop variable, so each handler reapplies the text options
            // of its own button when that button's font changes.
            button.FontChanged += ( object b, EventArgs c ) => button.SetTextOptions();
         }
      }

      /// <summary>
      /// VM and VA both press the same button, but they are still distinct types: switching from VA
      /// to VM counts as a change and updates the inner views.
      /// </summary>
      public void ChangeView( SoftwareUpdateInfo.TargetType newTargetType )
      {
         if ( mCurrentSelectedType != newTargetType )
         {
            mCurrentSelectedType = newTargetType;

            switch ( mCurrentSelectedType )
            {
               case SoftwareUpdateInfo.TargetType.HOST:
                  SetSelectedButton( mHostButton );
                  break;
               case SoftwareUpdateInfo.TargetType.VM:
               case SoftwareUpdateInfo.TargetType.VA:
                  SetSelectedButton( mVMorVAButton );
                  break;
               default:
                  // An unknown type stops only debug builds; release builds still pass it on to
                  // both inner views below.
                  Debug.Fail( "Unsupported target type for baseline and groups tab!!!" );
                  break;
            }

            // Runs only when the type actually changed, so both lists refresh once per switch.
            UpdateTargetTypeForInnerViews();
         }
      }

      private void SetSelectedButton( ButtonEx selectedButton )
      {
         foreach ( ButtonEx button in mButtons )
         {
            if ( button != selectedButton )
            {
               button.State = ButtonState.Normal;
            }
            else
            {
               button.State = ButtonState.Down;
            }
         }
      }

      /// <summary>
      /// Keeps both lists on the same target type, so the baselines offered always match the groups
      /// beside them.
      /// </summary>
      private void UpdateTargetTypeForInnerViews()
      {
         mBaselineGroupView.TargetType = mCurrentSelectedType;
         mBaselinesView.TargetType = mCurrentSelectedType;
      }

      /// <summary>
      /// Appends each selected baseline that the group lacks, asks about upgrade conflicts, and
      /// saves the group only when at least one key was appended. Example: the group holds keys 5
      /// and 9, key 9 is an upgrade baseline for the same component as new upgrade baseline 12, and
      /// the user picks 12 in the dialog; key 9 is removed, 12 is appended, and Set is called once.
      /// </summary>
      private void AddBaselinesToGroup( BaselineGroupPO baselineGroup,
                                       List<BaselineInfoPO> baselines )
      {
         // Stays false when every baseline was already in the group or every conflict was
         // declined, so no server call is made.
         bool force = false;

         foreach ( BaselineInfoPO baseline in baselines )
         {
            // Skip baselines that are already in the selected baseline group.
            if ( !baselineGroup.BaselineGroupInfo.Baseline.Contains( baseline.BaselineInfo.Key ) )
            {
               bool confirm = true; // Can we add the baseline?

               if ( baseline.BaselineType == BaselineAttribute.BaselineType.Upgrade )
               {
                  // If there is an upgrade baseline which targets this component, then we show a dialog box
                  // asking if they want to replace this baseline with the other one.
                  foreach ( int groupBaselineId in baselineGroup.Baselines )
                  {
                     // Looks each group member up by id in the loader's full baseline table so its
                     // kind and target component can be checked.
                     BaselineInfo existingBaseline = this.mIntegrityServerContext.BaselineLoader.AllBaselines[groupBaselineId];

                     if ( VUMUtils.IsUpgradeBaseline( existingBaseline ) )
                     {
                        BaselineInfoPO existingBaselinePO = new BaselineInfoPO( existingBaseline );

                        // Only bother asking for confirmation if the 2 baselines target the same component.
                        bool showBaselineConflictDialog = IsSameTargetComponent(
                            baseline.BaselineInfo, existingBaselinePO.BaselineInfo );

                        if ( showBaselineConflictDialog )
                        {
                           // A declined dialog leaves confirm false, so the new baseline is
                           // skipped and the existing one kept.
                           confirm = ShowBaselineConflictForm( existingBaselinePO, baseline );

                           // If the confirmation was signaled, then we should remove the upgrade
                           // baseline that we are replacing.
                           if ( confirm )
                           {
                              baselineGroup.BaselineGroupInfo.Baseline.Remove(
                                 existingBaselinePO.BaselineInfo.Key );
                           }

                           // Only the first upgrade baseline with the same target component
                           // triggers the dialog; the rest of the group is not checked for this
                           // baseline.
                           break;
                        }
                     }
                  }
               }

               if ( confirm )
               {
                  baselineGroup.BaselineGroupInfo.Baseline.Append( baseline.BaselineInfo.Key );
                  force = true;
               }
            }
         }

         if ( force )
         {
            // The loader's status events reach OnAsyncMethodLoaderStatusChanged, which re-enables
            // the buttons from the current selection.
            AsyncMethodLoader loader = new AsyncMethodLoader();
            loader.LoaderStatusChanged +=
               new LoaderStatusChangedEventHandler( OnAsyncMethodLoaderStatusChanged );

            mAddOrRemoveBaselineToGroupStatusControl.Loaders = new ILoader[] { loader };
            mAddOrRemoveBaselineToGroupStatusControl.TargetControl = mBaselineGroupView;

            // Both arrows stay off while the save is pending, so a second edit cannot start on the
            // same group.
            mAddBaselineToGroupButton.Enabled = false;
            mRemoveBaselineFromGroupButton.Enabled = false;

            // The membership edits above are made in place on the group's info object, and that
            // object is what gets sent.
            loader.MethodInvocation = mIntegrityServerContext.BaselineGroupManager.Set(
               baselineGroup.BaselineGroupInfo, loader.OnMethodReturn );
         }
      }

      /// <summary>
      /// Compares the two TargetComponent strings only after each is parsed into the enum.
      /// </summary>
      private static bool IsSameTargetComponent( BaselineInfo firstBaseline, BaselineInfo secondBaseline )
      {
         SoftwareUpdateInfo.TargetComponent firstTarget =
             EnumUtils.ConvertStringToEnum<SoftwareUpdateInfo.TargetComponent>( firstBaseline.Spec.Attribute.TargetComponent );
         SoftwareUpdateInfo.TargetComponent secondTarget =
             EnumUtils.ConvertStringToEnum<SoftwareUpdateInfo.TargetComponent>( secondBaseline.Spec.Attribute.TargetComponent );

         return ( firstTarget == secondTarget );
      }

      /// <summary>
      /// Shows a dialog if the user wants to replace an existing baseline with a new one
      /// </summary>
      /// <param name="existingBaseline">Existing baseline</param>
      /// <param name="newBaseline">User selected baseline</param>
      /// <returns>true if the user chose to replace the baseline, else false</returns>
      private static bool ShowBaselineConflictForm( BaselineInfoPO existingBaseline,
                                             BaselineInfoPO newBaseline )
      {
         // The using disposes the form after the dialog closes, whatever the user chose.
         using ( BaselineConflictForm form = new BaselineConflictForm( existingBaseline, newBaseline ) )
         {
            DialogResult res = UiCommands.ShowDialog( form );
            // OK alone is not enough: the user must also have picked the new baseline, so choosing
            // the existing one returns false.
            return ( ( res == DialogResult.OK ) && ( form.SelectedBaseline == newBaseline ) );
         }
      }

      /// <summary>
      /// Passes the groups selected in the group view on to the baselines view.
      /// </summary>
      private void OnGroupViewSelectionChanged( object sender, EventArgs e )
      {
         List<BaselineGroupPO> selectedGroups = mBaselineGroupView.GetSelectedBaselineGroups( true );

         mBaselinesView.SetSelectedGroup( selectedGroups );

         UpdateAddRemoveButtonsState();
      }

      /// <summary>
      /// The add button depends on the baselines selection as well, so both lists' selection
      /// changes share one update path.
      /// </summary>
      private void OnBaselinesViewSelectionChanged( object sender, EventArgs e )
      {
         UpdateAddRemoveButtonsState();
      }

      /// <summary>
      /// Starts with both buttons off, so each early return leaves them off.
      /// </summary>
      private void UpdateAddRemoveButtonsState()
      {
         mAddBaselineToGroupButton.Enabled = false;
         mRemoveBaselineFromGroupButton.Enabled = false;

         // Without permission to manage baselines, neither button is ever enabled.
         if ( Globals.PermissionManager.IsManageBaselinesEnabled() == false )
         {
            return;
         }

         List<BaselineInfo> baselinesToBeRemoved = mBaselineGroupView.GetSelectedBaselines();
         // Remove depends only on baselines selected in the group view, even when several groups
         // are selected.
         mRemoveBaselineFromGroupButton.Enabled = ( baselinesToBeRemoved.Count > 0 );

         List<BaselineGroupPO> selectedGroups = mBaselineGroupView.GetSelectedBaselineGroups( true );

         // Add needs exactly one target group; zero or several leaves it disabled.
         if ( selectedGroups.Count != 1 )
         {
            return;
         }

         List<BaselineInfoPO> selectedBaselines = mBaselinesView.SelectedBaselines;

         // Add turns on only if at least one baseline is selected and none of them is already in
         // the group. Example: with three selected and one already included, it stays off.
         bool hasMissingBaseline = ( selectedBaselines.Count > 0 );

         if ( hasMissingBaseline )
         {
            foreach ( BaselineInfoPO baseline in selectedBaselines )
            {
               if ( baseline.IsIncludedInGroup )
               {
                  hasMissingBaseline = false;
                  break;
               }
            }
         }

         mAddBaselineToGroupButton.Enabled = hasMissingBaseline;
      }

      private void OnHostButtonClick( object sender, EventArgs e )
      {
         ChangeView( SoftwareUpdateInfo.TargetType.HOST );
      }

      /// <summary>
      /// Always requests VM, never VA, even though the button is shared by both types.
      /// </summary>
      private void OnVMButtonClick( object sender, EventArgs e )
      {
         ChangeView( SoftwareUpdateInfo.TargetType.VM );
      }

      private void OnBaselineGroupViewAddBaselinesToGroup( object sender,
                                                          BaselineGroupView.AddingBaselinesToGroupEventArgs e )
      {
         AddBaselinesToGroup( e.BaselineGroup, e.Baselines );
      }

      /// <summary>
      /// Called on each status change of a save loader, including completion, which ends the
      /// disabled state set when the save began.
      /// </summary>
      private void OnAsyncMethodLoaderStatusChanged( ILoader sender,
                                                    LoaderStatusChangedEventArgs eventArgs )
      {
         UpdateAddRemoveButtonsState();
      }

      private void OnComplianceViewLinkClicked( object sender, EventArgs e )
      {
         mRootView.NavigateToLastComplianceView();
      }

      /// <summary>
      /// Parses the new baseline's TargetType string and switches to it, so the new baseline
      /// appears in the list shown.
      /// </summary>
      private void OnBaselineTabViewNewBaselineCreated( object sender, NewBaselineEventArgs e )
      {
         ChangeView(
            EnumUtils.ConvertStringToEnum<SoftwareUpdateInfo.TargetType>( e.NewBaselineInfo.Spec.Attribute.TargetType ) );
      }

      /// <summary>
      /// Switches the tab to the new group's target type, so the new group is visible.
      /// </summary>
      private void OnBaselineGroupViewNewBaselineGroupCreated( object sender, NewBaselineGroupEventArgs e )
      {
         ChangeView( EnumUtils.ConvertStringToEnum<SoftwareUpdateInfo.TargetType>( e.NewBaselineGroupInfo.TargetType ) );
      }

      /// <summary>
      /// Removes every selected baseline from every selected group that contains it, then saves the
      /// changed groups.
      /// </summary>
      private void RemoveBaselineFromGroupButton_Click( object sender, EventArgs e )
      {
         List<BaselineGroupPO> groupsModified = mBaselineGroupView.GetSelectedBaselineGroups( true );

         // A set, so a group that loses several baselines is still saved only once.
         Set<BaselineGroupInfo> dirtyBaselineGroups = new Set<BaselineGroupInfo>();

         foreach ( BaselineGroupPO baselineGroup in groupsModified )
         {
            foreach ( BaselineInfo baselineToBeRemoved in
                      this.mBaselineGroupView.GetSelectedBaselines() )
            {
               if ( baselineGroup.BaselineGroupInfo.Baseline.Contains( baselineToBeRemoved.Key ) )
               {
                  baselineGroup.BaselineGroupInfo.Baseline.Remove( baselineToBeRemoved.Key );

                  dirtyBaselineGroups.Add( baselineGroup.BaselineGroupInfo );
               }
            }
         }

         // Groups where nothing was removed are absent from the set and are not sent.
         this.OnRemovingBaselinesFromGroups( dirtyBaselineGroups );
      }

      /// <summary>
      /// Matches the rule in UpdateAddRemoveButtonsState: additions go to a single selected group
      /// only.
      /// </summary>
      private void AddBaselineToGroupButton_Click( object sender, EventArgs e )
      {
         List<BaselineInfoPO> baselinesToAdd = this.mBaselinesView.SelectedBaselines;
         List<BaselineGroupPO> groupsToModify = this.mBaselineGroupView.GetSelectedBaselineGroups( true );
         if ( groupsToModify.Count == 1 )
         {
            this.AddBaselinesToGroup( groupsToModify[0], baselinesToAdd );

            // Sends the just-edited group to the baselines view again, as a group selection change
            // does.
            this.mBaselinesView.SetSelectedGroup( groupsToModify );
         }
      }

      /// <summary>
      /// Starts one server save per group; also subscribed to the baselines list's request to
      /// remove baselines from groups.
      /// </summary>
      private void OnRemovingBaselinesFromGroups(
         System.Collections.Generic.ICollection<BaselineGroupInfo> groups )
      {
         this.mAddOrRemoveBaselineToGroupStatusControl.TargetControl = this.mBaselineGroupView;
         this.mAddBaselineToGroupButton.Enabled = false;
         this.mRemoveBaselineFromGroupButton.Enabled = false;

         foreach ( BaselineGroupInfo baselineGroup in groups )
         {
            AsyncMethodLoader updateBaselineGroupLoader = new AsyncMethodLoader();

            updateBaselineGroupLoader.LoaderStatusChanged += new LoaderStatusChangedEventHandler(
               OnAsyncMethodLoaderStatusChanged );

            // Each pass replaces the Loaders array, so the status control ends up holding only the
            // last group's loader.
            this.mAddOrRemoveBaselineToGroupStatusControl.Loaders = new ILoader[] {
               updateBaselineGroupLoader };

            updateBaselineGroupLoader.MethodInvocation =
               mIntegrityServerContext.BaselineGroupManager.Set(
               baselineGroup,
               updateBaselineGroupLoader.OnMethodReturn );
         }
      }

      /// <summary>
      /// components owns the tooltip, so disposing it here releases that tooltip along with this
      /// view.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if ( disposing && ( components != null ) )
         {
            components.Dispose();
         }
         base.Dispose( disposing );
      }

      /// <summary>
      /// Builds the top strip with the type buttons and compliance link, and a three-column table
      /// with baselines in column 0, the arrow buttons in column 1 and groups in column 2. Layout
      /// and text come from the localized resources.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.Windows.Forms.TableLayoutPanel sAddRemoveButtonsPanel;
         System.ComponentModel.ComponentResourceManager resources =
            new System.ComponentModel.ComponentResourceManager( typeof( BaselinesAndGroupsView ) );
         this.mRemoveBaselineFromGroupButton = new System.Windows.Forms.Button();
         this.mAddBaselineToGroupButton = new System.Windows.Forms.Button();
         this.mViewBaselineLabel = new System.Windows.Forms.Label();
         this.mComplianceViewLinkLabel = new System.Windows.Forms.LinkLabel();
         this.mVMorVAButton = new ButtonEx();
         this.mHostButton = new ButtonEx();
         this.mComplianceViewBtnTooltip = new System.Windows.Forms.ToolTip( this.components );
         this.mBaselinesView = new BaselinesView();
         this.mBaselineGroupView = new BaselineGroupView();
         sAddRemoveButtonsPanel = new System.Windows.Forms.TableLayoutPanel();
         System.Windows.Forms.Panel sTopPanel = new System.Windows.Forms.Panel();
         System.Windows.Forms.TableLayoutPanel sContentTablePanel = new System.Windows.Forms.TableLayoutPanel();
         sAddRemoveButtonsPanel.SuspendLayout();
         sTopPanel.SuspendLayout();
         sContentTablePanel.SuspendLayout();
         this.SuspendLayout();
         //
         // sAddRemoveButtonsPanel
         //
         resources.ApplyResources( sAddRemoveButtonsPanel, "sAddRemoveButtonsPanel" );
         sAddRemoveButtonsPanel.Controls.Add( this.mRemoveBaselineFromGroupButton, 0, 0 );
         sAddRemoveButtonsPanel.Controls.Add( this.mAddBaselineToGroupButton, 0, 1 );
         sAddRemoveButtonsPanel.Name = "sAddRemoveButtonsPanel";
         sAddRemoveButtonsPanel.TabStop = true;
         //
         // mRemoveBaselineFromGroupButton
         //
         this.mRemoveBaselineFromGroupButton.BackColor = System.Drawing.SystemColors.Control;
         resources.ApplyResources( this.mRemoveBaselineFromGroupButton, "mRemoveBaselineFromGroupButton" );
         this.mRemoveBaselineFromGroupButton.Name = "mRemoveBaselineFromGroupButton";
         this.mComplianceViewBtnTooltip.SetToolTip( this.mRemoveBaselineFromGroupButton,
            resources.GetString( "mRemoveBaselineFromGroupButton.ToolTip" ) );
         this.mRemoveBaselineFromGroupButton.UseVisualStyleBackColor = false;
         this.mRemoveBaselineFromGroupButton.Click += new System.EventHandler( this.RemoveBaselineFromGroupButton_Click );
         //
         // mAddBaselineToGroupButton
         //
         this.mAddBaselineToGroupButton.BackColor = System.Drawing.SystemColors.Control;
         resources.ApplyResources( this.mAddBaselineToGroupButton, "mAddBaselineToGroupButton" );
         this.mAddBaselineToGroupButton.Name = "mAddBaselineToGroupButton";
         this.mComplianceViewBtnTooltip.SetToolTip( this.mAddBaselineToGroupButton,
            resources.GetString( "mAddBaselineToGroupButton.ToolTip" ) );
         this.mAddBaselineToGroupButton.UseVisualStyleBackColor = false;
         this.mAddBaselineToGroupButton.Click += new System.EventHandler( this.AddBaselineToGroupButton_Click );
         //
         // mViewBaselineLabel
         //
         resources.ApplyResources( this.mViewBaselineLabel, "mViewBaselineLabel" );
         this.mViewBaselineLabel.BackColor = System.Drawing.Color.White;
         this.mViewBaselineLabel.Name = "mViewBaselineLabel";
         //
         // sTopPanel
         //
         sTopPanel.BackColor = System.Drawing.Color.White;
         sTopPanel.Controls.Add( this.mComplianceViewLinkLabel );
         sTopPanel.Controls.Add( this.mVMorVAButton );
         sTopPanel.Controls.Add( this.mHostButton );
         sTopPanel.Controls.Add( this.mViewBaselineLabel );
         resources.ApplyResources( sTopPanel, "sTopPanel" );
         sTopPanel.Name = "sTopPanel";
         //
         // mComplianceViewLinkLabel
         //
         resources.ApplyResources( this.mComplianceViewLinkLabel, "mComplianceViewLinkLabel" );
         this.mComplianceViewLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
         this.mComplianceViewLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
         this.mComplianceViewLinkLabel.Name = "mComplianceViewLinkLabel";
         this.mComplianceViewLinkLabel.TabStop = true;
         this.mComplianceViewLinkLabel.Click += new System.EventHandler( this.OnComplianceViewLinkClicked );
         //
         // mVMorVAButton
         //
         this.mVMorVAButton.AcceptButton = true;
         this.mVMorVAButton.AntiAliasedText = false;
         this.mVMorVAButton.AutoArrange = true;
         this.mVMorVAButton.BackColor = System.Drawing.SystemColors.Control;
         this.mVMorVAButton.BackgroundImageEx = null;
         this.mVMorVAButton.BorderColor = System.Drawing.SystemColors.ControlDark;
         this.mVMorVAButton.ButtonTextOptions = ButtonTextOptions.AlwaysBold;
         this.mVMorVAButton.DownArrowImage = null;
         this.mVMorVAButton.DownStateColor = System.Drawing.Color.White;
         this.mVMorVAButton.DropDownHitTestAll = false;
         this.mVMorVAButton.DXRgn = 0;
         this.mVMorVAButton.GapBorder = 4;
         this.mVMorVAButton.GapEx = 0;
         this.mVMorVAButton.GapParent = 0;
         this.mVMorVAButton.GroupID = 0;
         this.mVMorVAButton.HasBorder = false;
         this.mVMorVAButton.HasRaisedBorder = false;
         this.mVMorVAButton.HasSeparator = false;
         this.mVMorVAButton.HasText = true;
         this.mVMorVAButton.ID = "";
         this.mVMorVAButton.ImageCount = 0;
         this.mVMorVAButton.ImageResid = null;
         resources.ApplyResources( this.mVMorVAButton, "mVMorVAButton" );
         this.mVMorVAButton.Name = "mVMorVAButton";
         this.mVMorVAButton.NormalStateColor = System.Drawing.SystemColors.ControlDark;
         this.mVMorVAButton.RgnStyle = ButtonRgnStyle.Default;
         this.mVMorVAButton.State = ButtonState.Normal;
         this.mVMorVAButton.Style = ButtonStyle.Normal;
         this.mVMorVAButton.StyleEx = 0L;
         this.mVMorVAButton.TabStyleButton = false;
         this.mVMorVAButton.TextDisableStateColor = System.Drawing.SystemColors.GrayText;
         this.mVMorVAButton.TextDownStateColor = System.Drawing.SystemColors.ControlText;
         this.mVMorVAButton.TextOnRight = false;
         this.mVMorVAButton.TextOverStateColor = System.Drawing.SystemColors.ControlText;
         this.mVMorVAButton.Tooltip = "";
         this.mVMorVAButton.TransparentColor = System.Drawing.Color.Empty;
         this.mVMorVAButton.UseAlphaOnMouseOver = false;
         this.mVMorVAButton.UseVisualStyleBackColor = false;
         this.mVMorVAButton.Click += new System.EventHandler( this.OnVMButtonClick );
         //
         // mHostButton
         //
         this.mHostButton.AcceptButton = true;
         this.mHostButton.AntiAliasedText = false;
         this.mHostButton.AutoArrange = true;
         this.mHostButton.BackColor = System.Drawing.SystemColors.Control;
         this.mHostButton.BackgroundImageEx = null;
         this.mHostButton.BorderColor = System.Drawing.SystemColors.ControlDark;
         this.mHostButton.ButtonTextOptions = ButtonTextOptions.AlwaysBold;
         this.mHostButton.DownArrowImage = null;
         this.mHostButton.DownStateColor = System.Drawing.Color.White;
         this.mHostButton.DropDownHitTestAll = false;
         this.mHostButton.DXRgn = 0;
         this.mHostButton.GapBorder = 4;
         this.mHostButton.GapEx = 0;
         this.mHostButton.GapParent = 0;
         this.mHostButton.GroupID = 0;
         this.mHostButton.HasBorder = false;
         this.mHostButton.HasRaisedBorder = false;
         this.mHostButton.HasSeparator = false;
         this.mHostButton.HasText = true;
         this.mHostButton.ID = "";
         this.mHostButton.ImageCount = 0;
         this.mHostButton.ImageResid = null;
         resources.ApplyResources( this.mHostButton, "mHostButton" );
         this.mHostButton.Name = "mHostButton";
         this.mHostButton.NormalStateColor = System.Drawing.SystemColors.Control;
         this.mHostButton.RgnStyle = ButtonRgnStyle.Default;
         this.mHostButton.State = ButtonState.Down;
         this.mHostButton.Style = ButtonStyle.Normal;
         this.mHostButton.StyleEx = 0L;
         this.mHostButton.TabStyleButton = false;
         this.mHostButton.TextDisableStateColor = System.Drawing.SystemColors.GrayText;
         this.mHostButton.TextDownStateColor = System.Drawing.SystemColors.ControlText;
         this.mHostButton.TextOnRight = false;
         this.mHostButton.TextOverStateColor = System.Drawing.SystemColors.ControlText;
         this.mHostButton.Tooltip = "";
         this.mHostButton.TransparentColor = System.Drawing.Color.Empty;
         this.mHostButton.UseAlphaOnMouseOver = false;
         this.mHostButton.UseVisualStyleBackColor = false;
         this.mHostButton.Click += new System.EventHandler( this.OnHostButtonClick );
         //
         // sContentTablePanel
         //
         resources.ApplyResources( sContentTablePanel, "sContentTablePanel" );
         sContentTablePanel.Controls.Add( this.mBaselinesView, 0, 0 );
         sContentTablePanel.Controls.Add( this.mBaselineGroupView, 2, 0 );
         sContentTablePanel.Controls.Add( sAddRemoveButtonsPanel, 1, 0 );
         sContentTablePanel.Name = "sContentTablePanel";
         //
         // mBaselinesView
         //
         this.mBaselinesView.BackColor = System.Drawing.Color.White;
         resources.ApplyResources( this.mBaselinesView, "mBaselinesView" );
         this.mBaselinesView.Name = "mBaselinesView";
         //
         // mBaselineGroupView
         //
         resources.ApplyResources( this.mBaselineGroupView, "mBaselineGroupView" );
         this.mBaselineGroupView.Name = "mBaselineGroupView";
         //
         // BaselinesAndGroupsView
         //
         resources.ApplyResources( this, "$this" );
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.White;
         this.Controls.Add( sContentTablePanel );
         this.Controls.Add( sTopPanel );
         this.MinimumSize = new System.Drawing.Size( 400, 200 );
         this.Name = "BaselinesAndGroupsView";
         sAddRemoveButtonsPanel.ResumeLayout( false );
         sTopPanel.ResumeLayout( false );
         sTopPanel.PerformLayout();
         sContentTablePanel.ResumeLayout( false );
         this.ResumeLayout( false );
      }
   }
}
