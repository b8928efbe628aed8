namespace VimIntegrityClient.TopLevelViews
{
   partial class ComplianceHelpView
   {
      private System.ComponentModel.IContainer components = null;
      private VimIntegrityClient.Controls.VumHtmlView mHtmlView;

      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComplianceHelpView));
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
         // ComplianceHelpView
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.mHtmlView);
         this.Name = "ComplianceHelpView";
         this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
         this.ResumeLayout(false);
         this.PerformLayout();
      }
   }
}
