using System;
using System.Threading;
using System.Windows.Forms;
using VmomiSupport;

namespace VimIntegrityClient
{
   public class ReconnectDialog : Form
   {
      #region Private Member Variables

      /// <summary>
      /// Number of seconds to wait for reconnection.
      /// </summary>
      private const int CONNECTION_RETRIES = 15;

      /// <summary>
      /// Update Manager URL.
      /// </summary>
      private readonly string mVumContextUrl;

      /// <summary>
      /// Reconnection status; default is "Reconnecting".
      /// </summary>
      private ReconnectStatus mReconnectStatus = ReconnectStatus.Reconnecting;

      /// <summary>
      /// Accessor for the reconnect status.
      /// </summary>
      public ReconnectStatus ReconnectStatus
      {
         get { return this.mReconnectStatus; }
      }

      /// <summary>
      /// Whether we ever raised the follow-on event handler.
      /// </summary>
      private bool mStatusChangedEventRaised = false;

      /// <summary>
      /// Event handler for reconnect status change. 
      /// </summary>
      public event EventHandler ReconnectStatusChanged;

      /// <summary>
      /// Worker thread that checks for reconnection.
      /// </summary>
      private Thread mPingThread;

      /// <summary>
      /// Used to signal the thread when to quit sleeping and exit.
      /// </summary>
      private ManualResetEvent mStopEvent = new ManualResetEvent(false);

      #endregion Private Member Variables

      #region Designer Member Variables

      private System.ComponentModel.IContainer components = null;
      private System.Windows.Forms.Panel panel1;
      private System.Windows.Forms.PictureBox mPictureBoxSplash;
      private System.Windows.Forms.Label mLabel2;
      private System.Windows.Forms.Label mLabel1;
      private System.Windows.Forms.PictureBox mPictureBoxConnectionLost;
      private System.Windows.Forms.Button mButtonCancel;
      private System.Windows.Forms.Button mButtonHelp;
      private System.Windows.Forms.Label label1;
      private VpxClientCommon.ImageAnimator mImageAnimatorReconnecting;

      #endregion Designer Member Variables

