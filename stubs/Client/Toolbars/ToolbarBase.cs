// Stand-in: the outside client framework's toolbar control (VpxClientCommon.Toolbars.ToolbarBase), called members only:
// a row of ButtonEx buttons and separators laid out from ButtonsStartPosition.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls;

namespace VpxClientCommon.Toolbars
{
   public class ToolbarBase : UserControl
   {
      private readonly List<Control> mItems = new List<Control>();
      private ButtonTextOptions mButtonTextOptions = ButtonTextOptions.IconAndText;

      public ToolbarBase()
      {
         ButtonsStartPosition = new Point(0, 0);
         Height = 30;
      }

      public Point ButtonsStartPosition { get; set; }
      public bool CanHideToolbar { get; set; }
      public bool CanShowButtonsTextOptions { get; set; }

      /// <summary>Text options of every button; setting it applies them to the buttons already added.</summary>
      public ButtonTextOptions ButtonTextOptions
      {
         get { return mButtonTextOptions; }
         set
         {
            mButtonTextOptions = value;
            foreach (Control c in mItems)
            {
               ButtonEx b = c as ButtonEx;
               if (b != null)
               {
                  b.ButtonTextOptions = value;
               }
            }
         }
      }

      public ButtonEx AddButton(string name, string text, string tooltip, Image image)
      {
         ButtonEx button = new ButtonEx();
         button.Name = name;
         button.Text = text;
         button.Image = image;
         button.Tooltip = tooltip;
         button.AutoSize = true;
         button.HasText = true;
         button.ButtonTextOptions = mButtonTextOptions;
         mItems.Add(button);
         Controls.Add(button);
         return button;
      }

      public void RemoveButton(ButtonEx button)
      {
         if (mItems.Remove(button))
         {
            Controls.Remove(button);
            button.Dispose();
         }
      }

      public void AddSeparator()
      {
         Label separator = new Label();
         separator.AutoSize = false;
         separator.Width = 2;
         separator.BorderStyle = BorderStyle.Fixed3D;
         separator.Tag = this;
         mItems.Add(separator);
         Controls.Add(separator);
      }

      /// <summary>Removes the last separator.</summary>
      public void RemoveSeparator()
      {
         for (int i = mItems.Count - 1; i >= 0; i--)
         {
            if (!(mItems[i] is ButtonEx))
            {
               Control separator = mItems[i];
               mItems.RemoveAt(i);
               Controls.Remove(separator);
               separator.Dispose();
               return;
            }
         }
      }

      /// <summary>Places the items left to right from ButtonsStartPosition.</summary>
      public void DoAutoArrangeButtons()
      {
         int x = ButtonsStartPosition.X;
         int maxHeight = 0;
         foreach (Control c in mItems)
         {
            if (c is ButtonEx)
            {
               maxHeight = Math.Max(maxHeight, c.PreferredSize.Height);
            }
         }
         foreach (Control c in mItems)
         {
            if (c is ButtonEx)
            {
               c.Size = c.PreferredSize;
               c.Location = new Point(x, ButtonsStartPosition.Y);
               x += c.Width + 2;
            }
            else
            {
               c.Height = Math.Max(16, maxHeight - 4);
               c.Location = new Point(x + 2, ButtonsStartPosition.Y + 2);
               x += c.Width + 6;
            }
         }
      }

      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);
         DoAutoArrangeButtons();
      }
   }
}
