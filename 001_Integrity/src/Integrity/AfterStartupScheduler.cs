namespace Integrity
{
   using System;

   /// <summary>
   ///    Scheduled after 'delay' has expired, after appliance startup.
   /// </summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class AfterStartupScheduler : Scheduler
   {
      /// <summary>
      /// Creates the object through the factory with the concrete AfterStartupScheduler type.
      /// </summary>
      public static AfterStartupScheduler NewInstance()
      {
         // The type argument must name this class, or the cast fails at run time.
         return (AfterStartupScheduler) VirtualInfrastructure.DataObject.New(typeof(AfterStartupScheduler));
      }

      /// <summary>
      ///    Minute after startup (i.e., to schedule after appliance really started
      ///    update operations)
      /// </summary>
      [VirtualInfrastructure.FilteredAsAttribute("minute")]
      public int Minute
      {
         // Returns -1 until a value is set.
         get
         {
            return this.mMinute;
         }

         // No range check is done here; any int is stored as given.
         set
         {
            this.mMinute = value;
         }
      }

      /// <summary>
      /// Minute is not nullable, so -1 stands for "not set" and is sent unless it is overwritten.
      /// </summary>
      protected int mMinute = -1;
   }


   /// <summary>
   /// An internal array type
   /// </summary>
   [Serializable]
   public class AfterStartupSchedulerArray : VirtualInfrastructure.ArrayObject
   {
      /// <summary>
      /// Default constructor
      /// </summary>
      public AfterStartupSchedulerArray()
      {
      }

      /// <summary>
      /// Constructor that allocates a fixed size array with no elements
      /// </summary>
      public AfterStartupSchedulerArray(int capacity)
         :
            base(capacity)
      {
      }

      /// <summary>
      /// Initialization constructor
      /// </summary>
      /// <param name="c">Array for elements use for initialization</param>
      public AfterStartupSchedulerArray(AfterStartupScheduler[] c)
         :
            base(c)
      {
      }

      /// <summary>
      /// Wraps a plain AfterStartupScheduler[] on implicit conversion.
      /// </summary>
      public static implicit operator AfterStartupSchedulerArray(AfterStartupScheduler[] rhs)
      {
         return new AfterStartupSchedulerArray(rhs);
      }

      /// <summary>
      /// Type specific element accessor.
      /// </summary>
      /// <value>Element associated with specified index in the underlying array.</value>
      public AfterStartupScheduler this[int index]
      {
         get
         {
            // The cast throws if the element has another type.
            return (AfterStartupScheduler) GetElement(index);
         }
      }

      /// <summary>
      /// Type specific method for adding an element to the array
      /// </summary>
      /// <param name="item">An item of AfterStartupScheduler type</param>
      public void Append(AfterStartupScheduler item)
      {
         // The object cast routes to the base Append without recursing.
         Append((object) item);
      }

      /// <summary>
      /// Type specific method for inserting an element into the array
      /// </summary>
      /// <param name="index">Index for new element</param>
      /// <param name="val">An item of AfterStartupScheduler type</param>
      public void Insert(
         int index,
         AfterStartupScheduler val)
      {
         // The object cast routes to the base Insert.
         Insert(index, (object) val);
      }

      /// <summary>
      /// Type specific method for removing an element from the array
      /// </summary>
      /// <param name="item">An item of AfterStartupScheduler type</param>
      public void Remove(AfterStartupScheduler item)
      {
         // The object cast routes to the base Remove.
         Remove((object) item);
      }
   }
}
