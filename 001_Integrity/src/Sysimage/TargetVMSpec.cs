/*
 * Declares data objects for a target VM, a task message and a selection policy, plus two
 * ManagedObject proxies. TargetVMSpec holds the VM name. HostedTargetVMSpec adds a path and an
 * optional username and password, and ManagedTargetVMSpec adds credentials and optional host,
 * datastore, folder and resource pool; either subclass can be passed where the base is expected.
 * UfaClient and UniquelyIdentifyable pack arguments into an object array and pass them, with a
 * MetaTypes descriptor, to InvokeMethod or InvokePropertyGet. They return either the cast result
 * or, in the overloads taking a handler, a MethodInvocation or PropertyInvocation. Each class has
 * an ArrayObject wrapper with a typed indexer and typed mutators.
 */
namespace Sysimage {
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using VirtualInfrastructure;
   using Vmomi;
   using VmomiSupport;
   using MetaTypes = VmomiSupport.MetaTypes;
   
   /// <summary>
   /// Base spec that holds only the VM name; the hosted and managed subclasses add their own fields
   /// on top of it.
   /// </summary>
   [VmodlVersionAttribute("sysimage.version.version1")]
   [Serializable]
   public class TargetVMSpec : DynamicData {
      /// <summary>
      /// Empty string rather than null, so the required name is present from creation.
      /// </summary>
      protected string mVmName = "";
      /// <summary>
      /// Static methods are not virtual, so calling NewInstance through TargetVMSpec yields a plain
      /// TargetVMSpec. Subclass instances have to be made through the subclass's own NewInstance.
      /// </summary>
      public static new TargetVMSpec NewInstance() {
         return((TargetVMSpec)DataObject.New(typeof(TargetVMSpec)));
      }
      
      [FilteredAsAttribute("vmName")]
      public string VmName {
         get {
            return(mVmName);
         }
         set {
            mVmName = value;
         }
      }
      
   }

   /// <summary>
   /// The same typed ArrayObject wrapper pattern as in the layout types. It holds TargetVMSpec
   /// references, so by C# subtyping HostedTargetVMSpec and ManagedTargetVMSpec objects can also be
   /// appended.
   /// </summary>
   [Serializable]
   public class TargetVMSpecArray : ArrayObject {
      public TargetVMSpecArray() {
      }
      
      public TargetVMSpecArray(int capacity) : 
            base(capacity) {
      }
      
      public TargetVMSpecArray(TargetVMSpec[] c) : 
            base(c) {
      }
      
      public static implicit operator TargetVMSpecArray(TargetVMSpec[] rhs) {
         return(new TargetVMSpecArray(rhs));}

      public new TargetVMSpec this[int index] {
         get {
            return((TargetVMSpec)GetElement(index));
         }
      }
      
      public void Append(TargetVMSpec item) {
         base.Append(item);
      }

      public void Insert(int index, TargetVMSpec val) {
         base.Insert(index, val);
      }

