// Stand-in: the management server (inventory, session, privileges, extension registry, events, tasks, scheduled
// tasks, container views), in process and in memory, reached through the stand-in runtime (VmomiSupport.StandInServer).
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using VirtualInfrastructure;
using VirtualInfrastructure.Runtime;
using VmomiSupport;
using Vmomi;
using Vmomi.Event;
using Vmomi.Scheduler;

namespace StandInServers.Management
{
   /// <summary>
   /// The management-server stand-in. Clients reach it through a service connected to its URL
   /// (Register); the update-server stand-in calls its public methods to read the inventory and to
   /// post tasks and events.
   /// </summary>
   public class ManagementServer : StandInServer
   {
      public const string IntegrityExtensionKey = "com.evteto.vcIntegrity";

      private const string ServiceInstanceId = "ServiceInstance";
      private const string PropertyCollectorId = "propertyCollector";
      private const string ViewManagerId = "ViewManager";
      private const string EventManagerId = "EventManager";
      private const string ExtensionManagerId = "ExtensionManager";
      private const string ScheduledTaskManagerId = "ScheduledTaskManager";
      private const int DefaultLatestPageSize = 10;

      private readonly object mLock = new object();
      private readonly ManagementServerSettings mSettings;
      private readonly Dictionary<string, EntityRecord> mEntities;
      private readonly string mRootFolderId;
      private readonly Dictionary<string, TaskInfo> mTasks = new Dictionary<string, TaskInfo>();
      private readonly Dictionary<string, Action> mCancelHandlers = new Dictionary<string, Action>();
      private readonly List<Event> mEvents = new List<Event>();
      private readonly Dictionary<string, CollectorState> mCollectors = new Dictionary<string, CollectorState>();
      private readonly Dictionary<string, ViewState> mViews = new Dictionary<string, ViewState>();
      private readonly Dictionary<string, ScheduledTaskInfo> mScheduledTasks = new Dictionary<string, ScheduledTaskInfo>();
      private readonly DateTime mStartTime = DateTime.Now;
      /// <summary>
      /// One key for the server's whole life, so every client shares a single session, whereas the
      /// real server creates a separate session for each login.
      /// </summary>
      private readonly string mSessionKey = Guid.NewGuid().ToString();
      private int mNextId;
      private int mNextEventKey;
      private int mNextChainId;

      public ManagementServer(ManagementServerSettings settings)
      {
         if (settings == null)
            throw new ArgumentNullException("settings");
         if (settings.Url == null || string.IsNullOrEmpty(settings.ServerUuid) || string.IsNullOrEmpty(settings.DataFile))
            throw new ArgumentException("The management server needs a URL, a server uuid and an inventory data file.");
         mSettings = settings;
         mEntities = InventoryFile.Load(settings.DataFile, out mRootFolderId);
      }

      #region Identity, session and privileges

      public override string ServerUuid
      {
         get { return mSettings.ServerUuid; }
      }

      public override string RootType
      {
         get { return typeof(ServiceInstance).FullName; }
      }

      public override string RootId
      {
         get { return ServiceInstanceId; }
      }

      public Uri Url
      {
         get { return mSettings.Url; }
      }

      /// <summary>Makes the server reachable at its URL.</summary>
      public void Register()
      {
         StandInServer.Register(mSettings.Url, this);
      }

      public void Unregister()
      {
         StandInServer.Unregister(mSettings.Url);
      }

      /// <summary>The user of the session.</summary>
      public string UserName
      {
         get { return mSettings.UserName; }
      }

      /// <summary>The key of the user's session (the update server's login presents it).</summary>
      public string SessionKey
      {
         get { return mSessionKey; }
      }

      /// <summary>The session cookie a client presents to reuse the session.</summary>
      public System.Net.Cookie SessionCookie
      {
         get { return new System.Net.Cookie("mgmt_session", mSessionKey, "/", mSettings.Url.Host); }
      }

      public bool IsSessionValid(string sessionKey)
      {
         return sessionKey == mSessionKey;
      }

      /// <summary>True when the key is the session's and the user its user (what a login on the update server checks).</summary>
      public bool IsSessionActive(string sessionKey, string userName)
      {
         return IsSessionValid(sessionKey) && string.Equals(userName, mSettings.UserName, StringComparison.OrdinalIgnoreCase);
      }

      /// <summary>True unless the settings withhold the privilege (the same on every entity).</summary>
      public bool IsPrivilegeGranted(string entityId, string privilegeId)
      {
         // entityId goes unused, so a withheld privilege is missing on every entity at once,
         // whereas the real server answers from the permissions that apply to the entity asked
         // about.
         return mSettings.WithheldPrivileges == null || !mSettings.WithheldPrivileges.Contains(privilegeId);
      }

      #endregion

      #region Inventory (for the update server and the host)

      public string RootFolderId
      {
         get { return mRootFolderId; }
      }

      /// <summary>A copy of the entity's record, or null.</summary>
      public EntityRecord GetEntity(string id)
      {
         lock (mLock)
         {
            EntityRecord e;
            return id != null && mEntities.TryGetValue(id, out e) ? Copy(e) : null;
         }
      }

      /// <summary>Copies of all entity records.</summary>
      public IList<EntityRecord> GetEntities()
      {
         lock (mLock)
         {
            List<EntityRecord> list = new List<EntityRecord>();
            foreach (EntityRecord e in mEntities.Values)
               list.Add(Copy(e));
            return list;
         }
      }

      /// <summary>The ids of the entities directly below id in the inventory (folders' children, a
      /// datacenter's folders, a compute resource's hosts and pool, a pool's pools, vApps and VMs).</summary>
      public IList<string> GetChildren(string id)
      {
         lock (mLock) { return ChildrenOf(id); }
      }

