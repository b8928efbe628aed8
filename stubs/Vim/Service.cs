// Stand-in: the outside runtime's connection shell (client/connection specs, service manager, service).
// A service connects to the in-process stand-in server registered for its URL (see StandInServer.cs).
using System;
using System.Collections.Generic;
using VirtualInfrastructure.Soap;
using VirtualInfrastructure.Utils;

namespace VirtualInfrastructure
{
   /// <summary>Settings a client gives when it creates a service.</summary>
   public interface ClientSpec
   {
      CommandLine CommandLineOptions { get; set; }
      string InformalServerName { get; set; }
      Logger Log { get; set; }
      string ProductName { get; set; }
      ISoapServiceInfo SoapServiceInfo { get; set; }
      string VersionNumber { get; set; }
   }

   /// <summary>Read-only view of a ClientSpec.</summary>
   public interface ReadonlyClientSpec
   {
      CommandLine CommandLineOptions { get; }
      string InformalServerName { get; }
      Logger Log { get; }
      string ProductName { get; }
      ISoapServiceInfo SoapServiceInfo { get; }
      string VersionNumber { get; }
   }

   /// <summary>Where to connect.</summary>
   public class ConnectionSpec
   {
      public Uri Url { get; set; }
      public System.Net.Cookie Cookie { get; set; }
   }

   /// <summary>Plain ClientSpec that ServiceManager.NewClientSpec hands out.</summary>
   public class DefaultClientSpec : ClientSpec, ReadonlyClientSpec
   {
      public CommandLine CommandLineOptions { get; set; }
      public string InformalServerName { get; set; }
      public Logger Log { get; set; }
      public string ProductName { get; set; }
      public ISoapServiceInfo SoapServiceInfo { get; set; }
      public string VersionNumber { get; set; }
   }

   /// <summary>Makes specs and services.</summary>
   public static partial class ServiceManager
   {
      public static ConnectionSpec NewConnectionSpec()
      {
         return new ConnectionSpec();
      }

      public static ClientSpec NewClientSpec()
      {
         return new DefaultClientSpec();
      }

      /// <summary>A service for an extension server whose bindings the spec's SoapServiceInfo names.</summary>
      public static VmomiSupport.Service NewExtensionService(ClientSpec spec)
      {
         return new VmomiSupport.Service(spec);
      }
   }
}

namespace VmomiSupport
{
   using VirtualInfrastructure;
   using VirtualInfrastructure.Runtime;

   /// <summary>
   /// A connection to one server: the SOAP maps of its bindings, the managed objects it has handed
   /// out (one instance per object) and the stand-in server that runs the calls.
   /// </summary>
   public partial class Service : IDisposable
   {
      private readonly ClientSpec mClientSpec;
      private readonly SoapMethodMap mMethodMap = new SoapMethodMap();
      private readonly SoapNameMap mNameMap = new SoapNameMap();
      private readonly ManagedObjectTable mManagedObjects;
      private ConnectionSpec mConnectionInfo;
      private StandInServer mServer;
      private bool mDisposed;
      private int mDefaultTimeoutSecs = 120;

      public Service(ClientSpec spec)
      {
         mClientSpec = spec;
         mManagedObjects = new ManagedObjectTable(this);
         if (spec != null && spec.SoapServiceInfo != null && spec.SoapServiceInfo.VmodlAssembly != null)
         {
            SoapMaps.Fill(spec.SoapServiceInfo.VmodlAssembly, mNameMap, mMethodMap);
            Reflector.Instance.Load(spec.SoapServiceInfo.VmodlAssembly);
         }
      }

      public ClientSpec ClientSpec
      {
         get { return mClientSpec; }
      }

      public int DefaultTimeoutSecs
      {
         get { return mDefaultTimeoutSecs; }
         set { mDefaultTimeoutSecs = value; }
      }

      public ConnectionSpec ConnectionInfo
      {
         get { return mConnectionInfo; }
      }

      /// <summary>The stand-in server this service is connected to (null before EstablishConnection).</summary>
      public StandInServer Server
      {
         get { return mServer; }
      }

      public string ServerUuid
      {
         get { return mServer == null ? null : mServer.ServerUuid; }
      }

      /// <summary>The host part of the URL the service is connected to.</summary>
      public string InstanceName
      {
         get { return mConnectionInfo == null || mConnectionInfo.Url == null ? null : mConnectionInfo.Url.Host; }
      }

      public bool Connected
      {
         get { return mServer != null && !mDisposed; }
      }

      public bool IsDisposed
      {
         get { return mDisposed; }
      }

      public SoapMethodMap MethodMap
      {
         get { return mMethodMap; }
      }

      public SoapNameMap NameMap
      {
         get { return mNameMap; }
      }

      public ManagedObjectTable ManagedObjects
      {
         get { return mManagedObjects; }
      }

      /// <summary>Connects to the server registered for spec.Url; throws a WebException when nothing answers there.</summary>
      public void EstablishConnection(ConnectionSpec spec)
      {
         if (mDisposed)
            throw new ObjectDisposedException(GetType().Name);
         if (spec == null || spec.Url == null)
            throw new ArgumentNullException("spec");
         // As over HTTP, nothing is sent before the first call: where no server answers at the URL,
         // that call fails (Dispatcher), not the connection set-up.
         mConnectionInfo = spec;
         mServer = StandInServer.Find(spec.Url);
      }

      private Diagnostics mDiagnostics;

      /// <summary>The debug checks of this connection.</summary>
      public Diagnostics VIDebug
      {
         get { return mDiagnostics ?? (mDiagnostics = new Diagnostics(InstanceName ?? "service")); }
      }

