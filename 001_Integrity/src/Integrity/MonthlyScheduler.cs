namespace Integrity
{
   using System;

   /// <summary>
   /// For which the scheduler configuration is defined and monthly basis.
   /// </summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class MonthlyScheduler : DailyScheduler
   {
      /// <summary>
      /// Adds no fields of its own; it marks a monthly schedule and the concrete subclasses carry
      /// the day choice.
      /// </summary>
      public static MonthlyScheduler NewInstance()
      {
         // The type argument must match the cast.
         return (MonthlyScheduler) VirtualInfrastructure.DataObject.New(typeof(MonthlyScheduler));
      }
   }


   /// <summary>
   /// An internal array type
   /// </summary>
   [Serializable]
   public class MonthlySchedulerArray : VirtualInfrastructure.ArrayObject
   {
      /// <summary>
      /// Default constructor
      /// </summary>
      public MonthlySchedulerArray()
      {
      }

      /// <summary>
      /// Constructor that allocates a fixed size array with no elements
      /// </summary>
      public MonthlySchedulerArray(int capacity)
         :
            base(capacity)
      {
      }

      /// <summary>
      /// Initialization constructor
      /// </summary>
      /// <param name="c">Array for elements use for initialization</param>
      public MonthlySchedulerArray(MonthlyScheduler[] c)
         :
            base(c)
      {
      }

      /// <summary>
      /// Wraps a plain MonthlyScheduler[] on implicit conversion.
      /// </summary>
      public static implicit operator MonthlySchedulerArray(MonthlyScheduler[] rhs)
      {
         return new MonthlySchedulerArray(rhs);
      }

      /// <summary>
      /// Type specific element accessor.
      /// </summary>
      /// <value>Element associated with specified index in the underlying array.</value>
      public MonthlyScheduler this[int index]
      {
         get
         {
            // The cast throws if the element is not a MonthlyScheduler.
            return (MonthlyScheduler) GetElement(index);
         }
      }

      /// <summary>
      /// Type specific method for adding an element to the array
      /// </summary>
      /// <param name="item">An item of MonthlyScheduler type</param>
      public void Append(MonthlyScheduler item)
      {
         // Routes to the base Append through the object overload.
         Append((object) item);
      }

      /// <summary>
      /// Type specific method for inserting an element into the array
      /// </summary>
      /// <param name="index">Index for new element</param>
      /// <param name="val">An item of MonthlyScheduler type</param>
      public void Insert(
         int index,
         MonthlyScheduler val)
      {
         // Routes to the base Insert through the object overload.
         Insert(index, (object) val);
      }

      /// <summary>
      /// Type specific method for removing an element from the array
      /// </summary>
      /// <param name="item">An item of MonthlyScheduler type</param>
      public void Remove(MonthlyScheduler item)
      {
         // Routes to the base Remove through the object overload.
         Remove((object) item);
      }
   }
}
