using System.Windows.Forms;
namespace VimIntegrityClient.Remediation.Staging
{
    partial class StageSelectionPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StageSelectionPage));
            this.mBaselinesToEntitiesSplitter.Panel1.SuspendLayout();
            this.mBaselinesToEntitiesSplitter.SuspendLayout();
            this.mBaselinesToGroupsSplitter.Panel1.SuspendLayout();
            this.mBaselinesToGroupsSplitter.Panel2.SuspendLayout();
            this.mBaselinesToGroupsSplitter.SuspendLayout();
            this.SuspendLayout();
            // 
            // mTitleLabel
            // 
            resources.ApplyResources(this.mTitleLabel, "mTitleLabel");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "StageSelectionPage";
            this.mBaselinesToEntitiesSplitter.Panel1.ResumeLayout(false);
            this.mBaselinesToEntitiesSplitter.ResumeLayout(false);
            this.mBaselinesToGroupsSplitter.Panel1.ResumeLayout(false);
            this.mBaselinesToGroupsSplitter.Panel2.ResumeLayout(false);
            this.mBaselinesToGroupsSplitter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
