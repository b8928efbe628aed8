/*
 * Tree node on the remediation selection page that stands for a baseline group. A GroupAggregator
 * node acts as a header: bold, expanded and without a check box. Every other group type starts
 * unchecked with a radio-button check style. Nodes built from server group info are normal groups
 * and carry that group's baseline ids.
 */
using System.Drawing;
using System.Windows.Forms;
using static Integrity.BaselineGroupManager;
using VirtualInfrastructure;
using EvteTo.Presentation.GridViewEx.Data;

namespace VimIntegrityClient.Remediation.Data {
   public class SelectionPageGroupPO : BindingTreeListNode {
      private IntArray mBaselineIds;
      private readonly SelectionPageGroupType mGroupType;

      public IntArray BaselineIds {
         get {
            return mBaselineIds;
         }

         set {
            mBaselineIds = value;
         }
      }

      public SelectionPageGroupType GroupType {
         get {
            return mGroupType;
         }
      }

      public SelectionPageGroupPO(string name, SelectionPageGroupType selectionPageGroupType) : base(name) {
         mGroupType = selectionPageGroupType;
         // Only GroupAggregator gets header styling; the three virtual group types take the else
         // branch and look like normal groups.
         if (selectionPageGroupType == SelectionPageGroupType.GroupAggregator) {
            CheckStyle = CheckStyle.None;
            CheckState = CheckState.Unchecked;
            IsExpanded = true;
            // The current font face and size are kept; only the style changes, to bold.
            FontInfo = new EvteTo.Presentation.GridViewEx.Visuals.FontInfo(FontInfo.Face, FontInfo.Size, FontStyle.Bold);
         } else {
            CheckStyle = CheckStyle.RadioButton;
            CheckState = CheckState.Unchecked;
         }
      }

      /// <summary>
      /// The name-and-type constructor leaves BaselineIds null until the setter is used; this one
      /// fills it from the group.
      /// </summary>
      public SelectionPageGroupPO(BaselineGroupInfo group) : this(group.Name, SelectionPageGroupType.NormalGroup) {
         mBaselineIds = group.Baseline;
      }

      /// <summary>
      /// Enum to describe different types of group po.
      /// e.g. patches, extensions
      /// </summary>
      public enum SelectionPageGroupType {
         NormalGroup,
         VirtualGroupPatches,
         VirtualGroupExtensions,
         VirtualGroupUpgrades,
         GroupAggregator
      }
   }
}
