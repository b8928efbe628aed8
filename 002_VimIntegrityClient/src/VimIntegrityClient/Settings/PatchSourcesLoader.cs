using System;
using System.Collections.Generic;

using VirtualInfrastructure;
using EvteTo.Presentation.DataLoaders;
using EvteTo.Presentation.GridViewEx.Data;
using VimIntegrityClient.Common;
using VimIntegrityClient.SyncCache;
using Integrity;

namespace VimIntegrityClient.Settings
{
   /// <summary>
   /// Manages the current patch sources.
   /// Uses a 'collector' for the already enabled patch sources. Subscribes to the data updated event of that collector.
   /// </summary>
   public class PatchSourcesLoader : BaseLoader, IDisposable
   {
      #region Events

      public event EventHandler SetDeleteError;

      #endregion

      #region Constants

      private const int MAX_CONCURRENT_VALIDATIONS = 6;

      #endregion

      #region Properties

      public SortableBindingList<PatchSourcePO> PatchSources { get { return mBindingList; } }
      public PatchSourcePO IntranetPatchSource { get { return mIntranetPatchSource; } }

      #endregion

      #region Fields

      /// <summary>
      /// The binding list for the patch sources POs.
      /// </summary>
      private readonly SortableBindingList<PatchSourcePO> mBindingList;

      /// <summary>
      /// Map between invocations and respective POs (used when testing connectivity).
      /// </summary>
      private readonly Dictionary<MethodInvocation, PatchSourcePO> mMethodInvocationToPOMap;

      /// <summary>
      /// Stored connectivity tests results for URLs.
      /// </summary>
      private readonly Dictionary<string, PatchSourceConnectivity> mPOToConnectivityMap;

      /// <summary>
      /// UMDS patch source PO. UMDS URLs should not be tested and always White no the grid, since 
      /// UMDS machine names may not be resolvable from the host machine.
      /// </summary>
      private PatchSourcePO mIntranetPatchSource = null;

      /// <summary>
      /// The invocation of the DeleteUpdateURLs server method.
      /// </summary>
      private MethodInvocation mDeleteURLsInvocation;

      /// <summary>
      /// The invocation of the SetUpdateURLs server method.
      /// </summary>
      private MethodInvocation mSetURLsInvocation;

      private readonly StringArray mURLsToDelete;
      private readonly SoftwareUpdateURLArray mURLsToAdd;

      /// <summary>
      /// Data source for coordinating base data needs.
      /// </summary>
      private PatchSourcesCollector mPatchSourcesCollector;

      /// <summary>
      /// Will be used when the deleting and adding update URLs.
      /// </summary>
      private Integrity.Option.OptionManager mOptionManager;

      /// <summary>
      /// True while it performs a save operation.
      /// </summary>
      private bool mSaving;

      /// <summary>
      /// Queue for URL validation operations.
      /// </summary>
      private List<PatchSourcePO> mConnectionTestQueue;

      /// <summary>
      /// Queue of URL valitadions currently in progress.
      /// </summary>
      private List<PatchSourcePO> mCurrentlyValidatingSources;

      #endregion

      #region Constructor

      /// <summary>
      /// CTOR
      /// </summary>
      public PatchSourcesLoader(IntegrityServerContext serverContext)
      {
         mBindingList = new SortableBindingList<PatchSourcePO>();
         mMethodInvocationToPOMap = new Dictionary<MethodInvocation, PatchSourcePO>();
         mPOToConnectivityMap = new Dictionary<string, PatchSourceConnectivity>();

         mConnectionTestQueue = new List<PatchSourcePO>();
         mCurrentlyValidatingSources = new List<PatchSourcePO>();
         mURLsToAdd = new SoftwareUpdateURLArray();
         mURLsToDelete = new StringArray();
      
         mOptionManager = serverContext.IntegrityContent.OptionManager;
         mPatchSourcesCollector = serverContext.PatchSourceCollector;
         mPatchSourcesCollector.DataUpdated += OnPatchSourcesCollectorDataUpdated;

         // If the collector already has data, the list is built now, because no DataUpdated event
         // may come to trigger it.
         if (mPatchSourcesCollector.LoaderStatus == LoaderStatus.UpToDate)
         {
            Reset();
            OnStatusChangedOrDataUpdated(LoaderStatus.UpToDate);
         }
      }
    #endregion

