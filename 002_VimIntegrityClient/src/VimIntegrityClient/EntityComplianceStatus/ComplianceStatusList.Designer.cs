using EvteTo.Presentation.GridViewEx.ContextMenu;
using System;
using System.ComponentModel;

namespace VimIntegrityClient.EntityComplianceStatus {
   partial class ComplianceStatusList {
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private IContainer components = null;

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing) {
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code


      /// <summary>
      /// Created at field initialization, so these are ready before InitializeComponent applies
      /// resources and wires handlers.
      /// </summary>
      private MenuCommand mDetachBaselineCommand = new MenuCommand();
      /// <summary>
      /// The group-detach submenu parent uses the same click handler as the group detach command.
      /// In practice its child items do the real work.
      /// </summary>
      private MenuCommand mDetachBaselineGroupCommand = new MenuCommand();
      private MenuCommand mDetachGroupCommand = new MenuCommand();
      private MenuCommand mAttachGroupOrBaselineCommand = new MenuCommand();

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComplianceStatusList));
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        this.SuspendLayout();
        // 
        // mDetachBaselineCommand
        // 
        resources.ApplyResources(this.mDetachBaselineCommand, "mDetachBaselineCommand");
        this.mDetachBaselineCommand.Executed += new System.EventHandler(this.OnDetachBaselineMenuItemClick);
        // 
        // mDetachBaselineGroupCommand
        // 
        resources.ApplyResources(this.mDetachBaselineGroupCommand, "mDetachBaselineGroupCommand");
        this.mDetachBaselineGroupCommand.Executed += new System.EventHandler(this.OnDetachGroupMenuItemClick);
        // 
        // mDetachGroupCommand
        // 
        resources.ApplyResources(this.mDetachGroupCommand, "mDetachGroupCommand");
        this.mDetachGroupCommand.Executed += new System.EventHandler(this.OnDetachGroupMenuItemClick);
        // 
        // mAttachGroupOrBaselineCommand
        // 
        resources.ApplyResources(this.mAttachGroupOrBaselineCommand, "mAttachGroupOrBaselineCommand");
        this.mAttachGroupOrBaselineCommand.Executed += new System.EventHandler(this.OnAttachGroupOrBaselineMenuItemClick);

            

         ContextMenuManager.NoSelectionCommands.Add(mAttachGroupOrBaselineCommand);
         ContextMenuManager.SelectionCommands.Add(mDetachBaselineCommand);
         ContextMenuManager.SelectionCommands.Add(mDetachBaselineGroupCommand);
         ContextMenuManager.SelectionCommands.Add(mDetachGroupCommand);

         // 
			// ComplianceStatusList
			// 
         this.RowTemplate.Height = 17;
			resources.ApplyResources(this, "$this");
         this.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.ComplianceStatusList_RowsRemoved);
         ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
         this.ResumeLayout(false);
      }
      #endregion
   }
}
