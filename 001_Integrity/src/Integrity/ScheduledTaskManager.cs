namespace Integrity
{
   using System;

   /// <summary>
   ///    This inteface manages scheduled tasks.
   /// </summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class ScheduledTaskManager : VirtualInfrastructure.ManagedObject
   {
      /// <summary>
      ///    Creates a new schedule task for an object.
      ///    <para>Privilege required for service account: 'ScheduledTask.Create'</para>
      /// </summary>
      /// <param name="target">The target this schedule task will be running at</param>
      /// <param name="spec">The specification</param>
      /// <returns>The created schedule task object.</returns>
      [VirtualInfrastructure.RequiresPrivilegeAttribute("ScheduledTask.Create")]
      public Vmomi.Scheduler.ScheduledTask Create(VirtualInfrastructure.ManagedObject target, Vmomi.Scheduler.ScheduledTaskSpec spec)
      {
         // The order of this array must match the parameter order the Create method type declares;
         // swapping target and spec sends each value in the other's slot.
         var args = new object[] {
            target,
            spec
         };
         // The call blocks until the server answers; a server fault comes back from here rather
         // than as a null result.
         var ret = this.InvokeMethod(VmomiSupport.MetaTypes.Integrity.ScheduledTaskManager.Create, args);
         // The cast throws InvalidCastException if the returned object is not a ScheduledTask, so
         // a changed method type shows up here.
         return (Vmomi.Scheduler.ScheduledTask) ret;
      }

      /// <summary>
      ///    Creates a new schedule task for an object.
      ///    <para>Privilege required for service account: 'ScheduledTask.Create'</para>
      /// </summary>
      /// <param name="target">The target this schedule task will be running at</param>
      /// <param name="spec">The specification</param>
      /// <param name="h">A delegate to be invoked upon completion or failure</param>
      /// <returns>An invocation that can be canceled or waited for.</returns>
      [VirtualInfrastructure.RequiresPrivilegeAttribute("ScheduledTask.Create")]
      [VirtualInfrastructure.AsyncAttribute]
      public VirtualInfrastructure.MethodInvocation Create(
         VirtualInfrastructure.ManagedObject target,
         Vmomi.Scheduler.ScheduledTaskSpec spec,
         VirtualInfrastructure.MethodInvocationReturnHandler h)
      {
         // Same argument order as the synchronous Create; both overloads must change together.
         var args = new object[] {
            target,
            spec
            };
         // Returns at once; the result or fault reaches h, and the returned invocation can be
         // cancelled or waited on.
         return this.InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.ScheduledTaskManager.Create, args);
      }

      /// <summary>
      ///    Gets information about a scheduled task.
      ///    <para>Privilege required for service account: 'System.View'</para>
      /// </summary>
      /// <param name="task">The scheduled task process represented by this entity.</param>
      /// <returns>The information about a scheduled task.</returns>
      [VirtualInfrastructure.RequiresPrivilegeAttribute("System.View")]
      public Vmomi.Scheduler.ScheduledTaskInfo Get(Vmomi.Scheduler.ScheduledTask task)
      {
         // A single-element array, because the Get method type takes one argument, the task
         // reference.
         var args = new object[] {
            task
         };
         var ret = this.InvokeMethod(VmomiSupport.MetaTypes.Integrity.ScheduledTaskManager.Get, args);
         // The cast fails loudly if the server returns something other than ScheduledTaskInfo.
         return (Vmomi.Scheduler.ScheduledTaskInfo) ret;
      }

      /// <summary>
      ///    Gets information about a scheduled task.
      ///    <para>Privilege required for service account: 'System.View'</para>
      /// </summary>
      /// <param name="task">The scheduled task process represented by this entity.</param>
      /// <param name="h">A delegate to be invoked upon completion or failure</param>
      /// <returns>An invocation that can be canceled or waited for.</returns>
      [VirtualInfrastructure.AsyncAttribute]
      [VirtualInfrastructure.RequiresPrivilegeAttribute("System.View")]
      public VirtualInfrastructure.MethodInvocation Get(Vmomi.Scheduler.ScheduledTask task, VirtualInfrastructure.MethodInvocationReturnHandler h)
      {
         // Keep in step with the synchronous Get; only the handler differs.
         var args = new object[] {
            task
            };
         return this.InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.ScheduledTaskManager.Get, args);
      }

      /// <summary>
      ///    Edit the configurations of a scheduled task.
      ///    <para>Privilege required for service account: 'ScheduledTask.Edit'</para>
      /// </summary>
      /// <param name="task">The scheduled task process represented by this entity.</param>
      /// <param name="spec">The new specification for the scheduled task.</param>
      [VirtualInfrastructure.RequiresPrivilegeAttribute("ScheduledTask.Edit")]
      public void Reconfigure(Vmomi.Scheduler.ScheduledTask task, Vmomi.Scheduler.ScheduledTaskSpec spec)
      {
         // Task first, then spec, matching the Reconfigure method type.
         var args = new object[] {
            task,
            spec
         };
         // No result is returned; success is only that no fault was raised.
         this.InvokeMethod(VmomiSupport.MetaTypes.Integrity.ScheduledTaskManager.Reconfigure, args);
      }

      /// <summary>
      ///    Edit the configurations of a scheduled task.
      ///    <para>Privilege required for service account: 'ScheduledTask.Edit'</para>
      /// </summary>
      /// <param name="task">The scheduled task process represented by this entity.</param>
      /// <param name="spec">The new specification for the scheduled task.</param>
      /// <param name="h">A delegate to be invoked upon completion or failure</param>
      /// <returns>An invocation that can be canceled or waited for.</returns>
      [VirtualInfrastructure.RequiresPrivilegeAttribute("ScheduledTask.Edit")]
      [VirtualInfrastructure.AsyncAttribute]
      public VirtualInfrastructure.MethodInvocation Reconfigure(
         Vmomi.Scheduler.ScheduledTask task,
         Vmomi.Scheduler.ScheduledTaskSpec spec,
         VirtualInfrastructure.MethodInvocationReturnHandler h)
      {
         // Same argument order as the synchronous Reconfigure.
         var args = new object[] {
            task,
            spec
            };
         // Completion or failure is reported only through h.
         return this.InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.ScheduledTaskManager.Reconfigure, args);
      }

      /// <summary>
      /// Internal Constructor - declared to avoid generation of default constructor.
      /// </summary>
      protected internal ScheduledTaskManager()
      {
      }
   }


   /// <summary>
   /// An internal array type
   /// </summary>
   [Serializable]
   public class ScheduledTaskManagerArray : VirtualInfrastructure.ArrayObject
   {
      /// <summary>
      /// Default constructor
      /// </summary>
      public ScheduledTaskManagerArray()
      {
      }

      /// <summary>
      /// Constructor that allocates a fixed size array with no elements
      /// </summary>
      public ScheduledTaskManagerArray(int capacity)
         :
            base(capacity)
      {
      }

      /// <summary>
      /// Initialization constructor
      /// </summary>
      /// <param name="c">Array for elements use for initialization</param>
      public ScheduledTaskManagerArray(ScheduledTaskManager[] c)
         :
            base(c)
      {
      }

      /// <summary>
      /// The conversion builds a new wrapper over rhs, so plain arrays can be passed where the
      /// wrapper type is expected.
      /// </summary>
      public static implicit operator ScheduledTaskManagerArray(ScheduledTaskManager[] rhs)
      {
         return new ScheduledTaskManagerArray(rhs);
      }

      /// <summary>
      /// Type specific element accessor.
      /// </summary>
      /// <value>Element associated with specified index in the underlying array.</value>
      public ScheduledTaskManager this[int index]
      {
         get
         {
            // The cast throws if the element at index is not a ScheduledTaskManager; an index
            // outside the array fails in GetElement.
            return (ScheduledTaskManager) GetElement(index);
         }
      }

      /// <summary>
      /// Type specific method for adding an element to the array
      /// </summary>
      /// <param name="item">An item of ScheduledTaskManager type</param>
      public void Append(ScheduledTaskManager item)
      {
         // The object cast selects the base-class Append rather than recursing into this overload.
         Append((object) item);
      }

      /// <summary>
      /// Type specific method for inserting an element into the array
      /// </summary>
      /// <param name="index">Index for new element</param>
      /// <param name="val">An item of ScheduledTaskManager type</param>
      public void Insert(
         int index,
         ScheduledTaskManager val)
      {
         // The object cast routes to the base Insert; without it this method would call itself
         // forever.
         Insert(index, (object) val);
      }

      /// <summary>
      /// Type specific method for removing an element from the array
      /// </summary>
      /// <param name="item">An item of ScheduledTaskManager type</param>
      public void Remove(ScheduledTaskManager item)
      {
         // The object cast routes to the base Remove and avoids self-recursion.
         Remove((object) item);
      }
   }
}
