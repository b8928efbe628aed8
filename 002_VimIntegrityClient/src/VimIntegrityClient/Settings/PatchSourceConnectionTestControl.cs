/*
 * A WinForms control that checks whether an intranet patch source URL can be reached and shows the
 * outcome as an icon plus a status message. Initialize must run first: it supplies the URL and
 * option manager, picks the UMDS or depot test, and clears any earlier result. A test runs either
 * blocking, through TestConnectivity, or in the background, through TestConnectivityAsync and its
 * OnConnectivityTestCompleted callback. Both paths reset the stored result, set the status to
 * Validating, raise UrlTestResultStarted, redraw through UpdateImageAndText, then store the new
 * status and raise UrlTestResultReturned.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Resources;
using VirtualInfrastructure;

namespace VimIntegrityClient.Settings
{
   #region Enums
   /// <summary>
   /// States shown by UpdateImageAndText: Validating shows the spinning animation, Connected the OK
   /// icon, and NotConnected or ErrorValidating the error icon.
   /// </summary>
   public enum PatchSourceConnectivity
   {
      Validating       = 0,
      ErrorValidating  = 1,
      Connected        = 2,
      NotConnected     = 3
   }
   #endregion

   public class PatchSourceConnectionTestControl : UserControl
   {
      #region Fields

      private string mIntranetSourceUrl = null;
      private Integrity.Option.OptionManager mOptionManager = null;
      /// <summary>
      /// Starts at Validating, the enum's zero value, until a test sets it.
      /// </summary>
      private PatchSourceConnectivity mConnectivityStatus;
      /// <summary>
      /// Null until a test returns a result, and reset to null when each test starts. It is also
      /// null after an exception or callback error. When set and carrying a Reason, its message
      /// replaces the localized status text.
      /// </summary>
      private Integrity.URLTestResult mURLTestResult;
      private bool mIsUMDS = false;

      #endregion

      #region Events

   public event EventHandler UrlTestResultStarted;
   public event EventHandler UrlTestResultReturned;

      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.PictureBox mImageBox;
      private System.Windows.Forms.Label mStatusLabel;
      private System.Windows.Forms.Button mValidateButton;
      private VpxClientCommon.ImageAnimator mImageAnimatorTesting;
      private System.Windows.Forms.Panel mImageAnimatorPanel;
      private System.Windows.Forms.Panel mButtonPanel;

      #endregion

      #region Properties

      /// <summary>
      /// Returns if url is valid - true, false or null if not yet validated.
      /// </summary>
      public bool? IsUrlValid
      {
         get
         {
            if (mURLTestResult == null)
            {
               return null;
            }

            return mURLTestResult.TestResult;
         }
      }

      /// <summary>
      /// Shows or hides the whole panel that holds the validate button, not just the button.
      /// </summary>
      public bool ButtonVisible
      {
         get
         {
            return mButtonPanel.Visible;
         }

         set
         {
            mButtonPanel.Visible = value;
         }
      }

      public PatchSourceConnectivity ConnectivityStatus
      {
         get
         {
            return mConnectivityStatus;
         }
      }

      public Integrity.URLTestResult URLTestResult
      {
         get
         {
            return mURLTestResult;
         }
      }

      #endregion

      #region Constructors

      public PatchSourceConnectionTestControl()
      {
         InitializeComponent();
      }

      #endregion

      #region Methods

      public void Initialize(string intranetSourceUrl, Integrity.Option.OptionManager optionManager, bool isUMDS)
      {
         mIntranetSourceUrl = intranetSourceUrl;
         mOptionManager = optionManager;
         mURLTestResult = null;
         // An empty or null URL leaves the button disabled, so a click can never start a test with
         // no URL.
         mValidateButton.Enabled = !string.IsNullOrEmpty(intranetSourceUrl);
         mIsUMDS = isUMDS;
         // Clears any icon, animation or text left over from a previous URL.
         HideImageAndText();
      }

      /// <summary>
      /// This is a blocking method and should not be called on the UI thread.  Will return after it finishes validating the URL.
      /// </summary>
      /// <returns>Returns the connected status.</returns>
      public bool TestConnectivity()
      {
         // The option manager comes only from Initialize, so that call must come first.
         VpxDebug.Assert(mOptionManager != null, "The control should be initialized before it can test connectivity.");
         mURLTestResult = null;
         mConnectivityStatus = PatchSourceConnectivity.Validating;

         bool connected = false;

         // Status is Validating here, so the spinner shows while the call blocks.
         // UpdateImageAndText marshals itself to the UI thread.
         UpdateImageAndText();

         RaiseEvent(UrlTestResultStarted);

         try
         {
            if (mIsUMDS)
            {
               string urlType = EnumUtils.ConvertEnumToString<Integrity.SoftwareUpdateURL.URLType>(Integrity.SoftwareUpdateURL.URLType.IntranetPatchSource);
               mURLTestResult = mOptionManager.TestUpdateURL(mIntranetSourceUrl, urlType);
            }
            else
            {
               mURLTestResult = mOptionManager.TestUpdateDepotURL(mIntranetSourceUrl);
            }
            // For example, a result with TestResult false gives NotConnected and the method
            // returns false.
            mConnectivityStatus = (mURLTestResult.TestResult ? PatchSourceConnectivity.Connected : PatchSourceConnectivity.NotConnected);
            connected = mURLTestResult.TestResult;
         }
         catch(Exception)
         {
            // mURLTestResult stays null here, so the label shows the generic ErrorValidating text
            // and the method returns false.
            mConnectivityStatus = PatchSourceConnectivity.ErrorValidating;
         }

         UpdateImageAndText();

         RaiseEvent(UrlTestResultReturned);

         return connected;
      }

      /// <summary>
      /// This methdo should be called on the UI thread.  It will return immediately.
      /// The Patch Source Connectivity Status will be updated after the validation happens through the event.
      /// </summary>
      public void TestConnectivityAsync()
      {
         VpxDebug.Assert(mOptionManager != null, "The control should be initialized before it can test connectivity.");
         mURLTestResult = null;
         mConnectivityStatus = PatchSourceConnectivity.Validating;
         RaiseEvent(UrlTestResultStarted);

         // Same choice of test as the blocking path, but the result arrives later through
         // OnConnectivityTestCompleted.
         if (mIsUMDS)
         {
            string urlType = EnumUtils.ConvertEnumToString<Integrity.SoftwareUpdateURL.URLType>(Integrity.SoftwareUpdateURL.URLType.IntranetPatchSource);
            mOptionManager.TestUpdateURL(mIntranetSourceUrl, urlType, OnConnectivityTestCompleted);
         }
         else
         {
            mOptionManager.TestUpdateDepotURL(mIntranetSourceUrl, OnConnectivityTestCompleted);
         }

         // Shows the Validating spinner and text. The status was set before the request started.
         UpdateImageAndText();
      }

      private void OnConnectivityTestCompleted(MethodInvocation mi)
      {
         // We first check if we are disposing and just return. The return value 
         // is not valid anymore, just discard it.
         if (this.IsDisposed || this.Disposing)
         {
            return;
         }

         PatchSourceConnectivity newStatus;
         // On error the result field keeps the null set at the start, so the label falls back to
         // the generic error text.
         if (mi.Error != null)
         {
            newStatus = PatchSourceConnectivity.ErrorValidating;
         }
         else
         {
            mURLTestResult = (Integrity.URLTestResult)mi.ReturnValue;
            newStatus = (mURLTestResult.TestResult ? PatchSourceConnectivity.Connected : PatchSourceConnectivity.NotConnected);
         }

         mConnectivityStatus = newStatus;
         UpdateImageAndText();

         RaiseEvent(UrlTestResultReturned);
         // Turns the button back on after ValidateButton_Click disabled it. This is skipped if the
         // control was disposed first.
         mValidateButton.Enabled = true;
      }

      private void RaiseEvent(System.EventHandler eventHandler)
      {
         // A null handler means nobody subscribed, so nothing is raised.
         EventHandler tmp = eventHandler;
         if (tmp != null)
            tmp(this, EventArgs.Empty);
      }

      private void UpdateImageAndText()
      {
         // Called from the blocking test on a worker thread and from the async callback. Invoke
         // re-runs this method on the UI thread and waits for it to finish.
         if (this.InvokeRequired)
         {
            this.Invoke(new MethodInvoker(UpdateImageAndText));
            return;
         }

         System.Drawing.Image animatedImage = null;
         switch( mConnectivityStatus )
         {
            case PatchSourceConnectivity.Connected:
               animatedImage = ImageResources.OK_16x;
               break;

            case PatchSourceConnectivity.NotConnected:
            case PatchSourceConnectivity.ErrorValidating:
               animatedImage = ImageResources.error_16x;
               break;
         }

         // Show or hide the correct image
         if( animatedImage == null )
         {
            mImageAnimatorPanel.Visible = true;
            mImageBox.Visible = false;
            mImageAnimatorTesting.Start();
         }
         else
         {
            mImageAnimatorTesting.Stop();
            mImageAnimatorPanel.Visible = false;
            mImageBox.Visible = true;
            mImageBox.Image = animatedImage;
         }

         // Set the correct text
         string statusText = string.Empty;
         // A reason message from the server takes priority over the status text, whatever the
         // status is. For example, NotConnected with a Reason shows that message instead of the
         // localized NotConnected string.
         if (mURLTestResult != null && mURLTestResult.Reason != null)
         {
            statusText += mURLTestResult.Reason.Message;
         }
         else
         {
            switch (mConnectivityStatus)
            {
               case PatchSourceConnectivity.Validating:
                  statusText = VimIntegrityClient.Resources.StringResources.Settings_PatchSourcePOConnectivity_Validating;
                  break;

               case PatchSourceConnectivity.ErrorValidating:
                  statusText = VimIntegrityClient.Resources.StringResources.Settings_PatchSourcePOConnectivity_ErrorValidating;
                  break;

               case PatchSourceConnectivity.Connected:
                  statusText = VimIntegrityClient.Resources.StringResources.Settings_PatchSourcePOConnectivity_Connected;
                  break;

               case PatchSourceConnectivity.NotConnected:
                  statusText = VimIntegrityClient.Resources.StringResources.Settings_PatchSourcePOConnectivity_NotConnected;
                  break;
            }
         }

         mStatusLabel.Text = statusText;
      }

      private void HideImageAndText()
      {
         // Stops the animation timer as well as hiding it, so nothing keeps animating off screen.
         mImageAnimatorTesting.Stop();
         mImageAnimatorPanel.Visible = false;
         mImageBox.Visible = false;

         mStatusLabel.Text = string.Empty;
      }

      private void ValidateButton_Click(object sender, EventArgs e)
      {
         TestConnectivityAsync();
         // The button stays disabled while the background test runs, so a second test cannot
         // start; OnConnectivityTestCompleted enables it again.
         mValidateButton.Enabled = false;
      }

      protected override void Dispose( bool disposing )
      {
         // components holds designer-created components and is disposed only on an explicit
         // Dispose, not from a finalizer.
         if( disposing && (components != null) )
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Wrapper Code
      /// <summary>
      /// Layout, text and images come from the control's resources. The animator cuts its image
      /// into 7 frames, each 16 pixels wide, and advances one frame every 100 ms.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatchSourceConnectionTestControl));
         this.mImageBox = new System.Windows.Forms.PictureBox();
         this.mStatusLabel = new System.Windows.Forms.Label();
         this.mValidateButton = new System.Windows.Forms.Button();
         this.mImageAnimatorTesting = new VpxClientCommon.ImageAnimator();
         this.mImageAnimatorPanel = new System.Windows.Forms.Panel();
         this.mButtonPanel = new System.Windows.Forms.Panel();
         ((System.ComponentModel.ISupportInitialize)(this.mImageBox)).BeginInit();
         this.mImageAnimatorPanel.SuspendLayout();
         this.mButtonPanel.SuspendLayout();
         this.SuspendLayout();
         // 
         // mImageBox
         // 
         resources.ApplyResources(this.mImageBox, "mImageBox");
         this.mImageBox.Name = "mImageBox";
         this.mImageBox.TabStop = false;
         // 
         // mStatusLabel
         // 
         resources.ApplyResources(this.mStatusLabel, "mStatusLabel");
         this.mStatusLabel.Name = "mStatusLabel";
         // 
         // mValidateButton
         // 
         resources.ApplyResources(this.mValidateButton, "mValidateButton");
         this.mValidateButton.BackColor = System.Drawing.SystemColors.Control;
         this.mValidateButton.Name = "mValidateButton";
         this.mValidateButton.UseVisualStyleBackColor = false;
         this.mValidateButton.Click += new System.EventHandler(this.ValidateButton_Click);
         // 
         // mImageAnimatorTesting
         // 
         resources.ApplyResources(this.mImageAnimatorTesting, "mImageAnimatorTesting");
         this.mImageAnimatorTesting.DitherOffset = 1;
         this.mImageAnimatorTesting.FrameWidth = 16;
         this.mImageAnimatorTesting.Image = ((System.Drawing.Image)(resources.GetObject("mImageAnimatorTesting.Image")));
         this.mImageAnimatorTesting.Name = "mImageAnimatorTesting";
         this.mImageAnimatorTesting.NumFrames = 7;
         this.mImageAnimatorTesting.TimerInterval = 100;
         // 
         // mImageAnimatorPanel
         // 
         this.mImageAnimatorPanel.Controls.Add(this.mImageAnimatorTesting);
         resources.ApplyResources(this.mImageAnimatorPanel, "mImageAnimatorPanel");
         this.mImageAnimatorPanel.Name = "mImageAnimatorPanel";
         // 
         // mButtonPanel
         // 
         resources.ApplyResources(this.mButtonPanel, "mButtonPanel");
         this.mButtonPanel.Controls.Add(this.mValidateButton);
         this.mButtonPanel.Name = "mButtonPanel";
         // 
         // PatchSourceConnectionTestControl
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.mStatusLabel);
         this.Controls.Add(this.mImageBox);
         this.Controls.Add(this.mImageAnimatorPanel);
         this.Controls.Add(this.mButtonPanel);
         this.Name = "PatchSourceConnectionTestControl";
         ((System.ComponentModel.ISupportInitialize)(this.mImageBox)).EndInit();
         this.mImageAnimatorPanel.ResumeLayout(false);
         this.mButtonPanel.ResumeLayout(false);
         this.mButtonPanel.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();

      }
      #endregion

      #endregion
   }
}
