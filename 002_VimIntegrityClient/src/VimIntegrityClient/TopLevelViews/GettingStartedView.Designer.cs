namespace VimIntegrityClient.TopLevelViews
{
    partial class GettingStartedView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GettingStartedView));
            this.mHtmlView = new VimIntegrityClient.Controls.VumHtmlView();
            this.SuspendLayout();
            // 
            // mHtmlView
            // 
            resources.ApplyResources(this.mHtmlView, "mHtmlView");
            this.mHtmlView.DocumentText = "";
            this.mHtmlView.Name = "mHtmlView";
            this.mHtmlView.ScriptingObject = null;
            this.mHtmlView.ScrollBarsEnabled = true;
            // 
            // GettingStartedView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mHtmlView);
            this.Name = "GettingStartedView";
            this.ViewID = EvteTo.CustomControls.ViewID.VumGettingStarted;
            this.ViewType = EvteTo.CustomControls.ViewType.Normal;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private VimIntegrityClient.Controls.VumHtmlView mHtmlView;
    }
}
