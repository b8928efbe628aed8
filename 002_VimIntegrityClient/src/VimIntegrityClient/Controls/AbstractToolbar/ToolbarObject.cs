/*
 * Defines the items a toolbar model holds: a base that raises Changed with itself as sender; a
 * button whose Text, Image and Enabled setters each raise Changed so a renderer can refresh, and
 * whose Clicked event is raised through FireClicked by whatever displays it; and a separator that
 * carries no data, only a position.
 */
using System.Drawing;

namespace VimIntegrityClient.Controls.AbstractToolbar
{
   public class ToolbarObject
   {
      public delegate void ChangedEventHandler(ToolbarObject sender);
      public event ChangedEventHandler Changed;

      protected void FireChanged()
      {
         if (Changed != null)
            Changed(this);
      }
   }

   public class ToolbarButton : ToolbarObject
   {
      public delegate void ClickedEventHandler(ToolbarButton sender);
      public event ClickedEventHandler Clicked;

      public void FireClicked()
      {
         if (Clicked != null)
            Clicked(this);
      }

      private string mText = null;
      public string Text
      {
         get { return mText; }
         set
         {
            // Changed fires on every set, even when the new value equals the old one.
            mText = value;
            FireChanged();
         }
      }

      private Bitmap mImage = null;
      public Bitmap Image
      {
         get { return mImage; }
         set
         {
            mImage = value;
            FireChanged();
         }
      }

      private bool mEnabled = true;
      public bool Enabled
      {
         get
         {
            return mEnabled;
         }
         set
         {
            mEnabled = value;
            FireChanged();
         }
      }
   }

   public class ToolbarSeparator : ToolbarObject
   {
   }
}
