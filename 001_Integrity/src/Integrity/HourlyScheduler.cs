namespace Integrity
{
   using System;

   /// <summary>
   ///    <para>For which the scheduler configuration is defined and hourly basis.</para>
   ///    <para>i.e. create a scheduler which launch a process at 10:15 each hour.</para>
   /// </summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class HourlyScheduler : RecurrentScheduler
   {
      /// <summary>
      /// Creates the object through the factory with the concrete HourlyScheduler type.
      /// </summary>
      public static HourlyScheduler NewInstance()
      {
         // The type argument must match the class being cast to.
         return (HourlyScheduler) VirtualInfrastructure.DataObject.New(typeof(HourlyScheduler));
      }

      /// <summary>
      ///    Minute at which to execute the process (per hour)
      /// </summary>
      [VirtualInfrastructure.FilteredAsAttribute("minute")]
      public int Minute
      {
         // Returns -1 until a value is set; the inherited Interval is a separate value.
         get
         {
            return this.mMinute;
         }

         // Stored as given, with no range check.
         set
         {
            this.mMinute = value;
         }
      }

      /// <summary>
      /// -1 marks an unset minute.
      /// </summary>
      protected int mMinute = -1;
   }


   /// <summary>
   /// An internal array type
   /// </summary>
   [Serializable]
   public class HourlySchedulerArray : VirtualInfrastructure.ArrayObject
   {
      /// <summary>
      /// Default constructor
      /// </summary>
      public HourlySchedulerArray()
      {
      }

      /// <summary>
      /// Constructor that allocates a fixed size array with no elements
      /// </summary>
      public HourlySchedulerArray(int capacity)
         :
            base(capacity)
      {
      }

      /// <summary>
      /// Initialization constructor
      /// </summary>
      /// <param name="c">Array for elements use for initialization</param>
      public HourlySchedulerArray(HourlyScheduler[] c)
         :
            base(c)
      {
      }

      /// <summary>
      /// Wraps a plain HourlyScheduler[] on implicit conversion.
      /// </summary>
      public static implicit operator HourlySchedulerArray(HourlyScheduler[] rhs)
      {
         return new HourlySchedulerArray(rhs);
      }

      /// <summary>
      /// Type specific element accessor.
      /// </summary>
      /// <value>Element associated with specified index in the underlying array.</value>
      public HourlyScheduler this[int index]
      {
         get
         {
            // The cast throws if the element is not an HourlyScheduler.
            return (HourlyScheduler) GetElement(index);
         }
      }

      /// <summary>
      /// Type specific method for adding an element to the array
      /// </summary>
      /// <param name="item">An item of HourlyScheduler type</param>
      public void Append(HourlyScheduler item)
      {
         // Routes to the base Append through the object overload.
         Append((object) item);
      }

      /// <summary>
      /// Type specific method for inserting an element into the array
      /// </summary>
      /// <param name="index">Index for new element</param>
      /// <param name="val">An item of HourlyScheduler type</param>
      public void Insert(
         int index,
         HourlyScheduler val)
      {
         // Routes to the base Insert through the object overload.
         Insert(index, (object) val);
      }

      /// <summary>
      /// Type specific method for removing an element from the array
      /// </summary>
      /// <param name="item">An item of HourlyScheduler type</param>
      public void Remove(HourlyScheduler item)
      {
         // Routes to the base Remove through the object overload.
         Remove((object) item);
      }
   }
}
