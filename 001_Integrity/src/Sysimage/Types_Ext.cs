/*
 * Defines serializable data types and a remote-invocation wrapper for P2V jobs, plus types that
 * describe registry values and keys. Data classes derive from Vmomi.DynamicData or from the
 * P2VEditable* spec types and hold plain properties backed by protected fields with defaults; each
 * is created through a static NewInstance that forwards its own Type to the base factory New. Each
 * data and managed type has an ArrayObject wrapper that adds typed access over the untyped base
 * storage. P2VJobManager keeps no fields: every method packs its arguments into an object array
 * and passes them, with a descriptor from VmomiSupport.MetaTypes, to InvokeMethod or
 * InvokePropertyGet. AddJob returns an Int32 and the per-job calls take an Int32 jobID, while the
 * scheduled-job calls return and take String IDs.
 */
using System;

namespace Sysimage {
using VirtualInfrastructure;

/// <summary>
/// Pairs a task identifier with a user name; both fields start as empty strings rather than null,
/// so a fresh instance reads "" for each.
/// </summary>
[System.Serializable][VmodlVersion("sysimage.version.version1")]
public class P2VVCTaskInfo : Vmomi.DynamicData
{
      /// <summary>
      /// New(typeof(P2VVCTaskInfo)) returns an object that the cast narrows to this type; the `new`
      /// modifier hides the base NewInstance, so P2VVCTaskInfo.NewInstance() yields this type
      /// rather than the base type.
      /// </summary>
      public static new P2VVCTaskInfo NewInstance() {
        return (P2VVCTaskInfo)New(typeof(P2VVCTaskInfo));
      }
   /// <summary>
   /// FilteredAs carries the lower-camel name "taskId", which is separate from the C# property
   /// name, so renaming the property does not change this string.
   /// </summary>
   [FilteredAs("taskId")]
      public String TaskId {
      get { return mTaskId; }
      set { this.mTaskId = value; }
   }
   [FilteredAs("taskUserName")]
      public String TaskUserName {
      get { return mTaskUserName; }
      set { this.mTaskUserName = value; }
   }
   
   /// <summary>
   /// The "" defaults are what TaskId and TaskUserName return until a setter runs.
   /// </summary>
   protected String mTaskId = "";
   protected String mTaskUserName = "";
   public P2VVCTaskInfo() {}
}

/// <summary>
/// Typed wrapper: storage, capacity and bounds live in ArrayObject, and this class only casts
/// between P2VVCTaskInfo and object.
/// </summary>
[Serializable]
public class P2VVCTaskInfoArray : ArrayObject
{
  public P2VVCTaskInfoArray() { }
  public P2VVCTaskInfoArray(int capacity) : base(capacity) { }
  public P2VVCTaskInfoArray(P2VVCTaskInfo[] c) : base(c) { }
  /// <summary>
  /// Lets a P2VVCTaskInfo[] be passed wherever the wrapper type is expected; each conversion builds
  /// a new wrapper through the array constructor.
  /// </summary>
  public static implicit operator P2VVCTaskInfoArray(P2VVCTaskInfo[] rhs) { return new P2VVCTaskInfoArray(rhs); }
  /// <summary>
  /// Read-only indexer that hides the base one with `new`; the cast throws InvalidCastException if
  /// the stored element is a non-null object of another type, for example one inserted through the
  /// base object-typed API.
  /// </summary>
  public new P2VVCTaskInfo this[int index] { get { return (P2VVCTaskInfo)GetElement(index); } }

  /// <summary>
  /// The (object) casts are needed: no typed overload here accepts object, so the call binds to the
  /// base overload. Without the cast it would bind to this same method and recurse without end.
  /// Insert and Remove follow the same rule.
  /// </summary>
  public void Append(P2VVCTaskInfo item) { Append((object)item); }
  public void Insert(int index, P2VVCTaskInfo val) { Insert(index, (object)val); }
  public void Remove(P2VVCTaskInfo item) { Remove((object)item);  }
}

/// <summary>
/// Extends the editable job spec with the job's current state and its linked task info; GetJobInfo
/// and GetJobInfoByTaskId return this type.
/// </summary>
[System.Serializable][VmodlVersion("sysimage.version.version1")]
public class P2VJobInfo : P2VEditableJobSpec 
{
      public static new P2VJobInfo NewInstance() {
        return (P2VJobInfo)New(typeof(P2VJobInfo));
      }
   [FilteredAs("jobState")]
      public P2VJobState JobState {
      get { return mJobState; }
      set { this.mJobState = value; }
   }
   
