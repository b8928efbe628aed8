/*
 * Holds one node of a bindable tree shown in a grid, with its text, image, check box and layout
 * settings and links to its parent and children. Each guarded setter skips unchanged values, asks
 * CanChangeProperty so the owning BindingTreeList can cancel, stores the value and raises the
 * changed notification. Many also ask the tree to redraw the node. The owning tree is found by
 * walking parent links to the top node and casting it to BindingTreeList, so a detached node
 * changes freely and notifies no one. UpdateVisual copies the stored state onto a TreeNodeElement
 * for drawing.
 */
#region imports

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Data;
using EvteTo.Presentation.GridViewEx.Visuals;
using EvteTo.Presentation.GridViewEx.Columns;
#endregion

namespace EvteTo.Presentation.GridViewEx.Data
{
   public class BindingTreeListNode : IBindingTreeListNode, ICustomRowAppearance
   {
      #region constants

      /// <summary>
      /// Sentinel for a flat index that refers to no row.
      /// </summary>
      public const int INVALID_FLAT_INDEX = -1;

      // Property names of node properties that can be triggered by user
      // interaction or, if they can change without user interaction, still
      // are part of the CommandList.
      // However, Children, HasChildren, Index and Root are NOT user-interactable,
      // therefore no constants are provided.

      public const string VISIBLE_PROPERTY_NAME = "Visible";
      /// <summary>
      /// Each of these constants equals the name of the property it guards and is passed as the
      /// property name in the changing and changed event arguments, so it must stay in step with
      /// that property.
      /// </summary>
      public const string TEXTIMAGE_PROPERTY_NAME = "TextImage";
      public const string FONTINFO_PROPERTY_NAME = "FontInfo";
      public const string CHECKSTATE_PROPERTY_NAME = "CheckState";
      public const string CHECKSTYLE_PROPERTY_NAME = "CheckStyle";
      public const string CHECKBOX_ENABLED_PROPERTY_NAME = "CheckBoxEnabled";
      public const string ROWHEIGHT_PROPERTY_NAME = "RowHeight";
      public const string SELECTEDCELLHINT_PROPERTY_NAME = "SelectedCellHint";
      public const string IMAGESIZE_PROPERTY_NAME = "ImageSize";
      public const string TEXTIMAGERELATION_PROPERTY_NAME = "TextImageRelation";
      public const string TEXTIMAGESPACING_PROPERTY_NAME = "TextImageSpacing";
      public const string TEXTIMAGEALIGN_PROPERTY_NAME = "TextImageAlign";
      public const string PADDING_PROPERTY_NAME = "Padding";

      #endregion

      #region fields

      /// <summary>
      /// Written only through SetParentNode; null while the node is detached, which makes Root
      /// return the node itself and Index return -1.
      /// </summary>
      private IBindingTreeListNode mParentNode;
      /// <summary>
      /// Created on first access to Children; HasChildren reads the field directly so that a leaf
      /// never allocates a collection.
      /// </summary>
      private BindingTreeListNodeCollection mChildren;
      private object mTag;
      /// <summary>
      /// Position of the row in the flattened grid; written only through the protected internal
      /// setter, never computed in this class.
      /// </summary>
      private int mFlatIndex;
      private bool mIsExpanded;

      private CheckStyle mCheckStyle;
      private CheckState mCheckState;

      private bool mVisible;
      private bool mCheckBoxEnabled;
      /// <summary>
      /// Set through the internal setter; when true it overrides mVisible and the Visible getter
      /// returns false.
      /// </summary>
      private bool mHiddenByFilter;

      // true, if this row should be highlighted as having the user focus
      // when the grid is not focused.
      private bool mSelectedCellHint;

      private int mRowHeight;

      private FontInfo mFontInfo;

      private Size mImageSize;

      private TextImageRelation mTextImageRelation;
      private int mTextImageSpacing;
      private ContentAlignment mTextImageAlign;

      private Padding mPadding;

      private TextWithImage mTextImage;

      #endregion

