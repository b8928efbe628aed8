// Stand-in: the outside custom controls library's panel, tree view and check state (EvteTo.CustomControls.PanelEx,
// TreeViewEx, CheckBoxState), called members only.
using System.Drawing;
using System.Windows.Forms;

namespace EvteTo.CustomControls
{
   /// <summary>Tri-state check value.</summary>
   public enum CheckBoxState
   {
      UncheckedNormal,
      CheckedNormal,
      MixedNormal
   }

   /// <summary>A panel that draws a 3D border on the chosen sides.</summary>
   public class PanelEx : Panel
   {
      private Border3DStyle mBorderStyleEx = Border3DStyle.Flat;
      private Border3DSide mSide = Border3DSide.All;

      public Border3DStyle BorderStyleEx
      {
         get { return mBorderStyleEx; }
         set { mBorderStyleEx = value; Invalidate(); }
      }

      public Border3DSide Side
      {
         get { return mSide; }
         set { mSide = value; Invalidate(); }
      }

      protected override void OnPaint(PaintEventArgs e)
      {
         base.OnPaint(e);
         ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, mBorderStyleEx, mSide);
      }
   }

   /// <summary>A tree view with the library's settings.</summary>
   public class TreeViewEx : TreeView
   {
      public bool AntiAliasedText { get; set; }
      public string DisplayMessage { get; set; }
      public bool FireNodeAddedEvent { get; set; }
      public bool IsSelectionOnly { get; set; }
      public int MaxLengthInlineEditing { get; set; }
      public bool PropagateUp { get; set; }
      public bool TopLevelContextMenu { get; set; }
   }
}
