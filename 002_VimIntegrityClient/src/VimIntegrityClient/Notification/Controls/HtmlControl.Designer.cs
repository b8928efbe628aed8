namespace VimIntegrityClient.Notification.Controls
{
   partial class HtmlControl
   {
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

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

      #region Component Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HtmlControl));
         this.mWebBrowser = new EvteTo.CustomControls.HtmlView();
         this.SuspendLayout();
         // 
         // mWebBrowser
         // 
         resources.ApplyResources(this.mWebBrowser, "mWebBrowser");
         this.mWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mWebBrowser.Name = "mWebBrowser";
         this.mWebBrowser.Navigating += new EvteTo.CustomControls.HtmlView.OnNavigating(this.OnWebBrowserNavigating);
         // 
         // HtmlControl
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.White;
         this.Controls.Add(this.mWebBrowser);
         this.Name = "HtmlControl";
         this.ResumeLayout(false);

      }

      #endregion

      private EvteTo.CustomControls.HtmlView mWebBrowser;
   }
}
