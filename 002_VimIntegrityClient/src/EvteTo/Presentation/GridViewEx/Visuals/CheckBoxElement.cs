using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

using EvteTo.Presentation.GridViewEx.Data;
namespace EvteTo.Presentation.GridViewEx.Visuals
{
   public class CheckBoxElement : ContentElement
   {
      #region public fields
      public const string PROPERTY_CHECK_STATE = "CheckState";
      public const string PROPERTY_SUPPORTS_TRISTATE = "SupportsTriState";
      #endregion

      #region member fields
      CheckState mCheckState;
      CheckStyle mCheckStyle;
      #endregion

      #region public interface
      public CheckBoxElement()
      {
         mCheckState = CheckState.Unchecked;
         mCheckStyle = CheckStyle.CheckBox;
      }
      public CheckStyle CheckStyle
      {
         get { return mCheckStyle; }
         set
         {
            if (mCheckStyle == value)
            {
               return;
            }
            // A style change is announced under PROPERTY_SUPPORTS_TRISTATE, so listeners must test
            // that name to notice it.
            PropertyChangingEventArgsEx e = new PropertyChangingEventArgsEx(PROPERTY_SUPPORTS_TRISTATE, value);
            OnPropertyChanging(e);
            if (!e.Cancel)
            {
               mCheckStyle = value;
               OnPropertyChanged(new PropertyChangedEventArgsEx(PROPERTY_SUPPORTS_TRISTATE));
            }
         }
      }
      public CheckState CheckState
      {
         get { return mCheckState; }
         set
         {
            if (mCheckState == value)
            {
               return;
            }
            PropertyChangingEventArgsEx e = new PropertyChangingEventArgsEx(PROPERTY_CHECK_STATE, value);
            OnPropertyChanging(e);
            if (!e.Cancel)
            {
               // The field is stored and Invalidate runs before PropertyChanged, so listeners
               // already see the new value and a repaint has already been requested.
               mCheckState = value;
               Invalidate();
               OnPropertyChanged(new PropertyChangedEventArgsEx(PROPERTY_CHECK_STATE));
            }
         }
      }
      /// <summary>
      /// Cycles the state as a click would. For TriStateCheckBox it goes Unchecked → Checked →
      /// Indeterminate → Unchecked. For a plain CheckBox it goes Unchecked ↔ Checked, and an
      /// Indeterminate value set from code drops to Unchecked. RadioButton and None are left
      /// unchanged. The field is written directly, so unlike the CheckState setter no
      /// PropertyChanging or PropertyChanged is raised and nothing can cancel the toggle.
      /// </summary>
      public void ToggleCheckState()
      {
         if ((mCheckStyle == CheckStyle.RadioButton) ||
             (mCheckStyle == CheckStyle.None))
         {
            return;// don't toggle
         }
         CheckState state = CheckState.Unchecked;
         switch (mCheckState)
         {
            case CheckState.Checked:
               state = (mCheckStyle == CheckStyle.TriStateCheckBox) ? CheckState.Indeterminate : CheckState.Unchecked;
               break;
            case CheckState.Unchecked:
               state = CheckState.Checked;
               break;
            case CheckState.Indeterminate:
               state = CheckState.Unchecked;
               break;
         }
         mCheckState = state;
         Invalidate();
      }
      internal protected override void PostPaint(PaintContext context)
      {
         base.PostPaint(context);
         // Nothing is drawn for the None style.
         if (mCheckStyle == CheckStyle.None)
         {
            return;
         }
         // The size is measured first so that Alignment can place the glyph. Only the aligned
         // rectangle's Location reaches the renderer, which draws at its own glyph size.
         Size glyphSize = GetGlyphSize(context);
         Rectangle contentBounds = LayoutHelper.AlignBounds(ContentRectangle, glyphSize, Alignment);
         if (mCheckStyle == CheckStyle.RadioButton)
         {
            RadioButtonRenderer.DrawRadioButton(context.Graphics, contentBounds.Location, GetWinFormRadioButtonState());
         }
         else
         {
            CheckBoxRenderer.DrawCheckBox(context.Graphics, contentBounds.Location, GetWinFormCheckBoxState());
         }
      }
      /// <summary>
      /// Shared by PostPaint and GetPreferredSize, so layout and painting measure the glyph through
      /// the same call, for the current check and enabled state.
      /// </summary>
      public Size GetGlyphSize(PaintContext context)
      {
         Size glyphSize;
         if (mCheckStyle == CheckStyle.RadioButton)
         {
            CheckBoxState cbState = GetWinFormCheckBoxState();
            glyphSize = CheckBoxRenderer.GetGlyphSize(context.Graphics, cbState);
         }
         else
         {
            RadioButtonState rbState = GetWinFormRadioButtonState();
            glyphSize = RadioButtonRenderer.GetGlyphSize(context.Graphics, rbState);
         }
         return glyphSize;
      }
      public override Size GetPreferredSize(PaintContext context)
      {
         Size glyphSize = GetGlyphSize(context);
         return LayoutHelper.InflateSize(glyphSize, Padding); ;
      }
		#endregion

      #region private function members
      /// <summary>
      /// Maps the three check states and Enabled to six renderer states; for example, Indeterminate
      /// while disabled gives MixedDisabled. Because Enabled is read here, a change to it shows on
      /// the next paint.
      /// </summary>
      CheckBoxState GetWinFormCheckBoxState()
      {
         CheckBoxState retState = CheckBoxState.UncheckedNormal;
         switch (mCheckState)
         {
            case CheckState.Unchecked:
               retState = Enabled ? CheckBoxState.UncheckedNormal : CheckBoxState.UncheckedDisabled;
               break;
            case CheckState.Checked:
               retState = Enabled ? CheckBoxState.CheckedNormal : CheckBoxState.CheckedDisabled; 
               break;
            case CheckState.Indeterminate:
               retState = Enabled ? CheckBoxState.MixedNormal : CheckBoxState.MixedDisabled;
               break;
         }
         return retState;
      }
      /// <summary>
      /// Radio buttons have no mixed look, so Indeterminate is drawn as unchecked.
      /// </summary>
      RadioButtonState GetWinFormRadioButtonState()
      {
         RadioButtonState retState = RadioButtonState.UncheckedNormal;
         switch (mCheckState)
         {
            case CheckState.Checked:
               retState = Enabled ? RadioButtonState.CheckedNormal : RadioButtonState.CheckedDisabled;
               break;
            case CheckState.Unchecked:
            case CheckState.Indeterminate:
               retState = Enabled ? RadioButtonState.UncheckedNormal : RadioButtonState.UncheckedDisabled;
               break;
         }
         return retState;
      }
      #endregion
   }
}
