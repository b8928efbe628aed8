// Stand-in: the outside runtime's updates manager (client side of the property collector): filters read the
// watched properties from the stand-in server and report them, then report again after server-side changes.
using System;
using System.Collections.Generic;
using System.Threading;
using VirtualInfrastructure;
using VirtualInfrastructure.Runtime;
using Vmomi.Core;
using PC = Vmomi.Core.PropertyCollector;

namespace VmomiSupport
{
   public partial class Service
   {
      /// <summary>
      /// The property-collector filters of a service. A filter's first update (every watched property
      /// of every object it reaches) and its later updates are delivered on the SynchronizationContext
      /// of the thread that created it, never before CreateFilter has returned.
      /// </summary>
      public class UpdatesMgr
      {
         private readonly Service mService;
         private readonly List<FilterState> mFilters = new List<FilterState>();
         private readonly List<StandInServer> mWatchedServers = new List<StandInServer>();
         private readonly List<Action> mPending = new List<Action>();
         private bool mEnabled = true;
         private static int sNextFilterId;

         internal UpdatesMgr(Service service)
         {
            mService = service;
         }

         /// <summary>The server's property collector the filters belong to.</summary>
         public PC PropertyCollector { get; set; }

         /// <summary>While false, updates are held back; they are delivered once it is set again.</summary>
         public bool Enabled
         {
            get { lock (mFilters) { return mEnabled; } }
            set
            {
               List<Action> pending;
               lock (mFilters)
               {
                  mEnabled = value;
                  if (!value)
                     return;
                  pending = new List<Action>(mPending);
                  mPending.Clear();
               }
               foreach (Action a in pending)
                  a();
            }
         }

         public FilterTicket CreateFilter(PC.FilterSpec spec, bool partialUpdates, PC.UpdatesHandler handler)
         {
            return CreateFilter(null, spec, partialUpdates, handler);
         }

         /// <summary>
         /// Starts a filter: created is called with the ticket this returns and the filter (or the
         /// error), then handler with the current values; later changes come to handler too.
         /// </summary>
         public FilterTicket CreateFilter(FilterCreatedHandler created, PC.FilterSpec spec, bool partialUpdates, PC.UpdatesHandler handler)
         {
            FilterTicket ticket = new FilterTicket();
            FilterState state = new FilterState();
            state.Ticket = ticket;
            state.Spec = spec;
            state.Handler = handler;
            state.Context = SynchronizationContext.Current ?? new SynchronizationContext();
            state.Filter = new PC.Filter(spec, partialUpdates);
            state.Filter.Id = "session[" + mService.GetHashCode().ToString("x") + "]filter-" + Interlocked.Increment(ref sNextFilterId);
            state.Filter.ServerUuid = mService.ServerUuid;
            state.Filter.Service = mService;
            lock (mFilters) { mFilters.Add(state); }

            state.Context.Post(delegate { Start(state, created); }, null);
            return ticket;
         }

         /// <summary>Stops a filter: no more updates reach its handler.</summary>
         public void Remove(PC.Filter filter)
         {
            lock (mFilters)
            {
               foreach (FilterState s in mFilters.ToArray())
               {
                  if (ReferenceEquals(s.Filter, filter))
                  {
                     s.Removed = true;
                     mFilters.Remove(s);
                  }
               }
            }
         }

         /// <summary>Stops every filter whose updates go to handler.</summary>
         public void RemoveAssociatedFilters(PC.UpdatesHandler handler)
         {
            lock (mFilters)
            {
               foreach (FilterState s in mFilters.ToArray())
               {
                  if (s.Handler != null && s.Handler.Equals(handler))
                  {
                     s.Removed = true;
                     mFilters.Remove(s);
                  }
               }
            }
         }