      /// <summary>The ids of every entity below id (each once).</summary>
      public IList<string> GetDescendants(string id)
      {
         lock (mLock)
         {
            List<string> result = new List<string>();
            HashSet<string> seen = new HashSet<string>();
            Queue<string> queue = new Queue<string>(ChildrenOf(id));
            while (queue.Count > 0)
            {
               string c = queue.Dequeue();
               if (!seen.Add(c))
                  continue;
               result.Add(c);
               foreach (string cc in ChildrenOf(c))
                  queue.Enqueue(cc);
            }
            return result;
         }
      }

      /// <summary>The updates installed on a host or VM (what a scan compares with the baselines).</summary>
      public IList<string> GetInstalledUpdates(string entityId)
      {
         lock (mLock) { return new List<string>(Entity(entityId).InstalledUpdates); }
      }

      /// <summary>Records updates as installed on a host or VM (after remediation).</summary>
      public void AddInstalledUpdates(string entityId, IEnumerable<string> updateIds)
      {
         lock (mLock)
         {
            EntityRecord e = Entity(entityId);
            foreach (string u in updateIds)
            {
               if (!e.InstalledUpdates.Contains(u))
                  e.InstalledUpdates.Add(u);
            }
         }
      }

      /// <summary>Changes an entity's record (power state, versions...) and tells the watchers.</summary>
      public void UpdateEntity(string entityId, Action<EntityRecord> change)
      {
         EntityRecord e;
         lock (mLock)
         {
            e = Entity(entityId);
            change(e);
         }
         string type = ClrType(e).FullName;
         foreach (string property in new[] { "name", "overallStatus", "runtime", "config", "summary" })
            OnPropertyChanged(type, entityId, property);
      }

      /// <summary>A reference to the entity (its model type, id and this server's uuid), as methods return them.</summary>
      public ManagedEntity GetEntityObject(string id)
      {
         lock (mLock) { return EntityObject(Entity(id)); }
      }

      #endregion

      #region Tasks and events (for the update server)

      /// <summary>
      /// Creates a queued task on an entity and posts its task event. onCancel (may be null) runs when
      /// a client cancels it.
      /// </summary>
      public Task CreateTask(string descriptionId, string entityId, bool cancelable, Action onCancel)
      {
         TaskInfo info;
         string id;
         lock (mLock)
         {
            id = "task-" + (++mNextId);
            info = new TaskInfo();
            info.Key = id;
            info.Task = Mo<Task>(id);
            info.DescriptionId = descriptionId;
            info.Name = descriptionId;
            if (entityId != null)
            {
               EntityRecord e = Entity(entityId);
               info.Entity = EntityObject(e);
               info.EntityName = e.Name;
            }
            info.State_ = TaskInfo.State.queued;
            info.Cancelable = cancelable;
            info.QueueTime = DateTime.Now;
            info.EventChainId = ++mNextChainId;
            info.UserName = mSettings.UserName;
            mTasks.Add(id, info);
            if (onCancel != null)
               mCancelHandlers.Add(id, onCancel);

            TaskEvent te = new TaskEvent();
            te.Info = (TaskInfo)Marshaller.ToServer(info);
            te.ChainId = info.EventChainId;
            te.FullFormattedMessage = "Task: " + descriptionId;
            AddEvent(te, entityId);
         }
         OnPropertyChanged(typeof(Task).FullName, id, "info");
         RaiseEventsChanged();
         return Mo<Task>(id);
      }

      /// <summary>Marks a task running with the given progress (0-100).</summary>
      public void UpdateTaskProgress(string taskId, int progress)
      {
         lock (mLock)
         {
            TaskInfo info = TaskOf(taskId);
            if (info.State_ == TaskInfo.State.queued)
            {
               info.State_ = TaskInfo.State.running;
               info.StartTime = DateTime.Now;
            }
            info.Progress = progress;
         }
         OnPropertyChanged(typeof(Task).FullName, taskId, "info");
      }

      /// <summary>Ends a task: success with result, or error with the fault.</summary>
      public void CompleteTask(string taskId, object result, Exception error)
      {
         lock (mLock)
         {
            TaskInfo info = TaskOf(taskId);
            if (info.StartTime == null)
               info.StartTime = DateTime.Now;
            info.CompleteTime = DateTime.Now;
            info.Result = result;
            info.Error = error;
            info.State_ = error == null ? TaskInfo.State.success : TaskInfo.State.error;
            if (error == null)
               info.Progress = 100;
            mCancelHandlers.Remove(taskId);
         }
         OnPropertyChanged(typeof(Task).FullName, taskId, "info");
      }

      /// <summary>A copy of the task's info.</summary>
      public TaskInfo GetTaskInfo(string taskId)
      {
         lock (mLock) { return (TaskInfo)Marshaller.ToServer(TaskOf(taskId)); }
      }

      public bool IsTaskCancelled(string taskId)
      {
         lock (mLock) { return TaskOf(taskId).Cancelled; }
      }

      /// <summary>Posts an event about an entity (entityId may be null); fills key, time, user and the entity arguments.</summary>
      public void PostEvent(Event e, string entityId)
      {
         lock (mLock)
         {
            AddEvent(e, entityId);
         }
         RaiseEventsChanged();
      }

      /// <summary>Posts an extension's event (type id such as "com.evteto.vcIntegrity.ScanComplete").</summary>
      public ExtendedEvent PostExtendedEvent(string eventTypeId, string entityId, string message)
      {
         ExtendedEvent e = new ExtendedEvent();
         e.EventTypeId = eventTypeId;
         e.FullFormattedMessage = message;
         lock (mLock)
         {
            if (entityId != null)
               e.ManagedObject = EntityObject(Entity(entityId));
            AddEvent(e, entityId);
         }
         RaiseEventsChanged();
         return e;
      }