      #region Data Updates

      /// <summary>
      /// Builds/updates the PO objects description from the PatchSourceCollector object.
      /// </summary>
      private void BuildCollectorPatchSources()
      {
         foreach (SoftwareUpdateURL patchSource in mPatchSourcesCollector.UpdateUrls.Values)
            AddNewPO(patchSource);
      }

      private void AddNewPO(SoftwareUpdateURL patchSource)
      {
         PatchSourcePO newPO = new PatchSourcePO(patchSource);

         // special handling for intranet/umds patch sources
         if (PatchSourcesCollector.IsIntranetPatchSource(patchSource))
            mIntranetPatchSource = newPO;
         else
            mBindingList.Add(newPO);

         // Reuses the result stored during the last save only if the URL is still in the
         // collector; otherwise a new test is queued.
         if (mPOToConnectivityMap.ContainsKey(patchSource.Url) &&
             mPatchSourcesCollector.UpdateUrls.ContainsKey(patchSource.Url))
            newPO.ConnectivityStatus = mPOToConnectivityMap[patchSource.Url];
         else if (newPO != mIntranetPatchSource)     // intranet/umds patch sources are not tested 
            TestPatchSourceConnectivity(newPO);       // against connectivity
      }

      /// <summary>
      /// Removes the specified PO from the binding list.
      /// </summary>
      /// <param name="po"></param>
      private void RemovePO(PatchSourcePO po)
      {
         // Only URLs known to the server need a delete call; sources added since the last save are
         // just dropped from the list.
         if (mPatchSourcesCollector.UpdateUrls.ContainsKey(po.InitialUrl))
            mURLsToDelete.Append(po.InitialUrl);

         mBindingList.Remove(po);
      }

      /// <summary>
      /// Save the patch sources
      /// </summary>
      public void Save()
      {
         BeginSave();

         #region Intranet/UMDS Patch Sources

         if (mIntranetPatchSource != null)
         {
            // The server's current intranet URL is always deleted and re-added, so any change to
            // it is replaced in one pass.
            if (mPatchSourcesCollector.IntranetPatchSource != null)
               mURLsToDelete.Append(mPatchSourcesCollector.IntranetPatchSource.Url);

            // An empty intranet URL is only deleted, never written back.
            if (!string.IsNullOrEmpty(mIntranetPatchSource.Url))
               mURLsToAdd.Append(mIntranetPatchSource.ToSoftwareUpdateURL());
         }

         #endregion

         #region Online Patch Sources

         foreach (PatchSourcePO po in mBindingList)
         {
            // new patch source or was marked for deletion in the previous step
            // -> add update URL
            if (!mPatchSourcesCollector.UpdateUrls.ContainsKey(po.InitialUrl) || mURLsToDelete.Contains(po.Url))
               mURLsToAdd.Append(po.ToSoftwareUpdateURL());

            // url or description modified
            // -> delete and add update url
            else if ((po.IsUrlModified || po.IsDescriptionModified))
            {
               mURLsToDelete.Append(po.InitialUrl);
               mURLsToAdd.Append(po.ToSoftwareUpdateURL());
            }

            // only enabled status modified
            // -> set just the enabled flag (faster)
            else if (po.IsEnabledModified)
               mOptionManager.SetURLEnabledByName(po.Url, po.Enabled, AsyncError.SilentHandler);

            // Snapshots each source's last test result by its current URL so the rebuild after the
            // server reply can reuse it instead of retesting; Add throws if two list entries share
            // a URL.
            mPOToConnectivityMap.Add(po.Url, po.ConnectivityStatus);
            po.ResetInitialValues();
         }

         #endregion

         // Deletes go first and adds are sent from the delete callback, so a source whose URL was
         // both deleted and re-added ends up present on the server.
         if (mURLsToDelete.Count > 0)
            mDeleteURLsInvocation = mOptionManager.DeleteUpdateURLs(mURLsToDelete, OnServerSetDeleteComplete);
         else if (mURLsToAdd.Count > 0)
            mSetURLsInvocation = mOptionManager.SetUpdateURLs(mURLsToAdd, OnServerSetDeleteComplete);
         else
            EndSave();
      }

