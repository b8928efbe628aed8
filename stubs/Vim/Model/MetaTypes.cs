// Stand-in: the property-path mirrors and method names of the management object model (VmomiSupport.MetaTypes.Vmomi*), called members only.
using System;
using VirtualInfrastructure;
using PP = VirtualInfrastructure.PropertyPath;

namespace VmomiSupport.MetaTypes.Vmomi
{
   public class DynamicData : VmomiSupport.PropertyContainer
   {
      public DynamicData(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return typeof(global::Vmomi.DynamicData); }
   }

   public class MethodFault : VmomiSupport.PropertyContainer
   {
      public MethodFault(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return typeof(global::VirtualInfrastructure.MethodFault); }
   }

   public class RuntimeFault : MethodFault
   {
      public RuntimeFault(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return typeof(global::VirtualInfrastructure.RuntimeFault); }
   }

   /// <summary>Base of the mirrors of server objects that the client disposes of.</summary>
   public class Disposable : VmomiSupport.PropertyContainer
   {
      public Disposable(Type pt, string pp) : base(pt, pp) { }
   }

   public class ManagedEntity : VmomiSupport.PropertyContainer
   {
      private static readonly Type MirroredType = typeof(global::Vmomi.ManagedEntity);
      public ManagedEntity(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return MirroredType; }
      public static ManagedEntity PropertyPath { get { return new ManagedEntity(MirroredType, ""); } }
      public PP Name { get { return new PP(_Provider, _Path + _Resolver + "name", typeof(string)); } }
      public ManagedEntity Parent { get { return new ManagedEntity(_Provider, _Path + _Resolver + "parent"); } }
   }

   public class ManagedEntityArray : VmomiSupport.PropertyContainer
   {
      public ManagedEntityArray(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return typeof(global::Vmomi.ManagedEntityArray); }
      public ManagedEntity this[global::Vmomi.ManagedEntity key] { get { return new ManagedEntity(_Provider, _Path + QK(key)); } }
      public PP Length { get { return new PP(_Provider, _Path + _Resolver + "length"); } }
   }

   public class Folder : ManagedEntity
   {
      private static readonly Type MirroredType = typeof(global::Vmomi.Folder);
      public Folder(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return MirroredType; }
      public new static Folder PropertyPath { get { return new Folder(MirroredType, ""); } }
   }

   public class ResourcePool : ManagedEntity
   {
      private static readonly Type MirroredType = typeof(global::Vmomi.ResourcePool);
      public ResourcePool(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return MirroredType; }
      public new static ResourcePool PropertyPath { get { return new ResourcePool(MirroredType, ""); } }
   }

   public class Datastore : ManagedEntity
   {
      private static readonly Type MirroredType = typeof(global::Vmomi.Datastore);
      public Datastore(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return MirroredType; }
      public new static Datastore PropertyPath { get { return new Datastore(MirroredType, ""); } }
   }

   public class DatastoreArray : VmomiSupport.PropertyContainer
   {
      public DatastoreArray(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return typeof(global::Vmomi.DatastoreArray); }
      public Datastore this[global::Vmomi.Datastore key] { get { return new Datastore(_Provider, _Path + QK(key)); } }
      public PP Length { get { return new PP(_Provider, _Path + _Resolver + "length"); } }
   }

   public class ComputeResource : ManagedEntity
   {
      private static readonly Type MirroredType = typeof(global::Vmomi.ComputeResource);
      public ComputeResource(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return MirroredType; }
      public new static ComputeResource PropertyPath { get { return new ComputeResource(MirroredType, ""); } }
      public PP Host { get { return new PP(_Provider, _Path + _Resolver + "host", typeof(global::Vmomi.HostSystemArray)); } }
   }

   public class HostSystem : ManagedEntity
   {
      private static readonly Type MirroredType = typeof(global::Vmomi.HostSystem);
      public HostSystem(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return MirroredType; }
      public new static HostSystem PropertyPath { get { return new HostSystem(MirroredType, ""); } }
      public Host.ConfigInfo Config { get { return new Host.ConfigInfo(_Provider, _Path + _Resolver + "config"); } }
      public Host.Summary Summary { get { return new Host.Summary(_Provider, _Path + _Resolver + "summary"); } }
      public Host.RuntimeInfo Runtime { get { return new Host.RuntimeInfo(_Provider, _Path + _Resolver + "runtime"); } }
   }

