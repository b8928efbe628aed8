// Stand-in: the management server's event types and event history collector (Vmomi.Event namespace), called members only.
using System;
using VirtualInfrastructure;
using MT = VmomiSupport.MetaTypes.Vmomi;

namespace Vmomi.Event
{
   public class EntityEventArgument : DynamicData
   {
      [FilteredAs("name")] public string Name { get; set; }
   }

   public class DatacenterEventArgument : EntityEventArgument
   {
      [FilteredAs("datacenter")] public Datacenter Datacenter { get; set; }
   }

   public class ComputeResourceEventArgument : EntityEventArgument
   {
      [FilteredAs("computeResource")] public ComputeResource ComputeResource { get; set; }
   }

   public class HostEventArgument : EntityEventArgument
   {
      [FilteredAs("host")] public HostSystem Host { get; set; }
   }

   public class VmEventArgument : EntityEventArgument
   {
      [FilteredAs("vm")] public VirtualMachine Vm { get; set; }
   }

   public class NetworkEventArgument : EntityEventArgument
   {
      [FilteredAs("network")] public Network Network { get; set; }
   }

   public class DvsEventArgument : EntityEventArgument
   {
      [FilteredAs("dvs")] public DistributedVirtualSwitch Dvs { get; set; }
   }

   public class ManagedEntityEventArgument : EntityEventArgument
   {
      [FilteredAs("entity")] public ManagedEntity Entity { get; set; }
   }

   /// <summary>Something that happened on the management server.</summary>
   public class Event : DynamicData
   {
      [FilteredAs("key")] public int Key { get; set; }
      [FilteredAs("chainId")] public int ChainId { get; set; }
      [FilteredAs("createdTime")] public DateTime CreatedTime { get; set; }
      [FilteredAs("userName")] public string UserName { get; set; }
      [FilteredAs("datacenter")] public DatacenterEventArgument Datacenter { get; set; }
      [FilteredAs("computeResource")] public ComputeResourceEventArgument ComputeResource { get; set; }
      [FilteredAs("host")] public HostEventArgument Host { get; set; }
      [FilteredAs("vm")] public VmEventArgument Vm { get; set; }
      [FilteredAs("net")] public NetworkEventArgument Net { get; set; }
      [FilteredAs("dvs")] public DvsEventArgument Dvs { get; set; }
      [FilteredAs("fullFormattedMessage")] public string FullFormattedMessage { get; set; }
   }

   public class EventArray : ArrayObject
   {
      public EventArray() { }
      public EventArray(int capacity) : base(capacity) { }
      public EventArray(Event[] c) : base(c) { }
      public static implicit operator EventArray(Event[] rhs) { return new EventArray(rhs); }
      public Event this[int index] { get { return (Event)GetElement(index); } }
      public void Append(Event item) { Append((object)item); }
   }

   /// <summary>An event about a task (its creation); Info describes the task.</summary>
   public class TaskEvent : Event
   {
      [FilteredAs("info")] public TaskInfo Info { get; set; }
   }

   /// <summary>An event posted by an extension, identified by its type id.</summary>
   public class ExtendedEvent : Event
   {
      [FilteredAs("eventTypeId")] public string EventTypeId { get; set; }
      [FilteredAs("managedObject")] public ManagedObject ManagedObject { get; set; }
   }

   /// <summary>A generic event, identified by its type id and the object it is about.</summary>
   public class EventEx : Event
   {
      [FilteredAs("eventTypeId")] public string EventTypeId { get; set; }
      [FilteredAs("objectId")] public string ObjectId { get; set; }
      [FilteredAs("objectType")] public Type ObjectType { get; set; }
      [FilteredAs("objectName")] public string ObjectName { get; set; }
   }

   public class ScheduledTaskEvent : Event
   {
      [FilteredAs("entity")] public ManagedEntityEventArgument Entity { get; set; }
   }

   public class EventFilterSpec : DynamicData
   {
      public enum RecursionOption { self, children, all }

      public class ByEntity : DynamicData
      {
         [FilteredAs("entity")] public ManagedEntity Entity { get; set; }
         [FilteredAs("recursion")] public RecursionOption Recursion { get; set; }
      }

      [FilteredAs("entity")] public ByEntity Entity { get; set; }
   }

   /// <summary>Description tables of the event types.</summary>
   public class EventDescription : DynamicData
   {
      public enum EventCategory { info, warning, error, user }

      public class EventDetail : DynamicData
      {
         [FilteredAs("key")] public string Key { get; set; }
         [FilteredAs("description")] public string Description { get; set; }
         [FilteredAs("category")] public string Category { get; set; }
         [FilteredAs("formatOnDatacenter")] public string FormatOnDatacenter { get; set; }
         [FilteredAs("formatOnComputeResource")] public string FormatOnComputeResource { get; set; }
         [FilteredAs("formatOnHost")] public string FormatOnHost { get; set; }
         [FilteredAs("formatOnVm")] public string FormatOnVm { get; set; }
         [FilteredAs("fullFormat")] public string FullFormat { get; set; }
      }
   }

   /// <summary>A collector of the events that match a filter; "latestPage" holds the newest of them.</summary>
   public class EventHistoryCollector : ManagedObject
   {
      public void SetLatestPageSize(int maxCount)
      {
         InvokeMethod(MT.Event.EventHistoryCollector.SetLatestPageSize, new object[] { maxCount });
      }
   }
}
