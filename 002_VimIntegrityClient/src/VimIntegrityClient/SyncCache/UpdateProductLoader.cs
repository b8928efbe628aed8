/*
 * Mirrors the update manager's SupportedUpdateProduct list into two lookup maps, one keyed by a
 * composite key and one keyed by label. Before a description reaches the base retriever, AddItem
 * and UpdateItem rewrite its Key in place to "Key^Vendor". GetObjectId builds the same composite
 * through reflection, so object ids match the stored keys. On add, only the first description seen
 * for a given key or label goes into each map.
 */
using System.Collections.Generic;
using VirtualInfrastructure;
using VmomiSupport;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Data;

using Integrity;
using static Integrity.UpdateManager;

namespace VimIntegrityClient.SyncCache
{
   public class UpdateProductLoader : IntegritySinglePropertyRetriever<UpdateManagerProductDescription>
   {
      private readonly ManagedObject mPropertyOwner;

      private readonly Dictionary<string, UpdateManagerProductDescription> mLabelToProductMap;
      private readonly Dictionary<string, UpdateManagerProductDescription> mKeyToProductMap;
      /// <summary>
      /// Both PropertyInfo objects are looked up once in the constructor, because GetObjectId
      /// receives a plain object and reads Key and Vendor through them.
      /// </summary>
      private readonly System.Reflection.PropertyInfo  mKeyPropInfo;
      private readonly System.Reflection.PropertyInfo  mVendorPropInfo;

      public Dictionary<string, UpdateManagerProductDescription> LabelToProductMap
      {
         get { return mLabelToProductMap; }
      }

      public Dictionary<string, UpdateManagerProductDescription> KeyToProductMap
      {
         get { return mKeyToProductMap; }
      }

      public UpdateProductLoader(
         IntegrityServerContext serverContext)
         :
         base(serverContext)
      {
         mKeyPropInfo = typeof(Integrity.UpdateManager.UpdateManagerProductDescription).GetProperty("Key");
         mVendorPropInfo = typeof(Integrity.UpdateManager.UpdateManagerProductDescription).GetProperty("Vendor"); 

         mKeyToProductMap = new Dictionary<string, UpdateManagerProductDescription>();
         mLabelToProductMap = new Dictionary<string, UpdateManagerProductDescription>();
         mPropertyOwner = serverContext.UpdateManager;
      }

      protected override ManagedObject PropertyOwner
      {
         get
         {
            return mPropertyOwner;
         }
      }

      protected override PropertyPath PropertyPath
      {
         get { return (VirtualInfrastructure.PropertyPath)VmomiSupport.MetaTypes.Integrity.UpdateManager.PropertyPath.SupportedUpdateProduct; }
      }

      protected override void ResetCollection()
      {
         mKeyToProductMap.Clear();
         mLabelToProductMap.Clear();
         base.ResetCollection();
      }

      protected override void AddItem(UpdateManagerProductDescription item)
      {
         // Products are identified by a key that includes the vendor.
         string key = item.Key + '^' + item.Vendor;
         // The item itself is changed, so base.AddItem and both maps see the composite key; for
         // example Key "esx" with Vendor "acme" becomes "esx^acme".
         item.Key = key;
         base.AddItem(item);
         // A duplicate key or label is skipped rather than added, so the map keeps whichever
         // description arrived first.
         if (!mKeyToProductMap.ContainsKey(key))
         {
            mKeyToProductMap.Add(key, item);
         }
         if (!mLabelToProductMap.ContainsKey(item.Label))
         {
            mLabelToProductMap.Add(item.Label, item);
         }
      }

      protected override void UpdateItem(UpdateManagerProductDescription oldValue, UpdateManagerProductDescription newValue)
      {
         // The new value gets the same rewrite, so its key has the same form as oldValue.Key,
         // which was already made composite when it was added.
         string key = newValue.Key + '^' + newValue.Vendor;
         newValue.Key = key;
         base.UpdateItem(oldValue, newValue);
         mKeyToProductMap.Remove(oldValue.Key);
         // Unlike AddItem, this Add has no ContainsKey check, so it throws if another entry
         // already holds the new key or label.
         mKeyToProductMap.Add(newValue.Key, newValue);
         mLabelToProductMap.Remove(oldValue.Label);
         mLabelToProductMap.Add(newValue.Label, newValue);
      }

      protected override void RemoveItem(UpdateManagerProductDescription item)
      {
         base.RemoveItem(item);
         mKeyToProductMap.Remove(item.Key);
         mLabelToProductMap.Remove(item.Label);
      }

      protected override string GetObjectId(object value)
      {
         // A null value yields an empty id. A product description yields "Key^Vendor". Any other
         // value falls back to its ToString text.
         if (value == null)
         {
            return "";
         }
         if (value is UpdateManagerProductDescription)
         {
            string key = mKeyPropInfo.GetValue(value, null).ToString();
            string vendor = mVendorPropInfo.GetValue(value, null).ToString();
            key = key + '^' + vendor;
            return key;
         }
         return value.ToString();
      }
   }
}