      public void Reset()
      {
         mIntranetPatchSource = null;
         mURLsToDelete.Clear();
         mURLsToAdd.Clear();

         // List-change events are turned off during the rebuild and turned back on afterwards, so
         // bound grids are not told about each item as it is added.
         mBindingList.RaiseListChangedEventsEx = false;
         mBindingList.Clear();

         if (mPatchSourcesCollector.LoaderStatus == LoaderStatus.UpToDate)
            BuildCollectorPatchSources();

         mBindingList.RaiseListChangedEventsEx = true;
      }

      #endregion

      #region Basic Operations

      /// <summary>
      /// Tells whether the current list contains the specified URL.
      /// Can skip a PO during the check (for example, when editing a source). 
      /// </summary>
      /// <param name="poToSkip">PO to skip (null if none)</param>
      /// <param name="url"></param>
      /// <returns></returns>
      public bool PatchSourceExists(PatchSourcePO poToSkip, string url)
      {
         // if exists in the UMDS update sites
         if (mPatchSourcesCollector.IntranetPatchSource != null &&
             mPatchSourcesCollector.IntranetPatchSource.Url == url)
            return true;

         bool res = false;
         foreach (PatchSourcePO po in mBindingList)
            if (po != poToSkip && string.Compare(po.Url, url, true) == 0)
            {
               res = true;
               break;
            }

         return res;
      }

      /// <summary>
      /// Tells whether the current list contains the specified URL.
      /// </summary>
      /// <param name="url"></param>
      /// <returns></returns>
      public bool PatchSourceExists(string url)
      {
         return PatchSourceExists(null, url);
      }

      /// <summary>
      /// Tells whether a specified update URL could be added.
      /// </summary>
      /// <param name="url"></param>
      /// <returns></returns>
      public bool CanAddPatchSource(string url)
      {
         if (string.IsNullOrEmpty(url)) return false;

         return !PatchSourceExists(url);
      }

      /// <summary>
      /// Tells whether a specified PO could be edited with the specified new URL.
      /// </summary>
      /// <param name="curr"></param>
      /// <param name="newUrl"></param>
      /// <returns></returns>
      public bool CanEditPatchSource(PatchSourcePO curr, string newUrl)
      {
         if (string.IsNullOrEmpty(newUrl)) return false;

         return !PatchSourceExists(curr, newUrl);
      }

      /// <summary>
      /// Adds new patch source to the list and triggers connectivity test.
      /// URLs types are provided optionally. If they are null the connectivity test procedure is triggered.
      /// </summary>
      /// <param name="description"></param>
      /// <param name="sourceUrl"></param>
      /// <param name="urlTypes"></param>
      public void AddPatchSource(
         string description, string sourceUrl, PatchSourceConnectivity status, StringArray urlTypes)
      {
         if (!CanAddPatchSource(sourceUrl)) return;

         PatchSourcePO po = new PatchSourcePO(description, sourceUrl);
         po.SetUrlTypes(urlTypes);
         // Validating and ErrorValidating are not copied over; those sources are retested below.
         if (status == PatchSourceConnectivity.Connected || status == PatchSourceConnectivity.NotConnected)
            po.ConnectivityStatus = status;

         mBindingList.Add(po);

         if (status == PatchSourceConnectivity.Validating || status == PatchSourceConnectivity.ErrorValidating)
            TestPatchSourceConnectivity(po);
      }

