/*
 * Adds update-management views, inventory tools, help menu items and scheduled-task handlers to a
 * host client application, and keeps them tied to whichever server is active. Load starts a
 * ServerContextLoader per server; OnServerContextLoaded registers each server that loads, builds
 * every extension on the first success, and refreshes extensions whose context lives on that
 * server. View and tool extensions start with placeholder content (a Type or a ToolItem) that is
 * swapped for a real control on first activation. Context changes run through
 * UpdateExtensionContext, which activates the server by uuid, moves the inventory data-change
 * subscription and dispatches by content type. Unload unsubscribes from inventory nodes, disposes
 * created controls and releases global state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using VirtualInfrastructure;

using EvteTo.VIClient.Plugins2;

using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.EntityComplianceStatus;
using VimIntegrityClient.Resources;
using VimIntegrityClient.TopLevelViews;

using InventoryTreeNode = VmomiSupport.InventoryTreeNode;

using VpxClientCommon.Util;

using Vmomi.Scheduler;

namespace VimIntegrityClient {

    /// <summary>
    /// Entry point the host calls through Load and Unload. Instance members handle server loading
    /// and extension events; the static members are shared with the static node-change handler,
    /// which has no instance to reach.
    /// </summary>
    public class UpdateManagerPlugin : Plugin {
        /// <summary>
        /// View extensions added by AddRootView and AddViewForExtensionPoint, the root view first.
        /// Tool and scheduled-task extensions are not in this list. It is static so
        /// OnNodeDataChanged can walk the compliance views, and DisposeExtensionsContent clears it.
        /// </summary>
        private readonly static List<Extension> mViewExtensions = new List<Extension>();

        /// <summary>
        /// Maps each tool control created by CreateToolUI (a ToolStripMenuItem or a Button) to its
        /// extension. An entry appears only after that tool extension is first activated, so tools
        /// never opened are absent. ToolItem_Click and OnNodeDataChanged find their extension
        /// through this map.
        /// </summary>
        private readonly static Dictionary<object, Extension> mToolItemToExtensionMap = new Dictionary<object, Extension>();

        /// <summary>
        /// Placeholder content of tool extensions until their first activation. CreateToolUI uses
        /// it to pick a menu item or a button, CreateToolSeparator makes a separator only for
        /// MenuItem, and BuildToolExtensionId appends its name so the menu and toolbar entries at
        /// one point get different ids.
        /// </summary>
        private enum ToolItem {
            MenuItem,
            ToolbarButton
        }

        /// <summary>
        /// These four ids are stored as the Content of the scheduled-task extensions, feed
        /// GetExtensionId, and are matched by the switches in UpdateScheduledTaskContext and
        /// NewScheduleTask_Activated. A changed value changes the extension Id, and each switch
        /// case must keep matching the stored content.
        /// </summary>
        private const string SCHEDULE_SCAN_TASKID = "com.evteto.vcIntegrity.ScanTask";
        private const string SCHEDULE_REMEDIATE_TASKID = "com.evteto.vcIntegrity.RemediateTask";
        private const string SIG_UPDATE_TASKID = "com.evteto.vcIntegrity.SigUpdateTask";
        private const string SCHEDULE_NOTIFICATION_TASKID = "com.evteto.vcIntegrity.CheckNotificationTask";

        /// <summary>
        /// Host application handed to Load; set to null at the end of Unload, so it is only usable
        /// between those two calls.
        /// </summary>
        private VIApp mViApp;
        /// <summary>
        /// Extension on the Home.Applications point whose content becomes mRootView;
        /// CreateRootViewUI requires it to be set first.
        /// </summary>
        private Extension mRootViewExtension;
        /// <summary>
        /// Compliance view extension on the RootFolder point; CreateRootViewUI gives its Id to the
        /// root view as the starting compliance view.
        /// </summary>
        private Extension mRootComplianceViewExtension;
        /// <summary>
        /// Created lazily on first activation of the root extension or of any compliance view,
        /// whichever comes first.
        /// </summary>
        private RootView mRootView;

        /// <summary>
        /// Initialization flag
        /// </summary>
        private bool mInitialized = false;

        /// <summary>
        /// Dialog shown by ReloadActiveVumServer. Its status change leads either to a reload or to
        /// unloading the server, and CloseReconnectDialog closes it on either path.
        /// </summary>
        private ReconnectDialog mReconnectDialog = null;
        /// <summary>
        /// Last managed object reference whose server was activated in UpdateExtensionContext; used
        /// to resolve the previous node so its data-change subscription can be dropped.
        /// </summary>
        private ManagedObjectReference mCurrentMoRef = null;
        /// <summary>
        /// View contents that can be disposed, collected by UnloadPluginForServers just before the
        /// host is asked to unload and disposed by DisposeExtensionsContent.
        /// </summary>
        private List<IDisposable> mDisposableExtensionContents = new List<IDisposable>();

        /// <summary>
        /// An inventory node may be subscribed to be informed when there are changes in its data.
        /// Since compliance status view extensions are responsible for polling for data, 
        /// the plugin will subscribe to inventory nodes that have compliance views associated with them.
        /// </summary>
        private static Dictionary<ManagedObject, VmomiSupport.InventoryData> mSubscribedEntities;
        /// <summary>
        /// Set on a failed reconnect to whether the VC side of the active server is still
        /// connected. When true, Unload shows the session-invalid error after teardown. Load resets
        /// it to false.
        /// </summary>
        private static bool mShowErrorForDisconnectedVum = false;

        /// <summary>
        /// Assigns the static subscription dictionary. The static subscribe and unsubscribe methods
        /// therefore need an instance to have been constructed first, and each new instance starts
        /// with an empty dictionary.
        /// </summary>
        public UpdateManagerPlugin() {
            mSubscribedEntities = new Dictionary<ManagedObject, VmomiSupport.InventoryData>();
        }

        /// <summary>
        /// Logs are set up before the null check so that failure can be traced. Globals.Init runs
        /// before any loader starts, because the load handlers read Globals. The add-server event
        /// is hooked before the current list is loaded. Each loader reports its result through
        /// OnServerContextLoaded.
        /// </summary>
        public void Load(EvteTo.VIClient.Plugins2.VIApp viApp) {
            Common.Log.InitLogs();
            if (viApp == null) {
                Common.Log.Trace("The App given to the plugin is null.");
                throw new ArgumentNullException("viApp");
            }

            mViApp = viApp;
            Globals.Init(viApp);

            viApp.ServerAddRemoveEvent += new VIAppEvent(ServerAddRemoveEvent);

            LoadServers(viApp.ServerList);
            mShowErrorForDisconnectedVum = false;
        }

        /// <summary>
        /// One loader per server, each with its own status handler, which OnServerContextLoaded
        /// removes again. An empty list starts nothing.
        /// </summary>
        public void LoadServers(List<ServerInfo> servers) {
            Common.Log.Trace("Inside LoadServers");
            foreach (ServerInfo server in servers) {
                Common.Log.Trace(String.Format("LoadServers::Server URL received: {0}", server.ServiceUrl));
                ServerContextLoader loader = new ServerContextLoader(server);
                loader.LoaderStatusChanged += new EvteTo.Presentation.DataLoaders.LoaderStatusChangedEventHandler(OnServerContextLoaded);
                loader.Load();
            }
        }

        /// <summary>
        /// The loader built here is never started. It only reports whether the active server's VC
        /// context is loaded and connected. If so, a reconnect dialog is shown, and its status
        /// change drives OnReconnectStatusChanged. Otherwise the failure is only logged and nothing
        /// is reloaded.
        /// </summary>
        public void ReloadActiveVumServer() {
            Common.Log.Trace("Inside ReloadActiveVumServer");
            ServerContextLoader loader = new ServerContextLoader(Globals.ActiveVumServer.VCServerContext);
            string msg;

            if (loader.IsVcContextLoaded && loader.VcContext.VcService.Connected) {
                msg = String.Format("Condition success for url: {0}", loader.VcContext.ServiceUrl);
                mReconnectDialog = new ReconnectDialog();
                mReconnectDialog.ReconnectStatusChanged += new EventHandler(OnReconnectStatusChanged);
                UiCommands.ShowDialog(mReconnectDialog);
               
            } else {
                msg = string.Format("Condition failed for active vum url: {0}", Globals.ActiveVumServer.ServiceUrl);
            }
            Common.Log.Trace(msg);            
        }

        /// <summary>
        /// Unhooks the status handler before closing and disposing the dialog. Both the success and
        /// the failure paths of server loading call this, including loads that never showed a
        /// dialog, so a null field must be tolerated.
        /// </summary>
        private void CloseReconnectDialog() {
            Common.Log.Trace("Inside CloseReconnectDialog");
            if (null != mReconnectDialog) {
                mReconnectDialog.ReconnectStatusChanged -= new EventHandler(OnReconnectStatusChanged);
                mReconnectDialog.Close();
                mReconnectDialog.Dispose();
            }
        }

        /// <summary>
        /// On Reconnected, a new loader for the active server is started and the dialog stays open
        /// until OnServerContextLoaded closes it. On any other status, the dialog is closed and
        /// only that server is unloaded. The session error is shown here if other servers remain
        /// registered; if none remain, the flag is kept for Unload.
        /// </summary>
        private void OnReconnectStatusChanged(object sender, EventArgs e) {
            Common.Log.Trace("Inside OnReconnectStatusChanged!");
            if (mReconnectDialog.ReconnectStatus == ReconnectStatus.Reconnected) {
                Common.Log.Trace("Reconnection successful!");
                ServerContextLoader loader = new ServerContextLoader(Globals.ActiveVumServer.VCServerContext);
                loader.LoaderStatusChanged += new EvteTo.Presentation.DataLoaders.LoaderStatusChangedEventHandler(OnServerContextLoaded);
                loader.Load();
            } else {
                string msg = string.Format("Reconnection un-successful! unload-plugin for server: {0}", Globals.ActiveVumServer.ServiceUrl);
                Common.Log.Trace(msg);

                CloseReconnectDialog();

                ServerContextLoader loader = new ServerContextLoader(Globals.ActiveVumServer.VCServerContext);
                // A fresh loader is used only to read the current VC connection state. That state
                // decides whether an error is shown here or later from Unload.
                mShowErrorForDisconnectedVum = loader.IsVcContextLoaded && loader.VcContext.VcService.Connected;

                // UnloadPluginForServers takes a list, so the single server is wrapped in one.
                List<ServerInfo> list = new List<ServerInfo>();
                list.Add(Globals.ActiveVumServer.VCServerContext.ServerInfo);
                UnloadPluginForServers(list);
                if ((Globals.RegisteredServersCount > 0) && mShowErrorForDisconnectedVum) {
                    Dialogs.ShowError(StringResources.SessionInvalid_ErrorMessage, StringResources.SessionInvalid_ErrorCaption);
                }
            }
        }

        /// <summary>
        /// IsUnloading is set first so shared code can detect teardown. Inventory node listeners
        /// are removed before any view is disposed, so no change notification reaches a disposed
        /// view. Globals are released only after the UI is gone, and mViApp is cleared last because
        /// the earlier steps use it.
        /// </summary>
        public void Unload() {
            Common.Log.Trace("Inside Unload!");
            Common.Globals.IsUnloading = true;
            UnsubscribeNodeDataChangeListeners();

            // This handler is added only on the first successful server load. Removing a delegate
            // that was never added to a C# event does nothing, so this line is harmless if no
            // server ever loaded.
            mViApp.Inventory.ViewStyleChanged -= OnInventoryViewStyleChanged;
            DisposeUI();

            Globals.DisposeAll();
            mViApp = null;

            Common.Log.Trace("The plugin was unloaded");
            if (mShowErrorForDisconnectedVum) {
                Dialogs.ShowError(StringResources.SessionInvalid_ErrorMessage, StringResources.SessionInvalid_ErrorCaption);
            }
        }

        /// <summary>
        /// Drops the references to the root view and its extension, then disposes the contents of
        /// the view and tool extensions.
        /// </summary>
        private void DisposeUI() {
            Common.Log.Trace("Inside DisposeUI!");
            mRootViewExtension = null;
            mRootView = null;

            DisposeExtensionsContent();
        }

        /// <summary>
        /// View contents are disposed from mDisposableExtensionContents rather than from
        /// mViewExtensions. That list is filled only in UnloadPluginForServers, so view contents
        /// are disposed here only after that method has run. Tool controls are disposed from the
        /// map values.
        /// </summary>
        private void DisposeExtensionsContent() {
            Common.Log.Trace("Inside DisposeExtensionsContent!");
            // make sure view extensions are disposed
            foreach (Extension extension in mViewExtensions) {
                extension.ContextChanged -= OnExtensionContextChanged;
            }
            mViewExtensions.Clear();

            // Every entry in the snapshot was already confirmed IDisposable when it was collected.
            foreach (IDisposable extensionContent in mDisposableExtensionContents) {
                extensionContent.Dispose();
            }

            // make sure tools are disposed
            foreach (Extension extension in mToolItemToExtensionMap.Values) {
                // The handler is removed before disposal, so the host cannot route a context
                // change to a disposed control.
                extension.ContextChanged -= OnExtensionContextChanged;

                // Map values always hold controls created by CreateToolUI. The type check still
                // guards against content that does not implement IDisposable.
                IDisposable disposableContent = extension.Content as IDisposable;
                if (disposableContent != null) {
                    disposableContent.Dispose();
                }
            }
            mToolItemToExtensionMap.Clear();
        }

        /// <summary>
        /// servers must be a List&lt;ServerInfo&gt;; any other object makes the cast throw
        /// InvalidCastException. The servers are unregistered first, so the count below reflects
        /// what remains. The list of disposable view contents is rebuilt before the host is asked
        /// to unload, so later disposal sees the current controls.
        /// </summary>
        private void UnloadPluginForServers(object servers) {
            Common.Log.Trace("Inside UnloadPluginForServers");
            List<ServerInfo> serverList = (List<EvteTo.VIClient.Plugins2.ServerInfo>)servers;
            Globals.UnregisterServers(serverList);

            mDisposableExtensionContents.Clear();
            foreach (Extension extension in mViewExtensions) {
                IDisposable extensionContent = extension.Content as IDisposable;
                if (extensionContent != null) {
                    mDisposableExtensionContents.Add(extensionContent);
                }
            }

            // While other servers stay registered, only the listed ones are unloaded. When none
            // remain, null is passed, which unloads the plugin as a whole.
            if (Globals.RegisteredServersCount > 0) {
                Common.Log.Trace("CloseReconnectDialog :unloading");
                mViApp.Unload(serverList);
            } else {
                Common.Log.Trace("UnloadPluginForServers unloading with null");
                mViApp.Unload(null);
            }
        }

        /// <summary>
        /// args must be a ServerEventArgs; any other type yields null and the next line throws
        /// NullReferenceException. The asserts state that only additions with a non-empty list are
        /// expected. Once past them, each listed server is loaded exactly as at startup.
        /// </summary>
        private void ServerAddRemoveEvent(object args) {
            Common.Log.Trace("Inside ServerAddRemoveEvent");
            ServerEventArgs serverEvent = args as ServerEventArgs;
            Common.VpxDebug.Assert(serverEvent.Added, "Remove from multi VC not supported.");

            List<ServerInfo> servers = serverEvent.ServerList;
            Common.VpxDebug.Assert(servers.Count > 0, "Invalid empty serverList in ServerAddRemoveEvent");

            Common.Log.Trace(String.Format("ServerAddRemoveEvent called count=%d", servers.Count));

            LoadServers(servers);
        }

        /// <summary>
        /// The handler is detached whatever the status, so only the first status change of each
        /// loader is handled, and states other than UpToDate and Failed are dropped.
        /// </summary>
        private void OnServerContextLoaded(object sender, EventArgs e) {
            Common.Log.Trace("Inside OnServerContextLoaded!");

            ServerContextLoader loader = (ServerContextLoader)sender;
            loader.LoaderStatusChanged -= OnServerContextLoaded;

            // On success, any reconnect dialog is closed and the server is registered.
            // Session-lost and user-session handlers are attached on the new contexts so a later
            // loss or renewal is noticed.
            if (loader.LoaderStatus == EvteTo.Presentation.DataLoaders.LoaderStatus.UpToDate) {
                Common.Log.Trace("OnServerContextLoaded LoaderStatus.UpToDate!");
                CloseReconnectDialog();

                Globals.RegisterServer(loader.VumContext);
                loader.VumContext.SessionLost += new Common.IntegrityServerContext.SessionLostHandler(OnIntegrityServerDisconnected);
                loader.VumContext.VCServerContext.ServerInfo.UserSessionEvent += 
                    new UserSessionDelegate(OnUserSessionEvent);
                
                // The views, menus, tools and scheduled-task extensions are built only once, on
                // the first server that loads. Servers that load later reuse them and only trigger
                // the context refresh below.
                if (!mInitialized) {
                    mInitialized = true;

                    AddViews();
                    AddMainMenuItems();
                    AddTools();
                    AddScheduleTasks();

                    mViApp.Inventory.ViewStyleChanged += OnInventoryViewStyleChanged;
                }

                // Only extensions whose context object sits on the server that just loaded are
                // refreshed. For example, with servers A and B, B finishing its load refreshes
                // only the views showing B's objects. The context object is cast directly, so view
                // contexts are expected to be single managed object references.
                foreach (Extension extension in mViewExtensions) {
                    if (extension.Context != null && extension.Context.Object != null &&
                        ((ManagedObjectReference)extension.Context.Object).ServerUuid ==
                        loader.VumContext.VCServerContext.ServerUuid) {
                        OnExtensionContextChanged(extension);
                    }
                }

                // Tool contexts can be lists, so GetManagedObjectReference is used and the first
                // selected object decides which server the tool belongs to.
                foreach (Extension extension in mToolItemToExtensionMap.Values) {
                    ManagedObjectReference moRef = GetManagedObjectReference(extension);
                    if (moRef != null && moRef.ServerUuid == loader.VumContext.VCServerContext.ServerUuid) {
                        OnExtensionContextChanged(extension);
                    }
                }
            }
            else if (loader.LoaderStatus == EvteTo.Presentation.DataLoaders.LoaderStatus.Failed) {
                Common.Log.Trace("OnServerContextLoaded LoaderStatus.Failed!");
                CloseReconnectDialog();

                // The server context loader could not load the server
                string errorSummary = GetExceptionMessage(loader.LastCallErrors);
                List<ServerInfo> deadServers = new List<ServerInfo>();
                // Each flag checks that its context loaded before reading its connection state, so
                // a context that never loaded counts as disconnected.
                bool vumConnected = loader.IsVumContextLoaded && loader.VumContext.Connected;
                bool vcConnected = loader.IsVcContextLoaded && loader.VcContext.VcService.Connected;
                Common.Log.Trace(String.Format("OnServerContextLoaded vumConnected=%d, vcConnected=%d", vumConnected, vcConnected));
                if (vumConnected) {
                    if (!vcConnected) {
                        // VUM is connected but VC is disconnected
                        // unload VUM plugin
                        deadServers.Add(loader.VumContext.VCServerContext.ServerInfo);
                    }
                    else {
                        // VC is connected but VUM is disconnected
                        // Close the whole plugin
                        deadServers.Add(loader.RawServerInfo);
                        DialogBox.ShowError(String.Format(StringResources.UpdateManagerPlugin_ConnectError,
                            loader.VumContext, errorSummary), "vSphere Client");
                    }
                }
                else if (vcConnected) {
                    // VUM could not connect but VC is still connected
                    // Close the whole plugin
                    deadServers.Add(loader.RawServerInfo);
                    DialogBox.ShowError(String.Format(StringResources.UpdateManagerPlugin_ConnectError,
                        loader.VcContext, errorSummary), "vSphere Client");
                } else {
                    deadServers.Add(loader.RawServerInfo);
                }
                UnloadPluginForServers(deadServers);
            }
        }

        /// <summary>
        /// Joins one line per error: the error's own message, or else its inner exception's
        /// message, or else nothing. A newline separates entries even when one contributed no text.
        /// Example: errors "timeout" and one with an empty message whose inner message is "refused"
        /// give "timeout", newline, "refused". An empty list gives an empty string.
        /// </summary>
        private static string GetExceptionMessage(List<Exception> errors) {
            string message = string.Empty;
            for (int i = 0; i < errors.Count; i++) {
                Exception error = errors[i];
                if (!String.IsNullOrEmpty(error.Message)) {
                    message += error.Message;
                } else if (error.InnerException != null && !String.IsNullOrEmpty(error.InnerException.Message)) {
                    message += error.InnerException.Message;
                }

                if (i < errors.Count - 1) {
                    message += Environment.NewLine;
                }
            }
            return message;
        }

        /// <summary>
        /// Any exception from ActivateServer is treated as an unknown uuid and gives false. When
        /// the activated server is disconnected, the reconnect flow starts. The returned value is
        /// the connection state read right after that, so the caller proceeds only when the server
        /// is connected at this point.
        /// </summary>
        private bool TryUpdatingServerContext(string serverUuid) {
            try {
                Common.Log.Trace("Inside TryUpdatingServerContext");
                Globals.ActivateServer(serverUuid);
            } catch {
                Common.Log.Trace("TryUpdatingServerContext inside catch, can't activate server ");
                // not a valid server uuid
                return false;
            }

            if (!Globals.ActiveVumServer.Connected) {
                // reload plugin data
                Common.Log.Trace("TryUpdatingServerContext Active vum serv is not connected, reloading active server");
                ReloadActiveVumServer();
            }
            return Globals.ActiveVumServer.Connected;
        }

        /// <summary>
        /// Disconnects reported while the context is being disposed are ignored. Otherwise the
        /// handler is detached, so one context reports the loss only once; a successful reload
        /// attaches a handler to the new context. Only the active server starts a reconnect; other
        /// servers just lose the handler.
        /// </summary>
        private void OnIntegrityServerDisconnected(IntegrityServerContext serverContext) {
            Common.Log.Trace("Inside OnIntegrityServerDisconnected!");

            if( serverContext.Disposing || serverContext.IsDisposed ) {
                Common.Log.Trace("OnIntegrityServerDisconnected:: Disposing, return");
                return;
            }

            Common.Log.Trace(String.Format("The server {0} was disconnected.", serverContext));
            serverContext.SessionLost -= OnIntegrityServerDisconnected;          
            
            if (serverContext == Globals.ActiveVumServer) {
                ReloadActiveVumServer();
            }
        }

        /// <summary>
        /// The first activation only builds the root view UI and does not switch servers. Later
        /// activations activate the server of the selected object so the root view works against
        /// it. A missing context or reference is only logged.
        /// </summary>
        private void RootViewExtension_Activated(Extension sender) {
            Common.Log.Trace("Inside RootViewExtension_Activated ");
            if (mRootView == null) {
                CreateRootViewUI();
            } else if (sender.Context != null) {
                ManagedObjectReference moRef = GetManagedObjectReference(sender);
                if (moRef != null) {
                    TryUpdatingServerContext(moRef.ServerUuid);
                } else
                {
                    Common.Log.Trace("RootViewExtension_Activated moref is null");
                }
            } else
            {
                Common.Log.Trace("RootViewExtension_Activated sender.Context  is null");
            }
        }

        /// <summary>
        /// Compliance view content is a Type until the first activation creates the control. After
        /// that it is a BaseComplianceStatusView, and activation only syncs the entity, the server
        /// and the root view. Content of any other type, such as a VmPhysicalView control, is left
        /// alone here.
        /// </summary>
        private void ViewExtension_Activated(Extension sender) {
            Common.Log.Trace("Inside ViewExtension_Activated");
            // first time the view will be created
            if (sender.Content is Type) {
                CreateViewUI(sender);
            } else if (sender.Content is BaseComplianceStatusView) {
                Common.Log.Trace("ViewExtension_Activated BaseComplianceStatusView");
                // subsequent accesses to the compliance views
                ManagedObjectReference senderManagedObject = GetManagedObjectReference(sender);
                BaseComplianceStatusView complianceView = sender.Content as BaseComplianceStatusView;

                // Without a reference, neither the view nor the root view is changed.
                if (senderManagedObject == null)
                {
                    Common.Log.Trace("ViewExtension_Activated senderManagedObject is null");
                    return;
                }

                // A view already showing this entity only needs its server context checked;
                // reloading its data happens only when the selected entity differs by Id or server.
                bool sameEntity = complianceView.ManagedObject != null &&
                        senderManagedObject.Id == complianceView.ManagedObject.Id &&
                        senderManagedObject.ServerUuid == complianceView.ManagedObject.ServerUuid;

                if (!sameEntity) {
                    UpdateExtensionContext(sender);
                } else {
                    // make sure an active integrity server context is initialized properly
                    TryUpdatingServerContext(senderManagedObject.ServerUuid);
                }

                // update the root view so that it knows the entity for which remediation is being shown
                mRootView.ComplianceViewMO = senderManagedObject;

                // Lets the root view tell which compliance view extension is currently showing the
                // entity.
                mRootView.ComplianceViewExtensionId = sender.Id;
            }
            else
            {
                Common.Log.Trace("ViewExtension_Activated else of BaseComplianceStatusView");
            }
        }

        /// <summary>
        /// Runs once per tool extension. The unboxing on the next line would throw
        /// InvalidCastException if a second activation found the control instead of the ToolItem,
        /// so the handler is removed first.
        /// </summary>
        private void ToolItem_Activated(Extension sender) {
            // make sure this isn't executed anymore
            sender.Activated -= ToolItem_Activated;
           
            ToolItem toolItem = (ToolItem)sender.Content;
            sender.Content = CreateToolUI(sender, toolItem);
        }

        /// <summary>
        /// Steps, in order: resolve the previously tracked node against the current active server,
        /// switch to the new object's server, resolve the new node, move the inventory subscription
        /// if the entity differs, then hand the new context to the extension's content. A failed
        /// server switch returns early and leaves mCurrentMoRef unchanged; a node that does not
        /// resolve returns after mCurrentMoRef is updated.
        /// </summary>
        private void UpdateExtensionContext(Extension extension) {
            ManagedObjectReference moRef = GetManagedObjectReference(extension);
            if (moRef != null) {
                // When the active server changes, unsubscribe from change notifications
                // on old node, subscribe to notifications on new node.
                ManagedObject oldNode = null;
                // The old node has to be resolved before the server switch below, while
                // ActiveVumServer still refers to the server that owns mCurrentMoRef.
                if (Globals.ActiveVumServer != null &&
                    Globals.ActiveVumServer.Connected &&
                    mCurrentMoRef != null) {
                  oldNode = ManagedObjectUtils.ToManagedObject(mCurrentMoRef, Globals.ActiveVumServer.VIService);
                }

                if (!TryUpdatingServerContext(moRef.ServerUuid)) {
                    return;
                }

                mCurrentMoRef = moRef;
                ManagedObject newNode = ManagedObjectUtils.ToManagedObject(moRef, Globals.ActiveVumServer.VIService);
                if (newNode == null) {
                    return;
                }

                // Only the Id of the previous node is compared with the new reference. When
                // nothing was tracked before, oldNode is null and the new node is subscribed.
                bool sameEntity = oldNode != null && oldNode.Id == moRef.Id;

                if (!sameEntity) {
                    // Only managed entities are subscribed or unsubscribed, because only they live
                    // in the inventory tree that carries data-change listeners.
                    if (oldNode is Vmomi.ManagedEntity) {
                        UnsubscribeNodeDataChangeListener(oldNode, Globals.Inventory);
                    }

                    if (newNode is Vmomi.ManagedEntity) {
                        SubscribeNodeDataChangeListeners(newNode, Globals.Inventory);
                    }
                }

                // Dispatch is by content type, in this order: an entity with a compliance view
                // reloads its data, the root view gets the active server, created tool controls
                // recompute their enabled state, and a scheduled task opens its editor using the
                // task id held as content.
                if (newNode is Vmomi.ManagedEntity && extension.Content is BaseComplianceStatusView) {
                    UpdateComplianceViewContext((newNode as Vmomi.ManagedEntity), (BaseComplianceStatusView)extension.Content);
                } else if (extension.Content is RootView) {
                    UpdateRootViewContext((RootView)extension.Content);
                } else if (extension.Content is Button || extension.Content is ToolStripItem) {
                    UpdateToolBarContext(extension);
                } else if (newNode is ScheduledTask) {
                    UpdateScheduledTaskContext((ScheduledTask)newNode, (string)extension.Content);
                }
            }
        }

        /// <summary>
        /// VmPhysicalView content is skipped. Every other content type goes through
        /// UpdateExtensionContext, including the scheduled-task edit extensions, which use this
        /// method as their Activated handler.
        /// </summary>
        private void OnExtensionContextChanged(Extension extension) {
            if (!(extension.Content is VmPhysicalView)) {
                UpdateExtensionContext(extension);
            }
        }

        /// <summary>
        /// Objects outside the given inventory are ignored. The dictionary key keeps each object
        /// subscribed only once, and the stored inventory is reused when everything is unsubscribed
        /// at unload.
        /// </summary>
        public static void SubscribeNodeDataChangeListeners(ManagedObject mo, VmomiSupport.InventoryData inventory) {
            if (!inventory.Contains(mo)) {
                return;
            }

            //Subscribe to node changes
            if (!mSubscribedEntities.ContainsKey(mo)) {
                InventoryTreeNode node = inventory.GetNode(mo);
                node.DataChangeListeners += OnNodeDataChanged;
                mSubscribedEntities.Add(mo, inventory);
            }
        }

        /// <summary>
        /// Detaches every tracked node using the inventory recorded at subscription, then forgets
        /// all of them. UnsubscribeNode does not touch the dictionary, so enumerating its keys here
        /// is allowed.
        /// </summary>
        private static void UnsubscribeNodeDataChangeListeners() {
            foreach (ManagedObject mo in mSubscribedEntities.Keys) {
                UnsubscribeNode(mo, mSubscribedEntities[mo]);
            }
            mSubscribedEntities.Clear();
        }

        /// <summary>
        /// Acts only on objects already tracked. The record is removed even when UnsubscribeNode
        /// finds nothing to detach.
        /// </summary>
        public static void UnsubscribeNodeDataChangeListener(ManagedObject mo, VmomiSupport.InventoryData inventory) {
            if (mSubscribedEntities.ContainsKey(mo)) {
                UnsubscribeNode(mo, inventory);
                mSubscribedEntities.Remove(mo);
            }
        }

        /// <summary>
        /// Skips objects that are not entities or are no longer in the inventory. GetNode can still
        /// return null, which is checked before the listener is removed.
        /// </summary>
        private static void UnsubscribeNode(ManagedObject mo, VmomiSupport.InventoryData inventory) {
            if (!(mo is Vmomi.ManagedEntity) || !inventory.Contains(mo)) {
                return;
            }
            InventoryTreeNode node = inventory.GetNode(mo);
            if (null != node) {
                node.DataChangeListeners -= OnNodeDataChanged;
            }
        }

        /// <summary>
        /// The changed entity is wrapped in a one-element array so the enablement checks below can
        /// be reused. The cast assumes a ManagedEntity, which holds because only entities are
        /// subscribed. Compliance views showing the same object are told about the change, as are
        /// container views on the same server. Created tool controls whose context includes the
        /// entity recompute their enabled state.
        /// </summary>
        private static void OnNodeDataChanged(InventoryTreeNode node) {
            Vmomi.ManagedEntityArray treeNode = new Vmomi.ManagedEntityArray();
            Vmomi.ManagedEntity entity = (Vmomi.ManagedEntity)node.ManagedObject;
            treeNode.Append(entity);

            // Update compliance views for the changed node.
            foreach (Extension extension in mViewExtensions) {
                BaseComplianceStatusView complianceView = extension.Content as BaseComplianceStatusView;
                if (complianceView != null && complianceView.ManagedObject != null) {
                    bool sameName = ManagedObjectUtils.ManagedObjectEquals(node.ManagedObject, complianceView.ManagedObject, node.ManagedObject.Service);
                    bool sameServer = node.ManagedObject.ServerUuid == complianceView.ManagedObject.ServerUuid;
                    // Example: a folder compliance view on server A is notified for any subscribed
                    // entity on A, while a leaf view reacts only to its own object.
                    if (sameName || (VUMUtils.IsVUMContainer(complianceView.ManagedObject as Vmomi.ManagedEntity) && sameServer)) {
                        complianceView.OnInventorySelectedEntityStatusChanged(node.ManagedObject.Id);
                    }
                }
            }

            // Update tools for the changed node.
            foreach (object toolItem in mToolItemToExtensionMap.Keys) {
                Extension toolExt = mToolItemToExtensionMap[toolItem];
                if (IsExtensionForChangedEntity(toolExt, entity)) {
                    Button item = toolItem as Button;
                    if (item != null) {
                        string contentText = item.Text;
                        // Enablement is judged on the changed entity alone, even if the tool's
                        // context held several objects.
                        item.Enabled = IsContentEnabled(contentText, treeNode);
                    }
                    else {
                        ToolStripMenuItem menuItem = toolItem as ToolStripMenuItem;
                        if (menuItem != null) {
                            string contentText = menuItem.Text;
                            menuItem.Enabled = IsContentEnabled(contentText, treeNode);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A list context, from a multi-selection, matches if any element has the entity's Id; a
        /// single reference matches on its Id. Only Ids are compared, not server uuids. Each list
        /// element must be a ManagedObjectReference, or the foreach cast throws.
        /// </summary>
        private static bool IsExtensionForChangedEntity(Extension extension, Vmomi.ManagedEntity entity) {
            bool extensionIsForEntity = false;
            if (extension.Context != null) {
                object extCtx = extension.Context.Object;
                if (extCtx is System.Collections.IList) {
                    System.Collections.IList mos = (System.Collections.IList)extCtx;
                    foreach (ManagedObjectReference mo in mos) {
                        if (mo.Id == entity.Id) {
                            extensionIsForEntity = true;
                            break;
                        }
                    }
                }
                else if (extCtx is ManagedObjectReference) {
                    ManagedObjectReference mo = (ManagedObjectReference)extCtx;
                    if (mo.Id == entity.Id) {
                        extensionIsForEntity = true;
                    }
                }
            }
            return extensionIsForEntity;
        }

        /// <summary>
        /// The text must equal one of the six scan, remediate or stage resource strings, covering
        /// both the menu and the button wording. Any other text, such as a separator's, gives
        /// false.
        /// </summary>
        private static bool IsContentEnabled(string contentText, Vmomi.ManagedEntityArray entities) {
            bool enabled = false;
            if (contentText == StringResources.Scan_RunScanMenuItem ||
                contentText == StringResources.Scan_RunScanButton) {
                enabled = IsScanEnabled(entities);
            }
            else if (contentText == StringResources.Remediate_RemediateMenuItem ||
                contentText == StringResources.Remediate_RemediateButton) {
                enabled = IsRemediateEnabled(entities);
            }
            else if (contentText == StringResources.StagePatches_MenuItem ||
                contentText == StringResources.StagePatches_Button) {
                enabled = IsStageEnabled(entities);
            }
            return enabled;
        }

        /// <summary>
        /// The server is set before the reload so the view fetches data from the server that was
        /// just activated.
        /// </summary>
        private static void UpdateComplianceViewContext(Vmomi.ManagedEntity entity, BaseComplianceStatusView complianceView) {
            complianceView.SetIntegrityServer(Globals.ActiveVumServer);
            complianceView.ReloadDataForEntity(entity);
        }

        private static void UpdateRootViewContext(IIntegrityServerDependent rootView) {
            rootView.SetIntegrityServer(Globals.ActiveVumServer);
        }

        /// <summary>
        /// Name equals the text of the control created for this extension, so it selects the check
        /// in IsContentEnabled. The entities come through the VC service rather than the VUM
        /// service used by OnScan and OnRemediate.
        /// </summary>
        private static void UpdateToolBarContext(Extension extension) {
            string name = extension.Name;
            Vmomi.ManagedEntityArray entities = ManagedObjectUtils.GetManagedEntities(extension.Context.Object, Globals.ActiveVcServer.VcService);

            bool enabled = IsContentEnabled(name, entities);

            if (extension.Content is ToolStripItem) {
                ((ToolStripItem)extension.Content).Enabled = enabled;
            }
            else if (extension.Content is Button) {
                Button button = (Button)extension.Content;
                button.Enabled = enabled;
            }
        }

        /// <summary>
        /// Tasks that are running are not opened for editing. Task ids outside the four constants
        /// fall through the switch and do nothing.
        /// </summary>
        private static void UpdateScheduledTaskContext(Vmomi.Scheduler.ScheduledTask task, string taskId) {
            ScheduledTaskInfo taskInfo = Globals.ActiveVumServer.IntegrityContent.ScheduledTaskManager.Get(task);

            // the extension context has changed to show an existing scheduled task 
            // open it for editing.
            if (taskInfo.State == Vmomi.TaskInfo.State.running) {
                DialogBox.ShowError(StringResources.ScheduledTask_EditRunningTaskError_Message, StringResources.ScheduledTask_EditRunningTaskError_Caption);
                return;
            }

            switch (taskId) {
                case SCHEDULE_SCAN_TASKID:
                    OnScheduleScanEdit(task, taskInfo);
                    break;

                // Remediate tasks are not edited; OnScheduleRemediateEdit only shows a message.
                case SCHEDULE_REMEDIATE_TASKID:
                    OnScheduleRemediateEdit();
                    break;

                case SIG_UPDATE_TASKID:
                    OnSigUpdateEdit(taskInfo);
                    break;

                case SCHEDULE_NOTIFICATION_TASKID:
                    OnScheduleNotificationEdit(taskInfo);
                    break;
            }
        }

        /// <summary>
        /// A new task needs a reference in the context and an active, connected server for it. The
        /// extension Content is the task id set in AddNewScheduleTasks; only the scan and remediate
        /// ids are handled.
        /// </summary>
        private void NewScheduleTask_Activated(Extension extension) {
            ManagedObjectReference moRef = GetManagedObjectReference(extension);
            if (moRef == null) {
                Common.Log.Trace(string.Format("Error creating scheduled task {0}. Unable to extract managed object reference from context.", extension.Content), Common.Log.TraceType.Error);
                return;
            }

            if (!TryUpdatingServerContext(moRef.ServerUuid)) {
                Common.VpxDebug.Assert(false, string.Format("Error creating scheduled task {0}. Unable to activate server {1}.", extension.Content, moRef.ServerUuid));
                return;
            }

            string scheduledTaskId = (string)extension.Content;
            switch (scheduledTaskId) {
                case SCHEDULE_SCAN_TASKID:
                    OnScheduleScan();
                    break;

                case SCHEDULE_REMEDIATE_TASKID:
                    OnScheduleRemediate();
                    break;
            }
        }

        /// <summary>
        /// A list context, used by tools, gives its first element; an empty list gives null. Any
        /// other context object gives a reference only if it is one, so null context or a different
        /// type yields null.
        /// </summary>
        private static ManagedObjectReference GetManagedObjectReference(Extension extension) {
            ManagedObjectReference moRef = null;

            if (extension.Context != null) {
                if (extension.Context.Object is System.Collections.IList) {
                    // tools with our views
                    System.Collections.IList list = (System.Collections.IList)extension.Context.Object;
                    if (list.Count > 0) {
                        moRef = list[0] as ManagedObjectReference;
                    }
                }
                else {
                    // root view or our views
                    moRef = extension.Context.Object as ManagedObjectReference;
                }
            }
            return moRef;
        }

        /// <summary>
        /// Invalid unregisters the server and leaves it unloaded. Renewed unregisters it and loads
        /// it again through a new loader, whose success path registers it and attaches the session
        /// handlers once more. Other event types are ignored.
        /// </summary>
        private void OnUserSessionEvent(ServerInfo sender, UserSessionEventType type)
        {
            var deadServers = new List<ServerInfo>();
            deadServers.Add(sender);

            if (type == UserSessionEventType.Invalid)
            {
                Common.Log.Trace(String.Format("UserSessionEventType.Invalid: unregistering server {0}. ", sender), Common.Log.TraceType.QuickInfo);

                Globals.UnregisterServers(deadServers);
            }
            else if (type == UserSessionEventType.Renewed)
            {
                Common.Log.Trace(String.Format("UserSessionEventType.Renewed: reloading server {0}. ", sender), Common.Log.TraceType.QuickInfo);

                Globals.UnregisterServers(deadServers);
                LoadServers(deadServers);
            }
        }

        /// <summary>
        /// The root view comes first. Each inventory point then gets a compliance view type limited
        /// to the inventory styles where it appears: container views for folders, clusters,
        /// datacenters, vApps and the root folder, leaf views for VMs, templates and hosts. In the
        /// HostsAndClusters style, VM-side points show VmPhysicalView instead, whose context
        /// changes are ignored.
        /// </summary>
        private void AddViews() {
            AddRootView();

            AddViewForExtensionPoint<ContainerComplianceStatusView>(
                ExtensionPoints.Views.Inventory.RootFolder,
                new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms, InventoryStyles.HostsAndClusters });

            AddViewForExtensionPoint<LeafComplianceStatusView>(
                ExtensionPoints.Views.Inventory.VirtualMachine,
                new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms });

            AddViewForExtensionPoint<ContainerComplianceStatusView>(
                ExtensionPoints.Views.Inventory.VirtualMachineFolder,
                new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms });

            AddViewForExtensionPoint<LeafComplianceStatusView>(
                ExtensionPoints.Views.Inventory.Template,
                new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms });

            AddViewForExtensionPoint<ContainerComplianceStatusView>(
                ExtensionPoints.Views.Inventory.VirtualApp,
                new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms });


            AddViewForExtensionPoint<VmPhysicalView>(
                ExtensionPoints.Views.Inventory.VirtualMachine,
                new InventoryStyles[] { InventoryStyles.HostsAndClusters });

            AddViewForExtensionPoint<VmPhysicalView>(
                ExtensionPoints.Views.Inventory.VirtualMachineFolder,
                new InventoryStyles[] { InventoryStyles.HostsAndClusters });

            AddViewForExtensionPoint<VmPhysicalView>(
                ExtensionPoints.Views.Inventory.Template,
                new InventoryStyles[] { InventoryStyles.HostsAndClusters });

            AddViewForExtensionPoint<VmPhysicalView>(
                ExtensionPoints.Views.Inventory.VirtualApp,
                new InventoryStyles[] { InventoryStyles.HostsAndClusters });

            AddViewForExtensionPoint<LeafComplianceStatusView>(
                ExtensionPoints.Views.Inventory.Host,
                new InventoryStyles[] { InventoryStyles.HostsAndClusters });

            AddViewForExtensionPoint<ContainerComplianceStatusView>(
                ExtensionPoints.Views.Inventory.HostFolder,
                new InventoryStyles[] { InventoryStyles.HostsAndClusters });

            AddViewForExtensionPoint<ContainerComplianceStatusView>(
                ExtensionPoints.Views.Inventory.Cluster,
                new InventoryStyles[] { InventoryStyles.HostsAndClusters });

            AddViewForExtensionPoint<ContainerComplianceStatusView>(
                ExtensionPoints.Views.Inventory.Datacenter,
                new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms, InventoryStyles.HostsAndClusters });

            AddViewForExtensionPoint<ContainerComplianceStatusView>(
                ExtensionPoints.Views.Inventory.DatacenterFolder,
                new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms, InventoryStyles.HostsAndClusters });
        }

        /// <summary>
        /// The Id combines the Home.Applications point with the RootView type name. The extension
        /// goes into mViewExtensions so a server load can refresh its context like any other view.
        /// </summary>
        private void AddRootView() {
            Extension extension = mViApp.NewExtension();
            extension.Name = VimIntegrityClient.Resources.StringResources.Global_TopLevelTabName;
            extension.Id = ManagedObjectUtils.GetExtensionId(ExtensionPoints.Views.Home.Applications, typeof(RootView).ToString());
            extension.Image = VimIntegrityClient.Resources.ImageResources.update_manager_32x;

            // To avoid issues with multiple vCs set the multi VC aware property to false
            List<KeyValuePair<string, object>> customizations = new List<KeyValuePair<string, object>>();
            // Marks the root view as not aware of multiple servers.
            customizations.Add(new KeyValuePair<string, object>(ExtensionPoints.Views.Home.Customization.MULTI_VC_AWARE, false));
            extension.Customizations = customizations;

            extension.Activated += new ExtensionEvent(RootViewExtension_Activated);
            extension.ContextChanged += new ExtensionEvent(OnExtensionContextChanged);
            extension.SmallImage = VimIntegrityClient.Resources.ImageResources.update_manager_16x;
            mViApp.AddExtension(ExtensionPoints.Views.Home.Applications, extension);

            mRootViewExtension = extension;
            mViewExtensions.Add(mRootViewExtension);
        }

        /// <summary>
        /// Content starts as the view Type and is replaced by an instance on first activation.
        /// CreateViewUI takes the text before the first underscore of this Id as the extension
        /// point, so the Id format and the point names must keep that shape.
        /// </summary>
        private void AddViewForExtensionPoint<ViewType>(string /*ExtensionPoints.Views.Inventory*/ extensionPoint, InventoryStyles[] styles) {
            Extension extension = mViApp.NewExtension();
            extension.Name = StringResources.Globals_PluginTitle;
            Type type = typeof(ViewType);
            extension.Id = ManagedObjectUtils.GetExtensionId(extensionPoint, type.ToString());
            AddViewStyleConstraints(extension, styles);
            extension.Content = type;
            extension.Activated += new ExtensionEvent(ViewExtension_Activated);
            extension.ContextChanged += new ExtensionEvent(OnExtensionContextChanged);
            // The RootFolder compliance view is remembered because CreateRootViewUI hands its Id
            // to the root view.
            if (extensionPoint == ExtensionPoints.Views.Inventory.RootFolder) {
                mRootComplianceViewExtension = extension;
            }
            mViApp.AddExtension(extensionPoint, extension);
            mViewExtensions.Add(extension);
        }

        /// <summary>
        /// A null style array adds no constraint, so the extension is not limited to any inventory
        /// style.
        /// </summary>
        private static void AddViewStyleConstraints(Extension ext, InventoryStyles[] viewStyles) {
            if (viewStyles != null) {
                InventoryDisplayConstraint viewStyleConstraint = ext.AddNewDisplayConstraint<InventoryDisplayConstraint>();
                viewStyleConstraint.DisplayStyles.AddRange(viewStyles);
            }
        }

        /// <summary>
        /// The new style is forwarded only to compliance views already created; extensions whose
        /// content is still a Type are skipped. sender is cast to the host's Inventory type to read
        /// the style.
        /// </summary>
        private void OnInventoryViewStyleChanged(object sender, EventArgs e) {
            foreach (Extension extension in mViewExtensions) {
                BaseComplianceStatusView complianceView = extension.Content as BaseComplianceStatusView;
                if (complianceView != null) {
                    complianceView.OnInventoryViewStyleChanged(((EvteTo.VIClient.Plugins2.Inventory)sender).ViewStyle);
                }
            }
        }

        /// <summary>
        /// Each inventory type gets a menu group and a toolbar group: a separator, scan, stage for
        /// datacenters, folders, hosts and clusters in the HostsAndClusters style only, then
        /// remediate. The toolbar separators add no extension, because CreateToolSeparator returns
        /// null for ToolbarButton. The VM-side points appear only in the HostsAndClustersAndVms
        /// style.
        /// </summary>
        private void AddTools() {
            AddSeparatorExtension(ExtensionPoints.Menus.Inventory.VirtualMachine, ToolItem.MenuItem, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms });

            AddScanExtension(ExtensionPoints.Menus.Inventory.VirtualMachine, ToolItem.MenuItem, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms });
            AddRemediateExtension(ExtensionPoints.Menus.Inventory.VirtualMachine, ToolItem.MenuItem, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms });
            AddSeparatorExtension(ExtensionPoints.Toolbars.VirtualMachine, ToolItem.ToolbarButton, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms });

            AddScanExtension(ExtensionPoints.Toolbars.VirtualMachine, ToolItem.ToolbarButton, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms });
            AddRemediateExtension(ExtensionPoints.Toolbars.VirtualMachine, ToolItem.ToolbarButton, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms });

            AddSeparatorExtension(ExtensionPoints.Menus.Inventory.Template, ToolItem.MenuItem, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms });

            AddScanExtension(ExtensionPoints.Menus.Inventory.Template, ToolItem.MenuItem, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms });
            AddRemediateExtension(ExtensionPoints.Menus.Inventory.Template, ToolItem.MenuItem, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms });
            AddSeparatorExtension(ExtensionPoints.Toolbars.Template, ToolItem.ToolbarButton, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms });

            AddScanExtension(ExtensionPoints.Toolbars.Template, ToolItem.ToolbarButton, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms });
            AddRemediateExtension(ExtensionPoints.Toolbars.Template, ToolItem.ToolbarButton, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms });

            AddSeparatorExtension(ExtensionPoints.Menus.Inventory.VirtualMachineFolder, ToolItem.MenuItem, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms });

            AddScanExtension(ExtensionPoints.Menus.Inventory.VirtualMachineFolder, ToolItem.MenuItem, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms });
            AddRemediateExtension(ExtensionPoints.Menus.Inventory.VirtualMachineFolder, ToolItem.MenuItem, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms });
            AddSeparatorExtension(ExtensionPoints.Toolbars.VirtualMachineFolder, ToolItem.ToolbarButton, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms });

            AddScanExtension(ExtensionPoints.Toolbars.VirtualMachineFolder, ToolItem.ToolbarButton, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms });
            AddRemediateExtension(ExtensionPoints.Toolbars.VirtualMachineFolder, ToolItem.ToolbarButton, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms });

            AddSeparatorExtension(ExtensionPoints.Menus.Inventory.VirtualApp, ToolItem.MenuItem, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms });

            AddScanExtension(ExtensionPoints.Menus.Inventory.VirtualApp, ToolItem.MenuItem, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms });
            AddRemediateExtension(ExtensionPoints.Menus.Inventory.VirtualApp, ToolItem.MenuItem, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms });
            AddSeparatorExtension(ExtensionPoints.Toolbars.VirtualApp, ToolItem.ToolbarButton, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms });

            AddScanExtension(ExtensionPoints.Toolbars.VirtualApp, ToolItem.ToolbarButton, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms });
            AddRemediateExtension(ExtensionPoints.Toolbars.VirtualApp, ToolItem.ToolbarButton, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms });

            AddSeparatorExtension(ExtensionPoints.Menus.Inventory.Datacenter, ToolItem.MenuItem, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms, InventoryStyles.HostsAndClusters }); 

            AddScanExtension(ExtensionPoints.Menus.Inventory.Datacenter, ToolItem.MenuItem, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms, InventoryStyles.HostsAndClusters });
            AddStageExtension(ExtensionPoints.Menus.Inventory.Datacenter, ToolItem.MenuItem, new InventoryStyles[] { InventoryStyles.HostsAndClusters });            
            AddRemediateExtension(ExtensionPoints.Menus.Inventory.Datacenter, ToolItem.MenuItem, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms, InventoryStyles.HostsAndClusters });
            AddSeparatorExtension(ExtensionPoints.Toolbars.Datacenter, ToolItem.ToolbarButton, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms, InventoryStyles.HostsAndClusters });
            
            AddScanExtension(ExtensionPoints.Toolbars.Datacenter, ToolItem.ToolbarButton, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms, InventoryStyles.HostsAndClusters }); 
            AddStageExtension(ExtensionPoints.Toolbars.Datacenter, ToolItem.ToolbarButton, new InventoryStyles[] { InventoryStyles.HostsAndClusters });            
            AddRemediateExtension(ExtensionPoints.Toolbars.Datacenter, ToolItem.ToolbarButton, new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms, InventoryStyles.HostsAndClusters });

            AddSeparatorExtension(
                ExtensionPoints.Menus.Inventory.DatacenterFolder,
                ToolItem.MenuItem,
                new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms, InventoryStyles.HostsAndClusters }
            );

            AddScanExtension(
                ExtensionPoints.Menus.Inventory.DatacenterFolder,
                ToolItem.MenuItem,
                new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms, InventoryStyles.HostsAndClusters }
            );

            AddStageExtension(
                ExtensionPoints.Menus.Inventory.DatacenterFolder,
                ToolItem.MenuItem,
                new InventoryStyles[] { InventoryStyles.HostsAndClusters }
            );

            AddRemediateExtension(
                ExtensionPoints.Menus.Inventory.DatacenterFolder,
                ToolItem.MenuItem,
                new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms, InventoryStyles.HostsAndClusters }
            );

            AddSeparatorExtension(
                ExtensionPoints.Toolbars.DatacenterFolder,
                ToolItem.ToolbarButton,
                new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms, InventoryStyles.HostsAndClusters }
            );

            AddScanExtension(
                ExtensionPoints.Toolbars.DatacenterFolder,
                ToolItem.ToolbarButton,
                new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms, InventoryStyles.HostsAndClusters }
            );

            AddStageExtension(
                ExtensionPoints.Toolbars.DatacenterFolder,
                ToolItem.ToolbarButton,
                new InventoryStyles[] { InventoryStyles.HostsAndClusters }
            );

            AddRemediateExtension(
                ExtensionPoints.Toolbars.DatacenterFolder,
                ToolItem.ToolbarButton,
                new InventoryStyles[] { InventoryStyles.HostsAndClustersAndVms, InventoryStyles.HostsAndClusters }
            );

            AddSeparatorExtension(ExtensionPoints.Menus.Inventory.Host, ToolItem.MenuItem, new InventoryStyles[] { InventoryStyles.HostsAndClusters });            
            AddScanExtension(ExtensionPoints.Menus.Inventory.Host, ToolItem.MenuItem, new InventoryStyles[] { InventoryStyles.HostsAndClusters });
            AddStageExtension(ExtensionPoints.Menus.Inventory.Host, ToolItem.MenuItem, new InventoryStyles[] { InventoryStyles.HostsAndClusters });
            AddRemediateExtension(ExtensionPoints.Menus.Inventory.Host, ToolItem.MenuItem, new InventoryStyles[] { InventoryStyles.HostsAndClusters });

            AddSeparatorExtension(ExtensionPoints.Toolbars.Host, ToolItem.ToolbarButton, new InventoryStyles[] { InventoryStyles.HostsAndClusters });            
            AddScanExtension(ExtensionPoints.Toolbars.Host, ToolItem.ToolbarButton, new InventoryStyles[] { InventoryStyles.HostsAndClusters });            
            AddStageExtension(ExtensionPoints.Toolbars.Host, ToolItem.ToolbarButton, new InventoryStyles[] { InventoryStyles.HostsAndClusters });            
            AddRemediateExtension(ExtensionPoints.Toolbars.Host, ToolItem.ToolbarButton, new InventoryStyles[] { InventoryStyles.HostsAndClusters });

            AddSeparatorExtension(ExtensionPoints.Menus.Inventory.HostFolder, ToolItem.MenuItem, new InventoryStyles[] { InventoryStyles.HostsAndClusters });
            AddScanExtension(ExtensionPoints.Menus.Inventory.HostFolder, ToolItem.MenuItem, new InventoryStyles[] { InventoryStyles.HostsAndClusters });
            AddStageExtension(ExtensionPoints.Menus.Inventory.HostFolder, ToolItem.MenuItem, new InventoryStyles[] { InventoryStyles.HostsAndClusters });
            AddRemediateExtension(ExtensionPoints.Menus.Inventory.HostFolder, ToolItem.MenuItem, new InventoryStyles[] { InventoryStyles.HostsAndClusters });

            AddSeparatorExtension(ExtensionPoints.Toolbars.HostFolder, ToolItem.ToolbarButton, new InventoryStyles[] { InventoryStyles.HostsAndClusters });
            AddScanExtension(ExtensionPoints.Toolbars.HostFolder, ToolItem.ToolbarButton, new InventoryStyles[] { InventoryStyles.HostsAndClusters });
            AddStageExtension(ExtensionPoints.Toolbars.HostFolder, ToolItem.ToolbarButton, new InventoryStyles[] { InventoryStyles.HostsAndClusters });
            AddRemediateExtension(ExtensionPoints.Toolbars.HostFolder, ToolItem.ToolbarButton, new InventoryStyles[] { InventoryStyles.HostsAndClusters });

            AddSeparatorExtension(ExtensionPoints.Menus.Inventory.Cluster, ToolItem.MenuItem, new InventoryStyles[] { InventoryStyles.HostsAndClusters });
         
            AddScanExtension(ExtensionPoints.Menus.Inventory.Cluster, ToolItem.MenuItem, new InventoryStyles[] { InventoryStyles.HostsAndClusters });
            AddStageExtension(ExtensionPoints.Menus.Inventory.Cluster, ToolItem.MenuItem, new InventoryStyles[] { InventoryStyles.HostsAndClusters });            
            AddRemediateExtension(ExtensionPoints.Menus.Inventory.Cluster, ToolItem.MenuItem, new InventoryStyles[] { InventoryStyles.HostsAndClusters });

            AddSeparatorExtension(ExtensionPoints.Toolbars.Cluster, ToolItem.ToolbarButton, new InventoryStyles[] { InventoryStyles.HostsAndClusters });
            AddScanExtension(ExtensionPoints.Toolbars.Cluster, ToolItem.ToolbarButton, new InventoryStyles[] { InventoryStyles.HostsAndClusters });
            AddStageExtension(ExtensionPoints.Toolbars.Cluster, ToolItem.ToolbarButton, new InventoryStyles[] { InventoryStyles.HostsAndClusters });
            AddRemediateExtension(ExtensionPoints.Toolbars.Cluster, ToolItem.ToolbarButton, new InventoryStyles[] { InventoryStyles.HostsAndClusters });
        }

        /// <summary>
        /// Unlike the inventory tools, the help item is a real menu item from the start. It is not
        /// in mToolItemToExtensionMap, so node changes do not update it and
        /// DisposeExtensionsContent does not dispose it.
        /// </summary>
        private void AddMainMenuItems() {
            string extensionPoint = ExtensionPoints.Menus.Main.Help;

            Extension menuSeparator = mViApp.NewExtension();
            menuSeparator.Name = "Separator";
            menuSeparator.Id = ManagedObjectUtils.GetExtensionId(extensionPoint, "Separator");
            menuSeparator.Content = new ToolStripSeparator();
            mViApp.AddExtension(extensionPoint, menuSeparator);

            Extension menuItem = mViApp.NewExtension();
            menuItem.Name = StringResources.Help_MenuText;
            menuItem.Id = ManagedObjectUtils.GetExtensionId(extensionPoint, StringResources.Help_MenuText);
            ToolStripMenuItem upmMenuItem = new ToolStripMenuItem(StringResources.Help_MenuText);
            upmMenuItem.Tag = menuItem;
            upmMenuItem.Click += new System.EventHandler(MainMenuItem_Click);
            menuItem.Content = upmMenuItem;
            mViApp.AddExtension(extensionPoint, menuItem);
        }

        /// <summary>
        /// Opens help with an empty topic and a null second argument.
        /// </summary>
        private void MainMenuItem_Click(object sender, System.EventArgs e) {
            VUMUtils.OpenHelp("", null);
        }

        /// <summary>
        /// Only menu separators are registered. For a toolbar, CreateToolSeparator yields null and
        /// nothing is added.
        /// </summary>
        private void AddSeparatorExtension(string extensionPoint, ToolItem toolItem, InventoryStyles[] inventoryStyles) {
            object content = CreateToolSeparator(toolItem);
            if (content != null) {
                Extension extension = mViApp.NewExtension();
                extension.Name = "Separator";
                extension.Id = BuildToolExtensionId(extensionPoint, extension.Name, toolItem);
                extension.Content = content;
                if (inventoryStyles != null) {
                    AddViewStyleConstraints(extension, inventoryStyles);
                }
                mViApp.AddExtension(extensionPoint, extension);
            }
        }

        /// <summary>
        /// The Name chosen here is later matched by ToolItem_Click and IsContentEnabled to decide
        /// the action and its enabled state. Content holds the ToolItem until ToolItem_Activated
        /// swaps in the control, and the ToolItem in the Id keeps menu and toolbar entries apart.
        /// </summary>
        private void AddScanExtension(string extensionPoint, ToolItem toolItem, InventoryStyles[] inventoryStyles) {
            Extension extension = mViApp.NewExtension();
            if (toolItem == ToolItem.MenuItem) {
                extension.Name = StringResources.Scan_RunScanMenuItem;
            } else {
                extension.Name = StringResources.Scan_RunScanButton;
            }
            extension.Image = VimIntegrityClient.Resources.ImageResources.scan_20x;
            extension.SmallImage = VimIntegrityClient.Resources.ImageResources.scan_16x;
            extension.Id = BuildToolExtensionId(extensionPoint, extension.Name, toolItem);
            extension.Content = toolItem;
            if (inventoryStyles != null) {
                AddViewStyleConstraints(extension, inventoryStyles);
            }
            extension.Activated += new ExtensionEvent(ToolItem_Activated);
            extension.ContextChanged += new ExtensionEvent(OnExtensionContextChanged);

            mViApp.AddExtension(extensionPoint, extension);
        }

        /// <summary>
        /// Same pattern as AddScanExtension with the stage names and images; a click runs
        /// OnRemediate with staging on.
        /// </summary>
        private void AddStageExtension(string extensionPoint, ToolItem toolItem, InventoryStyles[] inventoryStyles) {
            Extension extension = mViApp.NewExtension();
            if (toolItem == ToolItem.MenuItem) {
                extension.Name = StringResources.StagePatches_MenuItem;
            } else {
                extension.Name = StringResources.StagePatches_Button;
            }
            extension.Image = VimIntegrityClient.Resources.ImageResources.stage_updates_20x;
            extension.SmallImage = VimIntegrityClient.Resources.ImageResources.stage_update_16x;
            extension.Id = BuildToolExtensionId(extensionPoint, extension.Name, toolItem);
            extension.Content = toolItem;
            if (inventoryStyles != null) {
                AddViewStyleConstraints(extension, inventoryStyles);
            }
            extension.Activated += new ExtensionEvent(ToolItem_Activated);
            extension.ContextChanged += new ExtensionEvent(OnExtensionContextChanged);

            mViApp.AddExtension(extensionPoint, extension);
        }

        /// <summary>
        /// Same pattern as AddScanExtension with the remediate names and images; a click runs
        /// OnRemediate with staging off.
        /// </summary>
        private void AddRemediateExtension(string extensionPoint, ToolItem toolItem, InventoryStyles[] inventoryStyles) {
            Extension extension = mViApp.NewExtension();
            if (toolItem == ToolItem.MenuItem) {
                extension.Name = StringResources.Remediate_RemediateMenuItem;
            } else {
                extension.Name = StringResources.Remediate_RemediateButton;
            }
            extension.Image = VimIntegrityClient.Resources.ImageResources.remediate_20x;
            extension.SmallImage = VimIntegrityClient.Resources.ImageResources.remediate_16x;
            extension.Id = BuildToolExtensionId(extensionPoint, extension.Name, toolItem);
            extension.Content = toolItem;
            if (inventoryStyles != null) {
                AddViewStyleConstraints(extension, inventoryStyles);
            }
            extension.Activated += new ExtensionEvent(ToolItem_Activated);
            extension.ContextChanged += new ExtensionEvent(OnExtensionContextChanged);
            
            mViApp.AddExtension(extensionPoint, extension);
        }

        /// <summary>
        /// sender must be a control created by CreateToolUI, or the map lookup throws
        /// KeyNotFoundException. The action is chosen by the extension Name, and a name matching
        /// none of the three pairs does nothing.
        /// </summary>
        private void ToolItem_Click(object sender, EventArgs e) {
            Extension extension = mToolItemToExtensionMap[sender];
            
            if (extension.Name == StringResources.Scan_RunScanMenuItem ||
                extension.Name == StringResources.Scan_RunScanButton) {
                OnScan(extension);
            }
            else if (extension.Name == StringResources.StagePatches_MenuItem ||
                extension.Name == StringResources.StagePatches_Button) {
                OnRemediate(extension, true /* Stage */);
            }
            else if (extension.Name == StringResources.Remediate_RemediateMenuItem ||
                extension.Name == StringResources.Remediate_RemediateButton) {
                OnRemediate(extension, false /* Remediate */);
            }
        }

        /// <summary>
        /// Only menus get a separator; any other ToolItem yields null.
        /// </summary>
        private static object CreateToolSeparator(ToolItem toolItem) {
            object content = null;
            switch (toolItem) {
                case ToolItem.MenuItem:
                    content = new ToolStripSeparator();
                    break;
            }
            return content;
        }

        /// <summary>
        /// Example: point "P", text "Scan" and ToolItem.MenuItem give "P_Scan_MenuItem", because
        /// the enum converts to its member name.
        /// </summary>
        private static string BuildToolExtensionId(string extensionPoint, string text, ToolItem toolItem) {
            return extensionPoint + "_" + text + "_" + toolItem;
        }

        /// <summary>
        /// The selection is resolved through the active VUM server's service and handed to a
        /// multi-entity scan, with both remaining arguments null.
        /// </summary>
        private static void OnScan(Extension extension) {
            Vmomi.ManagedEntityArray entities = ManagedObjectUtils.GetManagedEntities(extension.Context.Object, Globals.ActiveVumServer.VIService);
            UiCommands.ScanMulti(entities, null, null);
        }

        /// <summary>
        /// Staging and remediation share the entity lookup and differ only in the command that is
        /// called.
        /// </summary>
        private static void OnRemediate(Extension extension, bool staged) {
            Vmomi.ManagedEntityArray entities = ManagedObjectUtils.GetManagedEntities(extension.Context.Object, Globals.ActiveVumServer.VIService);

            if (staged) {
                UiCommands.StageRemediate(entities);
            } else {
                UiCommands.RemediateMulti(entities);
            }
        }

        /// <summary>
        /// Scan is unavailable in the VmsOnly style. The entities are precached in one call before
        /// the per-entity checks. One entity without permission or not connected disables the tool,
        /// and an empty array enables it.
        /// </summary>
        private static bool IsScanEnabled(Vmomi.ManagedEntityArray entities) {
            if (Globals.ClientInventory.ViewStyle == InventoryStyles.VmsOnly) {
                return false;
            }

            VUMUtils.PrecacheEntitiesOnClient(CollectionUtils.ConvertToArrayOfManagedEntities(entities));

            foreach (Vmomi.ManagedEntity entity in entities) {
                if (!Globals.PermissionManager.IsScanEnabled(entity) || !ManagedObjectUtils.IsEntityConnected(entity)) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Same rules as IsScanEnabled, checked with the remediate permission.
        /// </summary>
        private static bool IsRemediateEnabled(Vmomi.ManagedEntityArray entities) {
            if (Globals.ClientInventory.ViewStyle == InventoryStyles.VmsOnly) {
                return false;
            }

            VUMUtils.PrecacheEntitiesOnClient(CollectionUtils.ConvertToArrayOfManagedEntities(entities));

            foreach (Vmomi.ManagedEntity entity in entities) {
                if (!Globals.PermissionManager.IsRemediateEnabled(entity) || !ManagedObjectUtils.IsEntityConnected(entity)) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Same rules as IsScanEnabled, checked with the stage permission.
        /// </summary>
        private static bool IsStageEnabled(Vmomi.ManagedEntityArray entities) {
            if (Globals.ClientInventory.ViewStyle == InventoryStyles.VmsOnly) {
                return false;
            }

            VUMUtils.PrecacheEntitiesOnClient(CollectionUtils.ConvertToArrayOfManagedEntities(entities));

            foreach (Vmomi.ManagedEntity entity in entities) {
                if (!Globals.PermissionManager.IsStageEnabled(entity) || !ManagedObjectUtils.IsEntityConnected(entity)) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Builds the extensions for creating new scheduled tasks and for editing existing ones.
        /// </summary>
        private void AddScheduleTasks() {
            // for creating new tasks
            AddNewScheduleTasks();
            // for editing existing tasks
            AddEditScheduleTask();
        }

        /// <summary>
        /// Only scan and remediate tasks can be created. Content holds the task id that
        /// NewScheduleTask_Activated switches on.
        /// </summary>
        private void AddNewScheduleTasks() {
            string extensionPoint = ExtensionPoints.ScheduledTask.NewTask;

            Extension extension1 = mViApp.NewExtension();
            extension1.Content = SCHEDULE_SCAN_TASKID;
            extension1.Name = StringResources.Scan_RunScanTaskName;
            extension1.Id = ManagedObjectUtils.GetExtensionId(extensionPoint, SCHEDULE_SCAN_TASKID);
            extension1.Activated += NewScheduleTask_Activated;

            mViApp.AddExtension(extensionPoint, extension1);

            Extension extension2 = mViApp.NewExtension();
            extension2.Content = SCHEDULE_REMEDIATE_TASKID;
            extension2.Name = StringResources.Remediate_RemediateTaskName;
            extension2.Id = ManagedObjectUtils.GetExtensionId(extensionPoint, SCHEDULE_REMEDIATE_TASKID);
            extension2.Activated += NewScheduleTask_Activated;

            mViApp.AddExtension(extensionPoint, extension2);
        }

        /// <summary>
        /// Four edit extensions, one per task id, with the id as both Name and Content. Activation
        /// goes through OnExtensionContextChanged to UpdateExtensionContext, which reaches
        /// UpdateScheduledTaskContext when the context resolves to a ScheduledTask.
        /// </summary>
        private void AddEditScheduleTask() {
            string extensionPoint = ExtensionPoints.ScheduledTask.EditTask;

            Extension extension1 = mViApp.NewExtension();
            extension1.Content = SCHEDULE_SCAN_TASKID;
            extension1.Name = SCHEDULE_SCAN_TASKID;
            extension1.Id = ManagedObjectUtils.GetExtensionId(extensionPoint, SCHEDULE_SCAN_TASKID);
            extension1.Activated += OnExtensionContextChanged;
            mViApp.AddExtension(extensionPoint, extension1);

            Extension extension2 = mViApp.NewExtension();
            extension2.Content = SCHEDULE_REMEDIATE_TASKID;
            extension2.Name = SCHEDULE_REMEDIATE_TASKID;
            extension2.Id = ManagedObjectUtils.GetExtensionId(extensionPoint, SCHEDULE_REMEDIATE_TASKID);
            extension2.Activated += OnExtensionContextChanged;
            mViApp.AddExtension(extensionPoint, extension2);

            Extension extension3 = mViApp.NewExtension();
            extension3.Content = SIG_UPDATE_TASKID;
            extension3.Name = SIG_UPDATE_TASKID;
            extension3.Id = ManagedObjectUtils.GetExtensionId(extensionPoint, SIG_UPDATE_TASKID);
            extension3.Activated += OnExtensionContextChanged;
            mViApp.AddExtension(extensionPoint, extension3);


            Extension extension4 = mViApp.NewExtension();
            extension4.Content = SCHEDULE_NOTIFICATION_TASKID;
            extension4.Name = SCHEDULE_NOTIFICATION_TASKID;
            extension4.Id = ManagedObjectUtils.GetExtensionId(extensionPoint, SCHEDULE_NOTIFICATION_TASKID);
            extension4.Activated += OnExtensionContextChanged;
            mViApp.AddExtension(extensionPoint, extension4);
        }

        /// <summary>
        /// Creating a scheduled scan needs the create permission; without it the refusal is logged
        /// with the user name and an error is shown.
        /// </summary>
        private static void OnScheduleScan() {
            if (Globals.PermissionManager.IsCreateScheduleTaskEnabled()) {
                UiCommands.TaskScheduler.ScheduleScan();
            } else {
                Common.Log.Trace(String.Format("User {0} does not have sufficient privileges to create a scheduled scan task", Globals.ActiveVcServer.UserSession.UserName));
                DialogBox.ShowError(StringResources.ScheduleTask_Create_NoPermissionsMessage, StringResources.ScheduleTask_Create_NoPermissionsCaption);
            }
        }

        /// <summary>
        /// Same permission rule as OnScheduleScan, for a remediate task.
        /// </summary>
        private static void OnScheduleRemediate() {
            if (Globals.PermissionManager.IsCreateScheduleTaskEnabled()) {
                UiCommands.TaskScheduler.ScheduleRemediate();
            } else {
                Common.Log.Trace(String.Format("User {0} does not have sufficient privileges to create a scheduled remediate task", Globals.ActiveVcServer.UserSession.UserName));
                DialogBox.ShowError(StringResources.ScheduleTask_Create_NoPermissionsMessage, StringResources.ScheduleTask_Create_NoPermissionsCaption);
            }
        }

        /// <summary>
        /// Editing needs the edit permission; the existing task and its info are passed on for
        /// rescheduling.
        /// </summary>
        private static void OnScheduleScanEdit(Vmomi.Scheduler.ScheduledTask task, ScheduledTaskInfo taskInfo) {
            if (Globals.PermissionManager.IsEditScheduleTaskEnabled()) {
                UiCommands.TaskScheduler.RescheduleScan(task, taskInfo);
            } else {
                Common.Log.Trace(String.Format("User {0} does not have sufficient privileges to edit a scheduled scan task", Globals.ActiveVcServer.UserSession.UserName));
                DialogBox.ShowError(StringResources.ScheduleTask_Edit_NoPermissionsMessage, StringResources.ScheduleTask_Edit_NoPermissionsCaption);
            }
        }

        /// <summary>
        /// Only informs the user; no editor is opened for remediate tasks.
        /// </summary>
        private static void OnScheduleRemediateEdit() {
                DialogBox.ShowError(StringResources.UpdateManagerPlugin_EditRemediateTaskMsg,
                    StringResources.UpdateManagerPlugin_EditRemediateTaskCaption);
        }
        
        /// <summary>
        /// With the edit permission, the task info is passed to the patch download scheduler.
        /// </summary>
        private static void OnSigUpdateEdit(ScheduledTaskInfo taskInfo) {
            if (Globals.PermissionManager.IsEditScheduleTaskEnabled()) {
                UiCommands.TaskScheduler.SchedulePatchDownload(taskInfo);
            } else {
                Common.Log.Trace(String.Format("User {0} does not have sufficient privileges to edit an update signature task", Globals.ActiveVcServer.UserSession.UserName));
                DialogBox.ShowError(StringResources.ScheduleTask_Edit_NoPermissionsMessage, StringResources.ScheduleTask_Edit_NoPermissionsCaption);
            }
        }
        
        /// <summary>
        /// With the edit permission, the task info is passed to the notification scheduler.
        /// </summary>
        private static void OnScheduleNotificationEdit(ScheduledTaskInfo taskInfo) {
            if (Globals.PermissionManager.IsEditScheduleTaskEnabled()) {
                UiCommands.TaskScheduler.ScheduleNotification(taskInfo);
            } else {
                Common.Log.Trace(String.Format("User {0} does not have sufficient privileges to edit an notification task", Globals.ActiveVcServer.UserSession.UserName));
                DialogBox.ShowError(StringResources.ScheduleTask_Edit_NoPermissionsMessage, StringResources.ScheduleTask_Edit_NoPermissionsCaption);
            }
        }

        /// <summary>
        /// Both root and RootFolder extensions must exist, which AddViews ensures before any
        /// activation can occur. The new view replaces the extension's content and starts on the
        /// RootFolder compliance view.
        /// </summary>
        private void CreateRootViewUI() {
            Common.VpxDebug.Assert(mRootViewExtension != null, "The root extension should be initialized before we can create its UI");
            Common.VpxDebug.Assert(mRootView == null, "The root extension is already created.");
            mRootView = new RootView();
            mRootView.Init(null, null, 0);
            mRootView.RootViewExtension = mRootViewExtension;
            mRootViewExtension.Content = mRootView;
            mRootView.ComplianceViewExtensionId = mRootComplianceViewExtension.Id;
        }

        /// <summary>
        /// The stored Type is created with its parameterless constructor and must be a Control that
        /// also implements IManagedEntityView, or the cast below throws. The root view is created
        /// first if needed so the compliance view can be linked to it. The new control then
        /// replaces the Type as the extension content.
        /// </summary>
        private void CreateViewUI(Extension sender) {
            Type type = (Type)sender.Content;
            Control complianceControl = Activator.CreateInstance(type) as Control;
            Common.VpxDebug.Assert(complianceControl != null, "Could not create compliance view for type {0}", type.ToString());
            if (complianceControl == null) {
                return;
            }
            complianceControl.Dock = DockStyle.Fill;

            IManagedEntityView complianceView = (IManagedEntityView)complianceControl;

            if (mRootView == null) {
                CreateRootViewUI();
            }

            // The extension point is encoded in the compliance view id. However the same
            // object type can be associated with several extension points. 
            // We must encode the extension point explicitly and pass it to the compliance view.
            string extensionPoint = sender.Id.Substring(0, sender.Id.IndexOf("_"));
            complianceView.Initialize(extensionPoint, sender.Id, mRootView);
            sender.Content = complianceControl;
        }

        /// <summary>
        /// Menu items get the extension image; buttons show text only. Both carry the extension in
        /// Tag and are added to the map under the control, which ToolItem_Click and
        /// OnNodeDataChanged rely on.
        /// </summary>
        private object CreateToolUI(Extension extension, ToolItem toolItem) {
            object content = null;
            switch (toolItem) {
                case ToolItem.MenuItem:
                    ToolStripMenuItem menuItem = new ToolStripMenuItem(extension.Name);
                    menuItem.Image = extension.Image;
                    menuItem.Tag = extension;
                    menuItem.Click += new System.EventHandler(ToolItem_Click);
                    content = menuItem;
                    break;

                case ToolItem.ToolbarButton:
                    Button button = new Button();
                    button.Text = extension.Name;
                    button.Tag = extension;
                    button.Click += new System.EventHandler(ToolItem_Click);
                    content = button;
                    break;
            }

            mToolItemToExtensionMap[content] = extension;

            return content;
        }
    }
}
