/*
 * Keeps a dictionary of upgrade products, keyed by each product's Key, in step with the
 * AvailableProduct property of the server context's upgrade manager. Each overridden collection
 * hook (reset, add, remove, update) changes the dictionary first and then passes the same call on
 * to the base retriever.
 */
using System.Collections.Generic;
using VirtualInfrastructure;
using VmomiSupport;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Data;

using Integrity;
using static Integrity.UpgradeProductManager;

namespace VimIntegrityClient.SyncCache
{
   public class HostUpgradesLoader : IntegritySinglePropertyRetriever<UpgradeProduct>
   {
      internal readonly Dictionary<string, UpgradeProduct> HostUpgrades;
      
      private readonly ManagedObject mPropertyOwner;

      protected override ManagedObject PropertyOwner
      {
         get { return mPropertyOwner; }
      }

      protected override PropertyPath PropertyPath
      {
         get { return (VirtualInfrastructure.PropertyPath)VmomiSupport.MetaTypes.Integrity.UpgradeProductManager.PropertyPath.AvailableProduct; }
      }

      public HostUpgradesLoader(
         IntegrityServerContext serverContext)
         :
         base(serverContext)
      {
         HostUpgrades = new Dictionary<string, UpgradeProduct>();
         mPropertyOwner = serverContext.UpgradeManager;
      }

      protected override void ResetCollection()
      {
         HostUpgrades.Clear();
         base.ResetCollection();
      }

      protected override void AddItem(UpgradeProduct upgrade)
      {
         // Dictionary.Add throws if the key is already present, so a repeated key stops here
         // before base.AddItem runs.
         HostUpgrades.Add(upgrade.Key, upgrade);
         base.AddItem(upgrade);
      }

      protected override void RemoveItem(UpgradeProduct upgrade)
      {
         HostUpgrades.Remove(upgrade.Key);
         base.RemoveItem(upgrade);
      }

      protected override void UpdateItem(UpgradeProduct oldValue, UpgradeProduct newValue)
      {
         // The entry is replaced under the old value's key, and the indexer adds the entry if that
         // key is missing instead of throwing.
         HostUpgrades[oldValue.Key] = newValue;
         base.UpdateItem(oldValue, newValue);
      }
   }


}
