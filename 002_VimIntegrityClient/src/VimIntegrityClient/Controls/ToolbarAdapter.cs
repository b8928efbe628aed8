/*
 * Mirrors a ToolbarObjectGroup onto a ToolbarBase control, creating a ButtonEx for each
 * ToolbarButton and a control separator for each ToolbarSeparator. Setting ObjectGroup subscribes
 * to the group's add, remove and clear events and renders its current contents; replacing the
 * group first unsubscribes and empties the toolbar. The two dictionaries link each ButtonEx to its
 * model button, so clicks flow to the model's Clicked event and model Changed events flow back to
 * the control. Appends, button removals and removal of a trailing separator are applied in place;
 * other changes rebuild the whole toolbar from the group.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VpxClientCommon.Toolbars;
using System.ComponentModel;
using VimIntegrityClient.Controls.AbstractToolbar;
using EvteTo.CustomControls;
using System.Drawing;

namespace VimIntegrityClient.Controls
{
   public class ToolbarAdapter : ToolbarBase, IToolbarControl
   {
      /// <summary>
      /// Rendered entries in group order: a ButtonEx for each button and the ToolbarSeparator
      /// itself for each separator, so the list's count can be compared with a group index.
      /// </summary>
      private List<object> addedObjectList = new List<object>();
      /// <summary>
      /// Both maps hold the same pairs and are always filled and emptied together.
      /// </summary>
      private Dictionary<ButtonEx, ToolbarButton> mButtonExToToolbarButton =
         new Dictionary<ButtonEx, ToolbarButton>();
      private Dictionary<ToolbarButton, ButtonEx> mToolbarButtonToButtonEx =
         new Dictionary<ToolbarButton, ButtonEx>();

      private ToolbarObjectGroup mObjectGroup = null;
      public ToolbarObjectGroup ObjectGroup
      {
         get
         {
            return mObjectGroup;
         }
         set
         {
            // The old group is detached and the toolbar emptied before the new group is stored and
            // rendered; setting null leaves an empty toolbar.
            if (mObjectGroup != null)
               AbandonObjectGroup();
            mObjectGroup = value;
            if (mObjectGroup != null)
               AdoptObjectGroup();
            mObjectGroup = value;
         }
      }

      public ToolbarAdapter()
      {
         InitializeComponent();
         ButtonsStartPosition = new System.Drawing.Point(0,0);
      }

      protected override void OnLoad(EventArgs e)
      {
         // Shows icon and text on the toolbar and hides the options to hide it or change button
         // text, before the base load runs.
         CanHideToolbar = false;
         CanShowButtonsTextOptions = false;
         ButtonTextOptions = ButtonTextOptions.IconAndText;

         base.OnLoad(e);
      }

      private void AddToolbarObject(int index, ToolbarObject toolbarObject)
      {
         if (toolbarObject is ToolbarButton)
         {
            // The object is appended directly only when its group index equals the number of
            // rendered entries; with 3 entries rendered, an add at index 3 appends, while an add
            // at index 1 rebuilds everything.
            if (index == addedObjectList.Count)
            {
               ToolbarButton button = (ToolbarButton)toolbarObject;

               // The control name comes from the model button's hash code, and its text doubles as
               // the tooltip.
               ButtonEx buttonEx = AddButton(
                  "button" + button.GetHashCode(),
                  button.Text,
                  button.Text,
                  button.Image);
               buttonEx.Enabled = button.Enabled;
               buttonEx.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.IconAndText;

               addedObjectList.Add(buttonEx);
               mButtonExToToolbarButton.Add(buttonEx, button);
               mToolbarButtonToButtonEx.Add(button, buttonEx);

               // Handlers are attached only after both maps are filled, because each handler looks
               // the button up there.
               button.Changed += new ToolbarObject.ChangedEventHandler(button_Changed);
               buttonEx.Click += new EventHandler(buttonEx_Click);
               DoAutoArrangeButtons();
            }
            else
            {
               // The group has already inserted the object before raising its event, so the
               // rebuild places it correctly.
               RecreateToolbar();
            }
         }
         else if (toolbarObject is ToolbarSeparator)
         {
            if (index == addedObjectList.Count)
            {
               ToolbarSeparator separator = (ToolbarSeparator)toolbarObject;

               AddSeparator();
               addedObjectList.Add(separator);
               DoAutoArrangeButtons();
            }
            else
            {
               RecreateToolbar();
            }
         }
         else
            throw new ApplicationException("Unexpected error: Implementation error.");
      }

      private void RemoveToolbarObject(int index, ToolbarObject toolbarObject)
      {
         if (toolbarObject is ToolbarButton)
         {
            ToolbarButton button = (ToolbarButton)toolbarObject;
            // Buttons are removed in place wherever they sit, since the map locates their control.
            if (mToolbarButtonToButtonEx.ContainsKey(button))
            {
               ButtonEx buttonEx = mToolbarButtonToButtonEx[button];
               button.Changed -= new ToolbarObject.ChangedEventHandler(button_Changed);
               buttonEx.Click -= new EventHandler(buttonEx_Click);

               mButtonExToToolbarButton.Remove(buttonEx);
               mToolbarButtonToButtonEx.Remove(button);

               addedObjectList.Remove(buttonEx);
               RemoveButton(buttonEx);
               DoAutoArrangeButtons();
            }
            else
               throw new ApplicationException("Unexpected error: Implementation error.");
         }
         else if (toolbarObject is ToolbarSeparator)
         {
            ToolbarSeparator separator = (ToolbarSeparator)toolbarObject;
            int iSeparator = addedObjectList.IndexOf(separator);

            // A separator is removed in place only when it is the last rendered entry; otherwise
            // the toolbar is rebuilt from the group, which no longer holds it.
            if (iSeparator < 0)
               throw new ApplicationException("Unexpected error: Implementation error.");
            else if (iSeparator == addedObjectList.Count - 1)
            {
               RemoveSeparator();
               addedObjectList.RemoveAt(iSeparator);
               DoAutoArrangeButtons();
            }
            else
               RecreateToolbar();
         }
         else
            throw new ApplicationException("Unexpected error: Implementation error.");
      }

      /// <summary>
      /// Copies a changed button's text to the control's text and tooltip, and copies its enabled
      /// state; other object types are ignored.
      /// </summary>
      private void UpdateToolbarObject(ToolbarObject toolbarObject)
      {
         if (toolbarObject is ToolbarButton)
         {
            ToolbarButton toolbarButton = (ToolbarButton)toolbarObject;
            if (mToolbarButtonToButtonEx.ContainsKey(toolbarButton))
            {
               ButtonEx buttonEx = mToolbarButtonToButtonEx[toolbarButton];
               buttonEx.Text = toolbarButton.Text;
               buttonEx.Tooltip = toolbarButton.Text;
               buttonEx.Enabled = toolbarButton.Enabled;
            }
            else
               throw new ApplicationException("Unexpected error: Implementation error.");
         }
      }

      private void AdoptObjectGroup()
      {
         mObjectGroup.ToolbarObjectAdded += new ToolbarObjectGroup.ToolbarObjectAddedEventHandler(mCurrentToolbarGroup_ToolbarObjectAdded);
         mObjectGroup.ToolbarObjectRemoved += new ToolbarObjectGroup.ToolbarObjectRemovedEventHandler(mCurrentToolbarGroup_ToolbarObjectRemoved);
         mObjectGroup.Cleared += new ToolbarObjectGroup.ClearedEventHandler(mCurrentToolbarGroup_Cleared);

         for (int i = 0; i < mObjectGroup.Count; i++)
         {
            AddToolbarObject(i, mObjectGroup[i]);
         }

         ButtonTextOptions = ButtonTextOptions.IconAndText;
         DoAutoArrangeButtons();
      }

      private void AbandonObjectGroup()
      {
         // Removal with new delegate instances works because delegates with the same target and
         // method compare equal.
         mObjectGroup.ToolbarObjectAdded -= new ToolbarObjectGroup.ToolbarObjectAddedEventHandler(mCurrentToolbarGroup_ToolbarObjectAdded);
         mObjectGroup.ToolbarObjectRemoved -= new ToolbarObjectGroup.ToolbarObjectRemovedEventHandler(mCurrentToolbarGroup_ToolbarObjectRemoved);
         mObjectGroup.Cleared -= new ToolbarObjectGroup.ClearedEventHandler(mCurrentToolbarGroup_Cleared);

         ClearToolbar();
      }

      private void ClearToolbar()
      {
         // Walks from the end backward, detaching handlers and removing controls. Every ButtonEx
         // in the list must be in the map, or the lookup throws.
         for (int i = addedObjectList.Count - 1; i >= 0; i--)
         {
            if (addedObjectList[i] is ButtonEx)
            {
               ButtonEx buttonEx = (ButtonEx)addedObjectList[i];
               ToolbarButton button = mButtonExToToolbarButton[buttonEx];
               button.Changed -= new ToolbarObject.ChangedEventHandler(button_Changed);
               buttonEx.Click -= new EventHandler(buttonEx_Click);
               RemoveButton((ButtonEx)addedObjectList[i]);
            }
            else if (addedObjectList[i] is ToolbarSeparator)
            {
               RemoveSeparator();
            }
         }
         addedObjectList.Clear();
         mButtonExToToolbarButton.Clear();
         mToolbarButtonToButtonEx.Clear();
      }

      private void RecreateToolbar()
      {
         ClearToolbar();

         // Requires a non-null group; every object is re-added in order from index 0.
         for (int i = 0; i < mObjectGroup.Count; i++)
         {
            AddToolbarObject(i, mObjectGroup[i]);
         }

         DoAutoArrangeButtons();
      }

      void mCurrentToolbarGroup_ToolbarObjectAdded(ToolbarObjectGroup sender, int index, ToolbarObject toolbarObject)
      {
         AddToolbarObject(index, toolbarObject);
      }

      void mCurrentToolbarGroup_ToolbarObjectRemoved(ToolbarObjectGroup sender, int index, ToolbarObject toolbarObject)
      {
         RemoveToolbarObject(index, toolbarObject);
      }

      void mCurrentToolbarGroup_Cleared(ToolbarObjectGroup sender)
      {
         ClearToolbar();
      }

      void buttonEx_Click(object sender, EventArgs e)
      {
         // Clicks from controls that are not in the map are ignored.
         if (sender is ButtonEx)
         {
            if (mButtonExToToolbarButton.ContainsKey(sender as ButtonEx))
            {
               mButtonExToToolbarButton[(ButtonEx)sender].FireClicked();
            }
         }
      }

      void button_Changed(ToolbarObject sender)
      {
         UpdateToolbarObject(sender);
      }

      #region Component Designer generated code
      
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private IContainer components = null;

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing && components != null )
         {
            components.Dispose();
         }
         base.Dispose( disposing );
      }

            /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.SuspendLayout();
         // 
         // ToolbarAdapter
         // 
         this.Name = "ToolbarAdapter";
         this.ResumeLayout(false);

      }
      #endregion
   }
}