   [FilteredAs("taskInfo")]
      public P2VVCTaskInfo TaskInfo {
      get { return mTaskInfo; }
      set { this.mTaskInfo = value; }
   }
   
   /// <summary>
   /// mJobState starts at the default value of P2VJobState, and mTaskInfo starts null, unlike the
   /// "" defaults inside P2VVCTaskInfo. Callers must check TaskInfo for null before reading TaskId
   /// from it.
   /// </summary>
   protected P2VJobState mJobState;
   protected P2VVCTaskInfo mTaskInfo;
   public P2VJobInfo() {}
}

/// <summary>
/// Same typed-wrapper shape as P2VVCTaskInfoArray, over P2VJobInfo elements.
/// </summary>
[Serializable]
public class P2VJobInfoArray : ArrayObject
{
  public P2VJobInfoArray() { }
  public P2VJobInfoArray(int capacity) : base(capacity) { }
  public P2VJobInfoArray(P2VJobInfo[] c) : base(c) { }
  public static implicit operator P2VJobInfoArray(P2VJobInfo[] rhs) { return new P2VJobInfoArray(rhs); }
  public new P2VJobInfo this[int index] { get { return (P2VJobInfo)GetElement(index); } }

  public void Append(P2VJobInfo item) { Append((object)item); }
  public void Insert(int index, P2VJobInfo val) { Insert(index, (object)val); }
  public void Remove(P2VJobInfo item) { Remove((object)item);  }
}

/// <summary>
/// Adds no members. It differs from P2VEditableScheduledJobSpec only in its runtime type, which
/// NewInstance produces and GetScheduledJobInfo's cast requires.
/// </summary>
[System.Serializable][VmodlVersion("sysimage.version.version1")]
public class P2VScheduledJobInfo : P2VEditableScheduledJobSpec 
{
      public static new P2VScheduledJobInfo NewInstance() {
        return (P2VScheduledJobInfo)New(typeof(P2VScheduledJobInfo));
      }
   
   
   public P2VScheduledJobInfo() {}
}

/// <summary>
/// Same typed-wrapper shape, over P2VScheduledJobInfo elements.
/// </summary>
[Serializable]
public class P2VScheduledJobInfoArray : ArrayObject
{
  public P2VScheduledJobInfoArray() { }
  public P2VScheduledJobInfoArray(int capacity) : base(capacity) { }
  public P2VScheduledJobInfoArray(P2VScheduledJobInfo[] c) : base(c) { }
  public static implicit operator P2VScheduledJobInfoArray(P2VScheduledJobInfo[] rhs) { return new P2VScheduledJobInfoArray(rhs); }
  public new P2VScheduledJobInfo this[int index] { get { return (P2VScheduledJobInfo)GetElement(index); } }

  public void Append(P2VScheduledJobInfo item) { Append((object)item); }
  public void Insert(int index, P2VScheduledJobInfo val) { Insert(index, (object)val); }
  public void Remove(P2VScheduledJobInfo item) { Remove((object)item);  }
}

/// <summary>
/// Every member forwards to the ManagedObject invocation helpers. Each operation has a synchronous
/// overload that casts the result and an [Async] overload that takes a handler and returns the
/// invocation object, and both overloads of a pair use the same descriptor.
/// </summary>
[System.Serializable][VmodlVersion("sysimage.version.version1")]
public class P2VJobManager : ManagedObject
{
      [PropertyAccessor("AboutInfo")]
      [Optional]
   public String GetAboutInfo() {
      // The cast from Object to String is a reference cast: a null result comes back as null, and
      // a non-string result throws InvalidCastException.
      Object retval = (Object)InvokePropertyGet(VmomiSupport.MetaTypes.Sysimage.P2VJobManager.PropertyPath.AboutInfo);
      return (String)retval;
   }
      [PropertyAccessor("AboutInfo")]
      [Async]
      [Optional]
   public PropertyInvocation GetAboutInfo(PropertyInvocationReturnHandler h) {
      return InvokePropertyGet(h, VmomiSupport.MetaTypes.Sysimage.P2VJobManager.PropertyPath.AboutInfo);
   }
   
   
   /// <summary>
   /// Wraps jobspec as the only argument. The (Int32) cast unboxes, so retval must be a boxed
   /// Int32: a null result throws NullReferenceException, and a boxed value of another type throws
   /// InvalidCastException.
   /// </summary>
   public Int32 AddJob(P2VJobSpec jobspec) {
      Object[] args;
      Object retval;
      {
        // The inner block only scopes item_list; position 0 carries the single parameter, so a
        // change to the parameter list must be made here and in the async overload below.
        object[] item_list = new object[ 1 ];
        item_list[ 0 ] = jobspec;
        args = item_list;
      }
      retval = (Object)InvokeMethod(VmomiSupport.MetaTypes.Sysimage.P2VJobManager.AddJob, args);
      return (Int32)retval;
   }
   
