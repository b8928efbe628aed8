/*
 * Keeps the fonts, colors and minimum wizard size used across the client in static fields, set in
 * the static constructor to Windows Forms defaults or fixed values. Every setter ignores a value
 * equal to the current one; otherwise it stores the value and calls OnChanged, which raises the
 * static Changed event. Subscribers are not told which value changed, so they have to re-read the
 * properties they use.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VimIntegrityClient.Common
{
   /// <summary>
   /// This provides access to UI styleing elements that may be changed at runtime.
   /// It exists to facilitate dynamic, high-contrast accessibility styling.
   /// </summary>
   public static class StyleManager
   {
      private static Font sFormFont;
      private static Font sStatusFormLargeFont;
      private static Font sStatusFormSmallFont;
      private static Font sWizardFont;

      private static Color sFormBackColor;
      private static Color sFormForeColor;
      private static Color sStatusFormBackColor;
      private static Color sStatusFormForeColor;
      private static Size sMinimumWizardSize;

      /// <summary>
      /// The form and wizard fonts share the Windows Forms default font object. The status fonts
      /// are new instances in that font's family: 28 points regular, and 10 points bold, since the
      /// three-argument Font constructor uses points. The wizard minimum is 730 by 550.
      /// </summary>
      static StyleManager()
      {
         sFormFont            = Control.DefaultFont;
         sStatusFormLargeFont = new Font(Control.DefaultFont.Name, 28, FontStyle.Regular, GraphicsUnit.Point);
         sStatusFormSmallFont = new Font(Control.DefaultFont.Name, 10, FontStyle.Bold);
         sWizardFont          = Control.DefaultFont;
         sFormBackColor       = Control.DefaultBackColor;
         sFormForeColor       = Control.DefaultForeColor;
         sStatusFormBackColor = Color.White;
         sStatusFormForeColor = Color.LightGray;
         sMinimumWizardSize   = new Size(730, 550);
      }

      /// <summary>
      /// Fires when a value in the StyleManager changes.
      /// </summary>
      public static event System.EventHandler Changed;

      public static Color FormBackColor
      {
         get
         {
            return sFormBackColor;
         }
         set
         {
            if(sFormBackColor == value)
            {
               return;
            }

            sFormBackColor = value;
            OnChanged();
         }
      }

      public static Color FormForeColor
      {
         get
         {
            return sFormForeColor;
         }
         set
         {
            if(sFormForeColor == value)
            {
               return;
            }

            sFormForeColor = value;
            OnChanged();
         }
      }

      public static Font FormFont
      {
         get
         {
            return sFormFont;
         }
         set
         {
            // Font has no == operator, so this is a reference comparison: a new Font with the same
            // family, size and style still raises Changed.
            if(sFormFont == value)
            {
               return;
            }

            sFormFont = value;
            OnChanged();
         }
      }

      public static Color StatusFormBackColor
      {
         get
         {
            return sStatusFormBackColor;
         }
         set
         {
            // Color equality compares name and state as well as ARGB, so assigning
            // Color.FromArgb(255, 255, 255) while the value is Color.White counts as a change and
            // raises Changed.
            if(sStatusFormBackColor == value)
            {
               return;
            }

            sStatusFormBackColor = value;
            OnChanged();
         }
      }

      public static Color StatusFormForeColor
      {
         get
         {
            return sStatusFormForeColor;
         }
         set
         {
            if(sStatusFormForeColor == value)
            {
               return;
            }

            sStatusFormForeColor = value;
            OnChanged();
         }
      }

      public static Font StatusFormLargeFont
      {
         get
         {
            return sStatusFormLargeFont;
         }
         set
         {
            if(sStatusFormLargeFont == value)
            {
               return;
            }

            sStatusFormLargeFont = value;
            OnChanged();
         }
      }

      public static Font StatusFormSmallFont
      {
         get
         {
            return sStatusFormSmallFont;
         }
         set
         {
            if(sStatusFormSmallFont == value)
            {
               return;
            }

            sStatusFormSmallFont = value;
            OnChanged();
         }
      }

      public static Font WizardFont
      {
         get
         {
            return sWizardFont;
         }
         set
         {
            if(sWizardFont == value)
            {
               return;
            }

            sWizardFont = value;
            OnChanged();
         }
      }

      public static Size MinimumWizardSize
      {
         get
         {
            return sMinimumWizardSize;
         }
         set
         {
            // Size equality compares width and height, so assigning a new Size(730, 550) over the
            // default does nothing.
            if(sMinimumWizardSize == value)
            {
               return;
            }

            sMinimumWizardSize = value;
            OnChanged();
         }
      }

      /// <summary>
      /// The event is static, so the sender passed is null; with no subscribers nothing is raised.
      /// </summary>
      private static void OnChanged()
      {
         if(Changed != null)
         {
            Changed(null, System.EventArgs.Empty);
         }
      }
   }
}