   public class VirtualMachine : ManagedEntity
   {
      private static readonly Type MirroredType = typeof(global::Vmomi.VirtualMachine);
      public VirtualMachine(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return MirroredType; }
      public new static VirtualMachine PropertyPath { get { return new VirtualMachine(MirroredType, ""); } }
      public Vm.ConfigInfo Config { get { return new Vm.ConfigInfo(_Provider, _Path + _Resolver + "config"); } }
      public Vm.Summary Summary { get { return new Vm.Summary(_Provider, _Path + _Resolver + "summary"); } }
      public Vm.RuntimeInfo Runtime { get { return new Vm.RuntimeInfo(_Provider, _Path + _Resolver + "runtime"); } }
   }

   public class AboutInfo : DynamicData
   {
      private static readonly Type MirroredType = typeof(global::Vmomi.AboutInfo);
      public AboutInfo(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return MirroredType; }
      public static AboutInfo PropertyPath { get { return new AboutInfo(MirroredType, ""); } }
      public PP Name { get { return new PP(_Provider, _Path + _Resolver + "name", typeof(string)); } }
      public PP FullName { get { return new PP(_Provider, _Path + _Resolver + "fullName", typeof(string)); } }
      public PP Version { get { return new PP(_Provider, _Path + _Resolver + "version", typeof(string)); } }
      public PP Build { get { return new PP(_Provider, _Path + _Resolver + "build", typeof(string)); } }
      public PP ProductLineId { get { return new PP(_Provider, _Path + _Resolver + "productLineId", typeof(string)); } }
   }

   public class HostServiceTicket : DynamicData
   {
      private static readonly Type MirroredType = typeof(global::Vmomi.HostServiceTicket);
      public HostServiceTicket(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return MirroredType; }
      public static HostServiceTicket PropertyPath { get { return new HostServiceTicket(MirroredType, ""); } }
      public PP Host { get { return new PP(_Provider, _Path + _Resolver + "host", typeof(string)); } }
      public PP Port { get { return new PP(_Provider, _Path + _Resolver + "port", typeof(int?)); } }
      public PP Service { get { return new PP(_Provider, _Path + _Resolver + "service", typeof(string)); } }
      public PP SessionId { get { return new PP(_Provider, _Path + _Resolver + "sessionId", typeof(string)); } }
   }

   public class LocalizableMessage : DynamicData
   {
      private static readonly Type MirroredType = typeof(global::Vmomi.LocalizableMessage);
      public LocalizableMessage(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return MirroredType; }
      public static LocalizableMessage PropertyPath { get { return new LocalizableMessage(MirroredType, ""); } }
      public PP Key { get { return new PP(_Provider, _Path + _Resolver + "key", typeof(string)); } }
      public PP Arg { get { return new PP(_Provider, _Path + _Resolver + "arg", typeof(global::Vmomi.KeyAnyValueArray)); } }
      public PP Message { get { return new PP(_Provider, _Path + _Resolver + "message", typeof(string)); } }
   }

   public class LocalizableMessageArray : VmomiSupport.PropertyContainer
   {
      public LocalizableMessageArray(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return typeof(global::Vmomi.LocalizableMessageArray); }
      public LocalizableMessage this[global::Vmomi.LocalizableMessage key] { get { return new LocalizableMessage(_Provider, _Path + QK(key.Key)); } }
      public PP Length { get { return new PP(_Provider, _Path + _Resolver + "length"); } }
   }

   public class Task : VmomiSupport.PropertyContainer
   {
      private static readonly Type MirroredType;
      public static readonly MethodName Cancel;
      static Task()
      {
         MirroredType = typeof(global::Vmomi.Task);
         MethodNameProvider provider = new MethodNameProvider(MirroredType);
         Cancel = provider["Cancel", "Cancel"];
      }
      public Task(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return MirroredType; }
      public static Task PropertyPath { get { return new Task(MirroredType, ""); } }
      public PP Info { get { return new PP(_Provider, _Path + _Resolver + "info", typeof(global::Vmomi.TaskInfo)); } }
   }

   public class ServiceInstance : VmomiSupport.PropertyContainer
   {
      private static readonly Type MirroredType;
      public static readonly MethodName RetrieveContent;
      public static readonly MethodName CurrentTime;
      static ServiceInstance()
      {
         MirroredType = typeof(global::Vmomi.ServiceInstance);
         MethodNameProvider provider = new MethodNameProvider(MirroredType);
         RetrieveContent = provider["RetrieveContent", "RetrieveContent"];
         CurrentTime = provider["CurrentTime", "CurrentTime"];
      }
      public ServiceInstance(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return MirroredType; }
   }