   [Async]
   public MethodInvocation AddJob(P2VJobSpec jobspec, MethodInvocationReturnHandler h) {
      Object[] args;
      {
        object[] item_list = new object[ 1 ];
        item_list[ 0 ] = jobspec;
        args = item_list;
      }
      return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.P2VJobManager.AddJob, args);
   }
   
   /// <summary>
   /// Returns a String ID, unlike AddJob's Int32, and that String is the type GetScheduledJobInfo
   /// takes. Being a reference cast, a null result passes through as null.
   /// </summary>
   public String AddScheduledJob(P2VScheduledJobSpec jobspec) {
      Object[] args;
      Object retval;
      {
        object[] item_list = new object[ 1 ];
        item_list[ 0 ] = jobspec;
        args = item_list;
      }
      retval = (Object)InvokeMethod(VmomiSupport.MetaTypes.Sysimage.P2VJobManager.AddScheduledJob, args);
      return (String)retval;
   }
   
   [Async]
   public MethodInvocation AddScheduledJob(P2VScheduledJobSpec jobspec, MethodInvocationReturnHandler h) {
      Object[] args;
      {
        object[] item_list = new object[ 1 ];
        item_list[ 0 ] = jobspec;
        args = item_list;
      }
      return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.P2VJobManager.AddScheduledJob, args);
   }
   
   /// <summary>
   /// Takes P2VEditableScheduledJobSpec, the base of P2VScheduledJobInfo, so an instance returned
   /// by GetScheduledJobInfo can be passed back after its fields are edited. It sends item_list
   /// without an args variable, and any value InvokeMethod returns is discarded.
   /// </summary>
   public void CommitScheduledJobEditing( P2VEditableScheduledJobSpec jobSpec )
   {
      {
        object[] item_list = new object[ 1 ];
        item_list[ 0 ] = jobSpec;
        InvokeMethod(VmomiSupport.MetaTypes.Sysimage.P2VJobManager.CommitScheduledJobEditing, item_list);
      }
   }
   
   
   [Async]
   public MethodInvocation CommitScheduledJobEditing( P2VEditableScheduledJobSpec jobSpec, MethodInvocationReturnHandler h) {
      Object[] args;
      {
        object[] item_list = new object[ 1 ];
        item_list[ 0 ] = jobSpec;
        args = item_list;
      }
      return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.P2VJobManager.CommitScheduledJobEditing, args);
   }
   
   /// <summary>
   /// Returns the IntArray produced by the remote call, whose element type matches the Int32 jobID
   /// the per-job methods take.
   /// </summary>
   public IntArray GetJobs() {
      Object[] args;
      Object retval;
      // A zero-length array, not null, is passed for a call with no parameters; the async overload
      // does the same.
      args = new Object[0];
      retval = (Object)InvokeMethod(VmomiSupport.MetaTypes.Sysimage.P2VJobManager.GetJobs, args);
      return (IntArray)retval;
   }
   
   [Async]
   public MethodInvocation GetJobs(MethodInvocationReturnHandler h) {
      Object[] args;
      args = new Object[0];
      return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.P2VJobManager.GetJobs, args);
   }
   
   /// <summary>
   /// Takes JobState, the type GetJobState returns, which is not the P2VJobState type of
   /// P2VJobInfo.JobState.
   /// </summary>
   public IntArray GetJobsWithState(JobState jobState) {
      Object[] args;
      Object retval;
      {
        object[] item_list = new object[ 1 ];
        item_list[ 0 ] = jobState;
        args = item_list;
      }
      retval = (Object)InvokeMethod(VmomiSupport.MetaTypes.Sysimage.P2VJobManager.GetJobsWithState, args);
      return (IntArray)retval;
   }
   
   [Async]
   public MethodInvocation GetJobsWithState(JobState jobState, MethodInvocationReturnHandler h) {
      Object[] args;
      {
        object[] item_list = new object[ 1 ];
        item_list[ 0 ] = jobState;
        args = item_list;
      }
      return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.P2VJobManager.GetJobsWithState, args);
   }
   
   /// <summary>
   /// jobID is an Int32 and is boxed when stored in the object array; the result is cast back to
   /// JobState.
   /// </summary>
   public JobState GetJobState(Int32 jobID) {
      Object[] args;
      Object retval;
      {
        object[] item_list = new object[ 1 ];
        item_list[ 0 ] = jobID;
        args = item_list;
      }
      retval = (Object)InvokeMethod(VmomiSupport.MetaTypes.Sysimage.P2VJobManager.GetJobState, args);
      return (JobState)retval;
   }
   
   [Async]
   public MethodInvocation GetJobState(Int32 jobID, MethodInvocationReturnHandler h) {
      Object[] args;
      {
        object[] item_list = new object[ 1 ];
        item_list[ 0 ] = jobID;
        args = item_list;
      }
      return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.P2VJobManager.GetJobState, args);
   }
   
   /// <summary>
   /// The returned P2VJobInfo combines the editable spec with JobState and TaskInfo, so a single
   /// call yields both the configuration and the state of a job.
   /// </summary>
   public P2VJobInfo GetJobInfo(Int32 jobID) {
      Object[] args;
      Object retval;
      {
        object[] item_list = new object[ 1 ];
        item_list[ 0 ] = jobID;
        args = item_list;
      }
      retval = (Object)InvokeMethod(VmomiSupport.MetaTypes.Sysimage.P2VJobManager.GetJobInfo, args);
      return (P2VJobInfo)retval;
   }
   
   [Async]
   public MethodInvocation GetJobInfo(Int32 jobID, MethodInvocationReturnHandler h) {
      Object[] args;
      {
        object[] item_list = new object[ 1 ];
        item_list[ 0 ] = jobID;
        args = item_list;
      }
      return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.P2VJobManager.GetJobInfo, args);
   }
   
   /// <summary>
   /// Looks a job up by a String task ID, the same type as P2VVCTaskInfo.TaskId, rather than by the
   /// Int32 job ID.
   /// </summary>
   public P2VJobInfo GetJobInfoByTaskId(String taskID) {
      Object[] args;
      Object retval;
      {
        object[] item_list = new object[ 1 ];
        item_list[ 0 ] = taskID;
        args = item_list;
      }
      retval = (Object)InvokeMethod(VmomiSupport.MetaTypes.Sysimage.P2VJobManager.GetJobInfoByTaskId, args);
      return (P2VJobInfo)retval;
   }
   
   [Async]
   public MethodInvocation GetJobInfoByTaskId(String taskID, MethodInvocationReturnHandler h) {
      Object[] args;
      {
        object[] item_list = new object[ 1 ];
        item_list[ 0 ] = taskID;
        args = item_list;
      }
      return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.P2VJobManager.GetJobInfoByTaskId, args);
   }
   
   /// <summary>
   /// Takes the String job ID, the type AddScheduledJob returns, and casts the result to
   /// P2VScheduledJobInfo, so a result of another type throws InvalidCastException.
   /// </summary>
   public P2VScheduledJobInfo GetScheduledJobInfo(String jobID) {
      Object[] args;
      Object retval;
      {
        object[] item_list = new object[ 1 ];
        item_list[ 0 ] = jobID;
        args = item_list;
      }
      retval = (Object)InvokeMethod(VmomiSupport.MetaTypes.Sysimage.P2VJobManager.GetScheduledJobInfo, args);
      return (P2VScheduledJobInfo)retval;
   }
   
   [Async]
   public MethodInvocation GetScheduledJobInfo(String jobID, MethodInvocationReturnHandler h) {
      Object[] args;
      {
        object[] item_list = new object[ 1 ];
        item_list[ 0 ] = jobID;
        args = item_list;
      }
      return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.P2VJobManager.GetScheduledJobInfo, args);
   }
   
   /// <summary>
   /// Void: any value InvokeMethod returns is discarded, so only an exception from InvokeMethod can
   /// reach the caller. StopJob and DeleteJob below have the same shape.
   /// </summary>
   public void StartJob(Int32 jobID) {
      Object[] args;
      {
        object[] item_list = new object[ 1 ];
        item_list[ 0 ] = jobID;
        args = item_list;
      }
      InvokeMethod(VmomiSupport.MetaTypes.Sysimage.P2VJobManager.StartJob, args);
   }
   
   [Async]
   public MethodInvocation StartJob(Int32 jobID, MethodInvocationReturnHandler h) {
      Object[] args;
      {
        object[] item_list = new object[ 1 ];
        item_list[ 0 ] = jobID;
        args = item_list;
      }
      return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.P2VJobManager.StartJob, args);
   }
   
   public void StopJob(Int32 jobID) {
      Object[] args;
      {
        object[] item_list = new object[ 1 ];
        item_list[ 0 ] = jobID;
        args = item_list;
      }
      InvokeMethod(VmomiSupport.MetaTypes.Sysimage.P2VJobManager.StopJob, args);
   }
   
   [Async]
   public MethodInvocation StopJob(Int32 jobID, MethodInvocationReturnHandler h) {
      Object[] args;
      {
        object[] item_list = new object[ 1 ];
        item_list[ 0 ] = jobID;
        args = item_list;
      }
      return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.P2VJobManager.StopJob, args);
   }
   
   public void DeleteJob(Int32 jobID) {
      Object[] args;
      {
        object[] item_list = new object[ 1 ];
        item_list[ 0 ] = jobID;
        args = item_list;
      }
      InvokeMethod(VmomiSupport.MetaTypes.Sysimage.P2VJobManager.DeleteJob, args);
   }
   
   [Async]
   public MethodInvocation DeleteJob(Int32 jobID, MethodInvocationReturnHandler h) {
      Object[] args;
      {
        object[] item_list = new object[ 1 ];
        item_list[ 0 ] = jobID;
        args = item_list;
      }
      return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.P2VJobManager.DeleteJob, args);
   }
   
   /// <summary>
   /// Returns nothing, so the result of the name check can reach a synchronous caller only as an
   /// exception raised by InvokeMethod.
   /// </summary>
   public void CheckScheduledTaskName(String name) {
      Object[] args;
      {
        object[] item_list = new object[ 1 ];
        item_list[ 0 ] = name;
        args = item_list;
      }
      InvokeMethod(VmomiSupport.MetaTypes.Sysimage.P2VJobManager.CheckScheduledTaskName, args);
   }
   
   [Async]
   public MethodInvocation CheckScheduledTaskName(String name, MethodInvocationReturnHandler h) {
      Object[] args;
      {
        object[] item_list = new object[ 1 ];
        item_list[ 0 ] = name;
        args = item_list;
      }
      return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.P2VJobManager.CheckScheduledTaskName, args);
   }
   
   /// <summary>
   /// Same void shape as CheckScheduledTaskName, sending guestOs as the single argument.
   /// </summary>
   public void CheckCustomization(String guestOs) {
      Object[] args;
      {
        object[] item_list = new object[ 1 ];
        item_list[ 0 ] = guestOs;
        args = item_list;
      }
      InvokeMethod(VmomiSupport.MetaTypes.Sysimage.P2VJobManager.CheckCustomization, args);
   }
   
   [Async]
   public MethodInvocation CheckCustomization(String guestOs, MethodInvocationReturnHandler h) {
      Object[] args;
      {
        object[] item_list = new object[ 1 ];
        item_list[ 0 ] = guestOs;
        args = item_list;
      }
      return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.P2VJobManager.CheckCustomization, args);
   }
   
   /// <summary>
   /// protected internal: only derived types or code in this assembly can construct the class
   /// directly.
   /// </summary>
   protected internal P2VJobManager() { }
}

