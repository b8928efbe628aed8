/*
 * Connects the client to the update server that is registered as an extension on the vCenter
 * server, and exposes that server's managers and data loaders once login succeeds. Init asks the
 * extension manager for the extension. OnExtensionRetrieved picks out the SOAP and file-upload
 * URLs and starts the connection. OnIntegrityConnectionInitialized takes the content and starts
 * the login. OnIntegrityLogin fills the manager fields, starts keep-alive and creates the loaders.
 * Each step that fails records an error where it has one, raises Failed and ends the chain; after
 * login, service failure events raise SessionLost, and Dispose notifies dependent loaders before
 * tearing down the vCenter context and the connection.
 */
using Integrity;

using System;
using System.Collections.Generic;

using EvteTo.Presentation.DataLoaders;
using EvteTo.VIClient.Plugins2;
using VimIntegrityClient.Common.Data;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Events;
using VimIntegrityClient.SyncCache;

using VIIntegrity;

namespace VimIntegrityClient.Common
{
    /// <summary>
    /// BaseLoader supplies LastCallErrors and the status notifications that report each step of the
    /// connection chain. ServerInfo is served from the update server's URL and instance plus the
    /// vCenter user session.
    /// </summary>
    public class IntegrityServerContext : BaseLoader, ServerInfo, IDisposable
    {
        private VcServerContext mVcContext;
        public VcServerContext VCServerContext
        {
            get { return mVcContext; }
        }
        /// <summary>
        /// Service behind the update server connection. It is assigned only in OnIntegrityLogin, so
        /// it is null before a successful login.
        /// </summary>
        private VmomiSupport.Service mVIService;
        public VmomiSupport.Service VIService
        {
            get { return mVIService; }
        }

        private IntegrityConnection mConnection;

        /// <summary>
        /// This field and the manager fields below stay null until OnIntegrityLogin succeeds. Any
        /// getter read before the UpToDate status therefore returns null.
        /// </summary>
        private VcIntegrity mVcIntegrityInstance;
        public VcIntegrity IntegrityInstance
        {
            get { return mVcIntegrityInstance; }
        }

        private VcIntegrityContent mVcIntegrityContent;
        public VcIntegrityContent IntegrityContent
        {
            get { return mVcIntegrityContent; }
        }

        private BaselineManager mVcBaselineManager;
        public BaselineManager BaselineManager
        {
            get { return mVcBaselineManager; }
        }

        private BaselineGroupManager mVcBaselineGroupManager;
        public BaselineGroupManager BaselineGroupManager
        {
            get { return mVcBaselineGroupManager; }
        }

        private UpdateManager mVcUpdateManager;
        public UpdateManager UpdateManager
        {
            get { return mVcUpdateManager; }
        }

        /// <summary>
        /// Returns mUpgradeProductManager, which is declared further down and is likewise null
        /// until login.
        /// </summary>
        public UpgradeProductManager UpgradeManager
        {
            get { return mUpgradeProductManager; }
        }

        private ComplianceStatusManager mComplianceStatusManager;
        public ComplianceStatusManager ComplianceStatusManager
        {
            get { return mComplianceStatusManager; }
        }

        private UpgradeProductManager mUpgradeProductManager;

        private UpgradeReleaseManager mUpgradeReleaseManager;
        public UpgradeReleaseManager UpgradeReleaseManager
        {
            get { return mUpgradeReleaseManager; }
        }

        private FileUploadManager mFileUploadManager;
        public FileUploadManager FileUploadManager
        {
            get { return mFileUploadManager; }
        }

        private VUMTaskManager mVumTaskManager;
        public VUMTaskManager VUMTaskManager
        {
            get { return mVumTaskManager; }
        }

        /// <summary>
        /// These loaders are all created in OnIntegrityLogin. The VM properties loader is created
        /// there too, but unlike the others no load is started for it.
        /// </summary>
        private ServerEnumDescriptionLoader mServerEnumDescription;
        public ServerEnumDescriptionLoader EnumDescriptions
        {
            get { return mServerEnumDescription; }
        }

