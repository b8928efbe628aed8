/*
 * Supplies the baseline group compliance status property, read from the status collector object.
 * The read happens only after both the status collector loader and the server's groups loader are
 * up to date. A composite loader joins the two, and its status handler either starts the property
 * read or forwards the combined status and errors. Detaching removes the subscription, the filter
 * and both loader links before the base cleanup runs.
 */
using System;
using System.Collections.Generic;
using EvteTo.Presentation.DataLoaders;
using VirtualInfrastructure;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Data;
using Integrity;
using VmomiSupport;

namespace VimIntegrityClient.EntityComplianceStatus.Data
{
   public class GroupComplianceStatusProvider : IntegritySinglePropertyRetriever<BaselineGroupComplianceStatus>
   {
      private ManagedObject mPropertyOwner;

      private StatusCollectorLoader mStatusCollectorLoader;
      private readonly CompositeLoader mCompositeLoader;

      protected override ManagedObject PropertyOwner { get { return mPropertyOwner; } }

      protected override PropertyPath PropertyPath { get { return VmomiSupport.MetaTypes.Integrity.BaselineComplianceStatusCollector.PropertyPath.GroupStatus; } }

      public GroupComplianceStatusProvider(IntegrityServerContext serverContext, StatusCollectorLoader statusCollectorLoader)
         : base(serverContext)
      {
         mServerContext = serverContext;

         mStatusCollectorLoader = statusCollectorLoader;
         mStatusCollectorLoader.UnloadingManagedObject += OnStatusCollectorLoader_UnloadingManagedObject;

         mCompositeLoader = new CompositeLoader();
         mCompositeLoader.Add(mStatusCollectorLoader);
         mCompositeLoader.Add(mServerContext.GroupsLoader);
         mCompositeLoader.LoaderStatusChanged += OnCompositeLoader_LoaderStatusChanged;
      }

      public override void LoadData()
      {
         // The request is made once both loaders are ready, see OnCompositeLoader_LoaderStatusChanged.
      }

      private void OnStatusCollectorLoader_UnloadingManagedObject(object sender, EventArgs e)
      {
         // When the collector loader unloads its managed object, the filter on the old collector
         // is removed.
         RemoveFilter();
      }

      private void OnCompositeLoader_LoaderStatusChanged(object sender, EventArgs e)
      {
         if (mCompositeLoader.LoaderStatus == LoaderStatus.UpToDate)
         {
            // The owner is read only here, once the collector loader is up to date. base.LoadData
            // then reads the property from it.
            mPropertyOwner = mStatusCollectorLoader.BaselineComplianceStatusCollector;
            base.LoadData();
         }
         else
         {
            // On Failed, the composite's errors replace this provider's errors. Every status other
            // than UpToDate, Failed included, is then forwarded unchanged.
            if (mCompositeLoader.LoaderStatus == LoaderStatus.Failed)
            {
               LastCallErrors.Clear();
               LastCallErrors.AddRange(mCompositeLoader.LastCallErrors);               
            }
            OnStatusChangedOrDataUpdated(mCompositeLoader.LoaderStatus);
         }
      }

      protected override void DetachFromServerContext()
      {
         mStatusCollectorLoader.UnloadingManagedObject -= OnStatusCollectorLoader_UnloadingManagedObject;

         // The filter is removed before the loaders are unlinked and the base detaches.
         RemoveFilter();

         mCompositeLoader.Remove(mServerContext.GroupsLoader);
         mCompositeLoader.Remove(mStatusCollectorLoader);

         base.DetachFromServerContext();
      }
   }
}