/// <summary>
/// Same typed-wrapper shape, holding P2VJobManager references.
/// </summary>
[Serializable]
public class P2VJobManagerArray : ArrayObject
{
  public P2VJobManagerArray() { }
  public P2VJobManagerArray(int capacity) : base(capacity) { }
  public P2VJobManagerArray(P2VJobManager[] c) : base(c) { }
  public static implicit operator P2VJobManagerArray(P2VJobManager[] rhs) { return new P2VJobManagerArray(rhs); }
  public new P2VJobManager this[int index] { get { return (P2VJobManager)GetElement(index); } }

  public void Append(P2VJobManager item) { Append((object)item); }
  public void Insert(int index, P2VJobManager val) { Insert(index, (object)val); }
  public void Remove(P2VJobManager item) { Remove((object)item);  }
}

/// <summary>
/// Base of the typed registry value classes: it holds Name and Size, and each subclass except
/// RegistryOtherValue adds a Value of its own type.
/// </summary>
[System.Serializable][VmodlVersion("sysimage.version.version1")]
public class RegistryValue : Vmomi.DynamicData
{
  public static new RegistryValue NewInstance() {
    return (RegistryValue)New(typeof(RegistryValue));
  }
  [FilteredAs("name")]
  public String Name
  {
    get { return mName; }
    set { this.mName = value; }
  }
  [FilteredAs("size")]
  public Int32 Size
  {
    get { return mSize; }
    set { this.mSize = value; }
  }
  protected String mName = "";
  /// <summary>
  /// A fresh instance reports Size -1, not 0, so a Size that was never assigned can be told apart
  /// from one set to 0, as long as -1 itself is never assigned.
  /// </summary>
  protected Int32 mSize = -1;
  public RegistryValue() { }
}

