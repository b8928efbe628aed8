// Stand-in: the host program's start-up and plug-in hosting: starts the stand-in servers named by the settings, logs in
// to the management server, builds the VIApp the plug-in gets, loads the plug-in class from VimIntegrityClient.dll and
// shows its extensions (Activated, then Context, then ContextChanged). The window (MainForm) and the tests use it.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using EvteTo.VIClient.Plugins2;
using StandInServers.Management;
using StandInServers.Update;
using VirtualInfrastructure;
using VmomiSupport;

namespace Host
{
   public class HostSession : IDisposable
   {
      public const string PluginAssemblyName = "VimIntegrityClient";
      public const string PluginTypeName = "VimIntegrityClient.UpdateManagerPlugin";

      private readonly HostSettings mSettings;
      private readonly List<List<ServerInfo>> mUnloadRequests = new List<List<ServerInfo>>();
      private ManagementServer mManagementServer;
      private UpdateServer mUpdateServer;
      private VcService mVcService;
      private HostServerInfo mServerInfo;
      private VIApp mApp;
      private Plugin mPlugin;
      private bool mPluginUnloaded;

      public HostSession(HostSettings settings)
      {
         if (settings == null)
         {
            throw new ArgumentNullException("settings");
         }
         mSettings = settings;
      }

      /// <summary>Raised (on the UI thread) after the plug-in registered an extension (extension point, extension).</summary>
      public event Action<string, Extension> ExtensionAdded;

      /// <summary>Raised after the host unloaded the plug-in at its request.</summary>
      public event EventHandler PluginUnloaded;

      /// <summary>The whole start: the stand-in servers, the login to the management server, the VIApp, the plug-in's Load.
      /// Call it on the UI thread (with its SynchronizationContext installed): the plug-in's calls complete there.</summary>
      public static HostSession Start(HostSettings settings)
      {
         HostSession session = Open(settings);
         try
         {
            session.LoadPlugin();
         }
         catch
         {
            session.Dispose();
            throw;
         }
         return session;
      }

      /// <summary>The start without the plug-in: the stand-in servers, the login and the VIApp (hosts and clusters view).</summary>
      public static HostSession Open(HostSettings settings)
      {
         HostSession session = new HostSession(settings);
         try
         {
            session.StartServers();
            session.Login();
            session.CreateApp(InventoryStyles.HostsAndClusters);
         }
         catch
         {
            session.Dispose();
            throw;
         }
         return session;
      }

      public HostSettings Settings
      {
         get { return mSettings; }
      }

      public ManagementServer ManagementServer
      {
         get { return mManagementServer; }
      }

      public UpdateServer UpdateServer
      {
         get { return mUpdateServer; }
      }

      /// <summary>The host's service on the management server (the plug-in reuses it: same URL).</summary>
      public VcService VcService
      {
         get { return mVcService; }
      }

      public HostServerInfo ServerInfo
      {
         get { return mServerInfo; }
      }

      public VIApp App
      {
         get { return mApp; }
      }

      /// <summary>The loaded plug-in; null before LoadPlugin and after it was unloaded.</summary>
      public Plugin Plugin
      {
         get { return mPluginUnloaded ? null : mPlugin; }
      }

      public bool IsPluginUnloaded
      {
         get { return mPluginUnloaded; }
      }

      /// <summary>The server lists the plug-in asked to be unloaded for (null: all), in order.</summary>
      public List<List<ServerInfo>> UnloadRequests
      {
         get { return mUnloadRequests; }
      }

      #region Start-up steps

      /// <summary>Starts the management server (its extension registry names the update server's URLs) and the update server.</summary>
      public void StartServers()
      {
         ManagementServerSettings vc = new ManagementServerSettings();
         vc.Url = new Uri(mSettings.ManagementUrl);
         vc.ServerUuid = Guid.NewGuid().ToString();
         vc.UserName = mSettings.UserName;
         vc.DataFile = mSettings.InventoryFile;
         vc.ExtensionSoapUrl = mSettings.UpdateSoapUrl;
         vc.ExtensionFileUploadUrl = mSettings.FileUploadUrl;
         vc.WithheldPrivileges = new List<string>(mSettings.WithheldPrivileges);
         mManagementServer = new ManagementServer(vc);
         mManagementServer.Register();

         UpdateServerSettings vum = new UpdateServerSettings();
         vum.Url = mSettings.UpdateSoapUrl;
         vum.ManagementUrl = mSettings.ManagementUrl;
         vum.RepositoryFile = mSettings.RepositoryFile;
         vum.UploadPort = new Uri(mSettings.FileUploadUrl).Port;
         mUpdateServer = new UpdateServer(vum);
         mUpdateServer.Start();
      }

