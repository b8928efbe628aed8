/*
 * Groups three child loaders into one composite. A nested retriever keeps the available VA
 * upgrades keyed by their integer Key. Two async property loaders fetch the any-vendor UUID and
 * the any-product RID from the virtual appliance manager. Each async loader's DataUpdated handler
 * copies its Result into a public string field, so ANY_VENDOR_UUID and ANY_PRODUCT_RID stay empty
 * until their results arrive.
 */
using System;
using System.Collections.Generic;
using VirtualInfrastructure;
using VmomiSupport;
using EvteTo.Presentation.DataLoaders;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Data;
using Integrity;
using Integrity.Va;

namespace VimIntegrityClient.SyncCache
{
   public class VAUpgradeProductsLoader : CompositeLoader
   {
      private readonly InternalVAUpgradesLoader mVAProductLoader;
      private readonly AsyncPropertyLoader mAnyVendorUuidLoader;
      private readonly AsyncPropertyLoader mAnyProductRidLoader;

      /// <summary>
      /// These are writable public fields, not properties; the DataUpdated handlers below overwrite
      /// them.
      /// </summary>
      public string ANY_VENDOR_UUID = string.Empty;
      public string ANY_PRODUCT_RID = string.Empty;

      public VAUpgradeProductsLoader(
         IntegrityServerContext serverContext)
      {
         mVAProductLoader = new InternalVAUpgradesLoader(serverContext);
         Add(mVAProductLoader);

         mAnyVendorUuidLoader = new AsyncPropertyLoader();
         // The handler is attached before the invocation is set up, so an update raised once the
         // call returns is not missed. A null Result sets the field to null.
         mAnyVendorUuidLoader.DataUpdated += delegate(object sender, EventArgs e)
         {
            ANY_VENDOR_UUID = (string)mAnyVendorUuidLoader.Result;
         };
         
         // The invocation is built with a handler that sends the server's return value to the
         // loader's OnPropertyReturn.
         mAnyVendorUuidLoader.PropertyInvocation = serverContext.VirtualApplianceManager.GetAnyVendorUuid(
            new PropertyInvocationReturnHandler(mAnyVendorUuidLoader.OnPropertyReturn));

         Add(mAnyVendorUuidLoader);
         
         mAnyProductRidLoader = new AsyncPropertyLoader();
         mAnyProductRidLoader.DataUpdated += delegate(object sender, EventArgs e)
         {
            ANY_PRODUCT_RID = (string)mAnyProductRidLoader.Result;
         };
         
         mAnyProductRidLoader.PropertyInvocation = serverContext.VirtualApplianceManager.GetAnyProductRid(
            new PropertyInvocationReturnHandler(mAnyProductRidLoader.OnPropertyReturn));
         
         Add(mAnyProductRidLoader);
      }

      public InternalVAUpgradesLoader RawVAProductLoader
      {
         get { return mVAProductLoader; }
      }

      /// <summary>
      /// Hands out the nested loader's live dictionary, not a copy.
      /// </summary>
      public Dictionary<int, VAUpgradeInfo> VAUpgrades
      {
         get { return mVAProductLoader.VAUpgrades; }
      }

      /// <summary>
      /// Retrieves the AvailableVAUpgrades property of the virtual appliance manager and mirrors it
      /// into a dictionary keyed by VAUpgradeInfo.Key.
      /// </summary>
      public class InternalVAUpgradesLoader : IntegritySinglePropertyRetriever<VAUpgradeInfo>
      {
         private readonly Dictionary<int,VAUpgradeInfo> mVaUpgrades;
         private readonly ManagedObject mPropertyOwner;

         public Dictionary<int, VAUpgradeInfo> VAUpgrades
         {
            get { return mVaUpgrades; }
         }

         protected override ManagedObject PropertyOwner
         {
            get { return mPropertyOwner; }
         }

         protected override PropertyPath PropertyPath
         {
            get { return (VirtualInfrastructure.PropertyPath)VmomiSupport.MetaTypes.Integrity.VirtApplianceManager.PropertyPath.AvailableVAUpgrades; }
         }

         public InternalVAUpgradesLoader(IntegrityServerContext serverContext)
            :
            base(serverContext)
         {
            mVaUpgrades = new Dictionary<int, VAUpgradeInfo>();
            mPropertyOwner =  serverContext.VirtualApplianceManager;
         }

         protected override void ResetCollection()
         {
            mVaUpgrades.Clear();
            base.ResetCollection();
         }

         protected override void AddItem(VAUpgradeInfo vaUpgrade)
         {
            // Add throws if an upgrade with the same Key is already stored.
            mVaUpgrades.Add(vaUpgrade.Key, vaUpgrade);
            base.AddItem(vaUpgrade);
         }

         protected override void RemoveItem(VAUpgradeInfo vaUpgrade)
         {
            mVaUpgrades.Remove(vaUpgrade.Key);
            base.RemoveItem(vaUpgrade);
         }

         protected override void UpdateItem(VAUpgradeInfo oldValue, VAUpgradeInfo newValue)
         {
            // The entry is replaced under the old value's key.
            mVaUpgrades[oldValue.Key] = newValue;
            base.UpdateItem(oldValue, newValue);
         }
      }
   }
}