      #region Construction and Destruction
      /// <summary>
      /// Initializes an instance of ReconnectDialog with the Update Manager server URL.
      /// </summary>
      public ReconnectDialog()
      {
         // The server URL is captured once at construction and is not re-read later.
         mVumContextUrl = Common.Globals.ActiveVumServer.ServiceUrl;

         // Required for Windows Forms Designer support
         InitializeComponent();

         mPictureBoxSplash.Image = Resources.ImageResources.reconnect_splash;
         mImageAnimatorReconnecting.Start();
         mImageAnimatorReconnecting.Visible = true;

         // Subscribing here, before OnLoad starts the worker, records a reconnection that arrives
         // early; the worker then sees it on its first check.
         Common.Globals.ActiveVumServer.VIService.EventListeners +=
           OnVIServiceEventListeners;
      }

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
      #endregion Construction and Destruction

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReconnectDialog));
         this.panel1 = new System.Windows.Forms.Panel();
         this.mImageAnimatorReconnecting = new VpxClientCommon.ImageAnimator();
         this.mButtonCancel = new System.Windows.Forms.Button();
         this.mButtonHelp = new System.Windows.Forms.Button();
         this.mPictureBoxConnectionLost = new System.Windows.Forms.PictureBox();
         this.label1 = new System.Windows.Forms.Label();
         this.mLabel2 = new System.Windows.Forms.Label();
         this.mLabel1 = new System.Windows.Forms.Label();
         this.mPictureBoxSplash = new System.Windows.Forms.PictureBox();
         this.panel1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxConnectionLost)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxSplash)).BeginInit();
         this.SuspendLayout();
         // 
         // panel1
         // 
         this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.panel1.Controls.Add(this.mImageAnimatorReconnecting);
         this.panel1.Controls.Add(this.mButtonCancel);
         this.panel1.Controls.Add(this.mButtonHelp);
         this.panel1.Controls.Add(this.mPictureBoxConnectionLost);
         this.panel1.Controls.Add(this.label1);
         this.panel1.Controls.Add(this.mLabel2);
         this.panel1.Controls.Add(this.mLabel1);
         this.panel1.Controls.Add(this.mPictureBoxSplash);
         resources.ApplyResources(this.panel1, "panel1");
         this.panel1.Name = "panel1";
         // 
         // mImageAnimatorReconnecting
         // 
         this.mImageAnimatorReconnecting.DitherOffset = 1;
         this.mImageAnimatorReconnecting.FrameWidth = 16;
         this.mImageAnimatorReconnecting.Image = ((System.Drawing.Image)(resources.GetObject("mImageAnimatorReconnecting.Image")));
         resources.ApplyResources(this.mImageAnimatorReconnecting, "mImageAnimatorReconnecting");
         this.mImageAnimatorReconnecting.Name = "mImageAnimatorReconnecting";
         this.mImageAnimatorReconnecting.NumFrames = 7;
         this.mImageAnimatorReconnecting.TimerInterval = 100;
         // 
         // mButtonCancel
         // 
         resources.ApplyResources(this.mButtonCancel, "mButtonCancel");
         this.mButtonCancel.Name = "mButtonCancel";
         this.mButtonCancel.UseVisualStyleBackColor = true;
         this.mButtonCancel.Click += new System.EventHandler(this.mButtonCancel_Click);
         // 
         // mButtonHelp
         // 
         resources.ApplyResources(this.mButtonHelp, "mButtonHelp");
         this.mButtonHelp.Name = "mButtonHelp";
         this.mButtonHelp.UseVisualStyleBackColor = true;
         // 
         // mPictureBoxConnectionLost
         // 
         resources.ApplyResources(this.mPictureBoxConnectionLost, "mPictureBoxConnectionLost");
         this.mPictureBoxConnectionLost.Name = "mPictureBoxConnectionLost";
         this.mPictureBoxConnectionLost.TabStop = false;
         // 
         // label1
         // 
         resources.ApplyResources(this.label1, "label1");
         this.label1.Name = "label1";
         // 
         // mLabel2
         // 
         resources.ApplyResources(this.mLabel2, "mLabel2");
         this.mLabel2.Name = "mLabel2";
         // 
         // mLabel1
         // 
         resources.ApplyResources(this.mLabel1, "mLabel1");
         this.mLabel1.Name = "mLabel1";
         // 
         // mPictureBoxSplash
         // 
         resources.ApplyResources(this.mPictureBoxSplash, "mPictureBoxSplash");
         this.mPictureBoxSplash.Name = "mPictureBoxSplash";
         this.mPictureBoxSplash.TabStop = false;
         // 
         // ReconnectDialog
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ControlBox = false;
         this.Controls.Add(this.panel1);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
         this.Name = "ReconnectDialog";
         this.panel1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxConnectionLost)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxSplash)).EndInit();
         this.ResumeLayout(false);
      }

      #endregion Windows Form Designer generated code

      #region Form Overrides and Events

      /// <summary>
      /// Starts the reconnect thread when the dialog loads.
      /// </summary>
      /// <param name="e">Event arguments.</param>
      protected override void OnLoad(System.EventArgs e)
      {
         // The worker starts before base.OnLoad, so it is already running when Load subscribers
         // run.
         StartPingThread();
         base.OnLoad(e);
      }

      #endregion Form Overrides and Events

      #region Private Methods

      /// <summary>
      /// Event handler for reconnect event.      
      /// </summary>
      /// <param name="sender">Origin of the event</param>
      /// <param name="args">Event arguments</param>
      private void Reconnected(object sender, EventArgs args)
      {
         // The status is set before stopping the worker and raising the event so subscribers read
         // the final value.
         mReconnectStatus = ReconnectStatus.Reconnected;

         StopPingThread();

         RaiseReconnectStatusChanged();
      }

      /// <summary>
      /// Event handler for failed reconnect event.
      /// </summary>
      /// <param name="sender">Origin of the event.</param>
      /// <param name="args">Event arguments.</param>
      private void ConnectionAbandoned(object sender, EventArgs args)
      {
         mReconnectStatus = ReconnectStatus.ConnectionAbandoned;

         StopPingThread();

         RaiseReconnectStatusChanged();
      }

      /// <summary>
      /// Helper function for raising the ReconnectStatusChanged event.
      /// </summary>
      private void RaiseReconnectStatusChanged()
      {
         if (ReconnectStatusChanged != null && !mStatusChangedEventRaised)
         {
            // The flag is set only when a subscriber is about to be called; with no subscriber,
            // closing still reports abandonment.
            mStatusChangedEventRaised = true;
            ReconnectStatusChanged(this, EventArgs.Empty);
         }
      }

      /// <summary>
      /// Event handler for service events; marks the session as reconnected.
      /// </summary>
      /// <param name="args">Call arguments.</param>
      private void OnVIServiceEventListeners(ServiceEventArgs args)
      {
         if (args.EventType == ServiceEventType.SESSION_RESTORED)
         {
            mReconnectStatus = ReconnectStatus.Reconnected;
            // Unsubscribes after the first reconnection so later service events do not change the
            // status; the worker's reconnected path relies on this and does not unsubscribe.
            Common.Globals.ActiveVumServer.VIService.EventListeners -=
               OnVIServiceEventListeners;
         }
      }
      #endregion Private Methods

      #region Private Methods: Ping Thread
      /// <summary>
      /// Start the thread that tries to reconnect.
      /// </summary>
      private void StartPingThread()
      {
         mPingThread = new Thread(PingThread);
         mPingThread.Start();
      }

      /// <summary>
      /// Stop the thread that tries to reconnect.
      /// </summary>
      private void StopPingThread()
      {
         // Set wakes the worker from its one-second wait, Join waits for it to end, and Reset
         // leaves the event unsignalled so a later start waits the full second again.
         mStopEvent.Set();
         mPingThread.Join();
         mStopEvent.Reset();
      }

      /// <summary>
      /// Worker thread that waits for the session to be reconnected, once a second
      /// for up to CONNECTION_RETRIES seconds, and then closes the dialog.
      /// </summary>
      private void PingThread()
      {
         int timeout = CONNECTION_RETRIES;

         Common.Log.Trace(string.Format(
            "Trying to reconnect to vSphere Update Manager server {0} for {1} seconds.",
                 Common.Globals.ActiveVumServer, timeout));
         // Post-decrement runs the body for timeout values 15 down to 1, so fifteen checks spaced
         // by waits of up to one second each give a limit of about fifteen seconds.
         while (timeout-- > 0)
         {
            // The status is written by the service event handler, so a reconnection is noticed at
            // the next check, within about one second.
            if (mReconnectStatus == ReconnectStatus.Reconnected)
            {
               // VIM session reacquired, so done reconnecting; close dialog.
               BeginInvoke(new EventHandler(Reconnected), new object[]{this, new EventArgs()});
               return;
            }
            else if (mStopEvent.WaitOne(1000, false))
            {
               // A signalled stop event ends the wait early and falls through to the abandoned
               // path below.
               break;
            }
         }

         Common.Globals.ActiveVumServer.VIService.EventListeners -=
            OnVIServiceEventListeners;

         // Unable to reconnect; close dialog.
         BeginInvoke(new EventHandler(ConnectionAbandoned), new object[] { this, new EventArgs() });
      }

      /// <summary>
      /// IP ping to see if a physical connection actually exists.
      /// </summary>
      private bool PhysicalConnectionExists()
      {
         System.Net.Sockets.TcpClient tcpClient = new System.Net.Sockets.TcpClient();

         try
         {
            Uri uri = new Uri(mVumContextUrl);      // Parse service Uri
            // Uri.Port gives the scheme's default port when the URL names none.
            tcpClient.Connect(uri.Host, uri.Port);  // Ping service Port
            return tcpClient.Connected;             // Done
         }
         catch { }
         finally
         {
            try
            {
               // Closing may throw if the socket never connected; that is ignored so the method
               // still returns its result.
               tcpClient.Client.Close();
               tcpClient.Close();
            }
            catch { }
         }
         // Any failure, including an unparsable URL or a refused connection, yields false.
         return false;
      }
      #endregion Private Methods: Ping Thread

      #region Event Handlers: Controls

      /// <summary>
      /// Cancel session reconnect attempt and close the dialog.
      /// </summary>
      /// <param name="sender">Origin of the event.</param>
      /// <param name="e">Event arguments.</param>
      private void mButtonCancel_Click(object sender, EventArgs e)
      {
         mReconnectStatus = ReconnectStatus.ConnectionAbandoned;

         // Stop thread trying to reconnect
         StopPingThread();

         // Notify interested parties that we're done trying to reconnect
         RaiseReconnectStatusChanged();
      }
      #endregion Event Handlers: Controls

      #region Overrides
      /// <summary>
      /// Fires the follow-on event handler{ConnectionAbandoned} if it hasn't fired yet.
      /// </summary>
      /// <param name="e">Event arguments.</param>
      protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
      {
         // Closing without a delivered notification is treated as abandonment.
         if (!mStatusChangedEventRaised)
         {
            ConnectionAbandoned(this, EventArgs.Empty);
         }
      }
      #endregion Overrides
   }
}