        private BaselineInfoLoader mBaselineInfoLoader;
        public BaselineInfoLoader BaselineLoader
        {
            get { return mBaselineInfoLoader; }
        }
        private BaselineGroupInfoLoader mBaselineGroupInfoLoader;
        public BaselineGroupInfoLoader GroupsLoader
        {
            get { return mBaselineGroupInfoLoader; }
        }
        private CompositeHostPatchLoader mHostPatches;
        public CompositeHostPatchLoader HostPatchLoader
        {
            get { return mHostPatches; }
        }
        private HostUpgradesLoader mHostUpgradesLoader;
        public HostUpgradesLoader UpgradesLoader
        {
            get { return mHostUpgradesLoader; }
        }
        private UpdateProductLoader mUpdateProductsLoader;
        public UpdateProductLoader UpdateProductsLoader
        {
            get { return mUpdateProductsLoader; }
        }
        private IntegrityConfigSpecLoader mIntegrityConfiguration;
        public IntegrityConfigSpecLoader ConfigurationLoader
        {
            get { return mIntegrityConfiguration; }
        }

        private NotificationLoader mNotificationLoader;
        public NotificationLoader NotificationLoader
        {
            get { return mNotificationLoader; }
        }

        private VirtApplianceManager mVirtualApplianceManager;
        public VirtApplianceManager VirtualApplianceManager
        {
            get { return mVirtualApplianceManager; }
        }

        /// <summary>
        /// Set from each extension server entry whose URL contains "fileupload". A later match
        /// overwrites an earlier one, so the last one in the list wins.
        /// </summary>
        private string mFileUploadUrl;
        public string FileUploadUrl
        {
            get { return mFileUploadUrl; }
        }

        private PatchSourcesCollector mPatchSourceCollector;
        public PatchSourcesCollector PatchSourceCollector
        {
            get { return mPatchSourceCollector; }
        }

        private UpgradeReleaseLoader mUpgradeReleaseLoader;
        public UpgradeReleaseLoader UpgradeReleaseLoader
        {
            get { return mUpgradeReleaseLoader; }
        }

        /// <summary>
        /// Set true only after a successful login, and false on any failure or session loss.
        /// RaiseSessionLost checks it, so SessionLost fires at most once per login.
        /// </summary>
        private bool mConnected = false;
        public bool Connected
        {
            get { return mConnected; }
        }

        public delegate void SessionLostHandler(IntegrityServerContext context);
        public event SessionLostHandler SessionLost;

        /// <summary>
        /// Holds weak references, so registering a loader does not keep it alive. The list is
        /// created at login and is null before then.
        /// </summary>
        private List<WeakReference> mDependentLoaders;

        /// <summary>
        /// Extension key passed to FindExtension in Init.
        /// </summary>
        public const string INTEGRITY_EXTENSION_NAME = "com.evteto.vcIntegrity";

        /// <summary>
        /// mDisposing is true only while Dispose runs. Each asynchronous callback checks both flags
        /// and returns early, so nothing acts on a connection that is being torn down.
        /// </summary>
        private bool mDisposing;
        private bool mIsDisposed;
        public bool IsDisposed
        {
            get { return mIsDisposed; }
        }
        public bool Disposing
        {
            get { return mDisposing; }
        }

        /// <summary>
        /// Empty until OnExtensionRetrieved finds a SOAP server entry.
        /// </summary>
        private string mServerUrl;
        public string ServiceUrl
        {
            get { return mServerUrl; }
        }

        /// <summary>
        /// Converted afresh on each read from IntegrityInstance, which is null before login.
        /// </summary>
        public ManagedObjectReference ServiceInstance
        {
            get { return ManagedObjectUtils.ToManagedObjectReference(IntegrityInstance); }
        }
        public EvteTo.VIClient.Plugins2.UserSession UserSession
        {
            get { return mVcContext.UserSession; }
        }
        event UserSessionDelegate EvteTo.VIClient.Plugins2.ServerInfo.UserSessionEvent
        {
            add { throw new System.Exception("The method or operation is not implemented."); }
            remove { throw new System.Exception("The method or operation is not implemented."); }
        }

        private string mFriendlyServerName;
        private HostUpgradeOptionManager mHostUpgradeOptionManager;
        public HostUpgradeOptionManager HostUpgradeOptionManager
        {
            get { return mHostUpgradeOptionManager; }
        }

        private EulaManager mEulaManager;
        public EulaManager EulaManager
        {
            get { return mEulaManager; }
        }

        private VAUpgradeProductsLoader mVaUpgradesLoader;
        public VAUpgradeProductsLoader VaUpgradesLoader
        {
            get { return mVaUpgradesLoader; }
        }

