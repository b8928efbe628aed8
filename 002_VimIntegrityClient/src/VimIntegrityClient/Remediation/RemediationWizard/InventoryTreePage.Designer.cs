namespace VimIntegrityClient.Remediation.RemediationWizard
{
   partial class InventoryTreePage
   {
      private System.ComponentModel.IContainer components;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryTreePage));
         SuspendLayout();
         // 
         // InventoryTreePage
         // 
         resources.ApplyResources(this, "$this");
         Name = "InventoryTreePage";
         ResumeLayout(false);
      }

      #endregion
   }
}
