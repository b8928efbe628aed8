// Stand-in: the management-server services of the outside runtime (VcService, VimServiceManager, service events) and the
// parts of VmomiSupport.Service that the object model adds (events, content, updates manager, inventory).
using System;
using System.Collections.Generic;
using System.Threading;
using VirtualInfrastructure;

namespace VmomiSupport
{
   /// <summary>What happened to a service's connection.</summary>
   public enum ServiceEventType
   {
      SESSION_RESTORED,
      SESSION_BROKEN,
      SERVER_DOWN,
      REQUEST_FAILED,
      KEEP_ALIVE_FAILED
   }

   public class ServiceEventArgs : EventArgs
   {
      public ServiceEventArgs(ServiceEventType eventType, string message, Exception error)
      {
         EventType = eventType;
         Message = message;
         Error = error;
      }

      public ServiceEventType EventType { get; private set; }
      public string Message { get; private set; }
      public Exception Error { get; private set; }
   }

   public delegate void ServiceEventHandler(ServiceEventArgs args);

   public partial class Service
   {
      private static readonly List<WeakReference> sModelServices = new List<WeakReference>();
      private static readonly Dictionary<string, KeyValuePair<Type, string[]>> sSharedObjects = new Dictionary<string, KeyValuePair<Type, string[]>>();
      private bool mJoinedModel;
      private readonly List<ServiceEventHandler> mEventListeners = new List<ServiceEventHandler>();
      private SynchronizationContext mEventContext;
      private Vmomi.ServiceInstanceContent mServiceInstanceContent;
      private UpdatesMgr mUpdatesManager;
      private InventoryData mInventory;
      private readonly CatalogManager mCatalogManager = new CatalogManager();

      /// <summary>The message catalog (texts of localizable messages).</summary>
      public CatalogManager CatalogManager
      {
         get { return mCatalogManager; }
      }

      /// <summary>
      /// Makes the management objects known to this service: an entity (or task) of a management
      /// server resolves by its guid in ManagedObjects of every service that uses the object model,
      /// as the plug-in looks entities up through the update server's service too.
      /// </summary>
      internal void JoinModel()
      {
         KeyValuePair<Type, string[]>[] shared;
         lock (sModelServices)
         {
            if (mJoinedModel)
               return;
            mJoinedModel = true;
            sModelServices.Add(new WeakReference(this));
            shared = new KeyValuePair<Type, string[]>[sSharedObjects.Count];
            sSharedObjects.Values.CopyTo(shared, 0);
         }
         foreach (KeyValuePair<Type, string[]> o in shared)
         {
            if (!ManagedObjects.Contains(ManagedObject.ToGuid(o.Value[0], VirtualInfrastructure.Runtime.SoapTypeNames.Get(o.Key), o.Value[1])))
               ManagedObjects.Bind(o.Key, o.Value[0], o.Value[1]);
         }
      }

      /// <summary>Binds a management object (type, server uuid, id) in every service of the object model.</summary>
      internal static void ShareObject(Type type, string serverUuid, string id)
      {
         string guid = ManagedObject.ToGuid(serverUuid, VirtualInfrastructure.Runtime.SoapTypeNames.Get(type), id);
         List<Service> services = new List<Service>();
         lock (sModelServices)
         {
            sSharedObjects[guid] = new KeyValuePair<Type, string[]>(type, new[] { serverUuid, id });
            sModelServices.RemoveAll(delegate(WeakReference w) { Service s = w.Target as Service; return s == null || s.IsDisposed; });
            foreach (WeakReference w in sModelServices)
            {
               Service s = w.Target as Service;
               if (s != null)
                  services.Add(s);
            }
         }
         foreach (Service s in services)
         {
            if (!s.ManagedObjects.Contains(guid))
               s.ManagedObjects.Bind(type, serverUuid, id);
         }
      }

      /// <summary>Connection events (session lost or restored, server down...), raised on the
      /// synchronization context of the first subscriber.</summary>
      public event ServiceEventHandler EventListeners
      {
         add
         {
            lock (mEventListeners)
            {
               if (mEventContext == null)
                  mEventContext = SynchronizationContext.Current;
               mEventListeners.Add(value);
            }
            JoinModel();
         }
         remove
         {
            lock (mEventListeners) { mEventListeners.Remove(value); }
         }
      }

      /// <summary>Raises a connection event to the listeners (posted to their context when there is one).</summary>
      public void RaiseServiceEvent(ServiceEventType type, string message, Exception error)
      {
         ServiceEventArgs args = new ServiceEventArgs(type, message, error);
         SynchronizationContext context;
         ServiceEventHandler[] handlers;
         lock (mEventListeners)
         {
            context = mEventContext;
            handlers = mEventListeners.ToArray();
         }
         SendOrPostCallback call = delegate
         {
            foreach (ServiceEventHandler h in handlers)
               h(args);
         };
         if (context != null && context != SynchronizationContext.Current)
            context.Post(call, null);
         else
            call(null);
      }

      /// <summary>The content of the management server, once a RetrieveContent call has returned it (null before).</summary>
      public Vmomi.ServiceInstanceContent ServiceInstanceContent
      {
         get { return mServiceInstanceContent; }
         internal set { mServiceInstanceContent = value; }
      }

