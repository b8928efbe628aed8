/*
 * Builds the plugin's top-level tabbed view. The constructor registers one tab button per view
 * type with a fixed view ID, and view instances reach this class only through TabView_ShowView.
 * That handler stores each view in its field the first time it appears, gives it the root view and
 * the current integrity server context, refreshes the views that need data before display, and
 * raises CurrentViewChanged. SetIntegrityServer updates the header and pushes a new context to
 * every view stored so far; views not yet shown receive the context when they are first shown.
 * Getting Started events switch to the baselines tab and focus it on the new item's target type.
 */
using System;
using System.Windows.Forms;

using VpxClientCommon;
using EvteTo.CustomControls;

using VimIntegrityClient.Resources;
using VimIntegrityClient.Settings;
using VimIntegrityClient.Scan;
using VimIntegrityClient.UpgradeReleases;
using VimIntegrityClient.Common;
using VimIntegrityClient.Baseline;
using VimIntegrityClient.Patches.RepositoryView;
using VimIntegrityClient.Notification;
using VimIntegrityClient.Events;
using VimIntegrityClient.VaUpgrades;
using VimIntegrityClient.Baseline.Data;
using VimIntegrityClient.Common.Utils;

namespace VimIntegrityClient.TopLevelViews
{
   /// <summary>
   /// This tab view class represents the default root of this plugin which itself houses tabs.
   /// </summary>
   public class TabView : PropViewBase, IIntegrityServerDependent
   {
      // Tab view ids
      private const int				BASE_TAB_VIEW_ID								= 6431;
      /// <summary>
      /// These IDs are cast to ViewID when the tabs are added and compared as plain ints in
      /// TabView_ShowView, so each must stay unique and match in both places.
      /// </summary>
      private const int				CONFIGURATION_TAB_VIEW_ID				= 6432;
      private const int				EVENTS_TAB_VIEW_ID				= 6433;
      private const int				BASELINES_AND_GROUPS_TAB_VIEW_ID 	= 6434;
      private const int				PATCH_REPOSITORY_VIEW_ID        	= 6436;      
      private const int				RELEASES_REPOSITORY_VIEW_ID			= 6437;
      private const int				NOTIFICATIONS_TAB_VIEW_ID				= 6438;
      private const int				VAUPGRADES_TAB_VIEW_ID				= 6439;


      /// <summary>
      /// The last context applied; it is null until SetIntegrityServer first runs with a new
      /// context.
      /// </summary>
      private IntegrityServerContext mIntegrityServerContext;

      /// <summary>
      /// Each view field stays null until its tab is first shown and TabView_ShowView stores the
      /// instance.
      /// </summary>
      private GettingStartedView mGettingStartedView;
      private BaselinesAndGroupsView mBaselinesAndGroupsView;
      private ConfigurationView mConfigurationView;
      private EventView mEventView;
      private NotificationView mNotificationView;
      private PatchRepositoryView mPatchRepositoryView;
      private UpgradeReleaseView mUpgradeReleasesView;
      private  VAUpgradesView  mVaUpgradesView;

      private readonly RootView mRootView;

      /// <summary>
      /// The view shown last; TabView_ShowView uses it to detect leaving the configuration tab.
      /// </summary>
      private EvteTo.CustomControls.ViewEx mCurrentView;

      //Delegate object to notify the parent about current selected view
      #region Public Methods
      public delegate void CurrentViewChangedEventHandler(TabView sender, EvteTo.CustomControls.ViewEx currentView);