      #endregion

      #region Scheduled tasks (for the update server)

      /// <summary>Creates a scheduled task on an entity; it holds the spec's method action.</summary>
      public ScheduledTask CreateScheduledTask(string entityId, ScheduledTaskSpec spec)
      {
         if (spec == null)
            throw new ArgumentNullException("spec");
         string id;
         lock (mLock)
         {
            EntityRecord e = entityId == null ? null : Entity(entityId);
            foreach (ScheduledTaskInfo existing in mScheduledTasks.Values)
            {
               // A name already in use throws InvalidOperationException here, where the real
               // server's CreateScheduledTask reports a DuplicateName fault.
               if (existing.Name == spec.Name)
                  throw new InvalidOperationException("A scheduled task named " + spec.Name + " exists already.");
            }
            id = "schedule-" + (++mNextId);
            ScheduledTaskInfo info = new ScheduledTaskInfo();
            info.ScheduledTask = Mo<ScheduledTask>(id);
            info.Entity = e == null ? null : EntityObject(e);
            info.State = TaskInfo.State.queued;
            Apply(info, spec);
            mScheduledTasks.Add(id, info);

            ScheduledTaskEvent ev = new ScheduledTaskEvent();
            ev.FullFormattedMessage = "Created scheduled task " + spec.Name;
            if (e != null)
            {
               ev.Entity = new ManagedEntityEventArgument();
               ev.Entity.Entity = EntityObject(e);
               ev.Entity.Name = e.Name;
            }
            AddEvent(ev, entityId);
         }
         OnPropertyChanged(typeof(ScheduledTask).FullName, id, "info");
         RaiseEventsChanged();
         return Mo<ScheduledTask>(id);
      }

      public void ReconfigureScheduledTask(string scheduledTaskId, ScheduledTaskSpec spec)
      {
         if (spec == null)
            throw new ArgumentNullException("spec");
         lock (mLock)
         {
            Apply(ScheduledTaskOf(scheduledTaskId), spec);
         }
         OnPropertyChanged(typeof(ScheduledTask).FullName, scheduledTaskId, "info");
      }

      /// <summary>A copy of the scheduled task's info.</summary>
      public ScheduledTaskInfo GetScheduledTaskInfo(string scheduledTaskId)
      {
         lock (mLock) { return (ScheduledTaskInfo)Marshaller.ToServer(ScheduledTaskOf(scheduledTaskId)); }
      }

      /// <summary>Copies of the infos of all scheduled tasks.</summary>
      public IList<ScheduledTaskInfo> GetScheduledTasks()
      {
         lock (mLock)
         {
            List<ScheduledTaskInfo> list = new List<ScheduledTaskInfo>();
            foreach (ScheduledTaskInfo i in mScheduledTasks.Values)
               list.Add((ScheduledTaskInfo)Marshaller.ToServer(i));
            return list;
         }
      }

      public void RemoveScheduledTask(string scheduledTaskId)
      {
         lock (mLock)
         {
            ScheduledTaskOf(scheduledTaskId);
            mScheduledTasks.Remove(scheduledTaskId);
         }
         OnPropertyChanged(typeof(ScheduledTask).FullName, scheduledTaskId, "info");
      }

      /// <summary>The scheduled tasks on the entity or below it; tasks on no entity count as on the root folder.</summary>
      private ScheduledTaskArray RetrieveEntityScheduledTask(ManagedEntity entity)
      {
         lock (mLock)
         {
            string scope = entity == null ? mRootFolderId : entity.Id;
            Entity(scope);
            ScheduledTaskArray result = new ScheduledTaskArray();
            foreach (KeyValuePair<string, ScheduledTaskInfo> e in mScheduledTasks)
            {
               string on = e.Value.Entity == null ? mRootFolderId : e.Value.Entity.Id;
               bool below = on == scope;
               EntityRecord r;
               for (string p = mEntities.TryGetValue(on, out r) ? r.ParentId : null; p != null && !below; p = mEntities.TryGetValue(p, out r) ? r.ParentId : null)
                  below = p == scope;
               if (below)
                  result.Append(Mo<ScheduledTask>(e.Key));
            }
            return result;
         }
      }

      private void Apply(ScheduledTaskInfo info, ScheduledTaskSpec spec)
      {
         info.Name = spec.Name;
         info.Description = spec.Description;
         info.Enabled = spec.Enabled;
         info.Scheduler = spec.Scheduler;
         info.Action = WireAction(spec.Action);
         info.Notification = spec.Notification;
         info.LastModifiedTime = DateTime.Now;
         info.LastModifiedUser = mSettings.UserName;
         info.NextRunTime = spec.Enabled ? NextRun(spec.Scheduler, DateTime.Now) : null;
      }

      /// <summary>A method action as the wire gives it back: an argument of type anyType that holds references
      /// comes back as a plain reference array (ArrayOfManagedObjectReference), whatever array the caller sent; one that
      /// holds an empty reference is refused.</summary>
      private static Vmomi.Action.Action WireAction(Vmomi.Action.Action action)
      {
         Vmomi.Action.MethodAction method = action as Vmomi.Action.MethodAction;
         if (method == null || method.Argument == null)
            return action;
         Vmomi.Action.MethodAction copy = new Vmomi.Action.MethodAction();
         copy.Name = method.Name;
         copy.Argument = new Vmomi.Action.MethodActionArgumentArray();
         foreach (Vmomi.Action.MethodActionArgument argument in method.Argument)
         {
            Vmomi.Action.MethodActionArgument wire = new Vmomi.Action.MethodActionArgument();
            ArrayObject array = argument.Value as ArrayObject;
            bool references = array != null && !(array is ManagedObjectArray) && array.Count > 0;
            if (references)
            {
               foreach (object item in array)
               {
                  if (item == null)
                     throw new RuntimeFault("An argument of the task's action holds no object.");
                  references &= item is ManagedObject;
               }
            }
            wire.Value = references ? new ManagedObjectArray(array) : argument.Value;
            copy.Argument.Append(wire);
         }
         return copy;
      }

