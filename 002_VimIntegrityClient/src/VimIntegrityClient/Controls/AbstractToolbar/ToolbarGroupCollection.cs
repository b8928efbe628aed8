/*
 * Hands out one ToolbarObjectGroup per identification key, creating it on first request and
 * returning the same instance on every later request with an equal key; a reverse map from each
 * group back to its key is filled alongside.
 */
using System;
using System.Collections.Generic;

namespace VimIntegrityClient.Controls.AbstractToolbar
{
   public class ToolbarGroupCollection
   {
      private Dictionary<ToolbarObjectGroup, object> mGroupToIdentification = new Dictionary<ToolbarObjectGroup, object>();
      private Dictionary<object, ToolbarObjectGroup> mIdentificationToGroup = new Dictionary<object, ToolbarObjectGroup>();

      public ToolbarObjectGroup this[object identification]
      {
         get
         {
            return GetObjectGroup(identification);
         }
      }

      private ToolbarObjectGroup GetObjectGroup(object identification)
      {
         // A null key throws NullReferenceException before it reaches the dictionaries, which
         // would reject it anyway.
         if (identification == null)
            throw new NullReferenceException();

         if (mIdentificationToGroup.ContainsKey(identification))
            return mIdentificationToGroup[identification];

         ToolbarObjectGroup objectGroup = new ToolbarObjectGroup(identification);
         mIdentificationToGroup.Add(identification, objectGroup);
         mGroupToIdentification.Add(objectGroup, identification);

         return objectGroup;
      }
   }
}