      /// <summary>Logs in to the management server through the runtime: a VcService connected to its URL.</summary>
      public void Login()
      {
         ClientSpec spec = ServiceManager.NewClientSpec();
         spec.ProductName = "Host";
         spec.VersionNumber = "1.0";
         spec.SoapServiceInfo = new VirtualInfrastructure.Soap.SoapServiceInfo(null);
         mVcService = ServiceManager.NewVcService(spec);

         ConnectionSpec connection = ServiceManager.NewConnectionSpec();
         connection.Url = new Uri(mSettings.ManagementUrl);
         mVcService.EstablishConnection(connection);

         Vmomi.ServiceInstance si = mVcService.ManagedObjects.GetObject<Vmomi.ServiceInstance>(mVcService.Server.RootId);
         UserSession session = new UserSession(mManagementServer.UserName, mManagementServer.SessionKey, "en",
                                               mManagementServer.SessionCookie);
         mServerInfo = new HostServerInfo(mSettings.ManagementUrl, HostMoRef.Of(si), session);
      }

      /// <summary>The application object the plug-in gets: the management server, the inventory view style, privileges.</summary>
      public void CreateApp(InventoryStyles style)
      {
         PermissionsManager permissions = new PermissionsManager(delegate(ManagedObjectReference entity, EvteTo.VIClient.Plugins2.PrivilegeId privilege)
         {
            return mManagementServer.IsPrivilegeGranted(entity == null ? null : entity.Id, privilege.Name);
         });
         mApp = new VIApp(new List<ServerInfo> { mServerInfo }, new EvteTo.VIClient.Plugins2.Inventory(style), permissions);
         mApp.ExtensionAdded += delegate(string point, Extension extension)
         {
            Action<string, Extension> h = ExtensionAdded;
            if (h != null)
            {
               h(point, extension);
            }
         };
         mApp.UnloadRequested += OnUnloadRequested;
      }

      /// <summary>Loads the plug-in class from VimIntegrityClient.dll and calls Load with the VIApp.</summary>
      public void LoadPlugin()
      {
         Assembly assembly = Assembly.Load(PluginAssemblyName);
         Type type = assembly.GetType(PluginTypeName);
         if (type == null)
         {
            throw new TypeLoadException(PluginTypeName + " is not in " + assembly.Location + ".");
         }
         mPlugin = (Plugin)Activator.CreateInstance(type);
         mPlugin.Load(mApp);
      }

      /// <summary>The plug-in asks to be unloaded for some servers (null: all). The host drops it when its one server is
      /// among them, after the plug-in's call has returned.</summary>
      private void OnUnloadRequested(List<ServerInfo> servers)
      {
         mUnloadRequests.Add(servers);
         if (servers != null && !servers.Contains(mServerInfo))
         {
            return;
         }
         SynchronizationContext context = SynchronizationContext.Current;
         if (context != null)
         {
            context.Post(delegate { UnloadPlugin(); }, null);
         }
         else
         {
            UnloadPlugin();
         }
      }

      public void UnloadPlugin()
      {
         if (mPlugin == null || mPluginUnloaded)
         {
            return;
         }
         mPluginUnloaded = true;
         mPlugin.Unload();
         EventHandler h = PluginUnloaded;
         if (h != null)
         {
            h(this, EventArgs.Empty);
         }
      }

      #endregion

      #region Extensions

      /// <summary>The plug-in's extensions at the point that the current view style admits (none once it is unloaded).</summary>
      public List<Extension> GetExtensions(string point)
      {
         List<Extension> result = new List<Extension>();
         if (mApp == null || mPluginUnloaded)
         {
            return result;
         }
         foreach (Extension e in mApp.GetExtensions(point))
         {
            if (e.IsShownInStyle(mApp.Inventory.ViewStyle))
            {
               result.Add(e);
            }
         }
         return result;
      }

      /// <summary>Shows an extension for an object: Activated, then the Context, then ContextChanged.</summary>
      public void Activate(Extension extension, object context)
      {
         extension.RaiseActivated();
         extension.Context = new ExtensionContext(context);
         extension.RaiseContextChanged();
      }

