/*
 * Holds an ordered list of toolbar buttons and separators under an identification value and
 * reports each change through events. Additions and removals carry the affected index and object,
 * while Clear raises a single Cleared event instead of one removal per item. Every event is raised
 * after the list has been changed, so a listener that reads the group sees the new state.
 */
using System;
using System.Collections.Generic;

namespace VimIntegrityClient.Controls.AbstractToolbar
{
   public class ToolbarObjectGroup
   {
      readonly public object mIdentification = null;
      private List<ToolbarObject> mToolbarObjects = new List<ToolbarObject>();

      public ToolbarObjectGroup(object identification)
      {
         this.mIdentification = identification;
      }

      public int Count
      {
         get { return mToolbarObjects.Count; }
      }

      public ToolbarObject this[int index]
      {
         get { return mToolbarObjects[index]; }
      }

      public int AddButton(ToolbarButton button)
      {
         // The returned index is always the last position; for example, the third add to an empty
         // group returns 2.
         mToolbarObjects.Add(button);
         if (ToolbarObjectAdded != null)
            ToolbarObjectAdded(this, mToolbarObjects.Count - 1, button);
         return mToolbarObjects.Count - 1;
      }

      public int AddSeparator(ToolbarSeparator separator)
      {
         mToolbarObjects.Add(separator);
         if (ToolbarObjectAdded != null)
            ToolbarObjectAdded(this, mToolbarObjects.Count - 1, separator);
         return mToolbarObjects.Count - 1;
      }

      public void RemoveObject(ToolbarObject toolbarObject)
      {
         int index = mToolbarObjects.IndexOf(toolbarObject);
         // An object that is not in the group throws ApplicationException; the index passed to
         // listeners is where the object sat before removal.
         if (index < 0)
            throw new ApplicationException("Unexpected error: Implementation error.");
         mToolbarObjects.RemoveAt(index);
         if (ToolbarObjectRemoved != null)
            ToolbarObjectRemoved(this, index, toolbarObject);
      }

      public void Clear()
      {
         mToolbarObjects.Clear();
         if (Cleared != null)
            Cleared(this);
      }

      public delegate void ToolbarObjectAddedEventHandler(ToolbarObjectGroup sender, int index, ToolbarObject toolbarObject);
      public delegate void ToolbarObjectRemovedEventHandler(ToolbarObjectGroup sender, int index, ToolbarObject toolbarObject);
      public delegate void ClearedEventHandler(ToolbarObjectGroup sender);

      public event ToolbarObjectAddedEventHandler ToolbarObjectAdded;
      public event ToolbarObjectRemovedEventHandler ToolbarObjectRemoved;
      public event ClearedEventHandler Cleared;
   }
}