/// <summary>
/// Same typed-wrapper shape; since the indexer casts to RegistryValue, it also returns instances of
/// any of the subclasses below.
/// </summary>
[Serializable]
public class RegistryValueArray : ArrayObject
{
  public RegistryValueArray() { }
  public RegistryValueArray(int capacity) : base(capacity) { }
  public RegistryValueArray(RegistryValue[] c) : base(c) { }
  public static implicit operator RegistryValueArray(RegistryValue[] rhs) { return new RegistryValueArray(rhs); }
  public new RegistryValue this[int index] { get { return (RegistryValue)GetElement(index); } }

  public void Append(RegistryValue item) { Append((object)item); }
  public void Insert(int index, RegistryValue val) { Insert(index, (object)val); }
  public void Remove(RegistryValue item) { Remove((object)item);  }
}


/// <summary>
/// Adds a String Value that starts as "", so a new instance reads Name "", Size -1 and Value "".
/// </summary>
[System.Serializable][VmodlVersion("sysimage.version.version1")]
public class RegistryStringValue : RegistryValue
{
  public static new RegistryStringValue NewInstance() {
    return (RegistryStringValue)New(typeof(RegistryStringValue));
  }
  [FilteredAs("value")]
  public String Value
  {
    get { return mValue; }
    set { this.mValue = value; }
  }
  protected String mValue = "";
  public RegistryStringValue() { }
}