         private void Start(FilterState state, FilterCreatedHandler created)
         {
            if (state.Removed)
               return;
            Exception error = null;
            try
            {
               if (state.Spec == null || state.Spec.ObjectSet == null || state.Spec.PropSet == null)
                  throw new ArgumentException("The filter spec needs an object set and a property set.");
               if (mService.IsDisposed)
                  throw new ObjectDisposedException("Service");
               if (mService.Server == null)
                  throw new InvalidOperationException("The service is not connected.");
            }
            catch (Exception e)
            {
               error = e;
            }
            if (error != null)
            {
               lock (mFilters) { mFilters.Remove(state); }
               state.Removed = true;
               if (created != null)
                  created(new CreateFilterArgs(state.Ticket, null, error));
               return;
            }
            Watch(mService.Server);
            if (created != null)
               created(new CreateFilterArgs(state.Ticket, state.Filter, null));
            if (state.Removed)
               return;

            PC.FilterUpdate update = NewFilterUpdate(state);
            Dictionary<string, ManagedObject> objects = Collect(state, update.MissingSet);
            foreach (ManagedObject mo in objects.Values)
            {
               PC.ObjectUpdate ou = ReadObject(state, mo, PC.ObjectUpdate.Kind.enter, null);
               if (ou != null)
               {
                  if (ou.Kind_ == PC.ObjectUpdate.Kind.leave)
                     update.MissingSet.Append(NewMissingObject(mo, ou.MissingSet.Count > 0 ? ou.MissingSet[0].Fault : null));
                  else
                     update.ObjectSet.Append(ou);
               }
            }
            state.Objects = objects;
            // The first update is delivered even when it is empty, so the watcher learns that the
            // filter has read everything there is.
            Deliver(state, update);
         }

         /// <summary>A property of an object of a watched server changed: re-read what the filters watch of it.</summary>
         private void OnServerPropertyChanged(string moType, string moId, string property)
         {
            FilterState[] filters;
            lock (mFilters) { filters = mFilters.ToArray(); }
            foreach (FilterState state in filters)
            {
               FilterState s = state;
               s.Context.Post(delegate { Refresh(s, moType, moId, property); }, null);
            }
         }

         private void Refresh(FilterState state, string moType, string moId, string property)
         {
            if (state.Removed || state.Objects == null || mService.IsDisposed)
               return;
            PC.FilterUpdate update = NewFilterUpdate(state);
            Dictionary<string, ManagedObject> objects = Collect(state, update.MissingSet);
            foreach (string key in new List<string>(objects.Keys))
            {
               ManagedObject old;
               if (!state.Objects.TryGetValue(key, out old))
               {
                  PC.ObjectUpdate ou = ReadObject(state, objects[key], PC.ObjectUpdate.Kind.enter, null);
                  if (ou != null && ou.Kind_ != PC.ObjectUpdate.Kind.leave)
                     update.ObjectSet.Append(ou);
                  continue;
               }
               // Objects seen before keep their instances (watchers compare them by reference).
               objects[key] = old;
               if (old.Id == moId && ServerTypeName(old) == ServerTypeName(moType))
               {
                  // Every watched path that overlaps the changed property is re-sent as an assign,
                  // even when its value did not change, unlike a real property collector, which
                  // reports only properties whose values changed.
                  PC.ObjectUpdate ou = ReadObject(state, old, PC.ObjectUpdate.Kind.modify, property);
                  if (ou != null && (ou.ChangeSet.Count > 0 || ou.MissingSet.Count > 0 || ou.Kind_ == PC.ObjectUpdate.Kind.leave))
                     update.ObjectSet.Append(ou);
               }
            }
            foreach (KeyValuePair<string, ManagedObject> e in state.Objects)
            {
               if (!objects.ContainsKey(e.Key) && HasPropertySpec(state, e.Value))
                  update.ObjectSet.Append(NewObjectUpdate(e.Value, PC.ObjectUpdate.Kind.leave));
            }
            state.Objects = objects;
            if (update.ObjectSet.Count > 0 || update.MissingSet.Count > 0)
               Deliver(state, update);
         }

         private static string ServerTypeName(ManagedObject mo)
         {
            return ServerTypeName(mo.GetType().FullName);
         }

         private static string ServerTypeName(string typeName)
         {
            int dot = typeName.LastIndexOf('.');
            return dot < 0 ? typeName : typeName.Substring(dot + 1);
         }

         private void Deliver(FilterState state, PC.FilterUpdate update)
         {
            Action deliver = delegate
            {
               if (state.Removed || state.Handler == null)
                  return;
               PC.FilterUpdateArray updates = new PC.FilterUpdateArray();
               updates.Append(update);
               state.Handler(updates);
            };
            lock (mFilters)
            {
               if (!mEnabled)
               {
                  mPending.Add(delegate { state.Context.Post(delegate { deliver(); }, null); });
                  return;
               }
            }
            deliver();
         }

