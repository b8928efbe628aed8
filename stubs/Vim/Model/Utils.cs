// Stand-in: the outside runtime's helpers around the object model (Set<T>, PropertyCollectorOps, TaskMonitor,
// PropertyPath.ToPropertySpec), called members only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Vmomi.Core;
using PC = Vmomi.Core.PropertyCollector;

namespace VirtualInfrastructure.Utils
{
   /// <summary>A set of values (each at most once).</summary>
   [Serializable]
   public class Set<T> : ICollection<T>
   {
      private readonly HashSet<T> mItems = new HashSet<T>();

      public int Count { get { return mItems.Count; } }
      public bool IsReadOnly { get { return false; } }
      public void Add(T item) { mItems.Add(item); }
      public bool Remove(T item) { return mItems.Remove(item); }
      public void Clear() { mItems.Clear(); }
      public bool Contains(T item) { return mItems.Contains(item); }
      public void CopyTo(T[] array, int arrayIndex) { mItems.CopyTo(array, arrayIndex); }
      public IEnumerator<T> GetEnumerator() { return mItems.GetEnumerator(); }
      IEnumerator IEnumerable.GetEnumerator() { return mItems.GetEnumerator(); }
   }

   /// <summary>Builds property-collector specs from property paths and applies changes to data objects.</summary>
   public static class PropertyCollectorOps
   {
      /// <summary>A spec that reads the path from objects of the path's provider type.</summary>
      public static PC.PropertySpec ToPropertySpec(PropertyPath path)
      {
         PC.PropertySpec spec = PC.PropertySpec.NewInstance();
         spec.Type = path.Provider;
         spec.PathSet.Append(path);
         return spec;
      }

      /// <summary>A traversal from objects of the path's provider type to the objects the path holds.</summary>
      public static PC.TraversalSpec ToTraversalSpec(PropertyPath path)
      {
         PC.TraversalSpec spec = PC.TraversalSpec.NewInstance();
         spec.Type = path.Provider;
         spec.Path = path;
         return spec;
      }

      /// <summary>Sets the property at path (wire names, relative to target) to value.</summary>
      public static void ApplyChangeToDataObject(PropertyPath path, object value, DataObject target)
      {
         string[] parts = path.Value.Split('.');
         object current = target;
         for (int i = 0; i < parts.Length; i++)
         {
            if (current == null)
               return;
            PropertyInfo p = FindProperty(current.GetType(), parts[i]);
            if (p == null)
               throw new ArgumentException("No property " + parts[i] + " in " + current.GetType().FullName);
            if (i == parts.Length - 1)
            {
               p.SetValue(current, value, null);
               return;
            }
            object next = p.GetValue(current, null);
            if (next == null && p.CanWrite && !p.PropertyType.IsAbstract && p.PropertyType.GetConstructor(Type.EmptyTypes) != null)
            {
               next = Activator.CreateInstance(p.PropertyType);
               p.SetValue(current, next, null);
            }
            current = next;
         }
      }

      /// <summary>The property of type whose wire name ([FilteredAs]) or .NET name is name.</summary>
      public static PropertyInfo FindProperty(Type type, string name)
      {
         PropertyInfo byName = null;
         foreach (PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
         {
            if (p.GetIndexParameters().Length != 0)
               continue;
            object[] attrs = p.GetCustomAttributes(typeof(FilteredAsAttribute), true);
            if (attrs.Length > 0 && ((FilteredAsAttribute)attrs[0]).Name == name)
               return p;
            if (byName == null && string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase))
               byName = p;
         }
         return byName;
      }
   }
}

namespace VirtualInfrastructure
{
   public partial class PropertyPath
   {
      /// <summary>A property-collector spec that reads this path.</summary>
      public PC.PropertySpec ToPropertySpec()
      {
         return Utils.PropertyCollectorOps.ToPropertySpec(this);
      }
   }

   public delegate void TaskMonitorHandler(TaskMonitor monitor);

   /// <summary>
   /// Watches a task through the property collector of its service and calls back with its info: at
   /// every change, or (REFRESH_ON_PROPERTY_CHANGES) keeping the info current and calling back once the
   /// task has ended.
   /// </summary>
   public class TaskMonitor
   {
      [Flags]
      public enum Options
      {
         NONE = 0,
         REFRESH_ON_PROPERTY_CHANGES = 1
      }

      private readonly Vmomi.Task mTask;
      private readonly TaskMonitorHandler mHandler;
      private readonly Options mOptions;
      private PC.Filter mFilter;
      private bool mDone;

      private TaskMonitor(Vmomi.Task task, TaskMonitorHandler handler, Options options)
      {
         mTask = task;
         mHandler = handler;
         mOptions = options;
      }

      public Vmomi.Task Task { get { return mTask; } }

      /// <summary>The latest info of the task (null until the first update).</summary>
      public Vmomi.TaskInfo TaskInfo { get; private set; }

      public static TaskMonitor Watch(Vmomi.Task task, TaskMonitorHandler handler)
      {
         return Watch(task, handler, Options.NONE);
      }

      public static TaskMonitor Watch(Vmomi.Task task, TaskMonitorHandler handler, Options options)
      {
         if (task == null)
            throw new ArgumentNullException("task");
         if (task.Service == null)
            throw new InvalidOperationException("The task " + task + " is not bound to a service.");
         TaskMonitor monitor = new TaskMonitor(task, handler, options);
         PC.FilterSpec spec = PC.FilterSpec.NewInstance();
         PC.ObjectSpec os = PC.ObjectSpec.NewInstance();
         os.Obj = task;
         spec.ObjectSet.Append(os);
         spec.PropSet.Append(Utils.PropertyCollectorOps.ToPropertySpec(VmomiSupport.MetaTypes.Vmomi.Task.PropertyPath.Info));
         task.Service.UpdatesManager.CreateFilter(monitor.OnFilterCreated, spec, false, monitor.OnUpdates);
         return monitor;
      }

      private void OnFilterCreated(CreateFilterArgs args)
      {
         mFilter = args.Filter;
         if (mDone && mFilter != null)
            mTask.Service.UpdatesManager.Remove(mFilter);
      }

      private void OnUpdates(PC.FilterUpdateArray updates)
      {
         if (mDone)
            return;
         foreach (PC.FilterUpdate fu in updates)
         {
            foreach (PC.ObjectUpdate ou in fu.ObjectSet)
            {
               foreach (PC.Change change in ou.ChangeSet)
               {
                  Vmomi.TaskInfo info = change.Val as Vmomi.TaskInfo;
                  if (info == null)
                     continue;
                  TaskInfo = info;
                  bool ended = info.State_ == Vmomi.TaskInfo.State.success || info.State_ == Vmomi.TaskInfo.State.error;
                  if (ended)
                  {
                     mDone = true;
                     if (mFilter != null)
                        mTask.Service.UpdatesManager.Remove(mFilter);
                  }
                  if ((ended || (mOptions & Options.REFRESH_ON_PROPERTY_CHANGES) == 0) && mHandler != null)
                  {
                     // Runs on the watcher's context; where it had none (a worker thread), a failing
                     // handler must not end the process, as with the runtime's async replies.
                     try { mHandler(this); }
                     catch (Exception e) when (System.Threading.SynchronizationContext.Current == null) { Utils.Log.Trace(e); }
                  }
                  if (ended)
                     return;
               }
            }
         }
      }
   }
}