[Serializable]
public class RegistryStringValueArray : ArrayObject
{
  public RegistryStringValueArray() { }
  public RegistryStringValueArray(int capacity) : base(capacity) { }
  public RegistryStringValueArray(RegistryStringValue[] c) : base(c) { }
  public static implicit operator RegistryStringValueArray(RegistryStringValue[] rhs) { return new RegistryStringValueArray(rhs); }
  public new RegistryStringValue this[int index] { get { return (RegistryStringValue)GetElement(index); } }

  public void Append(RegistryStringValue item) { Append((object)item); }
  public void Insert(int index, RegistryStringValue val) { Insert(index, (object)val); }
  public void Remove(RegistryStringValue item) { Remove((object)item);  }
}

/// <summary>
/// Adds no members and inherits Value from RegistryStringValue; it is told apart only by type, so
/// an `is RegistryStringValue` test also matches it and must come after a test for this type.
/// </summary>
[System.Serializable][VmodlVersion("sysimage.version.version1")]
public class RegistryExpandStringValue : RegistryStringValue
{
  public static new RegistryExpandStringValue NewInstance() {
    return (RegistryExpandStringValue)New(typeof(RegistryExpandStringValue));
  }
  public RegistryExpandStringValue() { }
}

[Serializable]
public class RegistryExpandStringValueArray : ArrayObject
{
  public RegistryExpandStringValueArray() { }
  public RegistryExpandStringValueArray(int capacity) : base(capacity) { }
  public RegistryExpandStringValueArray(RegistryExpandStringValue[] c) : base(c) { }
  public static implicit operator RegistryExpandStringValueArray(RegistryExpandStringValue[] rhs) { return new RegistryExpandStringValueArray(rhs); }
  public new RegistryExpandStringValue this[int index] { get { return (RegistryExpandStringValue)GetElement(index); } }

