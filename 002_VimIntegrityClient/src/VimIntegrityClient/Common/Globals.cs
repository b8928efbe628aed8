/*
 * Holds process-wide state for the plugin: the client application handle, a table of registered
 * server contexts keyed by the vCenter server UUID, the currently active context, and a permission
 * manager. Init must run first, because every other member reads the dictionary or application
 * handle it creates. Servers are added with RegisterServer and selected with ActivateServer, and
 * the ActiveVumServer, ActiveVcServer and Inventory accessors read from that selection.
 * UnregisterServers and DisposeAll dispose contexts and clear the active one. Subscribers to
 * PluginUnloading are told when the last registered server has been removed.
 */
using System;
using System.Collections.Generic;
using EvteTo.VIClient.Plugins2;
using Integrity;

namespace VimIntegrityClient.Common
{
    static class Globals
    {
        #region PluginUnloading event

        public delegate void PluginUnloadingEventHandler();
        public static event PluginUnloadingEventHandler PluginUnloading;

        /// <summary>
        /// Backing field for IsUnloading. UnregisterServers writes it directly, which does not
        /// raise the event.
        /// </summary>
        private static bool mIsUnloading;

        public static bool IsUnloading
        {
            get { return mIsUnloading; }
            // Only a transition to true raises PluginUnloading; setting false just stores the
            // value. Setting true twice raises the event twice.
            set
            {
                mIsUnloading = value;
                if (mIsUnloading)
                {
                    RaisePluginUnloading();
                }
            }
        }
        #endregion
        #region Public
        /// <summary>
        /// Must run before any other member, since it creates the dictionary and stores the
        /// application handle. Calling it again replaces the dictionary without disposing contexts
        /// already registered.
        /// </summary>
        public static void Init(VIApp viApp)
        {
            sViApp = viApp;
            sRegisteredServers = new Dictionary<string, IntegrityServerContext>();
            // Fills the static privilege ids before the permission manager is built from the same
            // permissions object.
            InitializePrivilegeIds(viApp.Permissions);
            sPermissionManager = new IntegrityPermissionManager(viApp.Permissions);
            mIsUnloading = false;
        }

        public static IntegrityServerContext ActiveVumServer
        {
            get { return sCurrentVumServer; }
        }

        public static VcServerContext ActiveVcServer
        {
            // Null until ActivateServer has selected a context, or after the active context has
            // been unregistered or disposed.
            get
            {
                if (sCurrentVumServer != null)
                {
                    return sCurrentVumServer.VCServerContext;
                }
                return null;
            }
        }

        public static int RegisteredServersCount
        {
            get { return sRegisteredServers.Count; }
        }

        /// <summary>
        /// Keyed by the vCenter server's UUID. Registering the same UUID again overwrites the
        /// earlier context without disposing it. Registering does not make the server active.
        /// </summary>
        public static void RegisterServer(IntegrityServerContext vumContext)
        {
            sRegisteredServers[vumContext.VCServerContext.ServerUuid] = vumContext;
        }

        /// <summary>
        /// Disposes and removes each listed server that is registered and ignores unknown UUIDs. If
        /// the active context is among them it is cleared. PluginUnloading is raised only when the
        /// dictionary ends up empty, so removing 1 of 2 servers leaves the plugin running.
        /// </summary>
        public static void UnregisterServers(List<ServerInfo> serverInfos)
        {
            mIsUnloading = true;
            foreach (ServerInfo serverInfo in serverInfos)
            {
                IntegrityServerContext vumServerContext;
                sRegisteredServers.TryGetValue(serverInfo.ServiceInstance.ServerUuid, out vumServerContext);
                if (vumServerContext != null)
                {
                    sRegisteredServers.Remove(serverInfo.ServiceInstance.ServerUuid);
                    vumServerContext.Dispose();
                    if (sCurrentVumServer == vumServerContext)
                    {
                        sCurrentVumServer = null;
                    }
                    Log.Trace("Unload the plugin for server " + vumServerContext.VCServerContext);
                }
            }
            if (sRegisteredServers.Count == 0)
            {
                RaisePluginUnloading();
            }
        }

        /// <summary>
        /// Throws ArgumentException for an unregistered UUID, leaving the previous active context
        /// unchanged.
        /// </summary>
        public static void ActivateServer(string vcServerUuid)
        {
            if (sRegisteredServers.ContainsKey(vcServerUuid))
            {
                sCurrentVumServer = sRegisteredServers[vcServerUuid];
            }
            else
            {
                string message = String.Format("VC server {0} has not been registered", vcServerUuid);
                Log.Trace(message);
                throw new System.ArgumentException(message);
            }
        }

        /// <summary>
        /// Returns null instead of throwing when the UUID is unknown.
        /// </summary>
        public static IntegrityServerContext GetVumServer(string serverUuid)
        {
            IntegrityServerContext value;
            sRegisteredServers.TryGetValue(serverUuid, out value);
            return value;
        }

