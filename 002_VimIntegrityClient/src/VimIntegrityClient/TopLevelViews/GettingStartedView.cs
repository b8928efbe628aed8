/*
 * Shows a getting-started HTML page from a resource DLL and turns clicks on its links into client
 * commands. Each link is recognised by the host part of its URL. For a known host, the
 * constructor's Navigating handler cancels the navigation and runs the matching action. Unknown
 * hosts navigate normally. After most actions the page is reloaded, so the view keeps showing the
 * same page. The owner must call SetRootView and SetIntegrityServer, because the compliance and
 * download links read the fields these set. New baselines and groups are passed on through the two
 * events.
 */
using System;
using System.Windows.Forms;
using VimIntegrityClient.Common;
using VimIntegrityClient.Resources;
using Integrity;
using VpxClientCommon;
using VpxClientCommon.Util;
using VimIntegrityClient.Controls;
using VimIntegrityClient.Baseline.Data;

namespace VimIntegrityClient.TopLevelViews
{
    public partial class GettingStartedView : ViewData, IQuickLinkView, IIntegrityServerDependent
    {
        private static readonly string sHtmlFile = "gs_what_is_update_manager.html";
        private static readonly string sResDllURL = "res://VUMHtmlResources.dll/";
        private RootView mRootView;
        private IntegrityServerContext mIntegrityServerContext;

        public GettingStartedView()
        {
            InitializeComponent();
            // Exposes this view to scripts running in the page.
            mHtmlView.ScriptingObject = this;
            mHtmlView.Navigating += new EvteTo.CustomControls.HtmlView.OnNavigating(mHtmlView_Navigating);
        }


        public void SetRootView(RootView view)
        {
            mRootView = view;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            LoadHtml();
        }

        void mHtmlView_Navigating(WebBrowserNavigatingEventArgs e)
        {
            switch (e.Url.Host)
            {
                case "close":
                    e.Cancel = true;
                    CloseTab();
                    // The page is reloaded even when the user cancels the close dialog.
                    LoadHtml();
                    break;
                case "new_baseline":
                    e.Cancel = true;
                    // Without the manage-baselines permission the user gets an error dialog and
                    // nothing is created. A null result means the dialog was cancelled, so no
                    // event is raised.
                    if (Globals.PermissionManager.IsManageBaselinesEnabled())
                    {
                        var newBaseline = UiCommands.BaselineManager.NewBaseline();
                        if (newBaseline != null)
                        {
                            RaiseNewBaselineCreated(newBaseline);
                            LoadHtml();
                        }
                    }
                    else
                    {
                        DialogBox.ShowDialog(MessageBoxIcon.Error, StringResources.MissingPermission_CreateBaseline, StringResources.MissingPermission_Title);
                    }
                    break;
                case "new_baseline_group":
                    e.Cancel = true;                    
                    if (Globals.PermissionManager.IsManageBaselinesEnabled())
                    {
                        // New groups started from this page always target hosts.
                        var newGroup = UiCommands.BaselineGroupManager.NewBaselineGroup(Integrity.SoftwareUpdateInfo.TargetType.HOST);
                        if (newGroup != null)
                        {
                            RaiseNewBaselineGroupCreated(newGroup);
                            LoadHtml();
                        }
                    }
                    else
                    {
                        DialogBox.ShowDialog(MessageBoxIcon.Error, StringResources.MissingPermission_CreateBaselineGroup, StringResources.MissingPermission_Title);
                    }

                    break;
                case "navigate_to_compliance":
                    e.Cancel = true;
                    // Throws if SetRootView has not been called, because mRootView is still null.
                    mRootView.NavigateToLastComplianceView();
                    break;
                case "download_patches":
                    e.Cancel = true;
                    // The same missing-permission dialog is shown when no server context has been
                    // set, even if the user has the configuration permission.
                    if (mIntegrityServerContext != null && Globals.PermissionManager.IsConfigurationEnabled())
                    {
                        Log.Trace("Download updates task started from Getting Started view");
                        UiCommands.DownloadUpdates();
                    }
                    else
                    {
                        DialogBox.ShowDialog(MessageBoxIcon.Error, StringResources.MissingPermission_DownloadUpdates, StringResources.MissingPermission_Title);
                    }
                    break;
            }
        }

        private void CloseTab()
        {
            // Cancel is the default button. The last argument is passed as the hint's key.
            DialogResult result = DialogBox.ShowHintDialog(MessageBoxIcon.Warning, MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button2,
                                         StringResources.TopLevelView_RootView_GettingStarted_CloseHintMessage,
                                         StringResources.TopLevelView_RootView_GettingStarted_CloseHint_Caption,
                                         "VUM_GS_Tab");
            if (result == DialogResult.OK)
                ((PropViewBase)Parent).DisableTab(this);
        }

        private void LoadHtml()
        {
            try
            {
                // Navigation failures are logged and swallowed, so a missing resource leaves the
                // view blank instead of throwing.
                this.mHtmlView.NavigateToURL(sResDllURL + sHtmlFile);
            }
            catch (Exception e)
            {
                Log.Trace(e, "An exception occurred whilst trying to navigate to html file " + sHtmlFile);
            }
        }

        private void RaiseNewBaselineCreated(BaselineInfo newBaseline)
        {
            // Both the baseline and the subscriber list are checked, so a null result or an event
            // with no handlers is a no-op.
            if (newBaseline != null && NewBaselineCreated != null)
            {
                NewBaselineCreated(this, new NewBaselineEventArgs(newBaseline));
            }
        }

        private void RaiseNewBaselineGroupCreated(Integrity.BaselineGroupManager.BaselineGroupInfo newGroup)
        {
            if (newGroup != null && NewBaselineGroupCreated != null)
            {
                NewBaselineGroupCreated(this, new NewBaselineGroupEventArgs(newGroup));
            }
        }

        public event EventHandler<NewBaselineGroupEventArgs> NewBaselineGroupCreated;

        public event EventHandler<NewBaselineEventArgs> NewBaselineCreated;

        #region IIntegrityServerDependent Members
        /// <summary>
        /// Set to null to disable the download link's command. The link then only shows the
        /// missing-permission dialog.
        /// </summary>
        public void SetIntegrityServer(IntegrityServerContext context)
        {
            mIntegrityServerContext = context;
        }
        #endregion
    }
}