      /// <summary>
      ///Fires when the current view changed, used to notify the view whether it is current selected/non selected.
      /// </summary>
      public event CurrentViewChangedEventHandler CurrentViewChanged;
      #endregion
      public TabView(RootView rootView)
      {
         // Stored so that every shown view can be given the root view.
         mRootView = rootView;

         //always show Getting Started Tab - it is user controlled
         AddSubView(StringResources.TopLevelView_RootView_GettingStartedTabName, ViewID.Generic50, typeof(GettingStartedView));

         // Tab buttons appear in the order they are added, and each tab gets its own ID and view
         // type.
         AddSubView(StringResources.TopLevelView_RootView_BaselinesAndGroupsTabName, (ViewID)BASELINES_AND_GROUPS_TAB_VIEW_ID, typeof(BaselinesAndGroupsView));
         AddSubView(StringResources.TopLevelView_RootView_ConfigurationTabName, (ViewID)CONFIGURATION_TAB_VIEW_ID, typeof(ConfigurationView));
         AddSubView(StringResources.TopLevelView_RootView_EventsTabName, (ViewID)EVENTS_TAB_VIEW_ID, typeof(EventView));
         AddSubView(StringResources.TopLevelView_RootView_NotificationsTabName, (ViewID)NOTIFICATIONS_TAB_VIEW_ID, typeof(NotificationView));
         AddSubView(StringResources.TopLevelView_RootView_PatchRepositoryTabName, (ViewID)PATCH_REPOSITORY_VIEW_ID, typeof(PatchRepositoryView));
         AddSubView(StringResources.TopLevelView_RootView_UpgradeReleasesTabName, (ViewID)RELEASES_REPOSITORY_VIEW_ID, typeof(UpgradeReleaseView));
         AddSubView(StringResources.TopLevelView_RootView_VAUpgradesTabName, (ViewID) VAUPGRADES_TAB_VIEW_ID , typeof(VAUpgradesView ) );


         // -- Prepare events --
         OnShowView += new ShowViewDelegate(TabView_ShowView);

         //Getting started tab is not activated if it is disabled
         if (TabDisabledInRegistry(StringResources.TopLevelView_RootView_GettingStartedTabName) == false)
         {
            // The ShowView handler is attached above, before this first activation. When
            // TabDisabledInRegistry reports Getting Started as disabled, the baselines tab opens
            // first instead.
            SetActiveView(ViewID.Generic50);
         }
         else
         {
            SetActiveView((ViewID)BASELINES_AND_GROUPS_TAB_VIEW_ID);
         }

         //-- finalize --
         HasHeaderLabel = true;
      }
      #region Private and Protected Methods
      private void AddSubView(string name, ViewID viewId, Type type)
      {
         // The FontChanged handler captures btn and reapplies its text options each time the
         // button's font changes.
         ButtonEx btn =AddTabButton(name, viewId, type);

         btn.FontChanged += delegate(object b, EventArgs c)
                               {
                                  btn.SetTextOptions();
                               };
      }
      #endregion

      #region Implementation of IIntegrityServerDependent

      public void SetIntegrityServer(IntegrityServerContext context)
      {
         // A null context is asserted in debug builds and otherwise dropped by the guard below.
         VpxDebug.Assert(context != null);
         // The reference comparison with the stored context means the header and the views are
         // updated only when a different context arrives.
         if (context == null || context == mIntegrityServerContext) return;
         mIntegrityServerContext = context;

         // The header shows the connected service's instance name through the TabView_HeaderLabel
         // format string.
         this.HeaderLabel.Text = String.Format(StringResources.TabView_HeaderLabel, context.VCServerContext.VcService.InstanceName);
         
         // Only views already stored are updated here; views not yet shown pick up the context in
         // TabView_ShowView.
         if (mGettingStartedView != null)
         {
            mGettingStartedView.SetIntegrityServer(mIntegrityServerContext);
         }
         if (mBaselinesAndGroupsView != null)
         {
            mBaselinesAndGroupsView.SetIntegrityServer(mIntegrityServerContext);
         }
         if (mConfigurationView != null)
         {
            mConfigurationView.SetIntegrityServer(mIntegrityServerContext);
         }
         if (mEventView != null)
         {
            mEventView.SetIntegrityServer(mIntegrityServerContext);
         }
         if(mNotificationView != null)
         {
            mNotificationView.SetIntegrityServer(mIntegrityServerContext);            
         }
         if (mPatchRepositoryView != null)
         {
            mPatchRepositoryView.SetIntegrityServer(mIntegrityServerContext);
         }
         if (mUpgradeReleasesView != null)
         {
            mUpgradeReleasesView.SetIntegrityServer(mIntegrityServerContext);
         }
         if( mVaUpgradesView != null )
         {
           mVaUpgradesView.SetIntegrityServer( mIntegrityServerContext);
         }
      }
      #endregion

      #region Event Handlers

