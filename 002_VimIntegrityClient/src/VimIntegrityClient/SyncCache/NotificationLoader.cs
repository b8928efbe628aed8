/*
 * Mirrors the update manager's notification property into a dictionary keyed by notification key,
 * in step with the base retriever's add, remove, update and reset steps. Each override changes the
 * dictionary first and then calls the base method.
 */
using System.Collections.Generic;
using Integrity;
using VirtualInfrastructure;
using VmomiSupport;
using MetaTypes = VmomiSupport.MetaTypes;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Data;

namespace VimIntegrityClient.SyncCache
{
   public class NotificationLoader : IntegritySinglePropertyRetriever<NotificationInfo>
   {
      private readonly Dictionary<int, NotificationInfo> mNotificationDictionary;

      private readonly ManagedObject mPropertyOwner;

      public Dictionary<int, NotificationInfo> Notifications
      {
         get { return mNotificationDictionary; }
      }

      protected override ManagedObject PropertyOwner
      {
         get { return mPropertyOwner; }
      }

      protected override PropertyPath PropertyPath
      {
         get { return MetaTypes.Integrity.UpdateManager.PropertyPath.Notification; }
      }

      public NotificationLoader(IntegrityServerContext serverContext)
         : base(serverContext)
      {
         mNotificationDictionary = new Dictionary<int, NotificationInfo>();
         mPropertyOwner = serverContext.UpdateManager;
      }

      protected override void ResetCollection()
      {
         mNotificationDictionary.Clear();
         base.ResetCollection();
      }

      protected override void AddItem(NotificationInfo item)
      {
         // Dictionary.Add throws on a duplicate key, so an item must be removed, or the collection
         // reset, before the same key arrives again.
         mNotificationDictionary.Add(item.Key, item);
         base.AddItem(item);
      }

      protected override void RemoveItem(NotificationInfo item)
      {
         mNotificationDictionary.Remove(item.Key);
         base.RemoveItem(item);
      }

      protected override void UpdateItem(NotificationInfo oldValue, NotificationInfo newValue)
      {
         // The new value is stored under the old key. If its own key differs, it stays reachable
         // only through the old one.
         mNotificationDictionary[oldValue.Key] = newValue;
         base.UpdateItem(oldValue, newValue);
      }
   }
}
