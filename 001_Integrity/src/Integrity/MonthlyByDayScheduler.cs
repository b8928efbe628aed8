namespace Integrity
{
   using System;

   /// <summary>
   ///    <para>For which the scheduler configuration is defined and
   /// monthly basis, and defined a specified day of the month.</para>
   ///    <para>
   ///       i.e. create a scheduler which launch a process at 10:15
   ///       the 15th of each month.
   ///    </para>
   /// </summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class MonthlyByDayScheduler : MonthlyScheduler
   {
      /// <summary>
      /// Creates the object through the factory with the concrete MonthlyByDayScheduler type.
      /// </summary>
      public static MonthlyByDayScheduler NewInstance()
      {
         // The type argument must match the cast.
         return (MonthlyByDayScheduler) VirtualInfrastructure.DataObject.New(typeof(MonthlyByDayScheduler));
      }

      /// <summary>
      ///    The day of the month at which the process should run (each month)
      /// </summary>
      [VirtualInfrastructure.FilteredAsAttribute("day")]
      public int Day
      {
         get
         {
            // Returns -1 until a value is set.
            return this.mDay;
         }

         set
         {
            // No check against the month length is made here; for example 31 is stored even though
            // some months are shorter.
            this.mDay = value;
         }
      }

      /// <summary>
      /// -1 marks an unset day.
      /// </summary>
      protected int mDay = -1;
   }


   /// <summary>
   /// An internal array type
   /// </summary>
   [Serializable]
   public class MonthlyByDaySchedulerArray : VirtualInfrastructure.ArrayObject
   {
      /// <summary>
      /// Default constructor
      /// </summary>
      public MonthlyByDaySchedulerArray()
      {
      }

      /// <summary>
      /// Constructor that allocates a fixed size array with no elements
      /// </summary>
      public MonthlyByDaySchedulerArray(int capacity)
         :
            base(capacity)
      {
      }

      /// <summary>
      /// Initialization constructor
      /// </summary>
      /// <param name="c">Array for elements use for initialization</param>
      public MonthlyByDaySchedulerArray(MonthlyByDayScheduler[] c)
         :
            base(c)
      {
      }

      /// <summary>
      /// Wraps a plain MonthlyByDayScheduler[] on implicit conversion.
      /// </summary>
      public static implicit operator MonthlyByDaySchedulerArray(MonthlyByDayScheduler[] rhs)
      {
         return new MonthlyByDaySchedulerArray(rhs);
      }

      /// <summary>
      /// Type specific element accessor.
      /// </summary>
      /// <value>Element associated with specified index in the underlying array.</value>
      public MonthlyByDayScheduler this[int index]
      {
         get
         {
            // The cast throws if the element is not a MonthlyByDayScheduler.
            return (MonthlyByDayScheduler) GetElement(index);
         }
      }

      /// <summary>
      /// Type specific method for adding an element to the array
      /// </summary>
      /// <param name="item">An item of MonthlyByDayScheduler type</param>
      public void Append(MonthlyByDayScheduler item)
      {
         // Routes to the base Append through the object overload.
         Append((object) item);
      }

      /// <summary>
      /// Type specific method for inserting an element into the array
      /// </summary>
      /// <param name="index">Index for new element</param>
      /// <param name="val">An item of MonthlyByDayScheduler type</param>
      public void Insert(
         int index,
         MonthlyByDayScheduler val)
      {
         // Routes to the base Insert through the object overload.
         Insert(index, (object) val);
      }

      /// <summary>
      /// Type specific method for removing an element from the array
      /// </summary>
      /// <param name="item">An item of MonthlyByDayScheduler type</param>
      public void Remove(MonthlyByDayScheduler item)
      {
         // Routes to the base Remove through the object overload.
         Remove((object) item);
      }
   }
}
