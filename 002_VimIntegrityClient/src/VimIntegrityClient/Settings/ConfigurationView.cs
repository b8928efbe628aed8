using System;
using System.Drawing;
using System.Windows.Forms;
using VpxClientCommon;
using VimIntegrityClient.Common;
using VimIntegrityClient.Scan;
using VimIntegrityClient.Controls;
using VimIntegrityClient.Resources;
using VimIntegrityClient.Settings;
using VimIntegrityClient.Patches;
using VimIntegrityClient.TopLevelViews;

namespace VimIntegrityClient.Settings
{
   /// <summary>
   /// A view which is constructed from a left side panel that allows for switching
   /// which settings edit panel to view on the right by clicking a link.
   /// </summary>
   public partial class ConfigurationView : ViewData, IQuickLinkView, IIntegrityServerDependent
   {
      /// <summary>
      /// The settings panel currently shown; null until the constructor selects the first label,
      /// after which it is never null again.
      /// </summary>
      private SettingsControlBase mCurrentControl;
      /// <summary>
      /// The navigation label drawn as active; always the label whose Tag is mCurrentControl once
      /// the constructor has run.
      /// </summary>
      private NavigationImageLabel mCurrentLabel;

      /// <summary>
      /// Used only by the compliance link handler, so SetRootView must be called before that link
      /// can be clicked.
      /// </summary>
      private RootView mRootView;

      #region Constructor

      /// <summary>
      /// Construct the configuration view.
      /// </summary>
      public ConfigurationView()
      {
         InitializeComponent();
         InitializeLabels();
         // Showing the connectivity panel first also sets mCurrentLabel and mCurrentControl, which
         // ValidateView and the compliance link rely on.
         SetCurrentNavigationLabel(mConnectivitySettingsLabel);
         mComplianceViewBtnTooltip.SetToolTip(mComplianceViewLinkLabel , StringResources.ComplianceViewBtn_Tooltip);
      }

      /// <summary>
      /// Gives every navigation label the same arrow image, wires its click handler and stores its
      /// settings control in Tag.
      /// </summary>
      private void InitializeLabels()
      {
         Image image = ImageResources.arrow_right;
         mConnectivitySettingsLabel.Image = image;
         mPatchDownloadScheduleLabel.Image = image;
         mNotificationScheduleLabel.Image = image;
         mVMSettingsLabel.Image = image;
         mHostClusterSettingsLabel.Image = image;
         mVServiceSettingsLabel.Image = image;
         mPatchDownloadSettingsLabel.Image = image;

         mConnectivitySettingsLabel.LinkClicked += OnGeneralSettingsLinkClicked;
         mPatchDownloadScheduleLabel.LinkClicked += OnPatchDownloadScheduleLinkClicked;
         mNotificationScheduleLabel.LinkClicked += OnNotificationScheduleLinkClicked;
         mVMSettingsLabel.LinkClicked += OnGuestSettingsLinkClicked;
         mHostClusterSettingsLabel.LinkClicked += OnHostSettingsLinkClicked;
         mVServiceSettingsLabel.LinkClicked += OnVserviceSettingsLinkClicked;
         mPatchDownloadSettingsLabel.LinkClicked += OnPatchDownloadSettingsLinkClicked;

         // SetCurrentNavigationLabel casts Tag to SettingsControlBase, so a label added without a
         // Tag here would throw on click.
         mConnectivitySettingsLabel.Tag= mPortSettingsControl;
         mPatchDownloadScheduleLabel.Tag = mPatchDownloadScheduleControl;
         mNotificationScheduleLabel.Tag = mNotificationScheduleControl;
         mVMSettingsLabel.Tag = mGuestSettingsControl;
         mHostClusterSettingsLabel.Tag = mHostSettingsControl;
         mVServiceSettingsLabel.Tag = mVServiceSettingsControl;
         mPatchDownloadSettingsLabel.Tag = mPatchDownloadCompositeSettingsControl;
      }

      #endregion

      #region IIntegrityServerDependent Implementation

      /// <summary>
      /// Notify the view that the VCIntegrity server is now connected.
      /// </summary>
      public void SetIntegrityServer(IntegrityServerContext context)
      {
         // Unsaved edits on the visible panel are prompted for before any panel receives the new
         // server context.
         ValidateView();
                 
         mGuestSettingsControl.SetIntegrityServer(context);
         mHostSettingsControl.SetIntegrityServer(context);
         mPatchDownloadCompositeSettingsControl.SetIntegrityServer(context);
         mPatchDownloadScheduleControl.SetIntegrityServer(context);
         mNotificationScheduleControl.SetIntegrityServer(context);
         mPortSettingsControl.SetIntegrityServer(context);
         mVServiceSettingsControl.SetIntegrityServer(context);
      }

