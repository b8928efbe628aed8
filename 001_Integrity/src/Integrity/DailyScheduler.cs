namespace Integrity
{
   using System;

   /// <summary>
   ///    <para>For which the scheduler configuration is defined and daily basis.</para>
   ///    <para>i.e. create a scheduler which launch a process at 10:15 each day.</para>
   /// </summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class DailyScheduler : HourlyScheduler
   {
      /// <summary>
      /// Creates the object through the factory with the concrete DailyScheduler type.
      /// </summary>
      public static DailyScheduler NewInstance()
      {
         // The type argument must match the cast.
         return (DailyScheduler) VirtualInfrastructure.DataObject.New(typeof(DailyScheduler));
      }

      /// <summary>
      ///    The hour in the day (per day)
      /// </summary>
      [VirtualInfrastructure.FilteredAsAttribute("hour")]
      public int Hour
      {
         get
         {
            // Returns -1 until a value is set.
            return this.mHour;
         }

         set
         {
            // Stored as given, with no range check.
            this.mHour = value;
         }
      }

      /// <summary>
      /// -1 marks an unset hour; together with the inherited Minute it gives a time of day, for
      /// example Hour 10 and Minute 15 mean 10:15.
      /// </summary>
      protected int mHour = -1;
   }


   /// <summary>
   /// An internal array type
   /// </summary>
   [Serializable]
   public class DailySchedulerArray : VirtualInfrastructure.ArrayObject
   {
      /// <summary>
      /// Default constructor
      /// </summary>
      public DailySchedulerArray()
      {
      }

      /// <summary>
      /// Constructor that allocates a fixed size array with no elements
      /// </summary>
      public DailySchedulerArray(int capacity)
         :
            base(capacity)
      {
      }

      /// <summary>
      /// Initialization constructor
      /// </summary>
      /// <param name="c">Array for elements use for initialization</param>
      public DailySchedulerArray(DailyScheduler[] c)
         :
            base(c)
      {
      }

      /// <summary>
      /// Wraps a plain DailyScheduler[] on implicit conversion.
      /// </summary>
      public static implicit operator DailySchedulerArray(DailyScheduler[] rhs)
      {
         return new DailySchedulerArray(rhs);
      }

      /// <summary>
      /// Type specific element accessor.
      /// </summary>
      /// <value>Element associated with specified index in the underlying array.</value>
      public DailyScheduler this[int index]
      {
         get
         {
            // The cast throws if the element is not a DailyScheduler.
            return (DailyScheduler) GetElement(index);
         }
      }

      /// <summary>
      /// Type specific method for adding an element to the array
      /// </summary>
      /// <param name="item">An item of DailyScheduler type</param>
      public void Append(DailyScheduler item)
      {
         // Routes to the base Append through the object overload.
         Append((object) item);
      }

      /// <summary>
      /// Type specific method for inserting an element into the array
      /// </summary>
      /// <param name="index">Index for new element</param>
      /// <param name="val">An item of DailyScheduler type</param>
      public void Insert(
         int index,
         DailyScheduler val)
      {
         // Routes to the base Insert through the object overload.
         Insert(index, (object) val);
      }

      /// <summary>
      /// Type specific method for removing an element from the array
      /// </summary>
      /// <param name="item">An item of DailyScheduler type</param>
      public void Remove(DailyScheduler item)
      {
         // Routes to the base Remove through the object overload.
         Remove((object) item);
      }
   }
}