      /// <summary>When a schedule next runs after now (null when it will not run again).</summary>
      private DateTime? NextRun(TaskScheduler scheduler, DateTime now)
      {
         if (scheduler == null)
            return null;
         if (scheduler.ActiveTime != null && scheduler.ActiveTime > now)
            now = scheduler.ActiveTime.Value;
         DateTime? next = null;
         if (scheduler is OnceTaskScheduler)
         {
            DateTime? at = ((OnceTaskScheduler)scheduler).RunAt;
            next = at != null && at > now ? at : null;
         }
         else if (scheduler is AfterStartupTaskScheduler)
         {
            DateTime at = mStartTime.AddMinutes(((AfterStartupTaskScheduler)scheduler).Minute);
            next = at > now ? at : (DateTime?)null;
         }
         else if (scheduler is HourlyTaskScheduler)
         {
            HourlyTaskScheduler h = (HourlyTaskScheduler)scheduler;
            int interval = Math.Max(1, h.Interval);
            DateTime start = new DateTime(now.Year, now.Month, now.Day, now.Hour, 0, 0).AddMinutes(h.Minute);
            if (scheduler is MonthlyByDayTaskScheduler)
            {
               MonthlyByDayTaskScheduler m = (MonthlyByDayTaskScheduler)scheduler;
               DateTime c = new DateTime(now.Year, now.Month, 1, m.Hour, m.Minute, 0);
               c = c.AddDays(Math.Min(Math.Max(m.Day, 1), DateTime.DaysInMonth(c.Year, c.Month)) - 1);
               while (c <= now)
               {
                  DateTime first = new DateTime(c.Year, c.Month, 1, m.Hour, m.Minute, 0).AddMonths(interval);
                  c = first.AddDays(Math.Min(Math.Max(m.Day, 1), DateTime.DaysInMonth(first.Year, first.Month)) - 1);
               }
               next = c;
            }
            else if (scheduler is WeeklyTaskScheduler)
            {
               WeeklyTaskScheduler w = (WeeklyTaskScheduler)scheduler;
               bool[] days = { w.Sunday, w.Monday, w.Tuesday, w.Wednesday, w.Thursday, w.Friday, w.Saturday };
               DateTime c = now.Date.AddHours(w.Hour).AddMinutes(w.Minute);
               for (int i = 0; i < 7 * interval + 7 && next == null; i++, c = c.AddDays(1))
               {
                  if (c > now && days[(int)c.DayOfWeek])
                     next = c;
               }
            }
            else if (scheduler is DailyTaskScheduler)
            {
               DailyTaskScheduler d = (DailyTaskScheduler)scheduler;
               DateTime c = now.Date.AddHours(d.Hour).AddMinutes(d.Minute);
               next = c > now ? c : c.AddDays(interval);
            }
            else
            {
               next = start > now ? start : start.AddHours(interval);
            }
         }
         if (next != null && scheduler.ExpireTime != null && next > scheduler.ExpireTime)
            return null;
         return next;
      }

      #endregion

      #region StandInServer

      public override object Invoke(string moType, string moId, string wireMethod, object[] args)
      {
         args = args ?? new object[0];
         // Only the wire methods listed below are answered; any other one, such as
         // DestroyCollector, DestroyView or RemoveScheduledTask, which the real server carries
         // out, ends in a RuntimeFault here.
         switch (wireMethod)
         {
            case "RetrieveContent":
               Require(moId == ServiceInstanceId, moType, moId);
               return Content();
            case "CurrentTime":
               Require(moId == ServiceInstanceId, moType, moId);
               return DateTime.Now;
            case "FindExtension":
               Require(moId == ExtensionManagerId, moType, moId);
               return FindExtension((string)args[0]);
            case "CreateCollector":
               Require(moId == EventManagerId, moType, moId);
               return CreateCollector((EventFilterSpec)args[0]);
            case "SetLatestPageSize":
               lock (mLock)
               {
                  CollectorState c = CollectorOf(moType, moId);
                  c.PageSize = Math.Max(1, Convert.ToInt32(args[0]));
               }
               OnPropertyChanged(typeof(EventHistoryCollector).FullName, moId, "latestPage");
               return null;
            case "CreateContainerView":
               Require(moId == ViewManagerId, moType, moId);
               return CreateContainerView((ManagedEntity)args[0], (TypeArray)args[1], Convert.ToBoolean(args[2]));
            case "RetrieveEntityScheduledTask":
               Require(moId == ScheduledTaskManagerId, moType, moId);
               return RetrieveEntityScheduledTask((ManagedEntity)args[0]);
            case "Cancel":
               CancelTask(moType, moId);
               return null;
            default:
               throw new RuntimeFault("The management server has no method " + wireMethod + " on " + moType + " " + moId + ".");
         }
      }

      public override object GetProperty(string moType, string moId, string path)
      {
         if (string.IsNullOrEmpty(path))
            throw new ArgumentException("Empty property path.");
         string[] segments = path.Split('.');
         string top = segments[0];
         string topKey = null;
         int bracket = top.IndexOf('[');
         if (bracket >= 0)
         {
            topKey = top.Substring(bracket);
            top = top.Substring(0, bracket);
         }
         object value;
         lock (mLock)
         {
            value = TopProperty(moType, moId, top);
            value = Navigate(value, topKey, segments, 1);
            // A copy taken under the lock: the server's own state may change once it is released.
            value = Marshaller.ToServer(value);
         }
         return value;
      }

