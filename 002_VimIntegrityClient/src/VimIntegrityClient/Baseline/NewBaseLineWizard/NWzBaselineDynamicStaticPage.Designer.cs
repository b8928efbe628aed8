
namespace VimIntegrityClient.Baseline.NewBaseLineWizard
{
   partial class NWzBaselineDynamicStaticPage
   {
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      #region Windows Form Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NWzBaselineDynamicStaticPage));
         this.mBaselineDynamicStaticControl = new VimIntegrityClient.Baseline.Controls.BaselineDynamicStaticControl();
         this.SuspendLayout();
         // 
         // mBaselineDynamicStaticControl
         // 
         resources.ApplyResources(this.mBaselineDynamicStaticControl, "mBaselineDynamicStaticControl");
         this.mBaselineDynamicStaticControl.Name = "mBaselineDynamicStaticControl";
         this.Controls.Add(this.mBaselineDynamicStaticControl);
         // 
         // NWzBaselineDynamicStaticPage
         // 
         resources.ApplyResources(this, "$this");
         this.Name = "NWzBaselineDynamicStaticPage";
         this.ResumeLayout(false);

      }

      #endregion
   }
}
