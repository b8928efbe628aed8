/*
 * Dialog that shows one notification's title and HTML body, looked up by key in the active
 * server's notification cache. It also shows a warning when no e-mail notification recipients are
 * configured. On Load it starts the notification config loader; if the config is not yet up to
 * date, the e-mail check waits for DataUpdated, and Dispose unhooks that handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.Presentation.DataLoaders;
using VimIntegrityClient.Notification.Controls;
using VimIntegrityClient.Resources;
using VimIntegrityClient.Common;
using VimIntegrityClient.SyncCache;
using Integrity;

namespace VimIntegrityClient.Notification
{
   public class NotificationDetailsForm : Form
   {
      readonly int mNotificationKey;
      private IntegrityNotificationConfigLoader mConfigLoader;
      private IContainer components;
      private Button mCloseButton;
      private Label mTitleLabel;
      private Label mWarningLabel;
      private Panel mBottomPanel;
      private HtmlControl mHtmlControl;


      public NotificationDetailsForm(int notificationKey)
      {
         InitializeComponent();

         Icon = Resources.ImageResources.PluginIcon;

         mNotificationKey = notificationKey;
      }

      /// <summary>
      /// This only ever turns the label on; nothing in the form turns it off again.
      /// </summary>
      private void UpdateWarningLabelVisibleState()
      {
         if (String.IsNullOrEmpty(mConfigLoader.Config.EmailNotificationList))
         {
            mWarningLabel.Visible = true;
         }
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }

            if (mConfigLoader != null)
            {
               mConfigLoader.DataUpdated -= OnConfigLoaderDataUpdated;
            }
         }

         base.Dispose(disposing);
      }

      private void OnNotificationInfoDetailsFormLoad(object sender, EventArgs e)
      {
         mConfigLoader = new IntegrityNotificationConfigLoader(Globals.ActiveVumServer);
         mConfigLoader.LoadData();
         // If LoadData leaves the config already up to date, the check runs at once and no handler
         // is attached. Otherwise the check waits for a DataUpdated event that reports UpToDate.
         if (mConfigLoader.LoaderStatus != LoaderStatus.UpToDate)
         {
            mConfigLoader.DataUpdated += OnConfigLoaderDataUpdated;
         }
         else
         {
            UpdateWarningLabelVisibleState();
         }

         NotificationInfo notification;
         // A key that is missing from the cache leaves notification null. The title label and the
         // HTML set in InitializeComponent then stay unchanged.
         Globals.ActiveVumServer.NotificationLoader.Notifications.TryGetValue(mNotificationKey, out notification);
         if (notification != null)
         {
            mTitleLabel.Text = String.Format(StringResources.NotificationDetailForm_SubTitle, notification.Title);
            mHtmlControl.HtmlContent = notification.NotificationContent;
         }   
      }

      private void OnConfigLoaderDataUpdated(object sender, EventArgs e)
      {
         if (mConfigLoader.LoaderStatus == LoaderStatus.UpToDate)
         {
            UpdateWarningLabelVisibleState();
         }
      }

      private void InitializeComponent()
      {
         components = new Container();
         Panel webBrowserPanel;
         ComponentResourceManager resources = new ComponentResourceManager(typeof(NotificationDetailsForm));
         mHtmlControl = new HtmlControl(components);
         mCloseButton = new Button();
         mTitleLabel = new Label();
         mWarningLabel = new Label();
         mBottomPanel = new Panel();
         webBrowserPanel = new Panel();
         webBrowserPanel.SuspendLayout();
         mBottomPanel.SuspendLayout();
         SuspendLayout();
         // 
         // sWebBrowserPanel
         // 
         webBrowserPanel.Controls.Add(mHtmlControl);
         resources.ApplyResources(webBrowserPanel, "sWebBrowserPanel");
         webBrowserPanel.Name = "sWebBrowserPanel";
         // 
         // mHtmlControl
         // 
         mHtmlControl.BorderStyle = BorderStyle.Fixed3D;
         resources.ApplyResources(mHtmlControl, "mHtmlControl");
         mHtmlControl.HtmlContent = StringResources.RWz_PreRemediationPage_SubTitle;
         mHtmlControl.Name = "mHtmlControl";
         // 
         // mCloseButton
         // 
         resources.ApplyResources(mCloseButton, "mCloseButton");
         mCloseButton.DialogResult = DialogResult.Cancel;
         mCloseButton.Name = "mCloseButton";
         mCloseButton.UseVisualStyleBackColor = true;
         // 
         // mTitleLabel
         // 
         resources.ApplyResources(mTitleLabel, "mTitleLabel");
         mTitleLabel.Name = "mTitleLabel";
         // 
         // mWarningLabel
         // 
         resources.ApplyResources(mWarningLabel, "mWarningLabel");
         mWarningLabel.ForeColor = Color.Black;
         mWarningLabel.Name = "mWarningLabel";
         // 
         // mBottomPanel
         // 
         mBottomPanel.BackColor = Color.Transparent;
         mBottomPanel.Controls.Add(mCloseButton);
         resources.ApplyResources(mBottomPanel, "mBottomPanel");
         mBottomPanel.Name = "mBottomPanel";
         // 
         // NotificationDetailsForm
         // 
         resources.ApplyResources(this, "$this");
         AutoScaleMode = AutoScaleMode.Font;
         CancelButton = mCloseButton;
         Controls.Add(webBrowserPanel);
         Controls.Add(mWarningLabel);
         Controls.Add(mTitleLabel);
         Controls.Add(mBottomPanel);
         Name = "NotificationDetailsForm";
         SizeGripStyle = SizeGripStyle.Show;
         Load += OnNotificationInfoDetailsFormLoad;
         webBrowserPanel.ResumeLayout(false);
         mBottomPanel.ResumeLayout(false);
         ResumeLayout(false);
         PerformLayout();
      }
   }
}