      #endregion

      #region Objects and their properties

      private object TopProperty(string moType, string moId, string property)
      {
         if (moId == ServiceInstanceId)
         {
            if (property == "content")
               return Content();
            if (property == "serverClock")
               return DateTime.Now;
            throw NoProperty(moType, property);
         }
         EntityRecord e;
         if (mEntities.TryGetValue(moId, out e))
            return EntityProperty(e, property);
         TaskInfo task;
         if (mTasks.TryGetValue(moId, out task))
         {
            if (property == "info")
               return task;
            throw NoProperty(moType, property);
         }
         CollectorState collector;
         if (mCollectors.TryGetValue(moId, out collector))
         {
            if (property == "latestPage")
               return LatestPage(collector);
            if (property == "filter")
               return collector.Filter;
            throw NoProperty(moType, property);
         }
         ViewState view;
         if (mViews.TryGetValue(moId, out view))
         {
            if (property == "view")
               return ViewContents(view);
            throw NoProperty(moType, property);
         }
         ScheduledTaskInfo scheduled;
         if (mScheduledTasks.TryGetValue(moId, out scheduled))
         {
            if (property == "info")
               return scheduled;
            throw NoProperty(moType, property);
         }
         throw NotFound(moType, moId);
      }

      private object EntityProperty(EntityRecord e, string property)
      {
         switch (property)
         {
            case "name":
               return e.Name;
            case "overallStatus":
               return e.OverallStatus;
            case "parent":
               string parentId = e.Type == "VirtualApp" && e.PoolId != null ? e.PoolId : e.ParentId;
               return parentId == null ? null : EntityObject(mEntities[parentId]);
         }
         switch (e.Type)
         {
            case "Folder":
               if (property == "childEntity")
                  return EntityArray(e.ChildIds);
               break;
            case "Datacenter":
               if (property == "hostFolder")
                  return EntityObject(mEntities[e.HostFolderId]);
               if (property == "vmFolder")
                  return EntityObject(mEntities[e.VmFolderId]);
               break;
            case "ComputeResource":
            case "ClusterComputeResource":
               if (property == "host")
               {
                  HostSystemArray hosts = new HostSystemArray();
                  foreach (string h in e.HostIds)
                     hosts.Append((HostSystem)EntityObject(mEntities[h]));
                  return hosts;
               }
               if (property == "resourcePool")
                  return e.ResourcePoolId == null ? null : EntityObject(mEntities[e.ResourcePoolId]);
               break;
            case "ResourcePool":
            case "VirtualApp":
               if (property == "resourcePool")
                  return EntityArray(PoolMembers(e.Id, false));
               if (property == "vm")
                  return EntityArray(e.Type == "VirtualApp" ? e.ChildIds : PoolMembers(e.Id, true));
               if (property == "summary" && e.Type == "VirtualApp")
                  return new VAppSummary { VAppState = e.VAppState };
               break;
            case "HostSystem":
               return HostProperty(e, property);
            case "VirtualMachine":
               return VmProperty(e, property);
         }
         // Each property not listed above faults with NoProperty, while real entities expose many
         // more properties, such as a datacenter's datastores and networks or a host's hardware.
         throw NoProperty(e.Type, property);
      }

      private object HostProperty(EntityRecord e, string property)
      {
         AboutInfo product = new AboutInfo();
         product.Name = e.ProductName;
         product.Version = e.ProductVersion;
         product.Build = e.ProductBuild;
         product.ProductLineId = e.ProductLineId;
         product.FullName = (e.ProductName + " " + e.ProductVersion + " build-" + e.ProductBuild).Trim();
         switch (property)
         {
            case "config":
               // The host config carries only the product info; every other field of the real host
               // config stays unset in this stub.
               Vmomi.Host.ConfigInfo config = new Vmomi.Host.ConfigInfo();
               config.Product = product;
               return config;
            case "summary":
               Vmomi.Host.Summary summary = new Vmomi.Host.Summary();
               summary.Host = (HostSystem)EntityObject(e);
               summary.Config = new Vmomi.Host.Summary.ConfigSummary();
               summary.Config.Name = e.Name;
               summary.Config.Product = product;
               return summary;
            case "runtime":
               Vmomi.Host.RuntimeInfo runtime = new Vmomi.Host.RuntimeInfo();
               runtime.ConnectionState = e.HostConnectionState;
               runtime.PowerState = e.HostPowerState;
               runtime.InMaintenanceMode = e.InMaintenanceMode;
               return runtime;
            case "vm":
               List<string> vms = new List<string>();
               foreach (EntityRecord r in mEntities.Values)
               {
                  if (r.Type == "VirtualMachine" && r.HostId == e.Id)
                     vms.Add(r.Id);
               }
               return EntityArray(vms);
         }
         throw NoProperty(e.Type, property);
      }

