// Stand-in: the management server's service content, extension registry, event manager and tasks (Vmomi namespace), called members only.
using System;
using VirtualInfrastructure;
using MT = VmomiSupport.MetaTypes.Vmomi;

namespace Vmomi
{
   /// <summary>The root object of the management server.</summary>
   public class ServiceInstance : ManagedObject
   {
      /// <summary>The content; the service keeps it (Service.ServiceInstanceContent).</summary>
      public ServiceInstanceContent RetrieveContent()
      {
         ServiceInstanceContent content = (ServiceInstanceContent)InvokeMethod(MT.ServiceInstance.RetrieveContent, new object[0]);
         if (Service != null)
            Service.ServiceInstanceContent = content;
         return content;
      }

      public MethodInvocation RetrieveContent(MethodInvocationReturnHandler h)
      {
         VmomiSupport.Service service = Service;
         return InvokeMethod(delegate(MethodInvocation mi)
         {
            if (mi.Error == null && service != null)
               service.ServiceInstanceContent = mi.ReturnValue as ServiceInstanceContent;
            if (h != null)
               h(mi);
         }, MT.ServiceInstance.RetrieveContent, new object[0]);
      }

      public DateTime CurrentTime()
      {
         return (DateTime)InvokeMethod(MT.ServiceInstance.CurrentTime, new object[0]);
      }
   }

   /// <summary>
   /// The vSphere service content also holds many other references, such as the session manager,
   /// search index, task manager and authorization manager; this stub models only these seven, so
   /// no other manager can be reached through it.
   /// </summary>
   public class ServiceInstanceContent : DynamicData
   {
      [FilteredAs("about")] public AboutInfo About { get; set; }
      [FilteredAs("rootFolder")] public Folder RootFolder { get; set; }
      [FilteredAs("propertyCollector")] public Core.PropertyCollector PropertyCollector { get; set; }
      [FilteredAs("viewManager")] public View.ViewManager ViewManager { get; set; }
      [FilteredAs("eventManager")] public EventManager EventManager { get; set; }
      [FilteredAs("extensionManager")] public ExtensionManager ExtensionManager { get; set; }
      [FilteredAs("scheduledTaskManager")] public Scheduler.ScheduledTaskManager ScheduledTaskManager { get; set; }
   }

   /// <summary>The registry of extensions (plug-ins and their servers).</summary>
   public class ExtensionManager : ManagedObject
   {
      public MethodInvocation FindExtension(string extensionKey, MethodInvocationReturnHandler h)
      {
         return InvokeMethod(h, MT.ExtensionManager.FindExtension, new object[] { extensionKey });
      }
   }

   public class Extension : DynamicData
   {
      /// <summary>One server of an extension: its URL and protocol type ("SOAP", "HTTP").</summary>
      public class ServerInfo : DynamicData
      {
         [FilteredAs("url")] public string Url { get; set; }
         [FilteredAs("type")] public string Type { get; set; }
         [FilteredAs("company")] public string Company { get; set; }
      }

      public class ServerInfoArray : ArrayObject
      {
         public ServerInfoArray() { }
         public ServerInfoArray(int capacity) : base(capacity) { }
         public ServerInfoArray(ServerInfo[] c) : base(c) { }
         public static implicit operator ServerInfoArray(ServerInfo[] rhs) { return new ServerInfoArray(rhs); }
         public ServerInfo this[int index] { get { return (ServerInfo)GetElement(index); } }
         public void Append(ServerInfo item) { Append((object)item); }
      }

      /// <summary>
      /// The vSphere Extension data object also carries a description, company, client list, task,
      /// fault and event lists and more, and its ServerInfo also has a description and admin
      /// emails; this stub keeps only key, version, server and the three ServerInfo fields shown.
      /// </summary>
      [FilteredAs("key")] public string Key { get; set; }
      [FilteredAs("version")] public string Version { get; set; }
      [FilteredAs("server")] public ServerInfoArray Server { get; set; }
   }

   /// <summary>Source of the events of the management server.</summary>
   public class EventManager : ManagedObject
   {
      public MethodInvocation CreateCollector(Event.EventFilterSpec filter, MethodInvocationReturnHandler h)
      {
         return InvokeMethod(h, MT.EventManager.CreateCollector, new object[] { filter });
      }
   }

   /// <summary>A long-running operation of a server; its state is in the "info" property.</summary>
   public class Task : ManagedObject
   {
      public MethodInvocation Cancel(MethodInvocationReturnHandler h)
      {
         return InvokeMethod(h, MT.Task.Cancel, new object[0]);
      }
   }

   /// <summary>
   /// The vSphere TaskInfo also has fields such as description, reason, locked and parent task key
   /// that this stub leaves out, and its state enumeration has only the four lowercase values, so
   /// ERROR exists only in this stub.
   /// </summary>
   public class TaskInfo : DynamicData
   {
      /// <summary>Task states; ERROR is the same state as error under the other spelling callers use.</summary>
      public enum State { queued, running, success, error, ERROR = error }

      [FilteredAs("key")] public string Key { get; set; }
      [FilteredAs("task")] public Task Task { get; set; }
      [FilteredAs("name")] public string Name { get; set; }
      [FilteredAs("descriptionId")] public string DescriptionId { get; set; }
      [FilteredAs("entity")] public ManagedEntity Entity { get; set; }
      [FilteredAs("entityName")] public string EntityName { get; set; }
      [FilteredAs("state")] public State State_ { get; set; }
      [FilteredAs("cancelled")] public bool Cancelled { get; set; }
      [FilteredAs("cancelable")] public bool Cancelable { get; set; }
      [FilteredAs("error")] public Exception Error { get; set; }
      [FilteredAs("result")] public object Result { get; set; }
      [FilteredAs("progress")] public int? Progress { get; set; }
      [FilteredAs("queueTime")] public DateTime QueueTime { get; set; }
      [FilteredAs("startTime")] public DateTime? StartTime { get; set; }
      [FilteredAs("completeTime")] public DateTime? CompleteTime { get; set; }
      [FilteredAs("eventChainId")] public int EventChainId { get; set; }
      [FilteredAs("userName")] public string UserName { get; set; }
   }
}

namespace Vmomi.Fault
{
   /// <summary>A named object is not there.</summary>
   [Serializable]
   public class NotFound : VirtualInfrastructure.MethodFault
   {
      public NotFound() { }
      public NotFound(string message) : base(message) { }
      public NotFound(string message, Exception inner) : base(message, inner) { }
      protected NotFound(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
   }

   /// <summary>A managed object reference names no object of the server.</summary>
   [Serializable]
   public class ManagedObjectNotFound : VirtualInfrastructure.RuntimeFault
   {
      public ManagedObjectNotFound() { }
      public ManagedObjectNotFound(string message) : base(message) { }
      public ManagedObjectNotFound(string message, Exception inner) : base(message, inner) { }
      protected ManagedObjectNotFound(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
      [FilteredAs("obj")] public ManagedObject Obj { get; set; }
   }
}
