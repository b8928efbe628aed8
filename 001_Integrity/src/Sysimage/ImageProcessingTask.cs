using System;
using Vmomi;
using VirtualInfrastructure;
namespace Sysimage {
   /// <summary>
   /// Proxy for a task on the server; each getter and method makes a remote call instead of reading
   /// local state.
   /// </summary>
   [Serializable]
   [VmodlVersionAttribute("sysimage.version.version1")]
   public class ImageProcessingTask : Disposable {
      
      /// <summary>
      /// Queued and Running are the non-final states; Success, Error and Cancelled are the
      /// outcomes.
      /// </summary>
      public enum State {
         Queued,
         Running,
         Success,
         Error,
         Cancelled,
      }

      /// <summary>
      /// Typed array of task states; enum values are boxed on insert.
      /// </summary>
      [Serializable]
      public class StateArray : VirtualInfrastructure.ArrayObject {
      
         public StateArray() {
         }
      
         public StateArray(int capacity) : base(capacity) {
         }
      
         public StateArray(State[] c) : base(c) {
         }
      
         public static implicit operator StateArray(State[] rhs) {
         
            return new StateArray(rhs);
         }
      
         public State this[int index]
         {
            // Unboxes the stored element; a value of another type throws InvalidCastException.
            get { return ((State)(GetElement(index))); }
         }
      
         public void Append(State item) {
            // Boxes the enum and avoids recursing into this overload.
            Append((object)item); // cast to object to ensure boxing if needed
         }
      
         public void Insert(int index, State val) {
            Insert(index, (object)val); // cast to object to ensure boxing if needed
         }
      
         public void Remove(State item) {
            Remove((object)item); // cast to object to ensure boxing if needed
         }
      }
      
      [PropertyAccessorAttribute("state")]
      public State GetState() {
         // Each call fetches the current state from the server, so two calls may return different
         // values while the task runs.
         object invokeResult = base.InvokePropertyGet(VmomiSupport.MetaTypes.Sysimage.ImageProcessingTask.PropertyPath.State_);
         // Unboxing fails if the server returns no value, so this property is treated as always
         // present.
         return (State)(invokeResult);
      }
      /// <summary>
      /// Asynchronous method
      /// </summary>
      [AsyncAttribute]
      [PropertyAccessorAttribute("state")]
      public PropertyInvocation GetState(PropertyInvocationReturnHandler h) {
         // Returns right away; the handler receives the state when the call completes.
         return base.InvokePropertyGet(h, VmomiSupport.MetaTypes.Sysimage.ImageProcessingTask.PropertyPath.State_);
      }
      
      /// <summary>
      /// Not optional but only valid if task is in state success
      ///
      ///
      /// May get obsolete.
      /// </summary>
      [PropertyAccessorAttribute("results")]
      public ImageProcessingResults GetResults() {
         // The path goes through PropertyContainer before PropertyPath, the same conversion used
         // for the taskEvents path.
         object invokeResult = base.InvokePropertyGet((VirtualInfrastructure.PropertyPath)(VmomiSupport.PropertyContainer)(VmomiSupport.MetaTypes.Sysimage.ImageProcessingTask.PropertyPath.Results));
         // Read this only after GetState reports Success; in other states the value has no
         // meaning.
         return (ImageProcessingResults)(invokeResult);
      }
      /// <summary>
      /// Asynchronous method
      /// </summary>
      /// <summary>
      /// Not optional but only valid if task is in state success
      ///
      ///
      /// May get obsolete.
      /// </summary>
      [PropertyAccessorAttribute("results")]
      [AsyncAttribute]
      public PropertyInvocation GetResults(PropertyInvocationReturnHandler h) {
         return base.InvokePropertyGet(h, (VirtualInfrastructure.PropertyPath)(VmomiSupport.PropertyContainer)(VmomiSupport.MetaTypes.Sysimage.ImageProcessingTask.PropertyPath.Results));
      }
      