      private object VmProperty(EntityRecord e, string property)
      {
         switch (property)
         {
            case "config":
               Vmomi.Vm.ConfigInfo config = new Vmomi.Vm.ConfigInfo();
               config.Name = e.Name;
               config.Template = e.Template;
               config.Version = e.HardwareVersion;
               config.GuestFullName = e.GuestFullName;
               config.Tools = new Vmomi.Vm.ToolsConfigInfo();
               config.Tools.ToolsVersion = e.ToolsVersion;
               config.Tools.ToolsUpgradePolicy = e.ToolsUpgradePolicy;
               return config;
            case "summary":
               Vmomi.Vm.Summary summary = new Vmomi.Vm.Summary();
               summary.Vm = (VirtualMachine)EntityObject(e);
               summary.Config = new Vmomi.Vm.Summary.ConfigSummary();
               summary.Config.Name = e.Name;
               summary.Config.Template = e.Template;
               summary.Config.Product = e.Product;
               return summary;
            case "runtime":
               Vmomi.Vm.RuntimeInfo runtime = new Vmomi.Vm.RuntimeInfo();
               runtime.Host = e.HostId == null ? null : (HostSystem)EntityObject(mEntities[e.HostId]);
               runtime.ConnectionState = e.VmConnectionState;
               runtime.PowerState = e.VmPowerState;
               return runtime;
            case "resourcePool":
               return e.PoolId == null ? null : EntityObject(mEntities[e.PoolId]);
         }
         throw NoProperty(e.Type, property);
      }

      /// <summary>Walks the rest of a property path (wire names, optional ["key"] selectors) from value.</summary>
      private static object Navigate(object value, string key, string[] segments, int index)
      {
         if (key != null)
            value = SelectByKey(value, key);
         for (int i = index; i < segments.Length && value != null; i++)
         {
            string name = segments[i];
            string k = null;
            int bracket = name.IndexOf('[');
            if (bracket >= 0)
            {
               k = name.Substring(bracket);
               name = name.Substring(0, bracket);
            }
            PropertyInfo p = VirtualInfrastructure.Utils.PropertyCollectorOps.FindProperty(value.GetType(), name);
            if (p == null)
               throw new RuntimeFault("No property " + name + " in " + value.GetType().Name + ".");
            value = p.GetValue(value, null);
            if (k != null)
               value = SelectByKey(value, k);
         }
         return value;
      }

      private static object SelectByKey(object value, string key)
      {
         string k = key.Trim('[', ']', '"');
         System.Collections.IEnumerable list = value as System.Collections.IEnumerable;
         if (list == null)
            return null;
         foreach (object o in list)
         {
            if (o is ManagedObject && (((ManagedObject)o).Suid == k || ((ManagedObject)o).Id == k))
               return o;
            if (o is Identifiable && ((Identifiable)o).Key == k)
               return o;
            PropertyInfo p = o == null ? null : o.GetType().GetProperty("Key");
            if (p != null && Convert.ToString(p.GetValue(o, null), System.Globalization.CultureInfo.InvariantCulture) == k)
               return o;
         }
         return null;
      }

      private ServiceInstanceContent Content()
      {
         // Only the about info, the root folder and five managers are filled in, and the version
         // is fixed; the real content also names other managers, such as the session, task and
         // search ones, which stay null here.
         ServiceInstanceContent c = new ServiceInstanceContent();
         c.About = new AboutInfo();
         c.About.Name = "Management Server";
         c.About.FullName = "Management Server stand-in";
         c.About.Version = "5.5.0";
         c.About.InstanceUuid = mSettings.ServerUuid;
         c.RootFolder = Mo<Folder>(mRootFolderId);
         c.PropertyCollector = Mo<Vmomi.Core.PropertyCollector>(PropertyCollectorId);
         c.ViewManager = Mo<Vmomi.View.ViewManager>(ViewManagerId);
         c.EventManager = Mo<EventManager>(EventManagerId);
         c.ExtensionManager = Mo<ExtensionManager>(ExtensionManagerId);
         c.ScheduledTaskManager = Mo<ScheduledTaskManager>(ScheduledTaskManagerId);
         return c;
      }

      /// <summary>The registered extension (only the update server's); null for an unknown key.</summary>
      private Extension FindExtension(string key)
      {
         // Any key but this one gives null, whereas the real server looks the key up among all the
         // extensions registered with it.
         if (key != IntegrityExtensionKey)
            return null;
         Extension ext = new Extension();
         ext.Key = key;
         ext.Version = "5.5.0";
         ext.Server = new Extension.ServerInfoArray();
         if (!string.IsNullOrEmpty(mSettings.ExtensionSoapUrl))
         {
            Extension.ServerInfo soap = new Extension.ServerInfo();
            soap.Url = mSettings.ExtensionSoapUrl;
            soap.Type = "SOAP";
            soap.Company = "EvteTo";
            ext.Server.Append(soap);
         }
         if (!string.IsNullOrEmpty(mSettings.ExtensionFileUploadUrl))
         {
            Extension.ServerInfo upload = new Extension.ServerInfo();
            upload.Url = mSettings.ExtensionFileUploadUrl;
            upload.Type = "HTTP";
            upload.Company = "EvteTo";
            ext.Server.Append(upload);
         }
         return ext;
      }

      private EventHistoryCollector CreateCollector(EventFilterSpec filter)
      {
         lock (mLock)
         {
            string id = "session[" + mSessionKey.Substring(0, 8) + "]eventCollector-" + (++mNextId);
            CollectorState c = new CollectorState();
            c.Filter = filter ?? new EventFilterSpec();
            c.PageSize = DefaultLatestPageSize;
            mCollectors.Add(id, c);
            return Mo<EventHistoryCollector>(id);
         }
      }

      private EventArray LatestPage(CollectorState c)
      {
         List<Event> matching = new List<Event>();
         foreach (Event e in mEvents)
         {
            if (Matches(c.Filter, e))
               matching.Add(e);
         }
         EventArray page = new EventArray();
         for (int i = Math.Max(0, matching.Count - c.PageSize); i < matching.Count; i++)
            page.Append(matching[i]);
         return page;
      }