      #endregion

      #region Settings-control-based methods

      public void SetRootView(RootView view)
      {
         mRootView = view;
      }

      /// <summary>
      /// Some settings changes need to be processed before navigating away from this view,
      /// specifically those changes that don't have an Apply button like the SchedulePatchDownload
      /// view.
      /// </summary>
      public void ValidateView()
      {
         if (mCurrentControl != null)
         {
            mCurrentControl.PromptForSaveChanges();
         }
      }

      /// <summary>
      /// Clicking the already active label does nothing, so its data is not refreshed again and no
      /// save prompt appears.
      /// </summary>
      private void SetCurrentNavigationLabel(NavigationImageLabel label)
      {
         if(mCurrentLabel != label)
         {
            if(mCurrentLabel != null)
            {
               mCurrentLabel.Active = false;
            }
            mCurrentLabel = label;
            mCurrentLabel.Active = true;

            // The heading above the right panel repeats the active label's text.
            mCurrentSettingsLabel.Text = mCurrentLabel.LabelText;

            SettingsControlBase control = (SettingsControlBase)mCurrentLabel.Tag;
            // Data is refreshed before the control becomes visible, so it never shows values left
            // from an earlier visit.
            control.RefreshData();
            SetCurrentControl(control);
         }
      }

      /// <summary>
      /// Hides the old panel and shows the new one; the old panel is prompted for unsaved changes
      /// first, since hiding it would otherwise drop them silently.
      /// </summary>
      private void SetCurrentControl(SettingsControlBase control)
      {
         if (mCurrentControl != control)
         {
            // Prompt for any unsaved changes on the settings control being hidden
            if (mCurrentControl != null)
            {
               mCurrentControl.PromptForSaveChanges();
               mCurrentControl.Visible = false;
            }
            // The scroll position is reset before the new control is placed at the origin;
            // otherwise the new panel would inherit the old offset.
            mContainerPanel.AutoScrollPosition = new Point(0, 0);
            mCurrentControl = control;
            mCurrentControl.Location = new Point(0, 0);
            mCurrentControl.Visible = true;
            // Scroll bars appear only when the container is smaller than the active control's
            // MinimumSize.
            mContainerPanel.AutoScrollMinSize = mCurrentControl.MinimumSize;
         }
      }

      #endregion
      #region Event Handlers

      /// <summary>
      /// Unsaved changes are prompted for here as well, since leaving the view hides the current
      /// panel without going through SetCurrentControl.
      /// </summary>
      private void OnComplianceViewLinkClicked(object sender, EventArgs e)
      {
         if (mCurrentControl != null)
         {
            mCurrentControl.PromptForSaveChanges();
         }
         // switch to last compliance view, which should preserve sort and filter
         mRootView.NavigateToLastComplianceView();
      }

      /// <summary>
      /// Process UI events sent when the Guest Settings label is clicked.
      /// </summary>
      private void OnGuestSettingsLinkClicked(object sender, EventArgs e)
      {
         SetCurrentNavigationLabel(mVMSettingsLabel);
      }

      /// <summary>
      /// Process UI events sent when the Host Settings label is clicked.
      /// </summary>
      private void OnHostSettingsLinkClicked(object sender, EventArgs e)
      {
         SetCurrentNavigationLabel(mHostClusterSettingsLabel);
      }

      /// <summary>
      /// Process UI events sent when the patch download schedule label is clicked.
      /// </summary>
      private void OnPatchDownloadScheduleLinkClicked(object sender, EventArgs e)
      {
         SetCurrentNavigationLabel(mPatchDownloadScheduleLabel);
      }

      /// <summary>
      /// Process UI events sent when the notification schedule label is clicked.
      /// </summary>
      private void OnNotificationScheduleLinkClicked(object sender, EventArgs e)
      {
         SetCurrentNavigationLabel( mNotificationScheduleLabel );
      }

      /// <summary>
      /// Process UI events sent when the general settings label is clicked.
      /// </summary>
      private void OnGeneralSettingsLinkClicked(object sender, EventArgs e)
      {
         SetCurrentNavigationLabel(mConnectivitySettingsLabel);
      }

      /// <summary>
      /// Process UI events sent when the vService Settings label is clicked.
      /// </summary>
      private void OnVserviceSettingsLinkClicked(object sender, EventArgs e)
      {
          SetCurrentNavigationLabel( mVServiceSettingsLabel );
       }

      /// <summary>
      /// Process UI events sent when the patch download settings label is clicked.
      /// </summary>
      private void OnPatchDownloadSettingsLinkClicked(object sender, EventArgs e)
      {
         SetCurrentNavigationLabel(mPatchDownloadSettingsLabel);
      }

      #endregion
   }
}
