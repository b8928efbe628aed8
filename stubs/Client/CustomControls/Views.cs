// Stand-in: the outside custom controls library's view base and view identifiers (EvteTo.CustomControls.ViewEx,
// ViewID, ViewIDObject, ViewType, ShowViewDelegate), called members only.
using System.ComponentModel;
using System.Windows.Forms;

namespace EvteTo.CustomControls
{
   /// <summary>Identifier of a view; callers also cast their own numbers to it.</summary>
   public enum ViewID
   {
      DEFAULT = 0,
      Generic50 = 1050,
      VumGettingStarted = 6430
   }

   public enum ViewType
   {
      Normal,
      VT_Full
   }

   public delegate void ShowViewDelegate(ViewEx view, int viewId);

   /// <summary>Base of the views shown in tab containers.</summary>
   public class ViewEx : UserControl
   {
      public ViewID ViewID { get; set; }

      public ViewType ViewType { get; set; }

      /// <summary>The view that hosts this one, given by Init.</summary>
      public Control ParentView { get; private set; }

      public object InitData { get; private set; }

      public int InitIndex { get; private set; }

      /// <summary>Records the data, the hosting view and the index the view is set up with.</summary>
      public virtual void Init(object data, Control parentView, int index)
      {
         InitData = data;
         ParentView = parentView;
         InitIndex = index;
      }
   }

   /// <summary>Designer component naming the view a control belongs to.</summary>
   public class ViewIDObject : Component
   {
      public ViewID ViewID { get; set; }
   }
}