      /// <summary>True when the event is about the filter's entity (or below it, as its recursion says).</summary>
      private bool Matches(EventFilterSpec filter, Event e)
      {
         // Only the entity part of the filter is applied; the time, event type, user and other
         // criteria of EventFilterSpec are ignored here, while the real collector applies them.
         if (filter == null || filter.Entity == null || filter.Entity.Entity == null)
            return true;
         string scope = filter.Entity.Entity.Id;
         EventFilterSpec.RecursionOption recursion = filter.Entity.Recursion;
         List<string> about = EntitiesOf(e);
         if (about.Count == 0)
            return scope == mRootFolderId && recursion == EventFilterSpec.RecursionOption.all;
         foreach (string id in about)
         {
            if (id == scope)
               return true;
            if (recursion == EventFilterSpec.RecursionOption.self)
               continue;
            EntityRecord r;
            int depth = 0;
            string parent = mEntities.TryGetValue(id, out r) ? r.ParentId : null;
            while (parent != null)
            {
               depth++;
               if (parent == scope && (recursion == EventFilterSpec.RecursionOption.all || depth == 1))
                  return true;
               parent = mEntities.TryGetValue(parent, out r) ? r.ParentId : null;
            }
         }
         return false;
      }

      private static List<string> EntitiesOf(Event e)
      {
         List<string> ids = new List<string>();
         if (e.Vm != null && e.Vm.Vm != null) ids.Add(e.Vm.Vm.Id);
         if (e.Host != null && e.Host.Host != null) ids.Add(e.Host.Host.Id);
         if (e.ComputeResource != null && e.ComputeResource.ComputeResource != null) ids.Add(e.ComputeResource.ComputeResource.Id);
         if (e.Datacenter != null && e.Datacenter.Datacenter != null) ids.Add(e.Datacenter.Datacenter.Id);
         TaskEvent te = e as TaskEvent;
         if (te != null && te.Info != null && te.Info.Entity != null) ids.Add(te.Info.Entity.Id);
         ExtendedEvent xe = e as ExtendedEvent;
         if (xe != null && xe.ManagedObject != null) ids.Add(xe.ManagedObject.Id);
         EventEx ex = e as EventEx;
         if (ex != null && ex.ObjectId != null) ids.Add(ex.ObjectId);
         ScheduledTaskEvent se = e as ScheduledTaskEvent;
         if (se != null && se.Entity != null && se.Entity.Entity != null) ids.Add(se.Entity.Entity.Id);
         return ids;
      }

      /// <summary>Adds an event (under the lock): key, chain, time, user and the entity arguments.</summary>
      private void AddEvent(Event e, string entityId)
      {
         e.Key = ++mNextEventKey;
         if (e.ChainId == 0)
            e.ChainId = ++mNextChainId;
         if (e.CreatedTime == default(DateTime))
            e.CreatedTime = DateTime.Now;
         if (e.UserName == null)
            e.UserName = mSettings.UserName;
         EntityRecord r;
         string id = entityId;
         while (id != null && mEntities.TryGetValue(id, out r))
         {
            if (r.Type == "VirtualMachine" && e.Vm == null)
            {
               e.Vm = new VmEventArgument();
               e.Vm.Vm = (VirtualMachine)EntityObject(r);
               e.Vm.Name = r.Name;
               if (r.HostId != null)
               {
                  id = r.HostId;
                  continue;
               }
            }
            else if (r.Type == "HostSystem" && e.Host == null)
            {
               e.Host = new HostEventArgument();
               e.Host.Host = (HostSystem)EntityObject(r);
               e.Host.Name = r.Name;
            }
            else if ((r.Type == "ComputeResource" || r.Type == "ClusterComputeResource") && e.ComputeResource == null)
            {
               e.ComputeResource = new ComputeResourceEventArgument();
               e.ComputeResource.ComputeResource = (ComputeResource)EntityObject(r);
               e.ComputeResource.Name = r.Name;
            }
            else if (r.Type == "Datacenter" && e.Datacenter == null)
            {
               e.Datacenter = new DatacenterEventArgument();
               e.Datacenter.Datacenter = (Datacenter)EntityObject(r);
               e.Datacenter.Name = r.Name;
            }
            id = r.ParentId;
         }
         mEvents.Add(e);
      }

      /// <summary>Tells the collectors' watchers that their latest page may have changed.</summary>
      private void RaiseEventsChanged()
      {
         List<string> ids;
         lock (mLock) { ids = new List<string>(mCollectors.Keys); }
         foreach (string id in ids)
            OnPropertyChanged(typeof(EventHistoryCollector).FullName, id, "latestPage");
      }

      private Vmomi.View.ContainerView CreateContainerView(ManagedEntity container, TypeArray types, bool recursive)
      {
         lock (mLock)
         {
            Entity(container == null ? null : container.Id);
            string id = "session[" + mSessionKey.Substring(0, 8) + "]containerView-" + (++mNextId);
            ViewState v = new ViewState();
            v.ContainerId = container.Id;
            v.Recursive = recursive;
            if (types != null)
            {
               foreach (object t in types)
               {
                  if (t is Type)
                     v.Types.Add((Type)t);
               }
            }
            mViews.Add(id, v);
            return Mo<Vmomi.View.ContainerView>(id);
         }
      }

      private ManagedEntityArray ViewContents(ViewState v)
      {
         List<string> ids = new List<string>();
         if (v.Recursive)
         {
            HashSet<string> seen = new HashSet<string>();
            Queue<string> queue = new Queue<string>(ChildrenOf(v.ContainerId));
            while (queue.Count > 0)
            {
               string c = queue.Dequeue();
               if (!seen.Add(c))
                  continue;
               ids.Add(c);
               foreach (string cc in ChildrenOf(c))
                  queue.Enqueue(cc);
            }
         }
         else
         {
            ids.AddRange(ChildrenOf(v.ContainerId));
         }
         ManagedEntityArray result = new ManagedEntityArray();
         foreach (string id in ids)
         {
            ManagedEntity mo = EntityObject(mEntities[id]);
            bool wanted = v.Types.Count == 0;
            foreach (Type t in v.Types)
               wanted |= t.IsInstanceOfType(mo);
            if (wanted)
               result.Append(mo);
         }
         return result;
      }