        /// <summary>
        /// Finds the context whose VIService is this exact instance and returns its vCenter
        /// service, or null when there is no match.
        /// </summary>
        public static VmomiSupport.Service GetVCService(VmomiSupport.Service vumExtensionService)
        {
            VmomiSupport.Service serviceVC = null;

            foreach (IntegrityServerContext vumServerContext in sRegisteredServers.Values)
            {
                // The object casts force a reference comparison, bypassing any == overload on
                // Service.
                if ((object)vumExtensionService == (object)vumServerContext.VIService)
                {
                    serviceVC = vumServerContext.VCServerContext.VcService;
                }
            }

            return serviceVC;
        }

        /// <summary>
        /// Disposes every context before clearing. Unlike UnregisterServers, it does not raise
        /// PluginUnloading or set the unloading flag.
        /// </summary>
        public static void DisposeAll()
        {
            foreach (IntegrityServerContext vumServerContext in sRegisteredServers.Values)
            {
                vumServerContext.Dispose();
            }
            sRegisteredServers.Clear();
            sCurrentVumServer = null;
        }
        #endregion

        #region Private
        private static void RaisePluginUnloading()
        {
            if (PluginUnloading != null)
            {
                PluginUnloading();
            }
        }
        #endregion

        #region Inventory
        public static VmomiSupport.InventoryData Inventory
        {
            // Requires an active server. With none, ActiveVcServer is null and this access throws.
            get { return Globals.ActiveVcServer.VcService.Inventory; }
        }

        public enum ViewStyle
        {
            Other,
            HostAndClusters,
            VMsAndTemplates
        }

        public static ViewStyle InventoryViewStyle
        {
            get
            {
                ViewStyle returnStyle = ViewStyle.Other;
                // Any client style other than the two listed maps to Other.
                switch (sViApp.Inventory.ViewStyle)
                {
                    case InventoryStyles.HostsAndClusters:
                        returnStyle = ViewStyle.HostAndClusters;
                        break;
                    case InventoryStyles.HostsAndClustersAndVms:
                        returnStyle = ViewStyle.VMsAndTemplates;
                        break;
                }
                return returnStyle;
            }
        }

        public static Inventory ClientInventory
        {
            get { return sViApp.Inventory; }
        }
        #endregion


        #region static variables
        static IntegrityServerContext sCurrentVumServer;
        private static Dictionary<string, IntegrityServerContext> sRegisteredServers;
        private static IntegrityPermissionManager sPermissionManager;
        private static VIApp sViApp;
        #endregion

        public static IntegrityPermissionManager PermissionManager
        {
            get { return sPermissionManager; }
        }

        #region Privilege Ids
        /// <summary>
        /// Looks up each privilege name once and stores the id in static fields for later
        /// permission checks.
        /// </summary>
        private static void InitializePrivilegeIds(PermissionsManager permissionManager)
        {
            VimIntegrityClient.Common.Privileges.VcIntegrity.General.Configure =
               permissionManager.GetPrivilegeId("VcIntegrity.General.com.evteto.vcIntegrity.Configure");
            VimIntegrityClient.Common.Privileges.VcIntegrity.Updates.Scan =
               permissionManager.GetPrivilegeId("VcIntegrity.Updates.com.evteto.vcIntegrity.Scan");
            VimIntegrityClient.Common.Privileges.VcIntegrity.Updates.Remediate =
               permissionManager.GetPrivilegeId("VcIntegrity.Updates.com.evteto.vcIntegrity.Remediate");
            VimIntegrityClient.Common.Privileges.VcIntegrity.Updates.Stage =
               permissionManager.GetPrivilegeId("VcIntegrity.Updates.com.evteto.vcIntegrity.Stage");
            VimIntegrityClient.Common.Privileges.VcIntegrity.Updates.ViewStatus =
               permissionManager.GetPrivilegeId("VcIntegrity.Updates.com.evteto.vcIntegrity.ViewStatus");
            VimIntegrityClient.Common.Privileges.VcIntegrity.Baseline.AssignBaselines =
                permissionManager.GetPrivilegeId("VcIntegrity.Baseline.com.evteto.vcIntegrity.AssignBaselines");
            VimIntegrityClient.Common.Privileges.VcIntegrity.Baseline.ManageBaselines =
                permissionManager.GetPrivilegeId("VcIntegrity.Baseline.com.evteto.vcIntegrity.ManageBaselines");
            VimIntegrityClient.Common.Privileges.ScheduledTask.Create =
               permissionManager.GetPrivilegeId("ScheduledTask.Create");
            VimIntegrityClient.Common.Privileges.ScheduledTask.Edit =
              permissionManager.GetPrivilegeId("ScheduledTask.Edit");
            VimIntegrityClient.Common.Privileges.VcIntegrity.FileUpload.ImportFile =
                permissionManager.GetPrivilegeId("VcIntegrity.FileUpload.com.evteto.vcIntegrity.ImportFile");
        }
        #endregion
    }
}
