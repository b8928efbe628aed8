// Stand-in: the update server, in process and in memory. Connection set-up (content, session, time),
// dispatch of the SOAP wire names and property reads; the other parts are in the UpdateServer.*.cs files.
using System;
using System.Collections.Generic;
using System.Threading;
using Integrity;
using VirtualInfrastructure;
using VmomiSupport;

namespace StandInServers.Update
{
   /// <summary>Where the update server stands and what it reads (all from the host's settings file).</summary>
   public class UpdateServerSettings
   {
      /// <summary>SOAP URL the server is registered under, e.g. http://127.0.0.1:8084/vci/sdk.</summary>
      public string Url { get; set; }
      /// <summary>URL of the management server this update server works for.</summary>
      public string ManagementUrl { get; set; }
      /// <summary>The patch repository data file (stubs/Host/Data/repository.xml); its folder is the
      /// server's first download source.</summary>
      public string RepositoryFile { get; set; }
      /// <summary>Port of the file-upload endpoint on 127.0.0.1; 0 leaves it closed.</summary>
      public int UploadPort { get; set; }
   }

   public partial class UpdateServer : StandInServer, IDisposable
   {
      private const string RootTypeName = "Integrity.VcIntegrity";
      private const string RootIdName = "Integrity.VcIntegrity";

      private readonly object mLock = new object();
      private readonly UpdateServerSettings mSettings;
      private readonly Uri mUrl;
      private readonly string mUuid = Guid.NewGuid().ToString();
      private readonly Dictionary<string, Func<string, object[], object>> mMethods;
      private readonly List<string[]> mPendingChanges = new List<string[]>();
      private UserSession mSession;
      private int mNextId = 1;

      public UpdateServer(UpdateServerSettings settings)
      {
         mSettings = settings;
         mUrl = new Uri(settings.Url);
         mMethods = new Dictionary<string, Func<string, object[], object>>(StringComparer.Ordinal);
         AddMethod("RetrieveVcIntegrityContent", (id, a) => RetrieveContent());
         AddMethod("VcIntegrityCurrentTime", (id, a) => DateTime.Now);
         AddMethod("VciLogin", (id, a) => Login((string)a[0], (string)a[1], (string)a[2]));
         AddMethod("VciLogout", (id, a) => Logout());
         AddMethod("VciCheckSessionActive", (id, a) => mSession != null && mSession.Key == (string)a[0]);
         LoadRepository();
         AddBaselineMethods();
         AddRepositoryMethods();
         AddComplianceMethods();
         AddSettingsMethods();
         AddUploadMethods();
      }

      public UpdateServerSettings Settings
      {
         get { return mSettings; }
      }

      /// <summary>Registers the server under its URL and opens the file-upload endpoint.</summary>
      public void Start()
      {
         StandInServer.Register(mUrl, this);
         StartUploadEndpoint();
      }

      public void Dispose()
      {
         StandInServer.Unregister(mUrl);
         StopUploadEndpoint();
      }

      public override string ServerUuid
      {
         get { return mUuid; }
      }

      public override string RootType
      {
         get { return RootTypeName; }
      }

      public override string RootId
      {
         get { return RootIdName; }
      }

      private void AddMethod(string wireName, Func<string, object[], object> method)
      {
         mMethods[wireName] = method;
      }

      public override object Invoke(string moType, string moId, string wireMethod, object[] args)
      {
         Func<string, object[], object> method;
         if (!mMethods.TryGetValue(wireMethod, out method))
         {
            throw new RuntimeFault("The update server has no operation " + wireMethod + " on " + moType);
         }
         object result;
         lock (mLock)
         {
            result = method(moId, args ?? new object[0]);
         }
         RaisePendingChanges();
         return result;
      }

      public override object GetProperty(string moType, string moId, string path)
      {
         string first = path;
         string rest = null;
         int dot = path.IndexOf('.');
         if (dot >= 0)
         {
            first = path.Substring(0, dot);
            rest = path.Substring(dot + 1);
         }
         object value;
         lock (mLock)
         {
            value = ReadProperty(moType, moId, first);
         }
         return rest == null ? value : ReadPath(value, rest);
      }

      private object ReadProperty(string moType, string moId, string property)
      {
         switch (moType + "/" + property)
         {
            case "Integrity.SessionManager/locale":
               return mSession != null ? mSession.Locale : null;
            case "Integrity.SessionManager/defaultLocale":
               return "en";
            case "Integrity.SessionManager/messageLocaleList":
               return new StringArray(new string[] { "en" });
         }
         object value;
         if (ReadBaselineProperty(moType, property, out value) || ReadRepositoryProperty(moType, property, out value) ||
             ReadComplianceProperty(moType, moId, property, out value) || ReadSettingsProperty(moType, property, out value))
         {
            return value;
         }
         throw new Vmomi.Fault.NotFound("The update server object " + moType + " has no property " + property);
      }

      /// <summary>Notes a change of a manager's property (a manager's id is its type name); raised after the lock is left.</summary>
      private void Changed(string moType, string property)
      {
         Changed(moType, moType, property);
      }