      /// <summary>
      /// Updates the UMDS patch source. Creates new PO if UMDS had no URL specified.
      /// </summary>
      /// <param name="url"></param>
      public void UpdateIntranetPatchSource(string url)
      {
         if (mIntranetPatchSource == null)
            mIntranetPatchSource = new PatchSourcePO(url);
         else
            mIntranetPatchSource.Url = url;

         // A cleared intranet URL is disabled so that an empty source is never enabled.
         if (string.IsNullOrEmpty(url))
            mIntranetPatchSource.Enabled = false;
      }

      /// <summary>
      /// Removes the specified patch sources from the current list.
      /// </summary>
      /// <param name="sources"></param>
      public void RemovePOs(List<PatchSourcePO> sources)
      {
         foreach (PatchSourcePO po in sources)
            RemovePO(po);
      }

      /// <summary>
      /// Updates the url and description of the specified PO.
      /// </summary>
      /// <param name="sourceToEdit"></param>
      /// <param name="description"></param>
      /// <param name="url"></param>
      public void UpdatePatchSource(PatchSourcePO sourceToEdit, string description, string url, StringArray urlTypes)
      {
         sourceToEdit.Url = url;
         sourceToEdit.Description = description;
         sourceToEdit.SetUrlTypes(urlTypes);

         // Always retests the source, even if the URL did not change.
         TestPatchSourceConnectivity(sourceToEdit);
      }

      /// <summary>
      /// Repeats the patch source validation procedure for all patch sources
      /// (except the UMDS one).
      /// </summary>
      public void RefreshAllPOsConnectivity()
      {
         foreach (PatchSourcePO source in mBindingList)
            TestPatchSourceConnectivity(source);
      }

      #endregion

      #region Saving/Helpers

      /// <summary>
      /// Clears the current state and gets ready to save.
      /// </summary>
      private void BeginSave()
      {
         OnStatusChangedOrDataUpdated(LoaderStatus.Loading);

         // Cleared here because Save adds every listed URL to the map again.
         mPOToConnectivityMap.Clear();
         // Only the add list is cleared; the delete list keeps URLs gathered by RemovePO since the
         // last save or reset.
         mURLsToAdd.Clear();
         mSaving = true;
      }

      /// <summary>
      /// Saving procedure ended stablish an ok state.
      /// </summary>
      private void EndSave()
      {
         // On failure the local edits are dropped and the list is rebuilt from the collector, so
         // the grid shows the server's state.
         if (LastCallErrors.Count > 0)
         {
            // notify if already set the delete error event handler
            if (this.SetDeleteError != null)
               SetDeleteError(this, EventArgs.Empty);

            LastCallErrors.Clear();
            Reset();
         }
         else
         {
            mURLsToAdd.Clear();
            mURLsToDelete.Clear();
         }

         mSaving = false;
         OnStatusChangedOrDataUpdated(LoaderStatus.UpToDate);
      }

      #endregion

      #region Connectivity status

      /// <summary>
      /// Enqueues the specified patch source for testing on the server's side.
      /// </summary>
      /// <param name="po"></param>
      private void TestPatchSourceConnectivity(PatchSourcePO po)
      {
         // for the time being we will not ask for UMDS URLs connection test automatically
         // UMDS URLs should not be tested and always White no the grid, since UMDS machine 
         // names may not be resolvable from the host machine.
         if (PatchSourcesCollector.IsIntranetPatchSource(po.ToSoftwareUpdateURL()))
         {
            VpxDebug.Assert(false, "UMDS URLs should not be tested automatically, but only on user's demand and using the TestUpdateURL method.");
            return;
         }

         // A source already waiting is not queued twice; a source that is being tested can still
         // be queued again and is tested a second time.
         if (!mConnectionTestQueue.Contains(po))
         {
            mConnectionTestQueue.Add(po);
            ProcessTestSourceQueue();
         }
      }