        private VMPropertiesLoader mVMPropertiesLoader;
        public VMPropertiesLoader VMPropertiesLoader
        {
            get { return mVMPropertiesLoader; }
        }

        /// <summary>
        /// Only wires up the connection callback. Nothing is contacted until Init is called, and
        /// the server URL starts empty.
        /// </summary>
        internal IntegrityServerContext(VcServerContext vcContext)
        {
            mVcContext = vcContext;

            mServerUrl = String.Empty;
            mConnected = false;
            mConnection = new IntegrityConnection();
            mConnection.ConnectionInitialized += new IntegrityConnection.ConnectionInitializedHandler(OnIntegrityConnectionInitialized);
        }

        /// <summary>
        /// Clears errors left from an earlier attempt, then starts the asynchronous chain. If the
        /// vCenter content or its extension manager is not loaded yet, nothing is started and no
        /// status is raised, so VcServerContext.Init must have finished first.
        /// </summary>
        public void Init()
        {
            this.LastCallErrors.Clear();

            Vmomi.ServiceInstanceContent content = mVcContext.ServiceInstanceContent;
            if ((content != null) && (content.ExtensionManager != null))
            {
                // Retrieve the Url of the VUM server via ExtensionManager instance
                content.ExtensionManager.FindExtension(INTEGRITY_EXTENSION_NAME, this.OnExtensionRetrieved);
            }
        }

        /// <summary>
        /// Makes a blocking call to the baseline manager, so it needs a completed login. It returns
        /// the update id of every missing-patch group that lists no entities. For example, groups 5
        /// (no entities) and 7 (two entities) give [5].
        /// </summary>
        public ICollection<int> GetNotAvailablePatchKeys()
        {
            List<int> notAvailableUpdatesKey = new List<int>();
            BaselineManager.TargetMissingPatchGroupArray entities = BaselineManager.QueryMissingPatchInformation();

            foreach (BaselineManager.TargetMissingPatchGroup patch in entities)
            {
                if (patch.Entities == null || patch.Entities.Count == 0)
                {
                    notAvailableUpdatesKey.Add(patch.UpdateId);
                }
            }
            return notAvailableUpdatesKey;
        }

        /// <summary>
        /// Given to StartServerKeepAlive after login as the periodic call. It needs
        /// mVcIntegrityInstance to be set.
        /// </summary>
        public void PingUpdateManagerServer()
        {
            mVcIntegrityInstance.CurrentTime();
        }

        /// <summary>
        /// Asynchronous result of FindExtension. On error it records the error and raises Failed,
        /// leaving the URLs unchanged.
        /// </summary>
        private void OnExtensionRetrieved(VirtualInfrastructure.MethodInvocation mi)
        {
            if (mIsDisposed || mDisposing)
            {
                return;
            }

            if (mi.Error != null)
            {
                mConnected = false;
                this.LastCallErrors.Add(mi.Error);
                OnStatusChangedOrDataUpdated(LoaderStatus.Failed);
                return;
            }
            // Parse the returned value as a Extension object
            Vmomi.Extension ext = mi.ReturnValue as Vmomi.Extension;
            if ((ext != null) && (ext.Server != null) && (ext.Server.Count > 0))
            {
                // An entry whose URL contains "fileupload" becomes the upload URL and is skipped.
                // Of the remaining entries, only those of type SOAP set the server URL, and a
                // later one overwrites an earlier one.
                foreach (Vmomi.Extension.ServerInfo server in ext.Server)
                {
                    string url = server.Url;
                    // IndexOf(string) is case-sensitive, so only the exact lowercase text matches.
                    if (url.IndexOf("fileupload") != -1)
                    {
                        mFileUploadUrl = url;
                        Log.Trace(String.Format("File upload url = {0}", url));
                        continue;
                    }

                    if (server.Type == "SOAP")
                    {
                        mServerUrl = server.Url;
                        Log.Trace(String.Format("Server url= {0}", url));
                    }
                }
            }
            // An empty URL here covers a missing extension, an extension with no server entries,
            // and one with no SOAP entry. All three end in Failed with nothing added to
            // LastCallErrors.
            if (!String.IsNullOrEmpty(mServerUrl))
            {
                Uri uri = new Uri(mServerUrl);
                mFriendlyServerName = String.Format("[{0}:{1}]", uri.Host, uri.Port);
                Log.Trace("Initializing connection to VUM server on address " + mServerUrl);
                // Continues in OnIntegrityConnectionInitialized once the connection raises
                // ConnectionInitialized.
                mConnection.Init(mServerUrl);
            }
            else
            {
                Log.Trace("The VUM server address is empty. Can't connect to the server.");
                OnStatusChangedOrDataUpdated(LoaderStatus.Failed);
            }
        }

