namespace Integrity
{
   using System;

   /// <summary>
   ///    Scheduled once - at the specified date / time
   /// </summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class OnceScheduler : Scheduler
   {
      /// <summary>
      /// Uses the factory so the concrete OnceScheduler type is created.
      /// </summary>
      public static OnceScheduler NewInstance()
      {
         // The type argument must match the class in the cast.
         return (OnceScheduler) VirtualInfrastructure.DataObject.New(typeof(OnceScheduler));
      }

      /// <summary>
      ///    <para>The date/time when the process should run</para>
      ///    <para>
      ///       <i>Optional</i>
      ///    </para>
      /// </summary>
      [VirtualInfrastructure.FilteredAsAttribute("runAt")]
      [VirtualInfrastructure.OptionalAttribute]
      public System.Nullable <System.DateTime> RunAt
      {
         // Null means no run time was set.
         get
         {
            return this.mRunAt;
         }

         // Null clears the run time rather than sending a default date.
         set
         {
            this.mRunAt = value;
         }
      }

      /// <summary>
      /// Starts as null so an unset optional value is not sent.
      /// </summary>
      protected System.Nullable <System.DateTime> mRunAt = default(System.Nullable <System.DateTime>);
   }


   /// <summary>
   /// An internal array type
   /// </summary>
   [Serializable]
   public class OnceSchedulerArray : VirtualInfrastructure.ArrayObject
   {
      /// <summary>
      /// Default constructor
      /// </summary>
      public OnceSchedulerArray()
      {
      }

      /// <summary>
      /// Constructor that allocates a fixed size array with no elements
      /// </summary>
      public OnceSchedulerArray(int capacity)
         :
            base(capacity)
      {
      }

      /// <summary>
      /// Initialization constructor
      /// </summary>
      /// <param name="c">Array for elements use for initialization</param>
      public OnceSchedulerArray(OnceScheduler[] c)
         :
            base(c)
      {
      }

      /// <summary>
      /// Wraps a plain OnceScheduler[] on implicit conversion.
      /// </summary>
      public static implicit operator OnceSchedulerArray(OnceScheduler[] rhs)
      {
         return new OnceSchedulerArray(rhs);
      }

      /// <summary>
      /// Type specific element accessor.
      /// </summary>
      /// <value>Element associated with specified index in the underlying array.</value>
      public OnceScheduler this[int index]
      {
         get
         {
            // The cast throws if the stored element is not a OnceScheduler.
            return (OnceScheduler) GetElement(index);
         }
      }

      /// <summary>
      /// Type specific method for adding an element to the array
      /// </summary>
      /// <param name="item">An item of OnceScheduler type</param>
      public void Append(OnceScheduler item)
      {
         // Routes to the base Append through the object overload.
         Append((object) item);
      }

      /// <summary>
      /// Type specific method for inserting an element into the array
      /// </summary>
      /// <param name="index">Index for new element</param>
      /// <param name="val">An item of OnceScheduler type</param>
      public void Insert(
         int index,
         OnceScheduler val)
      {
         // Routes to the base Insert through the object overload.
         Insert(index, (object) val);
      }

      /// <summary>
      /// Type specific method for removing an element from the array
      /// </summary>
      /// <param name="item">An item of OnceScheduler type</param>
      public void Remove(OnceScheduler item)
      {
         // Routes to the base Remove through the object overload.
         Remove((object) item);
      }
   }
}