         private static PC.FilterUpdate NewFilterUpdate(FilterState state)
         {
            PC.FilterUpdate update = new PC.FilterUpdate();
            update.Filter = state.Filter;
            update.ObjectSet = new PC.ObjectUpdateArray();
            update.MissingSet = new PC.MissingObjectArray();
            return update;
         }

         private static PC.ObjectUpdate NewObjectUpdate(ManagedObject mo, PC.ObjectUpdate.Kind kind)
         {
            PC.ObjectUpdate ou = new PC.ObjectUpdate();
            ou.Obj = mo;
            ou.Kind_ = kind;
            ou.ChangeSet = new PC.ChangeArray();
            ou.MissingSet = new PC.MissingPropertyArray();
            return ou;
         }

         private static PC.MissingObject NewMissingObject(ManagedObject mo, Exception fault)
         {
            PC.MissingObject m = new PC.MissingObject();
            m.Obj = mo;
            m.Fault = fault;
            return m;
         }

         private static bool HasPropertySpec(FilterState state, ManagedObject mo)
         {
            foreach (PC.PropertySpec ps in state.Spec.PropSet)
            {
               if (ps.Type == null || ps.Type.IsInstanceOfType(mo))
                  return true;
            }
            return false;
         }

         /// <summary>
         /// The watched properties of one object (all of them, or those under the changed property), as
         /// an update of the given kind; null when no property spec is about this object. An object
         /// the server no longer has comes back as a leave update carrying the fault.
         /// </summary>
         private PC.ObjectUpdate ReadObject(FilterState state, ManagedObject mo, PC.ObjectUpdate.Kind kind, string changedProperty)
         {
            if (!HasPropertySpec(state, mo))
               return null;
            PC.ObjectUpdate ou = NewObjectUpdate(mo, kind);
            foreach (PC.PropertySpec ps in state.Spec.PropSet)
            {
               if (ps.Type != null && !ps.Type.IsInstanceOfType(mo))
                  continue;
               if (ps.PathSet == null)
                  continue;
               foreach (PropertyPath path in ps.PathSet)
               {
                  if (changedProperty != null && !Overlaps(path.Value, changedProperty))
                     continue;
                  try
                  {
                     PC.Change change = new PC.Change();
                     change.Name = path;
                     change.Op_ = PC.Change.Op.assign;
                     change.Val = Read(mo, path.Value);
                     ou.ChangeSet.Append(change);
                  }
                  catch (Vmomi.Fault.ManagedObjectNotFound e)
                  {
                     PC.ObjectUpdate gone = NewObjectUpdate(mo, PC.ObjectUpdate.Kind.leave);
                     PC.MissingProperty mp = new PC.MissingProperty();
                     mp.Path = path;
                     mp.Fault = e;
                     gone.MissingSet.Append(mp);
                     return gone;
                  }
                  catch (Exception e)
                  {
                     PC.MissingProperty mp = new PC.MissingProperty();
                     mp.Path = path;
                     mp.Fault = e;
                     ou.MissingSet.Append(mp);
                  }
               }
            }
            return ou;
         }

         /// <summary>True when a change of property can change the value at path.</summary>
         private static bool Overlaps(string path, string property)
         {
            if (string.IsNullOrEmpty(property) || path == property)
               return true;
            return path.StartsWith(property + ".") || path.StartsWith(property + "[")
               || property.StartsWith(path + ".") || property.StartsWith(path + "[");
         }

         /// <summary>Reads a property of an object from the server that holds it, as a client value of this service.</summary>
         private object Read(ManagedObject mo, string path)
         {
            StandInServer server = ServerOf(mo);
            object raw;
            try
            {
               raw = server.GetProperty(mo.GetType().FullName, mo.Id, path);
            }
            catch (System.Reflection.TargetInvocationException e)
            {
               throw (Exception)Marshaller.ToClient(e.InnerException ?? e, mService);
            }
            catch (MethodFault e)
            {
               throw (Exception)Marshaller.ToClient(e, mService);
            }
            return Marshaller.ToClient(raw, mService);
         }