      public ContentAlignment TextImageAlign
      {
         get
         {
            return mTextImageAlign;
         }
         set
         {
            // Same pattern as the other guarded setters: an unchanged value returns before any
            // event, otherwise the tree may veto the change, and only on approval is the field
            // stored, the changed event raised and a redraw of this node requested.
            if (mTextImageAlign == value)
            {
               return;
            }
            if (CanChangeProperty(TEXTIMAGEALIGN_PROPERTY_NAME, value))
            {
               mTextImageAlign = value;
               OnPropertyChanged(new PropertyChangedEventArgsEx(TEXTIMAGEALIGN_PROPERTY_NAME));
               RequestRefresh(false);
            }
         }
      }

      public Padding Padding
      {
         get
         {
            return mPadding;
         }
         set
         {
            if (mPadding == value)
            {
               return;
            }
            if (CanChangeProperty(PADDING_PROPERTY_NAME, value))
            {
               mPadding = value;
               OnPropertyChanged(new PropertyChangedEventArgsEx(PADDING_PROPERTY_NAME));
               RequestRefresh(false);
            }
         }
      }

      public TextImageRelation TextImageRelation
      {
         get
         {
            return mTextImageRelation;
         }
         set
         {
            if (mTextImageRelation == value)
            {
               return;
            }
            if (CanChangeProperty(TEXTIMAGERELATION_PROPERTY_NAME, value))
            {
               mTextImageRelation = value;
               OnPropertyChanged(new PropertyChangedEventArgsEx(TEXTIMAGERELATION_PROPERTY_NAME));
               RequestRefresh(false);
            }
         }
      }

      public int TextImageSpacing
      {
         get
         {
            return mTextImageSpacing;
         }
         set
         {
            if (mTextImageSpacing == value)
            {
               return;
            }
            if (CanChangeProperty(TEXTIMAGESPACING_PROPERTY_NAME, value))
            {
               mTextImageSpacing = value;
               OnPropertyChanged(new PropertyChangedEventArgsEx(TEXTIMAGESPACING_PROPERTY_NAME));
               RequestRefresh(false);
            }
         }
      }

      public Size ImageSize
      {
         get
         {
            return mImageSize;
         }
         set
         {
            if (mImageSize == value)
            {
               return;
            }
            if (CanChangeProperty(IMAGESIZE_PROPERTY_NAME, value))
            {
               mImageSize = value;
               OnPropertyChanged(new PropertyChangedEventArgsEx(IMAGESIZE_PROPERTY_NAME));
               RequestRefresh(false);
            }
         }
      }

      public bool HasChildren
      {
         get
         {
            // Checks the backing field rather than Children, so asking about a leaf does not
            // create an empty collection.
            return mChildren != null
               && mChildren.Count > 0;
         }
      }

      /// <summary>
      /// Visible.
      /// </summary>
      public bool Visible
      {
         get
         {
            // indirect hiding (through filters) takes precedence over the native state
            if (mHiddenByFilter)
            {
               return false;
            }
            return mVisible;
         }
         set
         {
            // Compares with the stored flag, not the filtered result, so setting true on a node
            // hidden by a filter still stores and reports the change while the getter keeps
            // returning false.
            if (mVisible == value)
            {
               return;
            }
            if (CanChangeProperty(VISIBLE_PROPERTY_NAME, value))
            {
               mVisible = value;
               OnPropertyChanged(new PropertyChangedEventArgsEx(VISIBLE_PROPERTY_NAME));
            }
         }
      }

      public bool CheckBoxEnabled
      {
         get
         {
            return mCheckBoxEnabled;
         }
         set
         {
            if (mCheckBoxEnabled == value)
            {
               return;
            }
            if (CanChangeProperty(CHECKBOX_ENABLED_PROPERTY_NAME, value))
            {
               mCheckBoxEnabled = value;
               OnPropertyChanged(new PropertyChangedEventArgsEx(CHECKBOX_ENABLED_PROPERTY_NAME));
               RequestRefresh(false);
            }
         }
      }

      public bool HiddenByFilter
      {
         get
         {
            return mHiddenByFilter;
         }
         // Writes the flag directly, with no veto, change event or refresh.
         internal set
         {
            mHiddenByFilter = value;
         }
      }

      public CheckState CheckState
      {
         get
         {
            return mCheckState;
         }
         set
         {
            if (mCheckState == value)
            {
               return;
            }
            if (CanChangeProperty(CHECKSTATE_PROPERTY_NAME, value))
            {
               mCheckState = value;
               OnPropertyChanged(new PropertyChangedEventArgsEx(CHECKSTATE_PROPERTY_NAME));
               RequestRefresh(false);
            }
         }
      }