   public class ExtensionManager : VmomiSupport.PropertyContainer
   {
      private static readonly Type MirroredType;
      public static readonly MethodName FindExtension;
      static ExtensionManager()
      {
         MirroredType = typeof(global::Vmomi.ExtensionManager);
         FindExtension = new MethodNameProvider(MirroredType)["FindExtension", "FindExtension"];
      }
      public ExtensionManager(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return MirroredType; }
   }

   public class EventManager : VmomiSupport.PropertyContainer
   {
      private static readonly Type MirroredType;
      public static readonly MethodName CreateCollector;
      static EventManager()
      {
         MirroredType = typeof(global::Vmomi.EventManager);
         CreateCollector = new MethodNameProvider(MirroredType)["CreateCollector", "CreateCollector"];
      }
      public EventManager(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return MirroredType; }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
   public class NotFound : MethodFault
   {
      public NotFound(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return typeof(global::Vmomi.Fault.NotFound); }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Host
{
   public class ConfigInfo : DynamicData
   {
      public ConfigInfo(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return typeof(global::Vmomi.Host.ConfigInfo); }
      public AboutInfo Product { get { return new AboutInfo(_Provider, _Path + _Resolver + "product"); } }
   }

   public class Summary : DynamicData
   {
      public class ConfigSummary : DynamicData
      {
         public ConfigSummary(Type pt, string pp) : base(pt, pp) { }
         protected override Type GetMyType() { return typeof(global::Vmomi.Host.Summary.ConfigSummary); }
         public PP Name { get { return new PP(_Provider, _Path + _Resolver + "name", typeof(string)); } }
         public AboutInfo Product { get { return new AboutInfo(_Provider, _Path + _Resolver + "product"); } }
      }

      public Summary(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return typeof(global::Vmomi.Host.Summary); }
      public ConfigSummary Config { get { return new ConfigSummary(_Provider, _Path + _Resolver + "config"); } }
   }

   public class RuntimeInfo : DynamicData
   {
      public RuntimeInfo(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return typeof(global::Vmomi.Host.RuntimeInfo); }
      public PP ConnectionState { get { return new PP(_Provider, _Path + _Resolver + "connectionState", typeof(global::Vmomi.HostSystem.ConnectionState)); } }
      public PP PowerState { get { return new PP(_Provider, _Path + _Resolver + "powerState", typeof(global::Vmomi.HostSystem.PowerState)); } }
      public PP InMaintenanceMode { get { return new PP(_Provider, _Path + _Resolver + "inMaintenanceMode", typeof(bool)); } }
   }

   public class DiskDimensions : DynamicData
   {
      public class Chs : DynamicData
      {
         public Chs(Type pt, string pp) : base(pt, pp) { }
         protected override Type GetMyType() { return typeof(global::Vmomi.Host.DiskDimensions.Chs); }
         public PP Cylinder { get { return new PP(_Provider, _Path + _Resolver + "cylinder", typeof(long)); } }
         public PP Head { get { return new PP(_Provider, _Path + _Resolver + "head", typeof(int)); } }
         public PP Sector { get { return new PP(_Provider, _Path + _Resolver + "sector", typeof(int)); } }
      }

      public DiskDimensions(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return typeof(global::Vmomi.Host.DiskDimensions); }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Vm
{
   public class ConfigInfo : DynamicData
   {
      public ConfigInfo(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return typeof(global::Vmomi.Vm.ConfigInfo); }
      public PP Name { get { return new PP(_Provider, _Path + _Resolver + "name", typeof(string)); } }
      public PP Template { get { return new PP(_Provider, _Path + _Resolver + "template", typeof(bool)); } }
      public PP Version { get { return new PP(_Provider, _Path + _Resolver + "version", typeof(string)); } }
      public ToolsConfigInfo Tools { get { return new ToolsConfigInfo(_Provider, _Path + _Resolver + "tools"); } }
   }

   public class ToolsConfigInfo : DynamicData
   {
      public ToolsConfigInfo(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return typeof(global::Vmomi.Vm.ToolsConfigInfo); }
      public PP ToolsUpgradePolicy { get { return new PP(_Provider, _Path + _Resolver + "toolsUpgradePolicy", typeof(string)); } }
   }

   public class Summary : DynamicData
   {
      public class ConfigSummary : DynamicData
      {
         public ConfigSummary(Type pt, string pp) : base(pt, pp) { }
         protected override Type GetMyType() { return typeof(global::Vmomi.Vm.Summary.ConfigSummary); }
         public PP Name { get { return new PP(_Provider, _Path + _Resolver + "name", typeof(string)); } }
         public PP Product { get { return new PP(_Provider, _Path + _Resolver + "product", typeof(global::Vmomi.VApp.ProductInfo)); } }
      }

      public Summary(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return typeof(global::Vmomi.Vm.Summary); }
      public PP Vm { get { return new PP(_Provider, _Path + _Resolver + "vm", typeof(global::Vmomi.VirtualMachine)); } }
      public ConfigSummary Config { get { return new ConfigSummary(_Provider, _Path + _Resolver + "config"); } }
   }

   public class RuntimeInfo : DynamicData
   {
      public RuntimeInfo(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return typeof(global::Vmomi.Vm.RuntimeInfo); }
      public PP Host { get { return new PP(_Provider, _Path + _Resolver + "host", typeof(global::Vmomi.HostSystem)); } }
      public PP ConnectionState { get { return new PP(_Provider, _Path + _Resolver + "connectionState", typeof(global::Vmomi.VirtualMachine.ConnectionState)); } }
      public PP PowerState { get { return new PP(_Provider, _Path + _Resolver + "powerState", typeof(global::Vmomi.VirtualMachine.PowerState)); } }
   }

   public class ConfigSpec : DynamicData
   {
      public ConfigSpec(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return typeof(global::Vmomi.Vm.ConfigSpec); }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
   public class Specification : DynamicData
   {
      public Specification(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return typeof(global::Vmomi.Vm.Customization.Specification); }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device
{
   public class VirtualDevice : DynamicData
   {
      public VirtualDevice(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return typeof(global::Vmomi.Vm.Device.VirtualDevice); }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Scheduler
{
   public class ScheduledTaskManager : VmomiSupport.PropertyContainer
   {
      private static readonly Type MirroredType;
      public static readonly MethodName RetrieveEntityScheduledTask;
      static ScheduledTaskManager()
      {
         MirroredType = typeof(global::Vmomi.Scheduler.ScheduledTaskManager);
         RetrieveEntityScheduledTask = new MethodNameProvider(MirroredType)["RetrieveEntityScheduledTask", "RetrieveEntityScheduledTask"];
      }
      public ScheduledTaskManager(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return MirroredType; }
   }

   public class ScheduledTaskSpec : DynamicData
   {
      public ScheduledTaskSpec(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return typeof(global::Vmomi.Scheduler.ScheduledTaskSpec); }
      public PP Name { get { return new PP(_Provider, _Path + _Resolver + "name", typeof(string)); } }
      public PP Description { get { return new PP(_Provider, _Path + _Resolver + "description", typeof(string)); } }
      public PP Enabled { get { return new PP(_Provider, _Path + _Resolver + "enabled", typeof(bool)); } }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Core
{
   public class PropertyCollector : VmomiSupport.PropertyContainer
   {
      public PropertyCollector(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return typeof(global::Vmomi.Core.PropertyCollector); }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.View
{
   public class ContainerView : VmomiSupport.PropertyContainer
   {
      private static readonly Type MirroredType = typeof(global::Vmomi.View.ContainerView);
      public ContainerView(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return MirroredType; }
      public static ContainerView PropertyPath { get { return new ContainerView(MirroredType, ""); } }
      public PP View { get { return new PP(_Provider, _Path + _Resolver + "view", typeof(global::VirtualInfrastructure.ManagedObjectArray)); } }
   }

   public class ViewManager : VmomiSupport.PropertyContainer
   {
      private static readonly Type MirroredType;
      public static readonly MethodName CreateContainerView;
      static ViewManager()
      {
         MirroredType = typeof(global::Vmomi.View.ViewManager);
         CreateContainerView = new MethodNameProvider(MirroredType)["CreateContainerView", "CreateContainerView"];
      }
      public ViewManager(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return MirroredType; }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class EventHistoryCollector : VmomiSupport.PropertyContainer
   {
      private static readonly Type MirroredType;
      public static readonly MethodName SetLatestPageSize;
      static EventHistoryCollector()
      {
         MirroredType = typeof(global::Vmomi.Event.EventHistoryCollector);
         SetLatestPageSize = new MethodNameProvider(MirroredType)["SetLatestPageSize", "SetLatestPageSize"];
      }
      public EventHistoryCollector(Type pt, string pp) : base(pt, pp) { }
      protected override Type GetMyType() { return MirroredType; }
      public static EventHistoryCollector PropertyPath { get { return new EventHistoryCollector(MirroredType, ""); } }
      public PP LatestPage { get { return new PP(_Provider, _Path + _Resolver + "latestPage", typeof(global::Vmomi.Event.EventArray)); } }
   }
}