  public void Append(RegistryExpandStringValue item) { Append((object)item); }
  public void Insert(int index, RegistryExpandStringValue val) { Insert(index, (object)val); }
  public void Remove(RegistryExpandStringValue item) { Remove((object)item);  }
}

/// <summary>
/// The only Value here that is marked Optional and starts null instead of with a default, so
/// callers must check for null before iterating it.
/// </summary>
[System.Serializable][VmodlVersion("sysimage.version.version1")]
public class RegistryMultiStringValue : RegistryValue
{
  public static new RegistryMultiStringValue NewInstance() {
    return (RegistryMultiStringValue)New(typeof(RegistryMultiStringValue));
  }
  [Optional]
  [FilteredAs("value")]
  public StringArray Value
  {
    get { return mValue; }
    set { this.mValue = value; }
  }
  protected StringArray mValue;
  public RegistryMultiStringValue() { }
}

[Serializable]
public class RegistryMultiStringValueArray : ArrayObject
{
  public RegistryMultiStringValueArray() { }
  public RegistryMultiStringValueArray(int capacity) : base(capacity) { }
  public RegistryMultiStringValueArray(RegistryMultiStringValue[] c) : base(c) { }
  public static implicit operator RegistryMultiStringValueArray(RegistryMultiStringValue[] rhs) { return new RegistryMultiStringValueArray(rhs); }
  public new RegistryMultiStringValue this[int index] { get { return (RegistryMultiStringValue)GetElement(index); } }

  public void Append(RegistryMultiStringValue item) { Append((object)item); }
  public void Insert(int index, RegistryMultiStringValue val) { Insert(index, (object)val); }
  public void Remove(RegistryMultiStringValue item) { Remove((object)item);  }
}

/// <summary>
/// Value is an Int32 that starts at -1, so a new instance reads Size -1 and Value -1 until either
/// is set.
/// </summary>
[System.Serializable][VmodlVersion("sysimage.version.version1")]
public class RegistryDwordValue : RegistryValue
{
  public static new RegistryDwordValue NewInstance() {
    return (RegistryDwordValue)New(typeof(RegistryDwordValue));
  }
  [FilteredAs("value")]
  public Int32 Value
  {
    get { return mValue; }
    set { this.mValue = value; }
  }
  protected Int32 mValue = -1;
  public RegistryDwordValue() { }
}

[Serializable]
public class RegistryDwordValueArray : ArrayObject
{
  public RegistryDwordValueArray() { }
  public RegistryDwordValueArray(int capacity) : base(capacity) { }
  public RegistryDwordValueArray(RegistryDwordValue[] c) : base(c) { }
  public static implicit operator RegistryDwordValueArray(RegistryDwordValue[] rhs) { return new RegistryDwordValueArray(rhs); }
  public new RegistryDwordValue this[int index] { get { return (RegistryDwordValue)GetElement(index); } }

  public void Append(RegistryDwordValue item) { Append((object)item); }
  public void Insert(int index, RegistryDwordValue val) { Insert(index, (object)val); }
  public void Remove(RegistryDwordValue item) { Remove((object)item);  }
}

