namespace VimIntegrityClient.EntityComplianceStatus
{
    partial class VmPhysicalView
    {
        private static readonly string sHtmlFile = "vm_physical_view.html";
        private static readonly string sResDllURL = "res://VUMHtmlResources.dll/";

        private VimIntegrityClient.Controls.VumHtmlView mHtmlView;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VmPhysicalView));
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
            this.Controls.Add(this.mHtmlView);

            // 
            // VmPhysicalView
            // 
            this.Name = "VmPhysicalView";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
