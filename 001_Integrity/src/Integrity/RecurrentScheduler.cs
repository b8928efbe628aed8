namespace Integrity
{
   using System;

   /// <summary>
   ///    <para>For which the scheduler configuration is defined by a duration</para>
   ///    <para>i.e. create a scheduler which launch a process each N minutes.</para>
   /// </summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class RecurrentScheduler : Scheduler
   {
      /// <summary>
      /// Creates the object through the factory with the concrete RecurrentScheduler type.
      /// </summary>
      public static RecurrentScheduler NewInstance()
      {
         // The type argument must match the cast, or the cast throws.
         return (RecurrentScheduler) VirtualInfrastructure.DataObject.New(typeof(RecurrentScheduler));
      }

      /// <summary>
      ///    The duration between two execution
      /// </summary>
      [VirtualInfrastructure.FilteredAsAttribute("interval")]
      public int Interval
      {
         // Returns -1 until a value is set.
         get
         {
            return this.mInterval;
         }

         // Nothing prevents zero or negative values from being stored.
         set
         {
            this.mInterval = value;
         }
      }

      /// <summary>
      /// -1 marks an interval that was never set, because the int cannot be null.
      /// </summary>
      protected int mInterval = -1;
   }


   /// <summary>
   /// An internal array type
   /// </summary>
   [Serializable]
   public class RecurrentSchedulerArray : VirtualInfrastructure.ArrayObject
   {
      /// <summary>
      /// Default constructor
      /// </summary>
      public RecurrentSchedulerArray()
      {
      }

      /// <summary>
      /// Constructor that allocates a fixed size array with no elements
      /// </summary>
      public RecurrentSchedulerArray(int capacity)
         :
            base(capacity)
      {
      }

      /// <summary>
      /// Initialization constructor
      /// </summary>
      /// <param name="c">Array for elements use for initialization</param>
      public RecurrentSchedulerArray(RecurrentScheduler[] c)
         :
            base(c)
      {
      }

      /// <summary>
      /// Wraps a plain RecurrentScheduler[] on implicit conversion.
      /// </summary>
      public static implicit operator RecurrentSchedulerArray(RecurrentScheduler[] rhs)
      {
         return new RecurrentSchedulerArray(rhs);
      }

      /// <summary>
      /// Type specific element accessor.
      /// </summary>
      /// <value>Element associated with specified index in the underlying array.</value>
      public RecurrentScheduler this[int index]
      {
         get
         {
            // The cast throws if the element is not a RecurrentScheduler.
            return (RecurrentScheduler) GetElement(index);
         }
      }

      /// <summary>
      /// Type specific method for adding an element to the array
      /// </summary>
      /// <param name="item">An item of RecurrentScheduler type</param>
      public void Append(RecurrentScheduler item)
      {
         // Routes to the base Append without recursing.
         Append((object) item);
      }

      /// <summary>
      /// Type specific method for inserting an element into the array
      /// </summary>
      /// <param name="index">Index for new element</param>
      /// <param name="val">An item of RecurrentScheduler type</param>
      public void Insert(
         int index,
         RecurrentScheduler val)
      {
         // Routes to the base Insert without recursing.
         Insert(index, (object) val);
      }

      /// <summary>
      /// Type specific method for removing an element from the array
      /// </summary>
      /// <param name="item">An item of RecurrentScheduler type</param>
      public void Remove(RecurrentScheduler item)
      {
         // Routes to the base Remove without recursing.
         Remove((object) item);
      }
   }
}