      private System.Threading.Timer mKeepAlive;
      private bool mServerDown;

      /// <summary>How often StartServerKeepAlive calls its callback (read at each call).</summary>
      public static int KeepAliveIntervalSecs = 300;

      /// <summary>How often the keep-alive looks for the server again once it is down.</summary>
      public static int ReconnectIntervalSecs = 1;

      /// <summary>
      /// Reaches the server registered for the URL now, as a real connection only reaches a server
      /// that listens: with none there the call fails with a WebException (ConnectFailure) and, the
      /// first time, SERVER_DOWN is raised and the keep-alive looks for the server again in
      /// ReconnectIntervalSecs.
      /// </summary>
      internal void Reach()
      {
         StandInServer server = StandInServer.Find(mConnectionInfo.Url);
         if (server == null)
         {
            System.Net.WebException e = new System.Net.WebException("Unable to connect to the remote server " + mConnectionInfo.Url, System.Net.WebExceptionStatus.ConnectFailure);
            if (SetServerDown(true))
            {
               mKeepAlive?.Change(ReconnectIntervalSecs * 1000, System.Threading.Timeout.Infinite);
               RaiseServiceEvent(ServiceEventType.SERVER_DOWN, e.Message, e);
            }
            throw e;
         }
         mServer = server;
      }

      /// <summary>Sets the down flag; true when it changed.</summary>
      private bool SetServerDown(bool down)
      {
         lock (mManagedObjects)
         {
            if (mServerDown == down)
               return false;
            mServerDown = down;
            return true;
         }
      }

      /// <summary>Calls keepAlive periodically (on a worker thread) while the service lives; a
      /// failing call raises KEEP_ALIVE_FAILED. While the server is down it looks for a server at
      /// the URL every ReconnectIntervalSecs and raises SESSION_RESTORED once one is there again.</summary>
      public void StartServerKeepAlive(Action keepAlive)
      {
         StopServerKeepAlive();
         System.Threading.Timer timer = null;
         timer = new System.Threading.Timer(delegate
         {
            if (mDisposed || !ReferenceEquals(timer, mKeepAlive))
               return;
            if (mServerDown && mConnectionInfo != null && StandInServer.Find(mConnectionInfo.Url) != null && SetServerDown(false))
               RaiseServiceEvent(ServiceEventType.SESSION_RESTORED, "Connection to " + mConnectionInfo.Url + " restored.", null);
            if (!mServerDown)
            {
               try
               {
                  keepAlive();
               }
               catch (Exception e)
               {
                  VirtualInfrastructure.Utils.Log.Trace(e);
                  RaiseServiceEvent(ServiceEventType.KEEP_ALIVE_FAILED, e.Message, e);
               }
            }
            try
            {
               timer.Change((mServerDown ? ReconnectIntervalSecs : KeepAliveIntervalSecs) * 1000, System.Threading.Timeout.Infinite);
            }
            catch (ObjectDisposedException)
            {
            }
         }, null, System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
         mKeepAlive = timer;
         timer.Change(KeepAliveIntervalSecs * 1000, System.Threading.Timeout.Infinite);
      }

      public void StopServerKeepAlive()
      {
         if (mKeepAlive != null)
         {
            mKeepAlive.Dispose();
            mKeepAlive = null;
         }
      }

      public virtual void Dispose()
      {
         if (mDisposed)
            return;
         mDisposed = true;
         StopServerKeepAlive();
         mManagedObjects.Clear();
      }

      /// <summary>The managed objects of this service, one instance per (server, type, id).</summary>
      public class ManagedObjectTable
      {
         private readonly Service mService;
         private readonly Dictionary<string, ManagedObject> mObjects = new Dictionary<string, ManagedObject>();

         internal ManagedObjectTable(Service service)
         {
            mService = service;
         }

         /// <summary>The object of type T with this id on the connected server.</summary>
         public T GetObject<T>(string id) where T : ManagedObject
         {
            return (T)GetObject(typeof(T), id);
         }

         public ManagedObject GetObject(Type type, string id)
         {
            return Bind(type, mService.ServerUuid, id);
         }

         /// <summary>The object with this guid (ManagedObject.ToGuid); throws when the service has not seen it.</summary>
         public ManagedObject this[string guid]
         {
            get
            {
               lock (mObjects)
               {
                  ManagedObject mo;
                  if (!mObjects.TryGetValue(guid, out mo))
                     throw new KeyNotFoundException("Unknown managed object " + guid);
                  return mo;
               }
            }
         }

         public bool Contains(string guid)
         {
            lock (mObjects) { return mObjects.ContainsKey(guid); }
         }

         /// <summary>The one instance for (type, server, id), made and bound to this service on first use.</summary>
         public ManagedObject Bind(Type type, string serverUuid, string id)
         {
            string guid = ManagedObject.ToGuid(serverUuid, SoapTypeNames.Get(type), id);
            lock (mObjects)
            {
               ManagedObject mo;
               if (mObjects.TryGetValue(guid, out mo) && type.IsInstanceOfType(mo))
                  return mo;
               mo = (ManagedObject)(Reflector.Instance.Create(type) ?? Activator.CreateInstance(type, true));
               mo.Id = id;
               mo.ServerUuid = serverUuid;
               mo.Service = mService;
               mObjects[guid] = mo;
               return mo;
            }
         }

         internal void Clear()
         {
            lock (mObjects) { mObjects.Clear(); }
         }
      }
   }
}