      /// <summary>
      /// Checks how many concurrent validation are in progress.
      /// If there are enough approved connectivity tests the queue is emptied.
      /// </summary>
      private void ProcessTestSourceQueue()
      {
         // At most MAX_CONCURRENT_VALIDATIONS (6) tests run at once; the rest wait here and start
         // as earlier tests finish.
         while (mCurrentlyValidatingSources.Count < MAX_CONCURRENT_VALIDATIONS &&
                mConnectionTestQueue.Count > 0)
         {
            PatchSourcePO currentPO = mConnectionTestQueue[0];
            currentPO.ConnectivityStatus = PatchSourceConnectivity.Validating;

            MethodInvocation invocation = mOptionManager.TestUpdateDepotURL(
                           currentPO.Url, OnPatchSourceConnectivityTestComplete);

            // The invocation is mapped to its PO so the completion callback can find which source
            // the result belongs to.
            mMethodInvocationToPOMap.Add(invocation, currentPO);
            mConnectionTestQueue.Remove(currentPO);
            mCurrentlyValidatingSources.Add(currentPO);
         }
      }

      /// <summary>
      /// Updates the PO Connectivity status according server response.
      /// </summary>
      /// <param name="mi"></param>
      private void OnPatchSourceConnectivityTestComplete(MethodInvocation mi)
      {
         // A callback with no map entry is ignored, so an unknown invocation or a second reply
         // changes nothing.
         if (mOptionManager == null) return;
         if (!mMethodInvocationToPOMap.ContainsKey(mi)) return;
         PatchSourcePO po = mMethodInvocationToPOMap[mi];
         mMethodInvocationToPOMap.Remove(mi);

         if (mi.Error != null)
            po.ConnectivityStatus = PatchSourceConnectivity.ErrorValidating;
         else
         {
            bool testResult = ((URLTestResult)mi.ReturnValue).TestResult;
            po.ConnectivityStatus = testResult ? PatchSourceConnectivity.Connected : PatchSourceConnectivity.NotConnected;

            StringArray urlTypes = ((URLTestResult)mi.ReturnValue).UrlTypes;
            po.SetUrlTypes(urlTypes);
         }

         // Frees the slot and starts the next waiting test, so the queue keeps draining.
         mCurrentlyValidatingSources.Remove(po);

         ProcessTestSourceQueue();
      }

      #endregion

      #region Server Delete/Add handling

      /// <summary>
      /// Handles the "delete update urls" operation response.
      /// </summary>
      /// <param name="mi"></param>
      void OnServerSetDeleteComplete(MethodInvocation mi)
      {
         // The first failure ends the save, so if the delete fails the add is never sent.
         if (mOptionManager == null) return;
         if (mi.Error != null)
         {
            LastCallErrors.Add(mi.Error);
            EndSave();
            return;
         }

         // The invocation is compared by reference, so a reply that is neither the stored delete
         // nor the stored set invocation does nothing.
         if (mi == mDeleteURLsInvocation)
         {
            if (mURLsToAdd.Count > 0)
               mSetURLsInvocation = mOptionManager.SetUpdateURLs(mURLsToAdd, OnServerSetDeleteComplete);
            else
               EndSave();
         }
         else if (mi == mSetURLsInvocation)
            EndSave();
      }

      #endregion

	   /// <summary>
	   /// Handles the notifications from the collector
	   /// </summary>
	   /// <param name="sender"></param>
	   /// <param name="e"></param>
	   void OnPatchSourcesCollectorDataUpdated(object sender, EventArgs e)
	   {
	      // The collector may refresh part-way through a save; rebuilding then would lose the
	      // pending add and delete lists.
	      if (mSaving) return; // ignore all events raised while saving

	      Reset();
	      OnStatusChangedOrDataUpdated(mPatchSourcesCollector.LoaderStatus);
	   }


		#region IDisposable Members

		public void Dispose()
		{
         mOptionManager = null;

			// Unsubscribes so the collector no longer holds a reference to this loader and does
			// not call Reset after disposal.
			mPatchSourcesCollector.DataUpdated -= OnPatchSourcesCollectorDataUpdated;
         mPatchSourcesCollector = null;
		}
		#endregion
   }
}