         /// <summary>
         /// The server that holds an object: the one of this service when the uuids match, else the one
         /// of a management service with that uuid, else the object's own service's. The filters
         /// follow that server's changes.
         /// </summary>
         private StandInServer ServerOf(ManagedObject mo)
         {
            StandInServer server = null;
            if (mo.ServerUuid == null || mo.ServerUuid == mService.ServerUuid)
               server = mService.Server;
            if (server == null)
            {
               foreach (VcService vc in VimServiceManager.AllServices)
               {
                  if (!vc.IsDisposed && vc.Server != null && vc.ServerUuid == mo.ServerUuid)
                  {
                     server = vc.Server;
                     break;
                  }
               }
            }
            if (server == null && mo.Service != null)
               server = mo.Service.Server;
            if (server == null)
               server = mService.Server;
            if (server == null)
               throw new InvalidOperationException("The service is not connected.");
            Watch(server);
            return server;
         }

         /// <summary>Follows the property changes of a server (once).</summary>
         private void Watch(StandInServer server)
         {
            lock (mWatchedServers)
            {
               if (!mWatchedServers.Contains(server))
               {
                  mWatchedServers.Add(server);
                  server.PropertyChanged += OnServerPropertyChanged;
               }
            }
         }

         /// <summary>The objects a filter reaches: each ObjectSpec's object (unless skipped) and the
         /// objects its traversal specs lead to, keyed by guid.</summary>
         private Dictionary<string, ManagedObject> Collect(FilterState state, PC.MissingObjectArray missing)
         {
            Dictionary<string, ManagedObject> result = new Dictionary<string, ManagedObject>();
            Dictionary<string, PC.TraversalSpec> named = new Dictionary<string, PC.TraversalSpec>();
            foreach (PC.ObjectSpec os in state.Spec.ObjectSet)
            {
               if (os.SelectSet != null)
                  CollectNames(os.SelectSet, named);
            }
            foreach (PC.ObjectSpec os in state.Spec.ObjectSet)
            {
               if (os.Obj == null)
                  continue;
               if (!os.Skip && !result.ContainsKey(os.Obj.Guid))
                  result[os.Obj.Guid] = os.Obj;
               if (os.SelectSet != null)
               {
                  HashSet<string> visited = new HashSet<string>();
                  foreach (PC.SelectionSpec sel in os.SelectSet)
                     Traverse(os.Obj, sel, named, result, visited, missing);
               }
            }
            return result;
         }

         private static void CollectNames(PC.SelectionSpecArray set, Dictionary<string, PC.TraversalSpec> named)
         {
            foreach (PC.SelectionSpec sel in set)
            {
               PC.TraversalSpec ts = sel as PC.TraversalSpec;
               if (ts == null)
                  continue;
               if (!string.IsNullOrEmpty(ts.Name))
                  named[ts.Name] = ts;
               if (ts.SelectSet != null)
                  CollectNames(ts.SelectSet, named);
            }
         }

         private void Traverse(ManagedObject from, PC.SelectionSpec sel, Dictionary<string, PC.TraversalSpec> named,
                               Dictionary<string, ManagedObject> result, HashSet<string> visited, PC.MissingObjectArray missing)
         {
            PC.TraversalSpec ts = sel as PC.TraversalSpec;
            if (ts == null && sel != null && sel.Name != null)
               named.TryGetValue(sel.Name, out ts);
            if (ts == null || ts.Path == null)
               return;
            if (ts.Type != null && !ts.Type.IsInstanceOfType(from))
               return;
            if (!visited.Add(from.Guid + "|" + ts.Path.Value))
               return;
            object value;
            try
            {
               value = Read(from, ts.Path.Value);
            }
            catch (Exception e)
            {
               missing.Append(NewMissingObject(from, e));
               return;
            }
            List<ManagedObject> next = new List<ManagedObject>();
            if (value is ManagedObject)
               next.Add((ManagedObject)value);
            else if (value is System.Collections.IEnumerable && !(value is string))
            {
               foreach (object o in (System.Collections.IEnumerable)value)
               {
                  if (o is ManagedObject)
                     next.Add((ManagedObject)o);
               }
            }
            foreach (ManagedObject mo in next)
            {
               if (!ts.Skip && !result.ContainsKey(mo.Guid))
                  result[mo.Guid] = mo;
               if (ts.SelectSet != null)
               {
                  foreach (PC.SelectionSpec s in ts.SelectSet)
                     Traverse(mo, s, named, result, visited, missing);
               }
            }
         }

         private sealed class FilterState
         {
            public FilterTicket Ticket;
            public PC.FilterSpec Spec;
            public PC.UpdatesHandler Handler;
            public SynchronizationContext Context;
            public PC.Filter Filter;
            public Dictionary<string, ManagedObject> Objects;
            public volatile bool Removed;
         }
      }
   }
}
