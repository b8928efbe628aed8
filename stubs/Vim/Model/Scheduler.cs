// Stand-in: scheduled tasks, their schedulers and method actions, and container views (Vmomi.Scheduler, Vmomi.Action, Vmomi.View), called members only.
using System;
using VirtualInfrastructure;
using MT = VmomiSupport.MetaTypes.Vmomi;

namespace Vmomi.Action
{
   /// <summary>What a scheduled task does when it runs.</summary>
   public class Action : DynamicData
   {
   }

   /// <summary>Runs a method (Name) of the task's target with the given arguments.</summary>
   public class MethodAction : Action
   {
      [FilteredAs("name")] public MethodName Name { get; set; }
      [FilteredAs("argument")] public MethodActionArgumentArray Argument { get; set; }
   }

   public class MethodActionArgument : DynamicData
   {
      [FilteredAs("value")] public object Value { get; set; }
   }

   public class MethodActionArgumentArray : ArrayObject
   {
      public MethodActionArgumentArray() { }
      public MethodActionArgumentArray(int capacity) : base(capacity) { }
      public MethodActionArgumentArray(MethodActionArgument[] c) : base(c) { }
      public static implicit operator MethodActionArgumentArray(MethodActionArgument[] rhs) { return new MethodActionArgumentArray(rhs); }
      public MethodActionArgument this[int index] { get { return (MethodActionArgument)GetElement(index); } }
      public void Append(MethodActionArgument item) { Append((object)item); }
   }
}

namespace Vmomi.Scheduler
{
   /// <summary>When a scheduled task runs.</summary>
   public class TaskScheduler : DynamicData
   {
      [FilteredAs("activeTime")] public DateTime? ActiveTime { get; set; }
      [FilteredAs("expireTime")] public DateTime? ExpireTime { get; set; }
   }

   public class AfterStartupTaskScheduler : TaskScheduler
   {
      [FilteredAs("minute")] public int Minute { get; set; }
   }

   public class OnceTaskScheduler : TaskScheduler
   {
      [FilteredAs("runAt")] public DateTime? RunAt { get; set; }
   }

   public class RecurrentTaskScheduler : TaskScheduler
   {
      [FilteredAs("interval")] public int Interval { get; set; }
   }

   public class HourlyTaskScheduler : RecurrentTaskScheduler
   {
      [FilteredAs("minute")] public int Minute { get; set; }
   }

   public class DailyTaskScheduler : HourlyTaskScheduler
   {
      [FilteredAs("hour")] public int Hour { get; set; }
   }

   public class WeeklyTaskScheduler : DailyTaskScheduler
   {
      [FilteredAs("sunday")] public bool Sunday { get; set; }
      [FilteredAs("monday")] public bool Monday { get; set; }
      [FilteredAs("tuesday")] public bool Tuesday { get; set; }
      [FilteredAs("wednesday")] public bool Wednesday { get; set; }
      [FilteredAs("thursday")] public bool Thursday { get; set; }
      [FilteredAs("friday")] public bool Friday { get; set; }
      [FilteredAs("saturday")] public bool Saturday { get; set; }
   }

   public class MonthlyTaskScheduler : DailyTaskScheduler
   {
   }

   public class MonthlyByDayTaskScheduler : MonthlyTaskScheduler
   {
      [FilteredAs("day")] public int Day { get; set; }
   }

   /// <summary>What a scheduled task is: name, schedule and the action it runs.</summary>
   public class ScheduledTaskSpec : DynamicData
   {
      [FilteredAs("name")] public string Name { get; set; }
      [FilteredAs("description")] public string Description { get; set; }
      [FilteredAs("enabled")] public bool Enabled { get; set; }
      [FilteredAs("scheduler")] public TaskScheduler Scheduler { get; set; }
      [FilteredAs("action")] public Vmomi.Action.Action Action { get; set; }
      [FilteredAs("notification")] public string Notification { get; set; }
   }

   /// <summary>A scheduled task with its state: the spec plus target, run times and last outcome.</summary>
   public class ScheduledTaskInfo : ScheduledTaskSpec
   {
      [FilteredAs("scheduledTask")] public ScheduledTask ScheduledTask { get; set; }
      [FilteredAs("entity")] public ManagedEntity Entity { get; set; }
      [FilteredAs("lastModifiedTime")] public DateTime LastModifiedTime { get; set; }
      [FilteredAs("lastModifiedUser")] public string LastModifiedUser { get; set; }
      [FilteredAs("nextRunTime")] public DateTime? NextRunTime { get; set; }
      [FilteredAs("prevRunTime")] public DateTime? PrevRunTime { get; set; }
      [FilteredAs("state")] public TaskInfo.State State { get; set; }
      [FilteredAs("error")] public Exception Error { get; set; }
      [FilteredAs("result")] public object Result { get; set; }
      [FilteredAs("progress")] public int? Progress { get; set; }
      [FilteredAs("activeTask")] public Task ActiveTask { get; set; }
   }

   /// <summary>A task that runs on a schedule; its state is in the "info" property.</summary>
   public class ScheduledTask : ManagedObject
   {
   }

   public class ScheduledTaskArray : ArrayObject
   {
      public ScheduledTaskArray() { }
      public ScheduledTaskArray(int capacity) : base(capacity) { }
      public ScheduledTaskArray(ScheduledTask[] c) : base(c) { }
      public static implicit operator ScheduledTaskArray(ScheduledTask[] rhs) { return new ScheduledTaskArray(rhs); }
      public ScheduledTask this[int index] { get { return (ScheduledTask)GetElement(index); } }
      public void Append(ScheduledTask item) { Append((object)item); }
   }

   /// <summary>The scheduled tasks of the management server.</summary>
   public class ScheduledTaskManager : ManagedObject
   {
      /// <summary>The scheduled tasks on the entity or below it (all of them for the root folder).</summary>
      public ScheduledTaskArray RetrieveEntityScheduledTask(ManagedEntity entity)
      {
         return (ScheduledTaskArray)InvokeMethod(MT.Scheduler.ScheduledTaskManager.RetrieveEntityScheduledTask, new object[] { entity });
      }
   }
}

namespace Vmomi.View
{
   /// <summary>Creates views: objects whose "view" property lists managed objects.</summary>
   public class ViewManager : ManagedObject
   {
      /// <summary>A view of the entities of the given types under container (recursive or direct children).</summary>
      public ContainerView CreateContainerView(ManagedEntity container, VirtualInfrastructure.TypeArray type, bool recursive)
      {
         return (ContainerView)InvokeMethod(MT.View.ViewManager.CreateContainerView, new object[] { container, type, recursive });
      }
   }

   public class View : ManagedObject
   {
   }

   public class ManagedObjectView : View
   {
   }

   public class ContainerView : ManagedObjectView
   {
   }
}
