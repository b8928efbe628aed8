using System.Collections.Generic;
using VimIntegrityClient.Common;

namespace VimIntegrityClient.Settings
{
   /// <summary>
   /// Represents a combination of child Settings controls.
   /// Any changes from save/revert/prompt to save/etc. are propogated to all children controls
	/// Is Dirty = true if any children controls contain any dirty data
   /// </summary>
   public class CompositeSettingsControl : SettingsControlBase
   {
      /// <summary>
      /// The list of children controls.
      /// </summary>
      private readonly List<SettingsControlBase> mChildControls;

      /// <summary>
      /// The children receive Save, Revert, Refresh and ResetFlags in the order they were added.
      /// </summary>
      public CompositeSettingsControl()
      {
         mChildControls = new List<SettingsControlBase>();
      }

      #region base members override

      /// <summary>
      /// See <see cref="SettingsControlBase.Save"/> for comments.
      /// </summary>
      public override void Save()
      {
         foreach (SettingsControlBase childControl in mChildControls)
         {
            childControl.Save();
         }
      }

      /// <summary>
      /// See <see cref="SettingsControlBase.RevertChanges"/> for comments.
      /// </summary>
      public override void RevertChanges()
      {
         foreach (SettingsControlBase childControl in mChildControls)
         {
            childControl.RevertChanges();
         }
      }

      /// <summary>
      /// See <see cref="SettingsControlBase.RefreshData"/> for comments.
      /// </summary>
      public override void RefreshData()
      {
         foreach (SettingsControlBase childControl in mChildControls)
         {
            childControl.RefreshData();
         }
      }

      /// <summary>
      /// See <see cref="SettingsControlBase.ShouldPromptForSaveChanges"/> for comments.
      /// </summary>
      protected override bool ShouldPromptForSaveChanges()
      {
			// Only the children's unsaved flags are checked; this control's own flag is ignored.
			bool showPrompt = false;
			foreach (SettingsControlBase childControl in mChildControls)
			{
				if (childControl.HasUnsavedChanges)
				{
					showPrompt = true;
					break;
				}
			}

			return showPrompt;
      }

      /// <summary>
      /// Resets this control's flags first, then each child's flags.
      /// </summary>
      internal protected override void ResetFlags()
      {
         base.ResetFlags();
         foreach (SettingsControlBase childControl in mChildControls)
            childControl.ResetFlags();
      }

      #endregion

      #region methods

      /// <summary>
      /// Add the specified child to the list of children.
      /// </summary>
      /// <param name="child">The child to be added.</param>
      protected void AddChild(SettingsControlBase child)
      {
         // Duplicates are skipped, so a child can never receive the same call twice.
         if (!mChildControls.Contains(child))
            mChildControls.Add(child);
      }

      protected void RemoveChild(SettingsControlBase child)
      {
         if (mChildControls.Contains(child))
            mChildControls.Remove(child);        
      }

      /// <summary>
      /// Only passes the context on to the current children; a child added later must get the
      /// server some other way.
      /// </summary>
      protected override void DoSetIntegrityServer(IntegrityServerContext context)
      {
         foreach (SettingsControlBase child in mChildControls)
            child.SetIntegrityServer(context);
      }

      #endregion
   }
}
