/*
 * Mirrors the update manager's host update property into dictionaries keyed by patch key, as the
 * base retriever adds, removes and updates items. Every item goes into Patches. Items whose bundle
 * type is the extension string also go into ThirdPartyPatches. Each distinct non-empty vendor is
 * appended to PatchVendors. ResetCollection empties both dictionaries but not the vendor list, so
 * vendors collected before a reset are still listed afterwards.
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
   /// <summary>
   /// Contains a cache of updates and notifications.
   /// </summary>
   public class HostPatchLoader : IntegritySinglePropertyRetriever<SoftwareUpdateInfo>
   {
      #region Private fields

      private const string EXTENSION_BUNDLETYPE = "extension";

      private const string NOTIFICATION_BUNDLETYPE = "notification";

      private readonly Dictionary<int, SoftwareUpdateInfo> mPatchDictionary;

      private readonly Dictionary<int, SoftwareUpdateInfo> mThirdPartyPatchDictionary;

      private readonly ManagedObject mPropertyOwner;

      private readonly List<string> mPatchVendors;

      #endregion

      #region Properties

      protected override ManagedObject PropertyOwner
      {
         get { return mPropertyOwner; }
      }

      protected override PropertyPath PropertyPath
      {
         get { return MetaTypes.Integrity.UpdateManager.PropertyPath.HostUpdate; }
      }

      /// <summary>
      /// Key is patch uid.
      /// </summary>
      public Dictionary<int, SoftwareUpdateInfo> Patches
      {
         get { return mPatchDictionary; }
      }

      public List<string> PatchVendors
      {
         get { return mPatchVendors; }
      }

      public Dictionary<int, SoftwareUpdateInfo> ThirdPartyPatches
      {
         get { return mThirdPartyPatchDictionary; }
      }

      #endregion

      #region Constructor

      public HostPatchLoader(IntegrityServerContext serverContext)
         : base(serverContext)
      {
         mPatchDictionary = new Dictionary<int, SoftwareUpdateInfo>();
         mPropertyOwner = serverContext.UpdateManager;
         mPatchVendors = new List<string>();
         mThirdPartyPatchDictionary = new Dictionary<int, SoftwareUpdateInfo>();
      }

      #endregion

      #region Public methods

      protected override void ResetCollection()
      {
         mPatchDictionary.Clear();
         mThirdPartyPatchDictionary.Clear();
         base.ResetCollection();
      }

      protected override void AddItem(SoftwareUpdateInfo item)
      {
         // Dictionary.Add throws if the key is already present, so a patch must be removed, or the
         // collection reset, before the same key is added again.
         mPatchDictionary.Add(item.Key, item);
         if (item.Vendor != string.Empty && !mPatchVendors.Contains(item.Vendor))
         {
            mPatchVendors.Add(item.Vendor);
         }

         if (IsExtension(item))
         {
            mThirdPartyPatchDictionary.Add(item.Key, item);
         }

         base.AddItem(item);
      }

      /// <summary>
      /// The main and third party dictionaries are updated; the vendor list keeps the
      /// removed item.
      /// </summary>
      protected override void RemoveItem(SoftwareUpdateInfo item)
      {
         mPatchDictionary.Remove(item.Key);
         mThirdPartyPatchDictionary.Remove(item.Key);
         base.RemoveItem(item);
      }

      protected override void UpdateItem(SoftwareUpdateInfo oldValue, SoftwareUpdateInfo newValue)
      {
         // Only the main dictionary is replaced here: ThirdPartyPatches keeps the old object, and
         // a vendor that first appears in the new value is not added to PatchVendors.
         mPatchDictionary[oldValue.Key] = newValue;
         base.UpdateItem(oldValue, newValue);
      }

      #endregion

      public static bool IsNotification(SoftwareUpdateInfo update)
      {
         // Exact, case-sensitive comparison of the bundle type string.
         return update.BundleType == NOTIFICATION_BUNDLETYPE;
      }

      public static bool IsExtension(SoftwareUpdateInfo update)
      {
         return update.BundleType == EXTENSION_BUNDLETYPE;
      }
   }
}