      /// <summary>Runs a scheduled-task extension (new task for an entity, edit of a scheduled task): the plug-in reads the
      /// Context when Activated is raised, so the Context comes first.</summary>
      public void ActivateTask(Extension extension, ManagedObjectReference mo)
      {
         extension.Context = new ExtensionContext(mo);
         extension.RaiseActivated();
      }

      /// <summary>Shows a view extension for an object and returns its control: Activated; the control made by the host
      /// when the Content is still a control type; the Context; ContextChanged.</summary>
      public System.Windows.Forms.Control ShowView(Extension extension, ManagedObjectReference mo)
      {
         extension.RaiseActivated();
         Type type = extension.Content as Type;
         if (type != null && typeof(System.Windows.Forms.Control).IsAssignableFrom(type))
         {
            System.Windows.Forms.Control control = (System.Windows.Forms.Control)Activator.CreateInstance(type);
            control.Dock = System.Windows.Forms.DockStyle.Fill;
            extension.Content = control;
         }
         extension.Context = new ExtensionContext(mo);
         extension.RaiseContextChanged();
         return extension.Content as System.Windows.Forms.Control;
      }

      /// <summary>The home applications' context: the management server's root folder.</summary>
      public ManagedObjectReference RootFolder
      {
         get { return HostMoRef.Of(mVcService.Inventory.RootFolder); }
      }

      /// <summary>The scheduled tasks of the management server, each with a reference to it.</summary>
      public List<KeyValuePair<string, ManagedObjectReference>> GetScheduledTasks()
      {
         List<KeyValuePair<string, ManagedObjectReference>> result = new List<KeyValuePair<string, ManagedObjectReference>>();
         foreach (Vmomi.Scheduler.ScheduledTaskInfo info in mManagementServer.GetScheduledTasks())
         {
            ManagedObject task = mVcService.ManagedObjects.GetObject<Vmomi.Scheduler.ScheduledTask>(info.ScheduledTask.Id);
            result.Add(new KeyValuePair<string, ManagedObjectReference>(info.Name, HostMoRef.Of(task)));
         }
         return result;
      }

      /// <summary>The plug-in's edit point that fits a scheduled task (it registers them named by task kind), told apart
      /// as the plug-in does: a scan or remediate task by its action's method, the download and the notification task by
      /// the names the update server's configurations give them; null for another task.</summary>
      public Extension GetEditPoint(ManagedObjectReference task)
      {
         Vmomi.Scheduler.ScheduledTaskInfo info = mManagementServer.GetScheduledTaskInfo(task.Id);
         Vmomi.Action.MethodAction action = info.Action as Vmomi.Action.MethodAction;
         string kind = null;
         if (action != null && action.Name != null)
            kind = action.Name.Name == VmomiSupport.MetaTypes.Integrity.UpdateManager.Scan.Name ? "ScanTask"
               : action.Name.Name == VmomiSupport.MetaTypes.Integrity.UpdateManager.Remediate.Name ? "RemediateTask" : null;
         else if (info.Name == ConfigName("newUpdateConfig"))
            kind = "SigUpdateTask";
         else if (info.Name == ConfigName("newNotificationConfig"))
            kind = "CheckNotificationTask";
         return kind == null ? null : GetExtensions(ExtensionPoints.ScheduledTask.EditTask).Find(e => e.Name == "com.evteto.vcIntegrity." + kind);
      }

      private string ConfigName(string property)
      {
         Integrity.NewUpdateConfigSpec config = (Integrity.NewUpdateConfigSpec)mUpdateServer.GetProperty(typeof(Integrity.VcIntegrity).FullName, mUpdateServer.RootId, property);
         return config == null ? null : config.Name;
      }

      #endregion

      #region Inventory

      /// <summary>The inventory tree for a view style: hosts and clusters (a datacenter's host folder, clusters with their
      /// hosts, resource pools, vApps and VMs) or VMs and templates (a datacenter's VM folder).</summary>
      public InventoryItem GetInventory(InventoryStyles style)
      {
         InventoryTreeNode root = mVcService.Inventory.Root;
         return root == null ? null : Item(root, "RootFolder", null, style);
      }

      private static InventoryItem Item(InventoryTreeNode node, string point, string folderPoint, InventoryStyles style)
      {
         InventoryItem item = new InventoryItem(node, point);
         AddChildren(item, node, folderPoint, style);
         return item;
      }