/// <summary>
/// Holds its value as a String, not a byte array, with a default of "", and no conversion is done
/// in this class.
/// </summary>
[System.Serializable][VmodlVersion("sysimage.version.version1")]
public class RegistryBinaryValue : RegistryValue
{
  public static new RegistryBinaryValue NewInstance() {
    return (RegistryBinaryValue)New(typeof(RegistryBinaryValue));
  }
  [FilteredAs("value")]
  public String Value
  {
    get { return mValue; }
    set { this.mValue = value; }
  }
  protected String mValue = "";
  public RegistryBinaryValue() { }
}

[Serializable]
public class RegistryBinaryValueArray : ArrayObject
{
  public RegistryBinaryValueArray() { }
  public RegistryBinaryValueArray(int capacity) : base(capacity) { }
  public RegistryBinaryValueArray(RegistryBinaryValue[] c) : base(c) { }
  public static implicit operator RegistryBinaryValueArray(RegistryBinaryValue[] rhs) { return new RegistryBinaryValueArray(rhs); }
  public new RegistryBinaryValue this[int index] { get { return (RegistryBinaryValue)GetElement(index); } }

  public void Append(RegistryBinaryValue item) { Append((object)item); }
  public void Insert(int index, RegistryBinaryValue val) { Insert(index, (object)val); }
  public void Remove(RegistryBinaryValue item) { Remove((object)item);  }
}

/// <summary>
/// Carries no Value, so only Name and Size describe an instance of this type.
/// </summary>
[System.Serializable][VmodlVersion("sysimage.version.version1")]
public class RegistryOtherValue : RegistryValue
{
  public static new RegistryOtherValue NewInstance() {
    return (RegistryOtherValue)New(typeof(RegistryOtherValue));
  }
  public RegistryOtherValue() { }
}

[Serializable]
public class RegistryOtherValueArray : ArrayObject
{
  public RegistryOtherValueArray() { }
  public RegistryOtherValueArray(int capacity) : base(capacity) { }
  public RegistryOtherValueArray(RegistryOtherValue[] c) : base(c) { }
  public static implicit operator RegistryOtherValueArray(RegistryOtherValue[] rhs) { return new RegistryOtherValueArray(rhs); }
  public new RegistryOtherValue this[int index] { get { return (RegistryOtherValue)GetElement(index); } }

  public void Append(RegistryOtherValue item) { Append((object)item); }
  public void Insert(int index, RegistryOtherValue val) { Insert(index, (object)val); }
  public void Remove(RegistryOtherValue item) { Remove((object)item);  }
}

/// <summary>
/// Lists the names of a key's values and subkeys as two Optional StringArrays. Both start null, so
/// callers must handle null before iterating either one.
/// </summary>
[System.Serializable][VmodlVersion("sysimage.version.version1")]
public class RegistryKeyInfo : Vmomi.DynamicData
{
  public static new RegistryKeyInfo NewInstance() {
    return (RegistryKeyInfo)New(typeof(RegistryKeyInfo));
  }
  [Optional]
  [FilteredAs("valueNames")]
  public StringArray ValueNames
  {
    get { return mValueNames; }
    set { this.mValueNames = value; }
  }
  protected StringArray mValueNames;
  [Optional]
  [FilteredAs("subkeyNames")]
  public StringArray SubkeyNames
  {
    get { return mSubkeyNames; }
    set { this.mSubkeyNames = value; }
  }
  protected StringArray mSubkeyNames;
  public RegistryKeyInfo() { }
}

/// <summary>
/// Same typed-wrapper shape, over RegistryKeyInfo elements.
/// </summary>
[Serializable]
public class RegistryKeyInfoArray : ArrayObject
{
  public RegistryKeyInfoArray() { }
  public RegistryKeyInfoArray(int capacity) : base(capacity) { }
  public RegistryKeyInfoArray(RegistryKeyInfo[] c) : base(c) { }
  public static implicit operator RegistryKeyInfoArray(RegistryKeyInfo[] rhs) { return new RegistryKeyInfoArray(rhs); }
  public new RegistryKeyInfo this[int index] { get { return (RegistryKeyInfo)GetElement(index); } }

  public void Append(RegistryKeyInfo item) { Append((object)item); }
  public void Insert(int index, RegistryKeyInfo val) { Insert(index, (object)val); }
  public void Remove(RegistryKeyInfo item) { Remove((object)item);  }
}

} // namespace Sysimage
