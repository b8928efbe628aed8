// Stand-in: the outside custom controls library's owner-styled button and label (EvteTo.CustomControls.ButtonEx,
// LabelEx and their enums), called members only: a WinForms Button/Label carrying the style settings the callers give.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvteTo.CustomControls
{
   [Flags]
   public enum ButtonTextOptions
   {
      None = 0,
      AutoSize = 1,
      IconAndText = 2,
      AlwaysBold = 4
   }

   public enum ButtonState
   {
      Normal,
      Down
   }

   public enum ButtonStyle
   {
      Normal,
      DropDown
   }

   public enum ButtonRgnStyle
   {
      Default
   }

   /// <summary>A button used for tabs and toolbar buttons: Down state shows as pressed, text options set bold/auto size.</summary>
   public class ButtonEx : Button
   {
      private ButtonState mState = ButtonState.Normal;
      private ButtonTextOptions mButtonTextOptions = ButtonTextOptions.None;
      private Color mNormalStateColor = SystemColors.Control;
      private Color mDownStateColor = SystemColors.ControlLightLight;
      private string mTooltip = string.Empty;
      private ToolTip mToolTipControl;

      public bool AcceptButton { get; set; }
      public bool AntiAliasedText { get; set; }
      public bool AutoArrange { get; set; }
      public Image BackgroundImageEx { get; set; }
      public Color BorderColor { get; set; }
      public Image DownArrowImage { get; set; }
      public bool DropDownHitTestAll { get; set; }
      public int DXRgn { get; set; }
      public int GapBorder { get; set; }
      public int GapEx { get; set; }
      public int GapParent { get; set; }
      public int GroupID { get; set; }
      public bool HasBorder { get; set; }
      public bool HasRaisedBorder { get; set; }
      public bool HasSeparator { get; set; }
      public bool HasText { get; set; }
      public string ID { get; set; }
      public int ImageCount { get; set; }
      public string ImageResid { get; set; }
      public ButtonRgnStyle RgnStyle { get; set; }
      public ButtonStyle Style { get; set; }
      public long StyleEx { get; set; }
      public bool TabStyleButton { get; set; }
      public Color TextDisableStateColor { get; set; }
      public Color TextDownStateColor { get; set; }
      public bool TextOnRight { get; set; }
      public Color TextOverStateColor { get; set; }
      public Color TransparentColor { get; set; }
      public bool UseAlphaOnMouseOver { get; set; }

      public Color NormalStateColor
      {
         get { return mNormalStateColor; }
         set { mNormalStateColor = value; ApplyState(); }
      }

      public Color DownStateColor
      {
         get { return mDownStateColor; }
         set { mDownStateColor = value; ApplyState(); }
      }

      public ButtonState State
      {
         get { return mState; }
         set { mState = value; ApplyState(); }
      }

      public ButtonTextOptions ButtonTextOptions
      {
         get { return mButtonTextOptions; }
         set { mButtonTextOptions = value; SetTextOptions(); }
      }

      public string Tooltip
      {
         get { return mTooltip; }
         set
         {
            mTooltip = value ?? string.Empty;
            if (mToolTipControl == null)
            {
               mToolTipControl = new ToolTip();
            }
            mToolTipControl.SetToolTip(this, mTooltip);
         }
      }

      /// <summary>Applies the text options to the font and size. Sets the font only when it differs, so a
      /// FontChanged handler that calls this again ends.</summary>
      public void SetTextOptions()
      {
         if ((mButtonTextOptions & ButtonTextOptions.AlwaysBold) != 0 && !Font.Bold)
         {
            Font = new Font(Font, Font.Style | FontStyle.Bold);
         }
         bool autoSize = (mButtonTextOptions & ButtonTextOptions.AutoSize) != 0;
         if (AutoSize != autoSize)
         {
            AutoSize = autoSize;
         }
         if ((mButtonTextOptions & ButtonTextOptions.IconAndText) != 0 && Image != null)
         {
            TextImageRelation = TextImageRelation.ImageBeforeText;
         }
      }

      private void ApplyState()
      {
         FlatStyle = FlatStyle.Flat;
         FlatAppearance.BorderColor = SystemColors.ControlDark;
         BackColor = mState == ButtonState.Down ? mDownStateColor : mNormalStateColor;
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && mToolTipControl != null)
         {
            mToolTipControl.Dispose();
            mToolTipControl = null;
         }
         base.Dispose(disposing);
      }
   }

   /// <summary>A label with the library's text settings.</summary>
   public class LabelEx : Label
   {
      public bool AntiAliasedText { get; set; }
   }
}