      /// <summary>The property-collector filters of this service.</summary>
      public UpdatesMgr UpdatesManager
      {
         get
         {
            JoinModel();
            lock (mEventListeners)
            {
               if (mUpdatesManager == null)
                  mUpdatesManager = new UpdatesMgr(this);
               return mUpdatesManager;
            }
         }
      }

      /// <summary>
      /// The inventory tree of the management server: read on first use for a management-server
      /// service; for another service (the update server's), that of the management service in use
      /// (null when there is none).
      /// </summary>
      public InventoryData Inventory
      {
         get
         {
            if (!(this is VcService))
            {
               foreach (VcService vc in VimServiceManager.AllServices)
               {
                  if (!vc.IsDisposed && vc.Server != null)
                     return vc.Inventory;
               }
               return null;
            }
            lock (mEventListeners)
            {
               if (mInventory == null && Server != null)
               {
                  ((VcService)this).Attach();
                  mInventory = new InventoryData(this);
               }
               return mInventory;
            }
         }
      }
   }

   /// <summary>A service connected to a management server.</summary>
   public class VcService : Service
   {
      private readonly EntityDescriptionTable mEntityDescriptions = new EntityDescriptionTable();

      public VcService(ClientSpec spec)
         : base(spec)
      {
         VimServiceManager.Add(this);
      }

      /// <summary>Connects, binds the server's root object and reads the inventory, so that every
      /// entity of the server resolves in ManagedObjects.</summary>
      public new void EstablishConnection(ConnectionSpec spec)
      {
         base.EstablishConnection(spec);
         InventoryData inventory = Inventory;
      }

      private StandInServer mAttachedServer;

      /// <summary>Once connected: binds the root object and follows the objects the server announces.</summary>
      internal void Attach()
      {
         StandInServer server = Server;
         if (server == null || ReferenceEquals(server, mAttachedServer))
            return;
         mAttachedServer = server;
         JoinModel();
         ManagedObjects.Bind(typeof(Vmomi.ServiceInstance), ServerUuid, server.RootId);
         server.PropertyChanged += OnServerObjectChanged;
      }

      /// <summary>An object the server announces (a new task, a scheduled task) becomes known by its guid.</summary>
      private void OnServerObjectChanged(string moType, string moId, string property)
      {
         if (IsDisposed)
            return;
         Type type = typeof(Vmomi.ManagedEntity).Assembly.GetType(moType) ?? VirtualInfrastructure.Runtime.SoapTypeNames.Find(moType);
         if (type != null && typeof(ManagedObject).IsAssignableFrom(type))
            ShareObject(type, ServerUuid, moId);
      }

      /// <summary>Description tables of the server's entities and events.</summary>
      public EntityDescriptionTable EntityDescriptions
      {
         get { return mEntityDescriptions; }
      }

      public override void Dispose()
      {
         VimServiceManager.Remove(this);
         base.Dispose();
      }
   }

   /// <summary>Turns localizable messages (catalog key and arguments) into text.</summary>
   public class CatalogManager
   {
      private readonly Dictionary<string, string> mFormats = new Dictionary<string, string>();

      /// <summary>Adds the text of a message key; "{name}" in it stands for the argument of that name.</summary>
      public void Add(string key, string format)
      {
         lock (mFormats) { mFormats[key] = format; }
      }

      /// <summary>The message's text with its arguments filled in; without a catalog text, the key
      /// followed by the arguments.</summary>
      public string LocalizedMessageFor(string key, Vmomi.KeyAnyValueArray args)
      {
         string format;
         lock (mFormats)
         {
            if (key == null || !mFormats.TryGetValue(key, out format))
               format = null;
         }
         if (format == null)
         {
            List<string> parts = new List<string>();
            if (args != null)
            {
               foreach (Vmomi.KeyAnyValue a in args)
                  parts.Add(a.Key + "=" + a.Value);
            }
            return parts.Count == 0 ? key : key + " (" + string.Join(", ", parts.ToArray()) + ")";
         }
         if (args != null)
         {
            foreach (Vmomi.KeyAnyValue a in args)
               format = format.Replace("{" + a.Key + "}", Convert.ToString(a.Value, System.Globalization.CultureInfo.CurrentCulture));
         }
         return format;
      }
   }

   /// <summary>Lookups in the description tables of a management server.</summary>
   public class EntityDescriptionTable
   {
      /// <summary>The event category named by a category key ("info", "warning"...), or null for an unknown one.</summary>
      public Vmomi.Event.EventDescription.EventCategory? GetEventCategory(string category)
      {
         Vmomi.Event.EventDescription.EventCategory result;
         if (!string.IsNullOrEmpty(category) && Enum.TryParse(category, true, out result))
            return result;
         return null;
      }
   }

   /// <summary>The management-server services of this process.</summary>
   public static class VimServiceManager
   {
      private static readonly List<VcService> sServices = new List<VcService>();

      public static IEnumerable<VcService> AllServices
      {
         get { lock (sServices) { return sServices.ToArray(); } }
      }

      internal static void Add(VcService service)
      {
         lock (sServices) { sServices.Add(service); }
      }

      internal static void Remove(VcService service)
      {
         lock (sServices) { sServices.Remove(service); }
      }
   }
}

namespace VirtualInfrastructure
{
   public static partial class ServiceManager
   {
      /// <summary>A service for a management server (listed in VimServiceManager.AllServices until disposed).</summary>
      public static VmomiSupport.VcService NewVcService(ClientSpec spec)
      {
         return new VmomiSupport.VcService(spec);
      }
   }
}