      // this method is responsible for initializing a view that is going to be shown.
      private void TabView_ShowView(EvteTo.CustomControls.ViewEx view, int viewId)
      {
         //Validate the settings when leaving the configuration view
         if (mCurrentView != null && mCurrentView == mConfigurationView)
         {
            // ValidateView runs when the previously shown view was the configuration view, before
            // the incoming view is set up.
            mConfigurationView.ValidateView();
         }
         IIntegrityServerDependent dependent;
         // Most cases only store the instance on first show, but Notifications and Patch
         // Repository also refresh their data on every show. Unknown IDs go straight to the common
         // steps below.
         switch (viewId)
         {
         case (int)ViewID.Generic50:
            if (mGettingStartedView == null)
            {
               // The Getting Started handlers are attached only when the instance is first stored,
               // so showing the tab again adds no duplicate subscriptions.
               mGettingStartedView = (GettingStartedView)view;
               mGettingStartedView.NewBaselineCreated +=
                  new EventHandler<NewBaselineEventArgs>(OnGettingStartedViewNewBaselineCreated);
               mGettingStartedView.NewBaselineGroupCreated +=
                  new EventHandler<NewBaselineGroupEventArgs>(OnGettingStartedViewNewBaselineGroupCreated);
            }
            break;
         case BASELINES_AND_GROUPS_TAB_VIEW_ID:
            if (mBaselinesAndGroupsView == null)
            {
               mBaselinesAndGroupsView = (BaselinesAndGroupsView)view;
            }
            break;
         case CONFIGURATION_TAB_VIEW_ID:
            if (mConfigurationView == null)
            {
               mConfigurationView = (ConfigurationView)view;
            }
            break;
         case EVENTS_TAB_VIEW_ID:
            if (mEventView == null)
            {
               mEventView = (EventView)view;
            }
            break;
         case NOTIFICATIONS_TAB_VIEW_ID:
            if (mNotificationView == null)
            {
               mNotificationView = (NotificationView)view;
             }
            // This call is outside the null check, so the notification data is refreshed each time
            // the tab is shown, not only the first time.
            mNotificationView.UpdateDataBeforeShow();
            break;
         case PATCH_REPOSITORY_VIEW_ID:
            if (mPatchRepositoryView == null)
            {
               mPatchRepositoryView = (PatchRepositoryView)view;
            }
            // Refreshed on every show, like the notifications tab.
            mPatchRepositoryView.UpdateDataBeforeShow();
            break;
         case RELEASES_REPOSITORY_VIEW_ID:
            if (mUpgradeReleasesView == null)
            {
               mUpgradeReleasesView = (UpgradeReleaseView)view;
            }
            break;
         case VAUPGRADES_TAB_VIEW_ID:
            if( mVaUpgradesView == null )
            {
              mVaUpgradesView = (VAUpgradesView)view;
            }
            break;
         default:
            break;
         }
         ((IQuickLinkView)view).SetRootView(mRootView);

         // Every shown view was just cast to IQuickLinkView and given the root view, so each tab
         // type must implement that interface. The server interface is optional here, and the
         // context is passed on every show once one exists.
         dependent = view as IIntegrityServerDependent;
         if (dependent != null && mIntegrityServerContext != null)
         {
            dependent.SetIntegrityServer(mIntegrityServerContext);
         }
         // mCurrentView is updated before the event fires, so handlers and the next ShowView see
         // the new view.
         mCurrentView = view;
         if (CurrentViewChanged != null)
         {
            CurrentViewChanged(this, view);
         }
      }
      private void OnGettingStartedViewNewBaselineGroupCreated(object sender, NewBaselineGroupEventArgs e)
      {
         // mBaselinesAndGroupsView is assigned only in TabView_ShowView, so the following calls
         // rely on this activation having shown that tab.
         this.SetActiveView((ViewID)BASELINES_AND_GROUPS_TAB_VIEW_ID);
         // The target type arrives as a string and is parsed into the enum before the view is
         // switched.
         Integrity.SoftwareUpdateInfo.TargetType targetType = EnumUtils.ConvertStringToEnum<Integrity.SoftwareUpdateInfo.TargetType>(e.NewBaselineGroupInfo.TargetType);
         mBaselinesAndGroupsView.ChangeView( targetType );         
      }
      private void OnGettingStartedViewNewBaselineCreated(object sender, NewBaselineEventArgs e)
      {
         this.SetActiveView((ViewID)BASELINES_AND_GROUPS_TAB_VIEW_ID);

         Integrity.SoftwareUpdateInfo.TargetType targetType = EnumUtils.ConvertStringToEnum<Integrity.SoftwareUpdateInfo.TargetType>(e.NewBaselineInfo.Spec.Attribute.TargetType);
         mBaselinesAndGroupsView.ChangeView(targetType);

         // After the switch to the target type, the baseline type string is parsed and applied as
         // well, so the new baseline's kind is selected.
         Integrity.BaselineAttribute.BaselineType baselineType = EnumUtils.ConvertStringToEnum<Integrity.BaselineAttribute.BaselineType>(e.NewBaselineInfo.Spec.Attribute.Type);
         mBaselinesAndGroupsView.BaselineType = baselineType;
      }
      #endregion
   }
}
