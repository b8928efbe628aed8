/*
 * Combines a host patch loader with a follow-up query that marks which patches have no target
 * entities. LoadData refreshes only the patch loader. Each time that loader reports UpToDate, the
 * unavailable map is cleared and the missing-patch query is started through the AsyncMethodLoader.
 * When that call reports UpToDate, every update id whose group lists no entities is recorded, and
 * IsPatchAvailable returns false for those keys.
 */
using System.Collections.Generic;
using Integrity;
using static Integrity.BaselineManager;
using Integrity.Option;
using VimIntegrityClient.Common;
using EvteTo.Presentation.DataLoaders;

namespace VimIntegrityClient.SyncCache
{
   public class CompositeHostPatchLoader : CompositeLoader
   {
      /// <summary>
      /// Constructs a new instance HostPatchProperties. This will not cause any
      /// refreshing of underlying cache. In order to be sure that all information
      /// is up to date, caller must call LoadData()
      /// </summary>
      public CompositeHostPatchLoader(IntegrityServerContext context)
      {
         mServerContext = context;
         mUnavailablePatchesMap = new Dictionary<int, object>();
         mAsyncMethodLoader = new AsyncMethodLoader();
         mAsyncMethodLoader.LoaderStatusChanged += OnAsyncMethodLoaderStatusChanged;
         Add(mAsyncMethodLoader);
         mPatchLoader = new HostPatchLoader(mServerContext);
         mPatchLoader.LoaderStatusChanged += OnPatchLoaderStatusChanged;
         Add(mPatchLoader);
      }

      protected readonly IntegrityServerContext mServerContext;
      private readonly AsyncMethodLoader mAsyncMethodLoader;
      protected HostPatchLoader mPatchLoader;
      /// <summary>
      /// Used as a set: only keys are read, and every stored value is null.
      /// </summary>
      private readonly System.Collections.Generic.Dictionary<int, object> mUnavailablePatchesMap;

      public HostPatchLoader PatchLoader
      {
         get { return mPatchLoader; }
      }

      public Dictionary<int, SoftwareUpdateInfo> Patches
      {
         get { return mPatchLoader.Patches; }
      }

      public Dictionary<int, SoftwareUpdateInfo> ThirdPartyPatches
      {
         get { return mPatchLoader.ThirdPartyPatches; }
      }

      public List<string> PatchVendors
      {
         get { return mPatchLoader.PatchVendors; }
      }

      public void LoadData()
      {
         mPatchLoader.LoadData();
      }

      public bool IsPatchAvailable(SoftwareUpdateInfo patch)
      {
         // Until the missing-patch query has returned, every patch reports available, for example
         // right after a reload has cleared the map.
         return !mUnavailablePatchesMap.ContainsKey(patch.Key);
      }

      private void OnPatchLoaderStatusChanged(ILoader sender, LoaderStatusChangedEventArgs eventArgs)
      {
         if (mPatchLoader.LoaderStatus == LoaderStatus.UpToDate)
         {
            mUnavailablePatchesMap.Clear();
            // The method loader's OnMethodReturn is handed to the query as its completion
            // callback, and the returned invocation is stored on the same loader.
            mAsyncMethodLoader.MethodInvocation =
               mServerContext.BaselineManager.QueryMissingPatchInformation(mAsyncMethodLoader.OnMethodReturn);
         }
      }

      private void OnAsyncMethodLoaderStatusChanged(ILoader sender, LoaderStatusChangedEventArgs eventArgs)
      {
         if (sender.LoaderStatus == LoaderStatus.UpToDate)
         {
            var targetMissingPatchGroupArray = (TargetMissingPatchGroupArray) mAsyncMethodLoader.Result;
            foreach (TargetMissingPatchGroup group in targetMissingPatchGroupArray)
            {
               if (group.Entities == null || group.Entities.Count == 0)
               {
                  // Indexer assignment rather than Add, so an update id that appears in more than
                  // one group does not throw.
                  mUnavailablePatchesMap[group.UpdateId] = null;
               }
            }
         }
      }
   }
}