      public CheckStyle CheckStyle
      {
         get
         {
            // Inherit is resolved by asking the parent, which may inherit in turn; for example a
            // node and its parent both set to Inherit under a grandparent with an explicit style
            // get that style, and an inheriting node without a parent gets None.
            if (mCheckStyle != CheckStyle.Inherit)
            {
               return mCheckStyle;
            }
            if (mParentNode != null)
            {
               return mParentNode.CheckStyle;
            }
            return CheckStyle.None;
         }
         set
         {
            // Compares against the effective style, so assigning the style already inherited from
            // the parent changes nothing and the node keeps following its parent.
            if (this.CheckStyle == value)
            {
               return;
            }
            if (!CanChangeProperty(CHECKSTYLE_PROPERTY_NAME, value))
            {
               return;
            }
            mCheckStyle = value;
            OnPropertyChanged(new PropertyChangedEventArgsEx(CHECKSTYLE_PROPERTY_NAME));
            RequestRefresh(false);
         }
      }

      public FontInfo FontInfo
      {
         get
         {
            return mFontInfo;
         }
         set
         {
            if (mFontInfo.Equals(value))
            {
               return;
            }
            if (CanChangeProperty(FONTINFO_PROPERTY_NAME, value))
            {
               mFontInfo = value;
               OnPropertyChanged(new PropertyChangedEventArgsEx(FONTINFO_PROPERTY_NAME));
            }
         }
      }

      public int FlatIndex
      {
         get
         {
            return mFlatIndex;
         }
         protected internal set
         {
            mFlatIndex = value;
         }
      }

      public int Index
      {
         get
         {
            if (mParentNode != null)
            {
               // Position among the parent's children, found by IndexOf on the parent's
               // collection.
               return mParentNode.Children.IndexOf(this);
            }
            return -1;
         }
      }

      public bool IsExpanded
      {
         get
         {
            return mIsExpanded;
         }
         protected internal set
         {
            mIsExpanded = value;
         }
      }

      public object Tag
      {
         get
         {
            return mTag;
         }
         set
         {
            mTag = value;
         }
      }

      public TextWithImage TextImage
      {
         get
         {
            return mTextImage;
         }
         set
         {
            // When the current value is null the equality check is skipped and the change always
            // goes through CanChangeProperty.
            if (mTextImage != null
                && mTextImage.Equals(value))
            {
               return;
            }
            if (CanChangeProperty(TEXTIMAGE_PROPERTY_NAME, value))
            {
               mTextImage = value;
               OnPropertyChanged(new PropertyChangedEventArgsEx(TEXTIMAGE_PROPERTY_NAME));
            }
         }
      }

      public IBindingTreeListNode ParentNode
      {
         get
         {
            return mParentNode;
         }
      }

      public IBindingTreeListNode Root
      {
         get
         {
            // Walks up from the parent, keeping the last non-null ancestor; for C under B under A,
            // parent starts as B, root becomes A, A's parent is null, and A is returned.
            IBindingTreeListNode parent = mParentNode;
            IBindingTreeListNode root = parent;
            while (parent != null)
            {
               parent = parent.ParentNode;
               if (parent != null)
               {
                  root = parent;
               }
            }
            // if root is null, we are orphaned ourselves
            return (root ?? this);
         }
      }

      public BindingTreeList BindingList
      {
         get
         {
            // Null when the topmost node is not a BindingTreeList, for example a detached plain
            // node whose Root is itself.
            IBindingTreeListNode root = this.Root;
            return (root == null
                    ? null
                    : (root as BindingTreeList));
         }
      }

      public int Depth
      {
         get
         {
            // Counts ancestors minus one: a node whose parent is the top node gets 0, that node's
            // child gets 1, and a node with no parent gets -1.
            int depth = -1;
            IBindingTreeListNode node = mParentNode;
            while (node != null)
            {
               depth++;
               node = node.ParentNode;
            }
            return depth;
         }
      }

      public BindingTreeListNodeCollectionBase Children
      {
         get
         {
            // Created on demand with this node as its owner.
            if (mChildren == null)
            {
               mChildren = new BindingTreeListNodeCollection(this);
            }
            return mChildren;
         }
      }

      //--- <custom row appearance> -------------------------------------------

