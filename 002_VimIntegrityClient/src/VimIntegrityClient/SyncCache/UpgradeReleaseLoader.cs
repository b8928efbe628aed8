/*
 * Keeps a dictionary of upgrade releases, keyed by each release's Key, in step with the
 * AvailableReleases property of the upgrade release manager. The reset, add, remove and update
 * hooks each change the dictionary and then call the base retriever. The public UpgradeReleases
 * property hands out the live dictionary, not a copy.
 */
using System.Collections.Generic;
using VirtualInfrastructure;
using VmomiSupport;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Data;

using Integrity;
using static Integrity.UpgradeReleaseManager;

namespace VimIntegrityClient.SyncCache
{
    public class UpgradeReleaseLoader : IntegritySinglePropertyRetriever<UpgradeRelease>
    {
        private readonly Dictionary<string, UpgradeRelease> mUpgradeReleases;
        private readonly ManagedObject mPropertyOwner;

        public Dictionary<string, UpgradeRelease> UpgradeReleases
        {
           get { return mUpgradeReleases; }
        }

        protected override ManagedObject PropertyOwner
        {
           get { return mPropertyOwner; }
        }

        protected override PropertyPath PropertyPath
        {
           get { return (VirtualInfrastructure.PropertyPath)VmomiSupport.MetaTypes.Integrity.UpgradeReleaseManager.PropertyPath.AvailableReleases; }
        }
        
        public UpgradeReleaseLoader(
            IntegrityServerContext serverContext) 
            : 
            base(serverContext)
        {
           mUpgradeReleases = new Dictionary<string, UpgradeRelease>();
           mPropertyOwner = serverContext.UpgradeReleaseManager;
        }

        protected override void ResetCollection()
        {
           mUpgradeReleases.Clear();           
           base.ResetCollection();
        }

        protected override void AddItem(UpgradeRelease upgradeRelease)
        {
            // Dictionary.Add throws on a duplicate Key, and that happens before base.AddItem is
            // reached.
            mUpgradeReleases.Add(upgradeRelease.Key, upgradeRelease);
            base.AddItem(upgradeRelease);
        }

        protected override void RemoveItem(UpgradeRelease upgradeRelease)
        {
            // Removing a key that is not present does nothing.
            mUpgradeReleases.Remove(upgradeRelease.Key);
            base.RemoveItem(upgradeRelease);
        }

        protected override void UpdateItem(UpgradeRelease oldValue, UpgradeRelease newValue)
        {
            // The replacement is stored under the old value's key; the indexer adds the entry if
            // that key is missing.
            mUpgradeReleases[oldValue.Key] = newValue;
            base.UpdateItem(oldValue, newValue);
        }  
    }
}
