/*
 * Adds an enabled flag and mouse hover tracking to a visual element. Hover changes repaint through
 * SetMouseState, while a change to Enabled only calls the OnEnabledChanged hook for subclasses.
 */
using System;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Data;

namespace EvteTo.Presentation.GridViewEx.Visuals
{
   public abstract class InputElement : VisualElement
   {
      #region member fields
      MouseState mMouseState;
      private bool mEnabled;
      #endregion

      #region public interface
      public bool Enabled
      {
         get { return mEnabled; }
         // No PropertyChanging or PropertyChanged is raised here, so this change cannot be
         // cancelled and subscribers are not told.
         set
         {
            if (mEnabled == value)
            {
               return;
            }
            mEnabled = value;
            OnEnabledChanged();
         }
      }
      public InputElement()
      {
         mEnabled = true;
      }
      public virtual void OnMouseEnter(EventArgs e)
      {
         if (mMouseState == MouseState.Hot)
         {
            return;
         }
         SetMouseState(MouseState.Hot);
      }
      public virtual void OnMouseMove(MouseEventArgs e)
      {
      }
		#endregion

      #region protected functions
      /// <summary>
      /// Invalidates only on a real change, so repeated enter events cause no repaint.
      /// </summary>
      protected virtual void SetMouseState(MouseState state)
      {
         if (mMouseState == state)
         {
            return;
         }
         mMouseState = state;
         Invalidate();
      }

      protected virtual void OnEnabledChanged()
      {
      }
		#endregion
   }
}