        private void OnIntegrityConnectionInitialized()
        {
            if (mIsDisposed || mDisposing)
            {
                return;
            }
            // Null content means retrieval failed, so the connection's own RetrieveContentError is
            // recorded instead of an invocation error.
            if (mConnection.IntegrityContent == null)
            {
                //Can't connect to VUM Server
                mConnected = false;
                this.LastCallErrors.Add(mConnection.RetrieveContentError);
                OnStatusChangedOrDataUpdated(LoaderStatus.Failed);
                return;
            }

            mVcIntegrityContent = mConnection.IntegrityContent;
            LoginIntegrityConnection();
        }

        /// <summary>
        /// Logs in with the vCenter user name, session key and locale, so no separate credentials
        /// are asked for. The result arrives in OnIntegrityLogin.
        /// </summary>
        private void LoginIntegrityConnection()
        {
            mVcIntegrityContent.SessionManager.Login(
                mVcContext.UserSession.UserName,
                mVcContext.UserSession.Key,
                mVcContext.UserSession.Locale,
                this.OnIntegrityLogin
                );
        }

        /// <summary>
        /// Final step of the chain. On success it takes every manager from the connection's
        /// content, then sets up events, keep-alive and the loaders.
        /// </summary>
        private void OnIntegrityLogin(VirtualInfrastructure.MethodInvocation mi)
        {
            if (mIsDisposed || mDisposing)
            {
                return;
            }

            if (mi.Error != null)
            {
                mConnected = false;
                this.LastCallErrors.Add(mi.Error);
                OnStatusChangedOrDataUpdated(LoaderStatus.Failed);
                return;
            }

            mConnected = true;
            // A new list on each login drops any registrations from an earlier session.
            mDependentLoaders = new List<WeakReference>();
            mVcBaselineManager = mConnection.IntegrityContent.BaselineManager;
            mVcBaselineGroupManager = mConnection.IntegrityContent.BaselineGroupManager;
            mVcUpdateManager = mConnection.IntegrityContent.UpdateManager;
            mUpgradeProductManager = mConnection.IntegrityContent.UpgradeProductManager;
            mComplianceStatusManager = mConnection.IntegrityContent.ComplianceStatusManager;
            mVirtualApplianceManager = mConnection.IntegrityContent.VirtApplianceManager;
            mUpgradeReleaseManager = mConnection.IntegrityContent.UpgradeReleaseManager;
            mFileUploadManager = mConnection.IntegrityContent.FileUploadManager;
            mVumTaskManager = mConnection.IntegrityContent.TaskManager;
            mHostUpgradeOptionManager = mConnection.IntegrityContent.HostUpgradeOptionManager;
            mEulaManager = mConnection.IntegrityContent.EulaManager;

            // The handler attached here is detached again in RaiseSessionLost when a failure event
            // arrives.
            mVIService = mConnection.VIService;
            // Setup an event callback
            mVIService.EventListeners += this.OnVIService_EventListeners;

            mVcIntegrityInstance = mConnection.Integrity;
            // Keep-alive calls PingUpdateManagerServer, which uses mVcIntegrityInstance, so the
            // instance is assigned on the line before.
            mVIService.StartServerKeepAlive(this.PingUpdateManagerServer);

            mVcContext.VcService.UpdatesManager.Enabled = true;
            mServerEnumDescription = new ServerEnumDescriptionLoader(this);
            mHostUpgradesLoader = new HostUpgradesLoader(this);
            mHostUpgradesLoader.LoadData();
            mUpgradeReleaseLoader = new UpgradeReleaseLoader(this);
            mUpgradeReleaseLoader.LoadData();
            mUpdateProductsLoader = new UpdateProductLoader(this);
            mUpdateProductsLoader.LoadData();
            // Takes the host-upgrade and upgrade-release loaders created just above, so those must
            // exist first. Only its raw loader is started here, as with the VA upgrades loader
            // below.
            mBaselineInfoLoader = new BaselineInfoLoader(this, mHostUpgradesLoader, mUpgradeReleaseLoader);
            mBaselineInfoLoader.RawBaselineLoader.LoadData();
            mBaselineGroupInfoLoader = new BaselineGroupInfoLoader(this);
            mBaselineGroupInfoLoader.LoadData();
            mIntegrityConfiguration = new IntegrityConfigSpecLoader(this);
            mIntegrityConfiguration.LoadData();
            mNotificationLoader = new NotificationLoader(this);
            mNotificationLoader.LoadData();
            mPatchSourceCollector = new PatchSourcesCollector(this);
            mPatchSourceCollector.LoadData();
            mHostPatches = new CompositeHostPatchLoader(this);
            mHostPatches.LoadData();
            mVaUpgradesLoader = new VAUpgradeProductsLoader(this);
            mVaUpgradesLoader.RawVAProductLoader.LoadData();
            mVMPropertiesLoader = new VMPropertiesLoader(this);
            // UpToDate is raised once the loads have been started, without waiting for any of them
            // to finish.
            OnStatusChangedOrDataUpdated(LoaderStatus.UpToDate);
        }

