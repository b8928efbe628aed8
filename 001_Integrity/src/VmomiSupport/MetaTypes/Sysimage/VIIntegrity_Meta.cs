/*
 * Builds typed, chainable property-path descriptors that mirror the Sysimage data and managed
 * types, so a caller can name a nested field as a path string whose leaf type is known. Each
 * descriptor holds a type and an accumulated path. Each property getter returns a new descriptor
 * whose path is the current path plus the resolver string plus a field-name literal. That result
 * is either another descriptor class for nested structures or a VirtualInfrastructure.PropertyPath
 * tagged with the leaf's CLR type. A static PropertyPath property on each class starts a chain
 * from an empty path, the two managed types look up their method names once in static
 * constructors, and the two array classes index by element key.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;
using VmomiSupport.MetaTypes.Vmomi.Vm.Customization;
using VmomiSupport.MetaTypes.Vmomi.Scheduler;
using Specification = VmomiSupport.MetaTypes.Vmomi.Vm.Customization.Specification;
using ScheduledTaskSpec = VmomiSupport.MetaTypes.Vmomi.Scheduler.ScheduledTaskSpec;

namespace VmomiSupport.MetaTypes.Sysimage {
   /// <summary>
   /// Path descriptor for the mirrored Sysimage.ServerLocator; it holds no data itself, only the
   /// path built so far.
   /// </summary>
   public class ServerLocator: DynamicData {
      /// <summary>
      /// Both values go to the base class unchanged; the property getters below build on them
      /// through _Provider and _Path.
      /// </summary>
      public ServerLocator(Type pt, string pp) : base(pt, pp) {}
      /// <summary>
      /// Each class keeps its own private MirroredType, so an override in a subclass reports the
      /// most derived mirrored type rather than the base one.
      /// </summary>
      protected override Type GetMyType() {return MirroredType;}
      /// <summary>
      /// Starting point of a chain: a fresh instance on every access, with an empty path and the
      /// mirrored type. For example, ServerLocator.PropertyPath.Uuid yields a path of the resolver
      /// string followed by "uuid", since the starting path is empty.
      /// </summary>
      public static ServerLocator PropertyPath { get { return new ServerLocator(MirroredType, ""); } }
      /// <summary>
      /// Nested structure, so the result is another descriptor class rather than a leaf; further
      /// properties can be chained from it.
      /// </summary>
      public LiveComputerSpec Host { get { return new LiveComputerSpec(_Provider, _Path + _Resolver + "host"); } }
      /// <summary>
      /// Leaf property: the third argument records the CLR type expected at the end of the path,
      /// here string.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Uuid { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "uuid", typeof(string)); } }
      /// <summary>
      /// Set by a static field initializer, which runs before the static PropertyPath getter or any
      /// instance can read it.
      /// </summary>
      static Type MirroredType = typeof(global::Sysimage.ServerLocator);
   }
   /// <summary>
   /// Path descriptor for Sysimage.ObjectLocator, which pairs an object reference with a server
   /// locator.
   /// </summary>
   public class ObjectLocator: DynamicData {
      public ObjectLocator(Type pt, string pp) : base(pt, pp) {}
      protected override Type GetMyType() {return MirroredType;}
      public static ObjectLocator PropertyPath { get { return new ObjectLocator(MirroredType, ""); } }
      /// <summary>
      /// Leaf typed as a managed object reference rather than a nested descriptor, so the chain
      /// stops here.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Obj { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "obj", typeof(VirtualInfrastructure.ManagedObject)); } }
      /// <summary>
      /// Chaining through here and then Host gives the current path, resolver, "server", resolver,
      /// "host", in that order.
      /// </summary>
      public ServerLocator Server { get { return new ServerLocator(_Provider, _Path + _Resolver + "server"); } }
      static Type MirroredType = typeof(global::Sysimage.ObjectLocator);
   }
   /// <summary>
   /// Path descriptor for Sysimage.ProxyInfo, which pairs a proxy object with an object locator.
   /// </summary>
   public class ProxyInfo: DynamicData {
      public ProxyInfo(Type pt, string pp) : base(pt, pp) {}
      protected override Type GetMyType() {return MirroredType;}
      public static ProxyInfo PropertyPath { get { return new ProxyInfo(MirroredType, ""); } }
      /// <summary>
      /// Typed as a managed object leaf, like ObjectLocator.Obj.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Proxy { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "proxy", typeof(VirtualInfrastructure.ManagedObject)); } }
      /// <summary>
      /// Two levels of nesting are reachable from here: Actual, then Server, then Host.
      /// </summary>
      public ObjectLocator Actual { get { return new ObjectLocator(_Provider, _Path + _Resolver + "actual"); } }
      static Type MirroredType = typeof(global::Sysimage.ProxyInfo);
   }
   /// <summary>
   /// Path descriptor for Sysimage.OsInfo; the ExtendedOsInfo, WindowsOsInfo and PosixOsInfo
   /// descriptors below derive from it and inherit these properties.
   /// </summary>
   public class OsInfo: DynamicData {
      public OsInfo(Type pt, string pp) : base(pt, pp) {}
      protected override Type GetMyType() {return MirroredType;}
      public static OsInfo PropertyPath { get { return new OsInfo(MirroredType, ""); } }
      /// <summary>
      /// The leaf type is the nested enum Sysimage.OsInfo.OsFamily, not a string.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Family { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "family", typeof(global::Sysimage.OsInfo.OsFamily)); } }
      public VirtualInfrastructure.PropertyPath DisplayName { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "displayName", typeof(string)); } }
      public VirtualInfrastructure.PropertyPath GuestOsId { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "guestOsId", typeof(string)); } }
      public VirtualInfrastructure.PropertyPath Vendor { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vendor", typeof(string)); } }
      public VirtualInfrastructure.PropertyPath Edition { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "edition", typeof(string)); } }
      /// <summary>
      /// Both version fields are declared as non-nullable int leaves.
      /// </summary>
      public VirtualInfrastructure.PropertyPath MajorVersion { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "majorVersion", typeof(int)); } }
      public VirtualInfrastructure.PropertyPath MinorVersion { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "minorVersion", typeof(int)); } }
      static Type MirroredType = typeof(global::Sysimage.OsInfo);
   }
   /// <summary>
   /// Adds extended OS fields on top of the inherited OsInfo paths; the inherited getters still
   /// work on an instance of this class because they only use _Provider and _Path.
   /// </summary>
   public class ExtendedOsInfo: Sysimage.OsInfo {
      public ExtendedOsInfo(Type pt, string pp) : base(pt, pp) {}
      protected override Type GetMyType() {return MirroredType;}
      /// <summary>
      /// Hides the base static PropertyPath, so the chain starts with this class's own mirrored
      /// type.
      /// </summary>
      public static ExtendedOsInfo PropertyPath { get { return new ExtendedOsInfo(MirroredType, ""); } }
      public VirtualInfrastructure.PropertyPath MultiProcessor { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "multiProcessor", typeof(bool)); } }
      public VirtualInfrastructure.PropertyPath OsIs64Bit { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "osIs64Bit", typeof(bool)); } }
      public VirtualInfrastructure.PropertyPath OsFolder { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "osFolder", typeof(string)); } }
      public VirtualInfrastructure.PropertyPath BootPartition { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "bootPartition", typeof(int)); } }
      /// <summary>
      /// This and the next three leaves are declared nullable (int? or bool?), while the fields
      /// above them are not.
      /// </summary>
      public VirtualInfrastructure.PropertyPath BootDiskDeviceNumber { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "bootDiskDeviceNumber", typeof(int?)); } }
      public VirtualInfrastructure.PropertyPath BootDiskSignature { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "bootDiskSignature", typeof(int?)); } }
      public VirtualInfrastructure.PropertyPath VmxnetPresent { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vmxnetPresent", typeof(bool?)); } }
      public VirtualInfrastructure.PropertyPath BootPartStartingSector { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "bootPartStartingSector", typeof(int?)); } }
      static Type MirroredType = typeof(global::Sysimage.ExtendedOsInfo);
   }
   /// <summary>
   /// Adds one Windows-only field to the extended OS paths.
   /// </summary>
   public class WindowsOsInfo: Sysimage.ExtendedOsInfo {
      public WindowsOsInfo(Type pt, string pp) : base(pt, pp) {}
      protected override Type GetMyType() {return MirroredType;}
      public static WindowsOsInfo PropertyPath { get { return new WindowsOsInfo(MirroredType, ""); } }
      /// <summary>
      /// Declared as a non-nullable int leaf.
      /// </summary>
      public VirtualInfrastructure.PropertyPath SpLevel { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "spLevel", typeof(int)); } }
      static Type MirroredType = typeof(global::Sysimage.WindowsOsInfo);
   }
   /// <summary>
   /// Declares no fields of its own; it exists so a chain can start from the Posix mirrored type
   /// while using only inherited paths.
   /// </summary>
   public class PosixOsInfo: Sysimage.ExtendedOsInfo {
      public PosixOsInfo(Type pt, string pp) : base(pt, pp) {}
      protected override Type GetMyType() {return MirroredType;}
      public static PosixOsInfo PropertyPath { get { return new PosixOsInfo(MirroredType, ""); } }
      static Type MirroredType = typeof(global::Sysimage.PosixOsInfo);
   }
   /// <summary>
   /// Path descriptor for the post-processing settings, mixing boolean switches with nested
   /// parameter structures.
   /// </summary>
   public class PostProcessingParams: DynamicData {
      public PostProcessingParams(Type pt, string pp) : base(pt, pp) {}
      protected override Type GetMyType() {return MirroredType;}
      public static PostProcessingParams PropertyPath { get { return new PostProcessingParams(MirroredType, ""); } }
      public VirtualInfrastructure.PropertyPath Reconfigure { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "reconfigure", typeof(bool)); } }
      /// <summary>
      /// ReconfigParams is a descriptor class that takes the same two values; chaining continues
      /// into it.
      /// </summary>
      public ReconfigParams ReconfigParams { get { return new ReconfigParams(_Provider, _Path + _Resolver + "reconfigParams"); } }
      public VirtualInfrastructure.PropertyPath Customize { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "customize", typeof(bool)); } }
      /// <summary>
      /// Written with the fully qualified name; the same class is also reachable through the
      /// Specification alias at the top of the file.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.Vm.Customization.Specification Customization { get { return new VmomiSupport.MetaTypes.Vmomi.Vm.Customization.Specification(_Provider, _Path + _Resolver + "customization"); } }
      public VirtualInfrastructure.PropertyPath InstallTools { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "installTools", typeof(bool)); } }
      public VirtualInfrastructure.PropertyPath PowerOnNewVM { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "powerOnNewVM", typeof(bool)); } }
      static Type MirroredType = typeof(global::Sysimage.PostProcessingParams);
   }
   /// <summary>
   /// Path descriptor for a job specification; the editable, scheduled and info descriptors below
   /// all derive from it.
   /// </summary>
   public class P2VJobSpec: DynamicData {
      public P2VJobSpec(Type pt, string pp) : base(pt, pp) {}
      protected override Type GetMyType() {return MirroredType;}
      public static P2VJobSpec PropertyPath { get { return new P2VJobSpec(MirroredType, ""); } }
      /// <summary>
      /// The leaf type is the Sysimage.JobType enum.
      /// </summary>
      public VirtualInfrastructure.PropertyPath JobType { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "jobType", typeof(global::Sysimage.JobType)); } }
      /// <summary>
      /// SourceComputerSpec, TargetVMSpec and ImportParams are descriptor classes called with the
      /// same two values, so each continues the chain.
      /// </summary>
      public SourceComputerSpec SourceComputerSpec { get { return new SourceComputerSpec(_Provider, _Path + _Resolver + "sourceComputerSpec"); } }
      public PostProcessingParams PostProcessingParams { get { return new PostProcessingParams(_Provider, _Path + _Resolver + "postProcessingParams"); } }
      public TargetVMSpec TargetVMSpec { get { return new TargetVMSpec(_Provider, _Path + _Resolver + "targetVMSpec"); } }
      public ImportParams ImportParams { get { return new ImportParams(_Provider, _Path + _Resolver + "importParams"); } }
      /// <summary>
      /// This and the next flag are declared bool?, unlike the plain bool flags in
      /// PostProcessingParams.
      /// </summary>
      public VirtualInfrastructure.PropertyPath InstallAgent { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "installAgent", typeof(bool?)); } }
      public VirtualInfrastructure.PropertyPath UninstallAgentOnSuccess { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "uninstallAgentOnSuccess", typeof(bool?)); } }
      static Type MirroredType = typeof(global::Sysimage.P2VJobSpec);
   }
   /// <summary>
   /// Adds a job identifier to the inherited job specification paths.
   /// </summary>
   public class P2VEditableJobSpec: Sysimage.P2VJobSpec {
      public P2VEditableJobSpec(Type pt, string pp) : base(pt, pp) {}
      protected override Type GetMyType() {return MirroredType;}
      public static P2VEditableJobSpec PropertyPath { get { return new P2VEditableJobSpec(MirroredType, ""); } }
      /// <summary>
      /// Typed int here, while the JobID in P2VEditableScheduledJobSpec is typed string, so the two
      /// classes declare different leaf types for the same field name.
      /// </summary>
      public VirtualInfrastructure.PropertyPath JobID { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "jobID", typeof(int)); } }
      static Type MirroredType = typeof(global::Sysimage.P2VEditableJobSpec);
   }
   /// <summary>
   /// Adds a scheduled-task specification to the inherited job specification paths.
   /// </summary>
   public class P2VScheduledJobSpec: Sysimage.P2VJobSpec {
      public P2VScheduledJobSpec(Type pt, string pp) : base(pt, pp) {}
      protected override Type GetMyType() {return MirroredType;}
      public static P2VScheduledJobSpec PropertyPath { get { return new P2VScheduledJobSpec(MirroredType, ""); } }
      /// <summary>
      /// Continues into the scheduler's ScheduledTaskSpec descriptor.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.Scheduler.ScheduledTaskSpec ScheduledTaskSpec { get { return new VmomiSupport.MetaTypes.Vmomi.Scheduler.ScheduledTaskSpec(_Provider, _Path + _Resolver + "scheduledTaskSpec"); } }
      static Type MirroredType = typeof(global::Sysimage.P2VScheduledJobSpec);
   }
   /// <summary>
   /// Derives from the scheduled spec, so it carries both ScheduledTaskSpec and the base job paths
   /// plus its own JobID.
   /// </summary>
   public class P2VEditableScheduledJobSpec: Sysimage.P2VScheduledJobSpec {
      public P2VEditableScheduledJobSpec(Type pt, string pp) : base(pt, pp) {}
      protected override Type GetMyType() {return MirroredType;}
      public static P2VEditableScheduledJobSpec PropertyPath { get { return new P2VEditableScheduledJobSpec(MirroredType, ""); } }
      /// <summary>
      /// Declared as a string leaf, unlike P2VEditableJobSpec.JobID.
      /// </summary>
      public VirtualInfrastructure.PropertyPath JobID { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "jobID", typeof(string)); } }
      static Type MirroredType = typeof(global::Sysimage.P2VEditableScheduledJobSpec);
   }
   /// <summary>
   /// Path descriptor for a job's runtime state.
   /// </summary>
   public class P2VJobState: DynamicData {
      public P2VJobState(Type pt, string pp) : base(pt, pp) {}
      protected override Type GetMyType() {return MirroredType;}
      public static P2VJobState PropertyPath { get { return new P2VJobState(MirroredType, ""); } }
      public VirtualInfrastructure.PropertyPath JobState { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "jobState", typeof(global::Sysimage.JobState)); } }
      /// <summary>
      /// Both progress fields are declared as plain int leaves; the code places no range on them.
      /// </summary>
      public VirtualInfrastructure.PropertyPath TotalPercentComplete { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "totalPercentComplete", typeof(int)); } }
      public VirtualInfrastructure.PropertyPath CurrentStepComplete { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "currentStepComplete", typeof(int)); } }
      public VirtualInfrastructure.PropertyPath ErrorCode { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "errorCode", typeof(int)); } }
      /// <summary>
      /// The whole message array is one leaf typed Sysimage.TaskMessageArray, so elements are not
      /// indexed through this descriptor.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Messages { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "messages", typeof(global::Sysimage.TaskMessageArray)); } }
      /// <summary>
      /// Start and stop times are declared DateTime?, so either may be absent.
      /// </summary>
      public VirtualInfrastructure.PropertyPath StartTime { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "startTime", typeof(DateTime?)); } }
      public VirtualInfrastructure.PropertyPath StopTime { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "stopTime", typeof(DateTime?)); } }
      static Type MirroredType = typeof(global::Sysimage.P2VJobState);
   }
   /// <summary>
   /// Path descriptor for the identifiers that link a job to a task; both fields are string leaves.
   /// </summary>
   public class P2VVCTaskInfo: DynamicData {
      public P2VVCTaskInfo(Type pt, string pp) : base(pt, pp) {}
      protected override Type GetMyType() {return MirroredType;}
      public static P2VVCTaskInfo PropertyPath { get { return new P2VVCTaskInfo(MirroredType, ""); } }
      public VirtualInfrastructure.PropertyPath TaskId { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "taskId", typeof(string)); } }
      public VirtualInfrastructure.PropertyPath TaskUserName { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "taskUserName", typeof(string)); } }
      static Type MirroredType = typeof(global::Sysimage.P2VVCTaskInfo);
   }
   /// <summary>
   /// Builds on P2VEditableJobSpec, so it inherits the int JobID and the base job paths, then adds
   /// state and task info.
   /// </summary>
   public class P2VJobInfo: Sysimage.P2VEditableJobSpec {
      public P2VJobInfo(Type pt, string pp) : base(pt, pp) {}
      protected override Type GetMyType() {return MirroredType;}
      public static P2VJobInfo PropertyPath { get { return new P2VJobInfo(MirroredType, ""); } }
      /// <summary>
      /// Nested descriptors; for example JobState then TotalPercentComplete yields the path
      /// current, resolver, "jobState", resolver, "totalPercentComplete".
      /// </summary>
      public Sysimage.P2VJobState JobState { get { return new Sysimage.P2VJobState(_Provider, _Path + _Resolver + "jobState"); } }
      public Sysimage.P2VVCTaskInfo TaskInfo { get { return new Sysimage.P2VVCTaskInfo(_Provider, _Path + _Resolver + "taskInfo"); } }
      static Type MirroredType = typeof(global::Sysimage.P2VJobInfo);
   }
   /// <summary>
   /// Adds no fields; it carries the string JobID and scheduled paths inherited from
   /// P2VEditableScheduledJobSpec.
   /// </summary>
   public class P2VScheduledJobInfo: Sysimage.P2VEditableScheduledJobSpec {
      public P2VScheduledJobInfo(Type pt, string pp) : base(pt, pp) {}
      protected override Type GetMyType() {return MirroredType;}
      public static P2VScheduledJobInfo PropertyPath { get { return new P2VScheduledJobInfo(MirroredType, ""); } }
      static Type MirroredType = typeof(global::Sysimage.P2VScheduledJobInfo);
   }
   /// <summary>
   /// Descriptor for the job manager object. Besides one property path it exposes static
   /// method-name handles that other code can pass when naming an operation.
   /// </summary>
   public class P2VJobManager: VmomiSupport.PropertyContainer {
      public P2VJobManager(Type pt, string pp) : base(pt, pp) {}
      protected override Type GetMyType() {return MirroredType;}
      public static P2VJobManager PropertyPath { get { return new P2VJobManager(MirroredType, ""); } }
      /// <summary>
      /// Runs once, before the first static member access or instance creation, and fills every
      /// readonly method-name field.
      /// </summary>
      static P2VJobManager() {
         MirroredType = typeof(global::Sysimage.P2VJobManager);
         AddJob = null;
         AddScheduledJob = null;
         CommitScheduledJobEditing = null;
         GetJobs = null;
         GetJobsWithState = null;
         GetJobState = null;
         GetJobInfo = null;
         GetJobInfoByTaskId = null;
         GetScheduledJobInfo = null;
         StartJob = null;
         StopJob = null;
         DeleteJob = null;
         CheckScheduledTaskName = null;
         CheckCustomization = null;
         GetAboutInfo = null;
         // One provider is built from the mirrored type and used for all lookups below. If any
         // lookup throws, the type initializer fails and this class cannot be used afterwards.
         VirtualInfrastructure.MethodNameProvider pm = new VirtualInfrastructure.MethodNameProvider(MirroredType);
         // Each lookup passes two names; here they are identical.
         AddJob = pm["AddJob", "AddJob"];
         AddScheduledJob = pm["AddScheduledJob", "AddScheduledJob"];
         CommitScheduledJobEditing = pm["CommitScheduledJobEditing", "CommitScheduledJobEditing"];
         GetJobs = pm["GetJobs", "GetJobs"];
         GetJobsWithState = pm["GetJobsWithState", "GetJobsWithState"];
         GetJobState = pm["GetJobState", "GetJobState"];
         GetJobInfo = pm["GetJobInfo", "GetJobInfo"];
         GetJobInfoByTaskId = pm["GetJobInfoByTaskId", "GetJobInfoByTaskId"];
         GetScheduledJobInfo = pm["GetScheduledJobInfo", "GetScheduledJobInfo"];
         StartJob = pm["StartJob", "StartJob"];
         StopJob = pm["StopJob", "StopJob"];
         DeleteJob = pm["DeleteJob", "DeleteJob"];
         CheckScheduledTaskName = pm["CheckScheduledTaskName", "CheckScheduledTaskName"];
         CheckCustomization = pm["CheckCustomization", "CheckCustomization"];
         GetAboutInfo = pm["GetAboutInfo", "GetAboutInfo"];
      }
      /// <summary>
      /// The only property path on this class; its literal starts with a capital letter, unlike the
      /// data fields elsewhere.
      /// </summary>
      public VirtualInfrastructure.PropertyPath AboutInfo { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "AboutInfo", typeof(string)); } }
      /// <summary>
      /// Assigned in the static constructor rather than by an initializer, before the method
      /// lookups that depend on it.
      /// </summary>
      static Type MirroredType;
      /// <summary>
      /// Static readonly, so these handles can only be assigned inside the static constructor
      /// above.
      /// </summary>
      public static readonly VirtualInfrastructure.MethodName AddJob;
      public static readonly VirtualInfrastructure.MethodName AddScheduledJob;
      public static readonly VirtualInfrastructure.MethodName CommitScheduledJobEditing;
      public static readonly VirtualInfrastructure.MethodName GetJobs;
      public static readonly VirtualInfrastructure.MethodName GetJobsWithState;
      public static readonly VirtualInfrastructure.MethodName GetJobState;
      public static readonly VirtualInfrastructure.MethodName GetJobInfo;
      public static readonly VirtualInfrastructure.MethodName GetJobInfoByTaskId;
      public static readonly VirtualInfrastructure.MethodName GetScheduledJobInfo;
      public static readonly VirtualInfrastructure.MethodName StartJob;
      public static readonly VirtualInfrastructure.MethodName StopJob;
      public static readonly VirtualInfrastructure.MethodName DeleteJob;
      public static readonly VirtualInfrastructure.MethodName CheckScheduledTaskName;
      public static readonly VirtualInfrastructure.MethodName CheckCustomization;
      public static readonly VirtualInfrastructure.MethodName GetAboutInfo;
   }
   /// <summary>
   /// Path descriptor for an array of job managers; it has no GetMyType override or static
   /// PropertyPath of its own.
   /// </summary>
   public class P2VJobManagerArray: VmomiSupport.PropertyContainer {
      public P2VJobManagerArray(Type pt, string pp) : base(pt, pp) {}
      /// <summary>
      /// Indexing by a mirrored instance appends QK(key) straight to the path with no resolver
      /// string, unlike the named properties.
      /// </summary>
      public Sysimage.P2VJobManager this[global::Sysimage.P2VJobManager key] { get { return new Sysimage.P2VJobManager(_Provider, _Path + VmomiSupport.PropertyContainer.QK(key)); } }
      /// <summary>
      /// Unlike the other leaves, no CLR type is passed for Length.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Length { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length"); } }
   }
   /// <summary>
   /// Base path descriptor for a registry value: name and size; the typed value descriptors below
   /// derive from it.
   /// </summary>
   public class RegistryValue: DynamicData {
      public RegistryValue(Type pt, string pp) : base(pt, pp) {}
      protected override Type GetMyType() {return MirroredType;}
      public static RegistryValue PropertyPath { get { return new RegistryValue(MirroredType, ""); } }
      public VirtualInfrastructure.PropertyPath Name { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name", typeof(string)); } }
      /// <summary>
      /// Declared as an int leaf.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Size { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "size", typeof(int)); } }
      static Type MirroredType = typeof(global::Sysimage.RegistryValue);
   }
   /// <summary>
   /// Adds a string Value leaf to the inherited name and size.
   /// </summary>
   public class RegistryStringValue: Sysimage.RegistryValue {
      public RegistryStringValue(Type pt, string pp) : base(pt, pp) {}
      protected override Type GetMyType() {return MirroredType;}
      public static RegistryStringValue PropertyPath { get { return new RegistryStringValue(MirroredType, ""); } }
      /// <summary>
      /// Typed string; the DWORD and multi-string classes declare Value with other types.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Value { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "value", typeof(string)); } }
      static Type MirroredType = typeof(global::Sysimage.RegistryStringValue);
   }
   /// <summary>
   /// Adds no fields, so it uses the string Value inherited from RegistryStringValue.
   /// </summary>
   public class RegistryExpandStringValue: Sysimage.RegistryStringValue {
      public RegistryExpandStringValue(Type pt, string pp) : base(pt, pp) {}
      protected override Type GetMyType() {return MirroredType;}
      public static RegistryExpandStringValue PropertyPath { get { return new RegistryExpandStringValue(MirroredType, ""); } }
      static Type MirroredType = typeof(global::Sysimage.RegistryExpandStringValue);
   }
   /// <summary>
   /// Adds a multi-string Value to the inherited name and size.
   /// </summary>
   public class RegistryMultiStringValue: Sysimage.RegistryValue {
      public RegistryMultiStringValue(Type pt, string pp) : base(pt, pp) {}
      protected override Type GetMyType() {return MirroredType;}
      public static RegistryMultiStringValue PropertyPath { get { return new RegistryMultiStringValue(MirroredType, ""); } }
      /// <summary>
      /// A StringArray descriptor rather than a leaf, so the chain can continue into its elements.
      /// </summary>
      public StringArray Value { get { return new StringArray(_Provider, _Path + _Resolver + "value"); } }
      static Type MirroredType = typeof(global::Sysimage.RegistryMultiStringValue);
   }
   /// <summary>
   /// Adds an int Value.
   /// </summary>
   public class RegistryDwordValue: Sysimage.RegistryValue {
      public RegistryDwordValue(Type pt, string pp) : base(pt, pp) {}
      protected override Type GetMyType() {return MirroredType;}
      public static RegistryDwordValue PropertyPath { get { return new RegistryDwordValue(MirroredType, ""); } }
      /// <summary>
      /// Declared int.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Value { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "value", typeof(int)); } }
      static Type MirroredType = typeof(global::Sysimage.RegistryDwordValue);
   }
   /// <summary>
   /// Adds a Value that is declared as a string leaf.
   /// </summary>
   public class RegistryBinaryValue: Sysimage.RegistryValue {
      public RegistryBinaryValue(Type pt, string pp) : base(pt, pp) {}
      protected override Type GetMyType() {return MirroredType;}
      public static RegistryBinaryValue PropertyPath { get { return new RegistryBinaryValue(MirroredType, ""); } }
      /// <summary>
      /// The leaf type here is string, not a byte array.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Value { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "value", typeof(string)); } }
      static Type MirroredType = typeof(global::Sysimage.RegistryBinaryValue);
   }
   /// <summary>
   /// Adds no Value path; only the inherited name and size are reachable.
   /// </summary>
   public class RegistryOtherValue: Sysimage.RegistryValue {
      public RegistryOtherValue(Type pt, string pp) : base(pt, pp) {}
      protected override Type GetMyType() {return MirroredType;}
      public static RegistryOtherValue PropertyPath { get { return new RegistryOtherValue(MirroredType, ""); } }
      static Type MirroredType = typeof(global::Sysimage.RegistryOtherValue);
   }
   /// <summary>
   /// Path descriptor for a key's listing: value names and subkey names, each a StringArray
   /// descriptor.
   /// </summary>
   public class RegistryKeyInfo: DynamicData {
      public RegistryKeyInfo(Type pt, string pp) : base(pt, pp) {}
      protected override Type GetMyType() {return MirroredType;}
      public static RegistryKeyInfo PropertyPath { get { return new RegistryKeyInfo(MirroredType, ""); } }
      /// <summary>
      /// Both listings continue as StringArray descriptors, so a caller can go on to their
      /// elements.
      /// </summary>
      public StringArray ValueNames { get { return new StringArray(_Provider, _Path + _Resolver + "valueNames"); } }
      public StringArray SubkeyNames { get { return new StringArray(_Provider, _Path + _Resolver + "subkeyNames"); } }
      static Type MirroredType = typeof(global::Sysimage.RegistryKeyInfo);
   }
   /// <summary>
   /// Descriptor for the registry hive object; it derives from Disposable and exposes method-name
   /// handles, including one named Dispose.
   /// </summary>
   public class RegistryHive: Disposable {
      public RegistryHive(Type pt, string pp) : base(pt, pp) {}
      protected override Type GetMyType() {return MirroredType;}
      public static RegistryHive PropertyPath { get { return new RegistryHive(MirroredType, ""); } }
      /// <summary>
      /// Same pattern as P2VJobManager: the mirrored type is set first, then each handle is
      /// assigned from one provider.
      /// </summary>
      static RegistryHive() {
         MirroredType = typeof(global::Sysimage.RegistryHive);
         Dispose = null;
         MakeSticky = null;
         QueryKey = null;
         DeleteKey = null;
         CreateKey = null;
         RestoreKey = null;
         SaveKey = null;
         ReadValue = null;
         WriteValue = null;
         DeleteValue = null;
         GetRootKeyPath = null;
         PreserveDriveLetters = null;
         // Lookups that throw here make the type initializer fail, as in P2VJobManager.
         VirtualInfrastructure.MethodNameProvider pm = new VirtualInfrastructure.MethodNameProvider(MirroredType);
         Dispose = pm["Dispose", "Dispose"];
         MakeSticky = pm["MakeSticky", "MakeSticky"];
         QueryKey = pm["QueryKey", "QueryKey"];
         DeleteKey = pm["DeleteKey", "DeleteKey"];
         CreateKey = pm["CreateKey", "CreateKey"];
         RestoreKey = pm["RestoreKey", "RestoreKey"];
         SaveKey = pm["SaveKey", "SaveKey"];
         ReadValue = pm["ReadValue", "ReadValue"];
         WriteValue = pm["WriteValue", "WriteValue"];
         DeleteValue = pm["DeleteValue", "DeleteValue"];
         // The only lookup whose two names differ: the second argument starts with a lowercase
         // letter.
         GetRootKeyPath = pm["GetRootKeyPath", "getRootKeyPath"];
         PreserveDriveLetters = pm["PreserveDriveLetters", "PreserveDriveLetters"];
      }
      /// <summary>
      /// Assigned in the static constructor before it is passed to the MethodNameProvider.
      /// </summary>
      static Type MirroredType;
      /// <summary>
      /// This field and all those below are static readonly and assigned only in the static
      /// constructor.
      /// </summary>
      public static readonly VirtualInfrastructure.MethodName Dispose;
      public static readonly VirtualInfrastructure.MethodName MakeSticky;
      public static readonly VirtualInfrastructure.MethodName QueryKey;
      public static readonly VirtualInfrastructure.MethodName DeleteKey;
      public static readonly VirtualInfrastructure.MethodName CreateKey;
      public static readonly VirtualInfrastructure.MethodName RestoreKey;
      public static readonly VirtualInfrastructure.MethodName SaveKey;
      public static readonly VirtualInfrastructure.MethodName ReadValue;
      public static readonly VirtualInfrastructure.MethodName WriteValue;
      public static readonly VirtualInfrastructure.MethodName DeleteValue;
      public static readonly VirtualInfrastructure.MethodName GetRootKeyPath;
      public static readonly VirtualInfrastructure.MethodName PreserveDriveLetters;
   }
   /// <summary>
   /// Array descriptor for registry hives, shaped like P2VJobManagerArray.
   /// </summary>
   public class RegistryHiveArray: VmomiSupport.PropertyContainer {
      public RegistryHiveArray(Type pt, string pp) : base(pt, pp) {}
      /// <summary>
      /// The key is passed to QK and appended with no resolver string, so the element path follows
      /// the array path directly.
      /// </summary>
      public Sysimage.RegistryHive this[global::Sysimage.RegistryHive key] { get { return new Sysimage.RegistryHive(_Provider, _Path + VmomiSupport.PropertyContainer.QK(key)); } }
      /// <summary>
      /// Like the other array, Length carries no declared CLR type.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Length { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length"); } }
   }
}