      private static void AddChildren(InventoryItem item, InventoryTreeNode node, string folderPoint, InventoryStyles style)
      {
         if (node is DatacenterNode)
         {
            string property = style == InventoryStyles.HostsAndClusters ? "hostFolder" : "vmFolder";
            string childPoint = style == InventoryStyles.HostsAndClusters ? "HostFolder" : "VirtualMachineFolder";
            ManagedObject folder = node.ManagedObject.InvokePropertyGet(new PropertyPath(typeof(Vmomi.Datacenter), property)) as ManagedObject;
            foreach (InventoryTreeNode child in node.Children)
            {
               if (folder != null && child.ManagedObject.Guid == folder.Guid)
               {
                  AddChildren(item, child, childPoint, style);
               }
            }
            return;
         }
         foreach (InventoryTreeNode child in node.Children)
         {
            if (child is FolderNode)
            {
               item.Children.Add(Item(child, folderPoint ?? "DatacenterFolder", folderPoint, style));
            }
            else if (child is DatacenterNode)
            {
               item.Children.Add(Item(child, "Datacenter", null, style));
            }
            else if (child is ClusterNode)
            {
               item.Children.Add(Item(child, "Cluster", null, style));
            }
            else if (child is ComputeResourceNode)
            {
               // A standalone host stands for its compute resource, with the resource pool's contents under it.
               ComputeResourceNode cr = (ComputeResourceNode)child;
               if (cr.HostSystemNode != null)
               {
                  InventoryItem host = new InventoryItem(cr.HostSystemNode, "Host");
                  if (cr.RootResourcePool != null)
                  {
                     AddChildren(host, cr.RootResourcePool, null, style);
                  }
                  item.Children.Add(host);
               }
            }
            else if (child is HostSystemNode)
            {
               item.Children.Add(Item(child, "Host", null, style));
            }
            else if (child is VirtualAppNode)
            {
               item.Children.Add(Item(child, "VirtualApp", null, style));
            }
            else if (child is ResourcePoolNode)
            {
               if (node is ComputeResourceNode)
               {
                  // The root resource pool of a cluster is not shown: its contents are the cluster's.
                  AddChildren(item, child, null, style);
               }
               else
               {
                  item.Children.Add(Item(child, null, null, style));
               }
            }
            else if (child is VirtualMachineNode)
            {
               bool template = ((VirtualMachineNode)child).IsTemplate;
               if (!template || style != InventoryStyles.HostsAndClusters)
               {
                  item.Children.Add(new InventoryItem(child, template ? "Template" : "VirtualMachine"));
               }
            }
            else
            {
               item.Children.Add(Item(child, null, null, style));
            }
         }
      }

      #endregion

      public void Dispose()
      {
         if (mPlugin != null && !mPluginUnloaded)
         {
            try
            {
               UnloadPlugin();
            }
            catch (Exception e)
            {
               Console.Error.WriteLine("Plug-in unload failed: " + e.Message);
            }
         }
         if (mVcService != null)
         {
            mVcService.Dispose();
         }
         if (mUpdateServer != null)
         {
            mUpdateServer.Dispose();
         }
         if (mManagementServer != null)
         {
            mManagementServer.Unregister();
         }
      }
   }

   /// <summary>An object of the inventory tree as the host shows it, with the name of its extension points
   /// ("Host" for Views.Inventory.Host, Menus.Inventory.Host and Toolbars.Host; null: none).</summary>
   public class InventoryItem
   {
      public InventoryItem(InventoryTreeNode node, string point)
      {
         Node = node;
         Point = point;
         MoRef = HostMoRef.Of(node.ManagedObject);
         Children = new List<InventoryItem>();
      }

      public InventoryTreeNode Node { get; private set; }
      public string Point { get; private set; }
      public ManagedObjectReference MoRef { get; private set; }
      public List<InventoryItem> Children { get; private set; }

      public string Name
      {
         get { return Node.Name ?? Node.ManagedObject.Id; }
      }

      public string ViewPoint
      {
         get { return Point == null ? null : "Views.Inventory." + Point; }
      }

      public string MenuPoint
      {
         get { return Point == null || Point == "RootFolder" ? null : "Menus.Inventory." + Point; }
      }

      public string ToolbarPoint
      {
         get { return Point == null || Point == "RootFolder" ? null : "Toolbars." + Point; }
      }

      /// <summary>The first item (this or below) with the point, or null.</summary>
      public InventoryItem Find(string point)
      {
         if (Point == point)
         {
            return this;
         }
         foreach (InventoryItem c in Children)
         {
            InventoryItem found = c.Find(point);
            if (found != null)
            {
               return found;
            }
         }
         return null;
      }

      public override string ToString()
      {
         return Name;
      }
   }
}
