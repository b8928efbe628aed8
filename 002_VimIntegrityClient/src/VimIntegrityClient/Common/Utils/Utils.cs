using System.Windows.Forms;
using Integrity;

namespace VimIntegrityClient.Common.Utils
{
   /// <summary>
   /// General control helpers.
   /// </summary>
   static class Utils
   {
      ///<summary> Determine if the specified control, or any parent, is in Design Mode.
      public static bool IsControlInDesignMode(System.Windows.Forms.Control control)
      {
         // Walks up the parent chain. A child control has no Site of its own in the designer, but
         // its hosting form or user control does.
         while (control != null)
         {
            if ((control.Site != null) && control.Site.DesignMode)
            {
               return true;
            }
            control = control.Parent;
         }
         return false;
      }
   }
}