      bool ICustomRowAppearance.OnRowPrePaint(GridViewEx grid, DataGridViewRowPrePaintEventArgs e)
      {
         // No custom painting: all three appearance hooks return false and draw nothing.
         return false;
      }

      bool ICustomRowAppearance.OnRowPostPaint(GridViewEx grid, DataGridViewRowPostPaintEventArgs e)
      {
         return false;
      }

      bool ICustomRowAppearance.OnCellPaint(GridViewEx grid, DataGridViewCellPaintingEventArgs e)
      {
         return false;
      }

      //--- </custom row appearance> ------------------------------------------

      public bool SelectedCellHint
      {
         get
         {
            return mSelectedCellHint;
         }
         set
         {
            if (mSelectedCellHint == value)
            {
               return;
            }
            if (CanChangeProperty(SELECTEDCELLHINT_PROPERTY_NAME, value))
            {
               mSelectedCellHint = value;
               OnPropertyChanged(new PropertyChangedEventArgsEx(SELECTEDCELLHINT_PROPERTY_NAME));
            }
         }
      }

      public int RowHeight
      {
         get
         {
            return mRowHeight;
         }
         set
         {
            // Negative heights are clamped before the comparison, so -5 is stored as 0 and a later
            // -5 then counts as unchanged.
            value = Math.Max(0, value);
            if (mRowHeight == value)
            {
               return;
            }
            if (CanChangeProperty(ROWHEIGHT_PROPERTY_NAME, value))
            {
               mRowHeight = value;
               OnPropertyChanged(new PropertyChangedEventArgsEx(ROWHEIGHT_PROPERTY_NAME));
            }
         }
      }

      /// <summary>
      /// Defaults: visible, check box enabled, selected cell hint on, unchecked, and check style
      /// inherited from the parent. The 16x16 image sits before the text with 2 pixels of spacing,
      /// aligned middle left, with padding of 2 left, 1 top, 2 right and 0 bottom.
      /// </summary>
      public BindingTreeListNode()
      {
         mTextImage = new TextWithImage();
         mFontInfo = FontInfo.Default;
         mVisible = true;
         mCheckBoxEnabled = true;
         mSelectedCellHint = true;
         mCheckState = CheckState.Unchecked;
         mCheckStyle = CheckStyle.Inherit;
         mImageSize = new Size(16, 16);
         mTextImageRelation = TextImageRelation.ImageBeforeText;
         mTextImageSpacing = 2;
         mTextImageAlign = ContentAlignment.MiddleLeft;
         mPadding = new Padding(2, 1, 2, 0);
      }

      public BindingTreeListNode(string text)
         : this()
      {
         // Replaces the empty TextWithImage that the parameterless constructor created.
         mTextImage = new TextWithImage(text, null);
      }

      public BindingTreeListNode(string text, Image image)
         : this()
      {
         mTextImage = new TextWithImage(text, image);
      }

      public IBindingTreeListNode NextSibling(bool visibleOnly)
      {
         if (mParentNode != null)
         {
            // Delegates to the parent's collection, which decides how visibleOnly skips nodes; a
            // node without a parent has no siblings and gets null.
            return mParentNode.Children.GetNextSibling(this, visibleOnly);
         }
         return null;
      }

      public IBindingTreeListNode PreviousSibling(bool visibleOnly)
      {
         if (mParentNode != null)
         {
            return mParentNode.Children.GetPreviousSibling(this, visibleOnly);
         }
         return null;
      }

      public void ToggleCheckState()
      {
         // Uses the effective style, so a style resolving to None or a disabled check box makes
         // toggling a no-op.
         CheckStyle checkStyle = this.CheckStyle;
         if (checkStyle == CheckStyle.None
             || !CheckBoxEnabled)
         {
            return;
         }
         CheckState newState = CheckState.Unchecked;
         // Unchecked goes to Checked and Indeterminate goes to Unchecked. Checked stays Checked
         // for RadioButton, becomes Indeterminate for TriStateCheckBox and Unchecked otherwise. A
         // tri-state box therefore cycles Unchecked, Checked, Indeterminate, Unchecked.
         switch (mCheckState)
         {
            case CheckState.Checked:
               newState = checkStyle == CheckStyle.RadioButton
                          ? CheckState.Checked
                          : (checkStyle == CheckStyle.TriStateCheckBox
                             ? CheckState.Indeterminate
                             : CheckState.Unchecked);
               break;
            case CheckState.Unchecked:
               newState = CheckState.Checked;
               break;
            case CheckState.Indeterminate:
               newState = CheckState.Unchecked;
               break;
         }
         // Assigns through the property, so the tree can still veto the change and receives the
         // change notification.
         CheckState = newState;
      }