      private void CancelTask(string moType, string moId)
      {
         Action handler;
         lock (mLock)
         {
            TaskInfo info;
            if (!mTasks.TryGetValue(moId, out info))
               throw NotFound(moType, moId);
            if (!info.Cancelable)
               throw new RuntimeFault("The task " + moId + " cannot be cancelled.");
            if (info.State_ == TaskInfo.State.success || info.State_ == TaskInfo.State.error)
               throw new RuntimeFault("The task " + moId + " has already ended.");
            info.Cancelled = true;
            mCancelHandlers.TryGetValue(moId, out handler);
            if (handler == null)
            {
               info.State_ = TaskInfo.State.error;
               info.Error = new RuntimeFault("The task was cancelled by " + mSettings.UserName + ".");
               info.CompleteTime = DateTime.Now;
            }
         }
         OnPropertyChanged(typeof(Task).FullName, moId, "info");
         if (handler != null)
            handler();
      }

      #endregion

      #region Helpers (callers hold mLock where state is read)

      private IList<string> ChildrenOf(string id)
      {
         EntityRecord e = Entity(id);
         List<string> result = new List<string>();
         if (e.HostFolderId != null) result.Add(e.HostFolderId);
         if (e.VmFolderId != null) result.Add(e.VmFolderId);
         result.AddRange(e.HostIds);
         if (e.ResourcePoolId != null) result.Add(e.ResourcePoolId);
         if (e.Type == "ResourcePool")
            result.AddRange(PoolMembers(e.Id, false));
         result.AddRange(e.ChildIds);
         if (e.Type == "ResourcePool")
         {
            foreach (string vm in PoolMembers(e.Id, true))
            {
               if (!result.Contains(vm))
                  result.Add(vm);
            }
         }
         return result;
      }

      /// <summary>The pools and vApps (vms false) or the VMs (vms true) placed in a pool.</summary>
      private List<string> PoolMembers(string poolId, bool vms)
      {
         List<string> result = new List<string>();
         foreach (EntityRecord r in mEntities.Values)
         {
            if (r.PoolId != poolId)
               continue;
            if (vms ? r.Type == "VirtualMachine" : (r.Type == "ResourcePool" || r.Type == "VirtualApp"))
               result.Add(r.Id);
         }
         return result;
      }

      private EntityRecord Entity(string id)
      {
         EntityRecord e;
         if (id == null || !mEntities.TryGetValue(id, out e))
         {
            Vmomi.Fault.ManagedObjectNotFound f = new Vmomi.Fault.ManagedObjectNotFound("The inventory has no entity " + id + ".");
            throw f;
         }
         return e;
      }

      private TaskInfo TaskOf(string taskId)
      {
         TaskInfo info;
         if (taskId == null || !mTasks.TryGetValue(taskId, out info))
            throw NotFound(typeof(Task).FullName, taskId);
         return info;
      }

      private ScheduledTaskInfo ScheduledTaskOf(string id)
      {
         ScheduledTaskInfo info;
         if (id == null || !mScheduledTasks.TryGetValue(id, out info))
            throw NotFound(typeof(ScheduledTask).FullName, id);
         return info;
      }

      private CollectorState CollectorOf(string moType, string moId)
      {
         CollectorState c;
         if (!mCollectors.TryGetValue(moId, out c))
            throw NotFound(moType, moId);
         return c;
      }

      private void Require(bool condition, string moType, string moId)
      {
         if (!condition)
            throw NotFound(moType, moId);
      }

      private Exception NotFound(string moType, string moId)
      {
         return new Vmomi.Fault.ManagedObjectNotFound("The management server has no object " + moType + " " + moId + ".");
      }

      private static Exception NoProperty(string type, string property)
      {
         return new RuntimeFault("No property " + property + " on " + type + ".");
      }

      private T Mo<T>(string id) where T : ManagedObject, new()
      {
         T mo = new T();
         mo.Id = id;
         mo.ServerUuid = mSettings.ServerUuid;
         return mo;
      }

      private static Type ClrType(EntityRecord e)
      {
         return typeof(ManagedEntity).Assembly.GetType("Vmomi." + e.Type, true);
      }

      private ManagedEntity EntityObject(EntityRecord e)
      {
         ManagedEntity mo = (ManagedEntity)Activator.CreateInstance(ClrType(e));
         mo.Id = e.Id;
         mo.ServerUuid = mSettings.ServerUuid;
         return mo;
      }

      private ManagedEntityArray EntityArray(IEnumerable<string> ids)
      {
         ManagedEntityArray a = new ManagedEntityArray();
         foreach (string id in ids)
            a.Append(EntityObject(mEntities[id]));
         return a;
      }

      private static EntityRecord Copy(EntityRecord e)
      {
         return e.Clone();
      }

      private sealed class CollectorState
      {
         public EventFilterSpec Filter;
         public int PageSize;
      }

      private sealed class ViewState
      {
         public string ContainerId;
         public bool Recursive;
         public readonly List<Type> Types = new List<Type>();
      }

      /// <summary>What the server tells of a vApp's summary: whether it is started.</summary>
      private sealed class VAppSummary
      {
         public string VAppState { get; set; }
      }

      #endregion
   }
}
