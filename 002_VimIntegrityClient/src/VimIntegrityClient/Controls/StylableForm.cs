/*
 * A Form base class that takes its back color, fore color and font from StyleManager. It applies
 * them on load and again each time StyleManager raises Changed. The constructor subscribes to the
 * static event, so a form that is never disposed stays referenced by that event.
 */
using System;

namespace VimIntegrityClient.Controls
{
   public class StylableForm : System.Windows.Forms.Form
   {
      #region Creation and Disposal

      public StylableForm()
      {
         VimIntegrityClient.Common.StyleManager.Changed += new EventHandler(OnStyleManagerChanged);
      }
      /// <summary>
      /// Subclasses can override this to style more controls; calling the base keeps the form's own
      /// colors and font.
      /// </summary>
      protected virtual void ApplyStyles()
      {
         BackColor = VimIntegrityClient.Common.StyleManager.FormBackColor;
         ForeColor = VimIntegrityClient.Common.StyleManager.FormForeColor;
         Font = VimIntegrityClient.Common.StyleManager.FormFont;
      }
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            // A new delegate for the same method and instance compares equal, so this removes the
            // handler added in the constructor.
            VimIntegrityClient.Common.StyleManager.Changed -= new EventHandler(OnStyleManagerChanged);
         }
         base.Dispose(disposing);
      }
      #endregion
      #region Overrides

      protected override void OnLoad(EventArgs e)
      {
         ApplyStyles();
         base.OnLoad(e);
      }
      #endregion
      #region Event Handlers

      void OnStyleManagerChanged(object sender, EventArgs e)
      {
         ApplyStyles();
      }
      #endregion
   }
}