      public void RequestRefresh()
      {
         RequestRefresh(false);
      }

      public void RequestRefresh(bool descendants)
      {
         // A detached node has no tree, so the request is dropped.
         BindingTreeList tree = this.BindingList;
         if (tree != null)
         {
            tree.RefreshNode(this, false);
         }
      }

      protected internal virtual void SetParentNode(IBindingTreeListNode parent)
      {
         mParentNode = parent;
      }

      protected internal virtual void OnChildAdded(BindingTreeListNode child)
      {
         // The child's parent is set before the tree is told, so the tree already sees the child
         // attached and resolving to the same top node.
         child.SetParentNode(this);
         BindingTreeList tree = this.BindingList;
         if (tree != null)
         {
            tree.OnNodeChildInserted(this, child);
         }
      }

      protected internal virtual void OnChildRemoved(BindingTreeListNode child)
      {
         // Cleared before the tree is notified, so the removed child already reports itself as its
         // own root.
         child.SetParentNode(null);
         BindingTreeList tree = this.BindingList;
         if (tree != null)
         {
            tree.OnNodeChildRemoved(this, child);
         }
      }

      protected virtual bool CanChangeProperty(string propName, object newValue)
      {
         // The owning tree receives the proposed value and may set Cancel; with no tree, nothing
         // can cancel and the method returns true.
         PropertyChangingEventArgsEx e = new PropertyChangingEventArgsEx(propName, newValue);
         this.OnPropertyChanging(e);
         return !e.Cancel;
      }

      protected virtual void OnPropertyChanging(PropertyChangingEventArgsEx e)
      {
         NotifyPropertyChanging(e);
      }

      protected virtual void OnPropertyChanged(PropertyChangedEventArgsEx e)
      {
         NotifyPropertyChanged(e);
      }

      protected virtual void NotifyPropertyChanging(PropertyChangingEventArgsEx e)
      {
         // Changing and changed notifications reach the tree only while this node sits under a
         // BindingTreeList top node.
         BindingTreeList tree = this.BindingList;
         if (tree != null)
         {
            tree.OnNodePropertyChanging(this, e);
         }
      }

      protected virtual void NotifyPropertyChanged(PropertyChangedEventArgsEx e)
      {
         BindingTreeList tree = this.BindingList;
         if (tree != null)
         {
            tree.OnNodePropertyChanged(this, e);
         }
      }

      /// <summary>
      /// Set node check state without raising change notifications
      /// </summary>
      internal void SetCheckStateInternal(CheckState checkState)
      {
         // same value => nothing to do
         if (mCheckState == checkState)
         {
            return;
         }
         // Bypasses CanChangeProperty and OnPropertyChanged, so there is no veto and no event, but
         // the node is still redrawn.
         mCheckState = checkState;
         RequestRefresh(false);
      }

      internal void UpdateVisual(TreeNodeElement visual)
      {
         // A null TextImage yields no image and no text on the visual.
         visual.Image.Image = (mTextImage == null ? null : mTextImage.Image);
         visual.Text.Text = (mTextImage == null ? null : mTextImage.Text);
         visual.Text.FontInfo = mFontInfo;
         visual.ExpandCollapseButton.Expanded = mIsExpanded;
         visual.Image.ImageSize = mImageSize;
         visual.TextImageRelation = mTextImageRelation;
         visual.TextImageSpacing = mTextImageSpacing;
         visual.Alignment = mTextImageAlign;
         visual.Padding = mPadding;
         // The effective style drives the check box, which is hidden when the style resolves to
         // None.
         CheckStyle checkStyle = this.CheckStyle;
         visual.CheckBox.Enabled = mCheckBoxEnabled;
         visual.CheckBox.Visible = (checkStyle != CheckStyle.None);
         visual.CheckBox.CheckStyle = checkStyle;
         visual.CheckBox.CheckState = mCheckState;
      }
   }
}