        /// <summary>
        /// SESSION_BROKEN, SERVER_DOWN, REQUEST_FAILED and KEEP_ALIVE_FAILED all lead to
        /// RaiseSessionLost while connected. Every other event type is only logged.
        /// </summary>
        private void OnVIService_EventListeners(VmomiSupport.ServiceEventArgs args)
        {
            // Retrieve the message and error respectively
            if (args.Message != null)
            {
                Log.Trace(args.Message);
            }
            if (args.Error != null)
            {
                Log.Trace(args.Error);
            }

            // Check the event type
            switch (args.EventType)
            {
                case VmomiSupport.ServiceEventType.SESSION_BROKEN:
                case VmomiSupport.ServiceEventType.SERVER_DOWN:
                case VmomiSupport.ServiceEventType.REQUEST_FAILED:
                    if (mConnected)
                    {
                        RaiseSessionLost();
                    }

                    break;
                case VmomiSupport.ServiceEventType.KEEP_ALIVE_FAILED:
                    if (mConnected)
                    {
                        RaiseSessionLost();
                    }

                    break;
            }
        }

        /// <summary>
        /// Clears mConnected and detaches the handler before notifying, so further failure events
        /// from the same service do not raise SessionLost again. Subscribers receive this context.
        /// </summary>
        private void RaiseSessionLost()
        {
            if (!mConnected)
            {
                return;
            }

            mConnected = false;
            mVIService.EventListeners -= this.OnVIService_EventListeners;
            if (SessionLost != null)
            {
                SessionLost(this);
            }
        }

        /// <summary>
        /// Needs a completed login, because the list is created in OnIntegrityLogin. The false
        /// argument asks for a short weak reference that does not track the object past
        /// finalization.
        /// </summary>
        public void RegisterDependentLoader(IIntegrityServerDependentLoader loader)
        {
            WeakReference weakRef = new WeakReference(loader, false);
            mDependentLoaders.Add(weakRef);
        }

        /// <summary>
        /// Loaders the garbage collector has already reclaimed are skipped, and each live one gets
        /// OnServerContextDisposed. The list is then emptied, so a later call notifies no one.
        /// </summary>
        private void DisposeDependentLoaders()
        {
            if (mDependentLoaders == null)
            {
                return;
            }
            foreach (WeakReference weakRef in mDependentLoaders)
            {
                if (weakRef.IsAlive)
                {
                    IIntegrityServerDependentLoader loader = (IIntegrityServerDependentLoader)weakRef.Target;
                    loader.OnServerContextDisposed();
                }
            }
            mDependentLoaders.Clear();
        }

        /// <summary>
        /// A second call returns at once. Dependent loaders are told first, then the wrapped
        /// vCenter context is disposed, and last the connection. This context therefore owns the
        /// VcServerContext passed to its constructor.
        /// </summary>
        public void Dispose()
        {
            if (mIsDisposed)
            {
                return;
            }
            mDisposing = true;
            DisposeDependentLoaders();
            mVcContext.Dispose();
            if (mConnection != null)
            {
                mConnection.Dispose();
                mConnection = null;
            }
            mDisposing = false;
            mIsDisposed = true;
        }

        /// <summary>
        /// Returns the "[host:port]" form of the update server, or null before its URL is found.
        /// </summary>
        public override string ToString()
        {
            return mFriendlyServerName;
        }
    }
}