      public void Remove(TargetVMSpec item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// Adds a VM path and optional login strings to the base name; it is passed wherever a
   /// TargetVMSpec is accepted.
   /// </summary>
   [Serializable]
   [VmodlVersionAttribute("sysimage.version.version1")]
   public class HostedTargetVMSpec : TargetVMSpec {
      /// <summary>
      /// VmPath is required and starts empty. Username and Password are optional and stay null
      /// until set, which is how an omitted pair is represented.
      /// </summary>
      protected string mVmPath = "";
      protected string mUsername;
      protected string mPassword;
      public static new HostedTargetVMSpec NewInstance() {
         return((HostedTargetVMSpec)DataObject.New(typeof(HostedTargetVMSpec)));
      }
      
      [FilteredAsAttribute("vmPath")]
      public string VmPath {
         get {
            return(mVmPath);
         }
         set {
            mVmPath = value;
         }
      }
      
      [OptionalAttribute]
      [FilteredAsAttribute("username")]
      public string Username {
         get {
            return(mUsername);
         }
         set {
            mUsername = value;
         }
      }
      
      [FilteredAsAttribute("password")]
      [OptionalAttribute]
      public string Password {
         get {
            return(mPassword);
         }
         set {
            mPassword = value;
         }
      }
      
   }

   [Serializable]
   public class HostedTargetVMSpecArray : ArrayObject {
      public HostedTargetVMSpecArray() {
      }
      
      public HostedTargetVMSpecArray(int capacity) : 
            base(capacity) {
      }
      
      public HostedTargetVMSpecArray(HostedTargetVMSpec[] c) : 
            base(c) {
      }
      
      public static implicit operator HostedTargetVMSpecArray(HostedTargetVMSpec[] rhs) {
         return(new HostedTargetVMSpecArray(rhs));}

      public new HostedTargetVMSpec this[int index] {
         get {
            return((HostedTargetVMSpec)GetElement(index));
         }
      }
      
      public void Append(HostedTargetVMSpec item) {
         base.Append(item);
      }

      public void Insert(int index, HostedTargetVMSpec val) {
         base.Insert(index, val);
      }

      public void Remove(HostedTargetVMSpec item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// Adds a LoginCredentials object and optional placement strings to the base name.
   /// </summary>
   [Serializable]
   [VmodlVersionAttribute("sysimage.version.version1")]
   public class ManagedTargetVMSpec : TargetVMSpec {
      /// <summary>
      /// Credentials is the only member here without OptionalAttribute, yet it starts null. The
      /// four string members are optional and also default to null.
      /// </summary>
      protected LoginCredentials mCredentials;
      protected string mEsxHost;
      protected string mDatastore;
      protected string mFolder;
      protected string mResourcePool;
      public static new ManagedTargetVMSpec NewInstance() {
         return((ManagedTargetVMSpec)DataObject.New(typeof(ManagedTargetVMSpec)));
      }
      
      [FilteredAsAttribute("credentials")]
      public LoginCredentials Credentials {
         get {
            return(mCredentials);
         }
         set {
            mCredentials = value;
         }
      }
      
      [OptionalAttribute]
      [FilteredAsAttribute("esxHost")]
      public string EsxHost {
         get {
            return(mEsxHost);
         }
         set {
            mEsxHost = value;
         }
      }
      
      [FilteredAsAttribute("datastore")]
      [OptionalAttribute]
      public string Datastore {
         get {
            return(mDatastore);
         }
         set {
            mDatastore = value;
         }
      }
      
      [OptionalAttribute]
      [FilteredAsAttribute("folder")]
      public string Folder {
         get {
            return(mFolder);
         }
         set {
            mFolder = value;
         }
      }
      
      [FilteredAsAttribute("resourcePool")]
      [OptionalAttribute]
      public string ResourcePool {
         get {
            return(mResourcePool);
         }
         set {
            mResourcePool = value;
         }
      }
      
   }

   [Serializable]
   public class ManagedTargetVMSpecArray : ArrayObject {
      public ManagedTargetVMSpecArray() {
      }
      
      public ManagedTargetVMSpecArray(int capacity) : 
            base(capacity) {
      }
      
      public ManagedTargetVMSpecArray(ManagedTargetVMSpec[] c) : 
            base(c) {
      }
      
      public static implicit operator ManagedTargetVMSpecArray(ManagedTargetVMSpec[] rhs) {
         return(new ManagedTargetVMSpecArray(rhs));}

      public new ManagedTargetVMSpec this[int index] {
         get {
            return((ManagedTargetVMSpec)GetElement(index));
         }
      }
      
      public void Append(ManagedTargetVMSpec item) {
         base.Append(item);
      }

      public void Insert(int index, ManagedTargetVMSpec val) {
         base.Insert(index, val);
      }

      public void Remove(ManagedTargetVMSpec item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// Type and MessageId start at -1, so an unfilled message differs from one with type 0 or id 0.
   /// Params is an optional StringArray and is null when absent.
   /// </summary>
   [Serializable]
   [VmodlVersionAttribute("sysimage.version.version1")]
   public class TaskMessage : DynamicData {
      protected int mType = -1;
      protected int mMessageId = -1;
      protected StringArray mParams;
      public static new TaskMessage NewInstance() {
         return((TaskMessage)DataObject.New(typeof(TaskMessage)));
      }
      
      [FilteredAsAttribute("type")]
      public int Type {
         get {
            return(mType);
         }
         set {
            mType = value;
         }
      }
      
      [FilteredAsAttribute("messageId")]
      public int MessageId {
         get {
            return(mMessageId);
         }
         set {
            mMessageId = value;
         }
      }
      
      [FilteredAsAttribute("params")]
      [OptionalAttribute]
      public StringArray Params {
         get {
            return(mParams);
         }
         set {
            mParams = value;
         }
      }
      
   }

   [Serializable]
   public class TaskMessageArray : ArrayObject {
      public TaskMessageArray() {
      }
      
      public TaskMessageArray(int capacity) : 
            base(capacity) {
      }
      
      public TaskMessageArray(TaskMessage[] c) : 
            base(c) {
      }
      
      public static implicit operator TaskMessageArray(TaskMessage[] rhs) {
         return(new TaskMessageArray(rhs));}

      public new TaskMessage this[int index] {
         get {
            return((TaskMessage)GetElement(index));
         }
      }
      
      public void Append(TaskMessage item) {
         base.Append(item);
      }

      public void Insert(int index, TaskMessage val) {
         base.Insert(index, val);
      }

      public void Remove(TaskMessage item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// The three bools default to false and PreferredSlaves to null. A policy taken from NewInstance
   /// with nothing set therefore has every flag off and no preferred list.
   /// </summary>
   [Serializable]
   [VmodlVersionAttribute("sysimage.version.version1")]
   public class SlaveSelectionPolicy : DynamicData {
      protected bool mCheckLocalSlave;
      protected ServerLocatorArray mPreferredSlaves;
      protected bool mUseDefaults;
      protected bool mOsFamilyMatchOk;
      public static new SlaveSelectionPolicy NewInstance() {
         return((SlaveSelectionPolicy)DataObject.New(typeof(SlaveSelectionPolicy)));
      }
      
      [FilteredAsAttribute("checkLocalSlave")]
      public bool CheckLocalSlave {
         get {
            return(mCheckLocalSlave);
         }
         set {
            mCheckLocalSlave = value;
         }
      }
      
      [OptionalAttribute]
      [FilteredAsAttribute("preferredSlaves")]
      public ServerLocatorArray PreferredSlaves {
         get {
            return(mPreferredSlaves);
         }
         set {
            mPreferredSlaves = value;
         }
      }
      
      [FilteredAsAttribute("useDefaults")]
      public bool UseDefaults {
         get {
            return(mUseDefaults);
         }
         set {
            mUseDefaults = value;
         }
      }
      
      [FilteredAsAttribute("osFamilyMatchOk")]
      public bool OsFamilyMatchOk {
         get {
            return(mOsFamilyMatchOk);
         }
         set {
            mOsFamilyMatchOk = value;
         }
      }
      
   }

   [Serializable]
   public class SlaveSelectionPolicyArray : ArrayObject {
      public SlaveSelectionPolicyArray() {
      }
      
      public SlaveSelectionPolicyArray(int capacity) : 
            base(capacity) {
      }
      
      public SlaveSelectionPolicyArray(SlaveSelectionPolicy[] c) : 
            base(c) {
      }
      
      public static implicit operator SlaveSelectionPolicyArray(SlaveSelectionPolicy[] rhs) {
         return(new SlaveSelectionPolicyArray(rhs));}

      public new SlaveSelectionPolicy this[int index] {
         get {
            return((SlaveSelectionPolicy)GetElement(index));
         }
      }
      
      public void Append(SlaveSelectionPolicy item) {
         base.Append(item);
      }

      public void Insert(int index, SlaveSelectionPolicy val) {
         base.Insert(index, val);
      }

      public void Remove(SlaveSelectionPolicy item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// Client proxy in which every operation goes through ManagedObject.InvokeMethod with a
   /// descriptor from MetaTypes.Sysimage.UfaClient. Each operation has two overloads: a blocking
   /// one that returns the result, and one marked AsyncAttribute that takes a
   /// MethodInvocationReturnHandler and returns the MethodInvocation.
   /// </summary>
   [Serializable]
   [VmodlVersionAttribute("sysimage.version.version1")]
   public class UfaClient : ManagedObject {
      /// <summary>
      /// Arguments go into the array in parameter order (spec, options, policy). Because the array
      /// is positional, reordering it changes which value each parameter receives. Optional
      /// arguments are stored as given, so a null options or policy fills its slot with null.
      /// </summary>
      public ProxyInfo OpenComputer(ComputerSpec spec, [OptionalAttribute] ComputerOptions options, [OptionalAttribute] SlaveSelectionPolicy policy) {
         object[] args;
         object result;
         object[] argList = new object[3];
         argList[0]=spec;
         argList[1]=options;
         argList[2]=policy;
         args = argList;
         result = InvokeMethod(MetaTypes.Sysimage.UfaClient.OpenComputer, args);
         // Throws InvalidCastException if the result is not a ProxyInfo; a null result passes
         // through as null.
         return((ProxyInfo)result);
      }
      
      [AsyncAttribute]
      public MethodInvocation OpenComputer(ComputerSpec spec, [OptionalAttribute] ComputerOptions options, [OptionalAttribute] SlaveSelectionPolicy policy, MethodInvocationReturnHandler h) {
         object[] args;
         object[] argList = new object[3];
         argList[0]=spec;
         argList[1]=options;
         argList[2]=policy;
         args = argList;
         return(InvokeMethod(h, MetaTypes.Sysimage.UfaClient.OpenComputer, args));
      }
      
      /// <summary>
      /// Single-slot form; its result is cast to ProxyInfo just as in OpenComputer.
      /// </summary>
      public ProxyInfo OpenExistingComputer(ObjectLocator actual) {
         object[] args;
         object result;
         object[] argList = new object[1];
         argList[0]=actual;
         args = argList;
         result = InvokeMethod(MetaTypes.Sysimage.UfaClient.OpenExistingComputer, args);
         return((ProxyInfo)result);
      }
      
      [AsyncAttribute]
      public MethodInvocation OpenExistingComputer(ObjectLocator actual, MethodInvocationReturnHandler h) {
         object[] args;
         object[] argList = new object[1];
         argList[0]=actual;
         args = argList;
         return(InvokeMethod(h, MetaTypes.Sysimage.UfaClient.OpenExistingComputer, args));
      }
      
      /// <summary>
      /// Storing the int level in the object[] boxes it. The string cast passes a null result
      /// through without throwing.
      /// </summary>
      public string RunDiagnostics(int level) {
         object[] args;
         object result;
         object[] argList = new object[1];
         argList[0]=level;
         args = argList;
         result = InvokeMethod(MetaTypes.Sysimage.UfaClient.RunDiagnostics, args);
         return((string)result);
      }
      
      [AsyncAttribute]
      public MethodInvocation RunDiagnostics(int level, MethodInvocationReturnHandler h) {
         object[] args;
         object[] argList = new object[1];
         argList[0]=level;
         args = argList;
         return(InvokeMethod(h, MetaTypes.Sysimage.UfaClient.RunDiagnostics, args));
      }
      
      /// <summary>
      /// Returns nothing, because the value from InvokeMethod is discarded. objPointer is boxed
      /// into the array just like level in RunDiagnostics.
      /// </summary>
      public void PrintRefHistory(int objPointer) {
         object[] args;
         object[] argList = new object[1];
         argList[0]=objPointer;
         args = argList;
         InvokeMethod(MetaTypes.Sysimage.UfaClient.PrintRefHistory, args);
      }
      
      [AsyncAttribute]
      public MethodInvocation PrintRefHistory(int objPointer, MethodInvocationReturnHandler h) {
         object[] args;
         object[] argList = new object[1];
         argList[0]=objPointer;
         args = argList;
         return(InvokeMethod(h, MetaTypes.Sysimage.UfaClient.PrintRefHistory, args));
      }
      
      /// <summary>
      /// Takes no arguments, so it passes an empty array rather than null.
      /// </summary>
      public void Login() {
         object[] args;
         object[] argList = new object[0];
         args = argList;
         InvokeMethod(MetaTypes.Sysimage.UfaClient.Login, args);
      }
      
      [AsyncAttribute]
      public MethodInvocation Login(MethodInvocationReturnHandler h) {
         object[] args;
         object[] argList = new object[0];
         args = argList;
         return(InvokeMethod(h, MetaTypes.Sysimage.UfaClient.Login, args));
      }
      
      /// <summary>
      /// protected internal means code in other assemblies can construct a UfaClient only from a
      /// derived class.
      /// </summary>
      protected internal UfaClient() {
      }
   }

   [Serializable]
   public class UfaClientArray : ArrayObject {
      public UfaClientArray() {
      }
      
      public UfaClientArray(int capacity) : 
            base(capacity) {
      }
      
      public UfaClientArray(UfaClient[] c) : 
            base(c) {
      }
      
      public static implicit operator UfaClientArray(UfaClient[] rhs) {
         return(new UfaClientArray(rhs));}

      public new UfaClient this[int index] {
         get {
            return((UfaClient)GetElement(index));
         }
      }
      
      public void Append(UfaClient item) {
         base.Append(item);
      }

      public void Insert(int index, UfaClient val) {
         base.Insert(index, val);
      }

      public void Remove(UfaClient item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// Proxy exposing a single read-only property, uuid, fetched through a property path rather than
   /// a method descriptor.
   /// </summary>
   [Serializable]
   [VmodlVersionAttribute("sysimage.version.version1")]
   public class UniquelyIdentifyable : ManagedObject {
      [PropertyAccessorAttribute("uuid")]
      public string GetUuid() {
         object result;
         
         result = InvokePropertyGet(MetaTypes.Sysimage.UniquelyIdentifyable.PropertyPath.Uuid);
         return((string)result);
      }
      
      [PropertyAccessorAttribute("uuid")]
      [AsyncAttribute]
      public PropertyInvocation GetUuid(PropertyInvocationReturnHandler h) {
         return(InvokePropertyGet(h, MetaTypes.Sysimage.UniquelyIdentifyable.PropertyPath.Uuid));
      }
      

      /// <summary>
      /// Same constructor access as UfaClient: outside this assembly, only subclasses can create
      /// instances.
      /// </summary>
      protected internal UniquelyIdentifyable() {
      }
   }

   [Serializable]
   public class UniquelyIdentifyableArray : ArrayObject {
      public UniquelyIdentifyableArray() {
      }
      
      public UniquelyIdentifyableArray(int capacity) : 
            base(capacity) {
      }
      
      public UniquelyIdentifyableArray(UniquelyIdentifyable[] c) : 
            base(c) {
      }
      
      public static implicit operator UniquelyIdentifyableArray(UniquelyIdentifyable[] rhs) {
         return(new UniquelyIdentifyableArray(rhs));}

      public new UniquelyIdentifyable this[int index] {
         get {
            return((UniquelyIdentifyable)GetElement(index));
         }
      }
      
      public void Append(UniquelyIdentifyable item) {
         base.Append(item);
      }

      public void Insert(int index, UniquelyIdentifyable val) {
         base.Insert(index, val);
      }

      public void Remove(UniquelyIdentifyable item) {
         base.Remove(item);
      }
   }
}