      private void Changed(string moType, string moId, string property)
      {
         mPendingChanges.Add(new string[] { moType, moId, property });
      }

      private void RaisePendingChanges()
      {
         List<string[]> changes;
         lock (mLock)
         {
            changes = new List<string[]>(mPendingChanges);
            mPendingChanges.Clear();
         }
         foreach (string[] c in changes)
         {
            OnPropertyChanged(c[0], c[1], c[2]);
         }
      }

      /// <summary>Runs work on the server's state from a worker thread (tasks).</summary>
      private void InBackground(Action work)
      {
         ThreadPool.QueueUserWorkItem(delegate
         {
            lock (mLock)
            {
               work();
            }
            RaisePendingChanges();
         });
      }

      private int NextId()
      {
         return mNextId++;
      }

      #region Connection set-up

      /// <summary>The managers, each a managed object of this server. Refused while the management
      /// server this update server works for cannot be reached.</summary>
      private VcIntegrityContent RetrieveContent()
      {
         Management();
         if (mUpdateTaskId == null)
            KeepScheduleTasks();
         VcIntegrityContent content = new VcIntegrityContent();
         content.PropertyCollector = Manager<Vmomi.Core.PropertyCollector>();
         content.BaselineManager = Manager<BaselineManager>();
         content.ComplianceStatusManager = Manager<ComplianceStatusManager>();
         content.SessionManager = Manager<SessionManager>();
         content.ScheduledTaskManager = Manager<ScheduledTaskManager>();
         content.UpdateManager = Manager<UpdateManager>();
         content.OptionManager = Manager<Integrity.Option.OptionManager>();
         content.BaselineGroupManager = Manager<BaselineGroupManager>();
         content.UpgradeProductManager = Manager<UpgradeProductManager>();
         content.UpgradeReleaseManager = Manager<UpgradeReleaseManager>();
         content.VirtApplianceManager = Manager<VirtApplianceManager>();
         content.FileUploadManager = Manager<FileUploadManager>();
         content.TaskManager = Manager<VUMTaskManager>();
         content.HostUpgradeOptionManager = Manager<HostUpgradeOptionManager>();
         content.EulaManager = Manager<EulaManager>();
         Vmomi.AboutInfo about = new Vmomi.AboutInfo();
         about.Name = Integrity.Version.ProductName;
         about.Version = Integrity.Version.VersionNumber;
         about.FullName = about.Name + " " + about.Version;
         about.InstanceUuid = mUuid;
         content.About = about;
         return content;
      }

      private UserSession Login(string userName, string sessionKey, string locale)
      {
         ManagementLink vc = Management();
         if (String.IsNullOrEmpty(userName) || !vc.IsSessionActive(sessionKey, userName))
         {
            throw new RuntimeFault("Login refused: no active management server session " + sessionKey + " for " + userName);
         }
         mSession = new UserSession();
         mSession.Key = sessionKey;
         mSession.UserName = userName;
         mSession.Locale = String.IsNullOrEmpty(locale) ? "en" : locale;
         Changed(typeof(SessionManager).FullName, "locale");
         return mSession;
      }

      private object Logout()
      {
         mSession = null;
         return null;
      }

      private string UserName
      {
         get { return mSession != null ? mSession.UserName : "unknown"; }
      }

      #endregion

      #region Managed objects

      /// <summary>The one instance of a manager type (id = type name).</summary>
      private T Manager<T>() where T : ManagedObject
      {
         return NewObject<T>(typeof(T).FullName);
      }

      private T NewObject<T>(string id) where T : ManagedObject
      {
         T mo = (T)(VirtualInfrastructure.Runtime.Reflector.Instance.Create(typeof(T)) ?? Activator.CreateInstance(typeof(T), true));
         mo.Id = id;
         mo.ServerUuid = mUuid;
         return mo;
      }

      /// <summary>A fault of the bindings built with its message (their default constructors are not public).</summary>
      internal static T Fault<T>(string message) where T : Exception
      {
         return (T)Activator.CreateInstance(typeof(T), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,
                                            null, new object[] { message }, null);
      }

      /// <summary>Reads a dotted path of wire names ("info.state") below a data object.</summary>
      private static object ReadPath(object value, string path)
      {
         foreach (string name in path.Split('.'))
         {
            if (value == null)
               return null;
            System.Reflection.PropertyInfo found = null;
            foreach (System.Reflection.PropertyInfo p in value.GetType().GetProperties())
            {
               FilteredAsAttribute a = (FilteredAsAttribute)System.Attribute.GetCustomAttribute(p, typeof(FilteredAsAttribute));
               if (a != null && a.Name == name)
                  found = p;
            }
            if (found == null)
               throw new Vmomi.Fault.NotFound("No property " + name + " in " + value.GetType().Name);
            value = found.GetValue(value, null);
         }
         return value;
      }

      private static string IdOf(ManagedObject mo)
      {
         return mo == null ? null : mo.Id;
      }

      #endregion
   }
}
