using VpxClientCommon.Util;
using EvteTo.Presentation;
using VimIntegrityClient.Common;
using System.Windows.Forms;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.Settings
{
   /// <summary>
   /// This class serves as a base class for all Integrity Client Settings controls.
   /// </summary>
   public class SettingsControlBase : UserControl, IIntegrityServerDependent
   {
      /// <summary>
      /// Used when a value is set internally in a settings control.
      /// </summary>
      protected bool mIsChangedInternally = false;
      protected bool mHasUnsavedChanges = false;
      protected bool mHasChangesFromAnotherClient = false;

      protected IntegrityServerContext mIntegrityServerContext;
      protected OnTopStatusControl mStatusControl;

      public SettingsControlBase() : base()
      {
         mStatusControl = new OnTopStatusControl();
         mStatusControl.TargetControl = this;
      }

      #region IIntegrityServerDependent members

      /// <summary>
      /// Switching to a different server clears the change flags and detaches from the old server's
      /// events before binding to the new one.
      /// </summary>
      public void SetIntegrityServer(IntegrityServerContext context)
      {
         VpxDebug.Assert(context != null);
         // A null context or the context already set is ignored, so repeated calls do not reset
         // flags or rebind the control.
         if (context == null || context == mIntegrityServerContext)
            return;

         ResetFlags();

         if (mIntegrityServerContext != null)
         {
            DetachFromIntegrityServerEvents();
         }

         mIntegrityServerContext = context;
         DoSetIntegrityServer(context);
         SetIntegrityServerForChildren();

         //As everything is done.try to decide if the current user is allowed/disallowed change the settings grid.
         this.Enabled = HasPermissions;
      }
     
      protected virtual void DoSetIntegrityServer(IntegrityServerContext context)
      {
      }

      protected virtual void DetachFromIntegrityServerEvents()
      {
      }

      protected virtual void SetIntegrityServerForChildren()
      {
      }

      #endregion

      /// <summary>
      /// Gets or sets a value indicating whether this settings control has any unsaved changes.
      /// </summary>
      [System.ComponentModel.Browsable(false),
      System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
      public bool HasUnsavedChanges
      {
         get { return mHasUnsavedChanges; }
         set { mHasUnsavedChanges = value; }
      }

      /// <summary>
      /// Gets or sets a value indicating whether this settings control knows about server-side changes happened from another clients.
      /// </summary>      
      [System.ComponentModel.DesignerSerializationVisibility(
         System.ComponentModel.DesignerSerializationVisibility.Hidden),
      System.ComponentModel.Browsable(false)]
      public bool HasChangesFromAnotherClient
      {
         get { return mHasChangesFromAnotherClient; }
         set { mHasChangesFromAnotherClient = value; }
      }

      // Returns true if the current connected user is authorized to edit settings/configurations
      [System.ComponentModel.Browsable(false),
         System.ComponentModel.DesignerSerializationVisibility(
         System.ComponentModel.DesignerSerializationVisibility.Hidden)]
      protected virtual bool HasPermissions
      {
         get { return Globals.PermissionManager.IsConfigurationEnabled(); }
      }

      /// <summary>
      /// Save
      /// </summary>
      public virtual void Save()
      {
      }

      /// <summary>
      /// Revert any unsaved change done previously.
      /// </summary>
      public virtual void RevertChanges()
      {
      }

      /// <summary>
      /// Refresh the data on panel.
      /// </summary>
      public virtual void RefreshData()
      {
      }
      
      /// <summary>
      /// Empty by default; subclasses that prompt for saving should provide the message text.
      /// </summary>
      protected virtual string PromptSaveMessage { get { return string.Empty; } }

		/// <summary>
		/// invoke the confirm dialog to prompt the user to save the changes
		/// </summary>
		public virtual void PromptForSaveChanges()
		{
			// Yes saves, any other answer reverts; after either, the flags are cleared so the
			// prompt does not appear again.
			if (ShouldPromptForSaveChanges())
			{
				{
            DialogResult dr = Dialogs.ShowWarning(PromptSaveMessage,
               StringResources.WarningCaption, MessageBoxButtons.YesNo, 
               MessageBoxDefaultButton.Button1);

            if (dr == DialogResult.Yes)
					{
						Save();
					}
					else
					{						
						RevertChanges();
					}
               
               ResetFlags();
				}
			}
		}

		/// <summary>
		/// reset flags internally and convert any state into its normal state, i.e. no changes
		/// done by the current user, no changes from another client; this method doesn't reset
      /// data on the server.
		/// </summary>
      internal protected virtual void ResetFlags()
		{
         // Only the local state is reset; server data is left as it is.
         mHasChangesFromAnotherClient = false; 
			mHasUnsavedChanges = false;
			mIsChangedInternally = false; 
		}

		protected virtual bool ShouldPromptForSaveChanges()
		{			
			return mHasUnsavedChanges;
		}

      protected override void Dispose(bool disposing)
      {
         // The status control is created in the constructor, so this object owns it and disposes
         // it.
         if (disposing && mStatusControl != null)
            mStatusControl.Dispose();
         
         base.Dispose(disposing);
      }
   }
}