      /// <summary>
      /// Not optional
      ///
      ///
      /// May get obsolete.
      /// </summary>
      [PropertyAccessorAttribute("cancelled")]
      public bool IsCancelled() {
         // A null result would make the bool unboxing throw NullReferenceException.
         object invokeResult = base.InvokePropertyGet(VmomiSupport.MetaTypes.Sysimage.ImageProcessingTask.PropertyPath.Cancelled);
         return (bool)(invokeResult);
      }
      /// <summary>
      /// Asynchronous method
      /// </summary>
      [AsyncAttribute]
      [PropertyAccessorAttribute("cancelled")]
      public PropertyInvocation IsCancelled(PropertyInvocationReturnHandler h) {
         return base.InvokePropertyGet(h, VmomiSupport.MetaTypes.Sysimage.ImageProcessingTask.PropertyPath.Cancelled);
      }
      
      /// <summary>
      /// Optional
      /// </summary>
      /// <summary>
      /// Only valid if task is in state "running"
      ///
      ///
      /// May get obsolete.
      /// </summary>
      [PropertyAccessorAttribute("progress")]
      [OptionalAttribute]
      public int? GetProgress() {
         // The nullable cast allows a missing value, which is expected outside the Running state.
         object invokeResult = base.InvokePropertyGet(VmomiSupport.MetaTypes.Sysimage.ImageProcessingTask.PropertyPath.Progress);
         return (System.Nullable<int>)(invokeResult);
      }
      /// <summary>
      /// Asynchronous method
      /// </summary>
      /// <summary>
      /// Optional
      /// </summary>
      /// <summary>
      /// Only valid if task is in state "running"
      ///
      ///
      /// May get obsolete.
      /// </summary>
      [PropertyAccessorAttribute("progress")]
      [AsyncAttribute]
      [OptionalAttribute]
      public PropertyInvocation GetProgress(PropertyInvocationReturnHandler h) {
         return base.InvokePropertyGet(h, VmomiSupport.MetaTypes.Sysimage.ImageProcessingTask.PropertyPath.Progress);
      }
      
      /// <summary>
      /// Optional
      /// </summary>
      [PropertyAccessorAttribute("taskEvents")]
      [OptionalAttribute]
      public ImageProcessingTaskEventArray GetTaskEvents() {
         // Returns null when the server holds no events.
         object invokeResult = base.InvokePropertyGet((VirtualInfrastructure.PropertyPath)(VmomiSupport.PropertyContainer)(VmomiSupport.MetaTypes.Sysimage.ImageProcessingTask.PropertyPath.TaskEvents));
         return (ImageProcessingTaskEventArray)(invokeResult);
      }
      /// <summary>
      /// Asynchronous method
      /// </summary>
      /// <summary>
      /// Optional
      /// </summary>
      [PropertyAccessorAttribute("taskEvents")]
      [AsyncAttribute]
      [OptionalAttribute]
      public PropertyInvocation GetTaskEvents(PropertyInvocationReturnHandler h) {
         return base.InvokePropertyGet(h, (VirtualInfrastructure.PropertyPath)(VmomiSupport.PropertyContainer)(VmomiSupport.MetaTypes.Sysimage.ImageProcessingTask.PropertyPath.TaskEvents));
      }
      
      /// <summary>
      /// May get obsolete.
      /// </summary>
      public void Run() {
         // Sends an empty argument array because the remote method takes no parameters.
         object[] objArray = new object[0];
         base.InvokeMethod(VmomiSupport.MetaTypes.Sysimage.ImageProcessingTask.Run, objArray);
      }
      /// <summary>
      /// Asynchronous method
      /// </summary>
      [AsyncAttribute]
      public MethodInvocation Run(MethodInvocationReturnHandler h) {
         // The handler is called when the remote call completes; the returned invocation tracks
         // the call.
         object[] objArray = new object[0];
         return base.InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.ImageProcessingTask.Run, objArray);
      }
      
      /// <summary>
      /// May get obsolete.
      /// </summary>
      public void Cancel() {
         // This sends a cancel request; check the outcome through GetState or IsCancelled.
         object[] objArray = new object[0];
         base.InvokeMethod(VmomiSupport.MetaTypes.Sysimage.ImageProcessingTask.Cancel, objArray);
      }
      /// <summary>
      /// Asynchronous method
      /// </summary>
      [AsyncAttribute]
      public MethodInvocation Cancel(MethodInvocationReturnHandler h) {
         object[] objArray = new object[0];
         return base.InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.ImageProcessingTask.Cancel, objArray);
      }
      
      /// <summary>
      /// Protected internal, so callers get instances from ProcessComputer and do not construct
      /// them.
      /// </summary>
      protected internal ImageProcessingTask() {
      }
   }
}
