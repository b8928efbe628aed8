namespace Integrity
{
   using System;

   /// <summary>
   /// For which the scheduler configuration is defined and and weekly basis.
   /// </summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class WeeklyScheduler : DailyScheduler
   {
      /// <summary>
      /// The seven day flags are independent and all start as false, so a new instance selects no
      /// day until one is set.
      /// </summary>
      protected bool mSunday;
      protected bool mMonday;
      protected bool mTuesday;
      protected bool mWednesday;
      protected bool mThursday;
      protected bool mFriday;
      protected bool mSaturday;
      /// <summary>
      /// Creates the object through the factory with the concrete WeeklyScheduler type.
      /// </summary>
      public static WeeklyScheduler NewInstance()
      {
         // The type argument must match the cast, or the cast throws.
         return (WeeklyScheduler) VirtualInfrastructure.DataObject.New(typeof(WeeklyScheduler));
      }

      /// <summary>
      ///    Run on sunday of each week
      /// </summary>
      [VirtualInfrastructure.FilteredAsAttribute("sunday")]
      public bool Sunday
      {
         // False unless set; each day is read on its own.
         get
         {
            return this.mSunday;
         }

         // Setting one day leaves the other six unchanged.
         set
         {
            this.mSunday = value;
         }
      }

      /// <summary>
      ///    Run on monday of each week
      /// </summary>
      [VirtualInfrastructure.FilteredAsAttribute("monday")]
      public bool Monday
      {
         get
         {
            return this.mMonday;
         }

         set
         {
            this.mMonday = value;
         }
      }

      /// <summary>
      ///    Run on tuesday of each week
      /// </summary>
      [VirtualInfrastructure.FilteredAsAttribute("tuesday")]
      public bool Tuesday
      {
         get
         {
            return this.mTuesday;
         }

         set
         {
            this.mTuesday = value;
         }
      }

      /// <summary>
      ///    Run on wednesday of each week
      /// </summary>
      [VirtualInfrastructure.FilteredAsAttribute("wednesday")]
      public bool Wednesday
      {
         get
         {
            return this.mWednesday;
         }

         set
         {
            this.mWednesday = value;
         }
      }

      /// <summary>
      ///    Run on thursday of each week
      /// </summary>
      [VirtualInfrastructure.FilteredAsAttribute("thursday")]
      public bool Thursday
      {
         get
         {
            return this.mThursday;
         }

         set
         {
            this.mThursday = value;
         }
      }

      /// <summary>
      ///    Run on friday of each week
      /// </summary>
      [VirtualInfrastructure.FilteredAsAttribute("friday")]
      public bool Friday
      {
         get
         {
            return this.mFriday;
         }

         set
         {
            this.mFriday = value;
         }
      }

      /// <summary>
      ///    Run on saturday of each week
      /// </summary>
      [VirtualInfrastructure.FilteredAsAttribute("saturday")]
      public bool Saturday
      {
         get
         {
            return this.mSaturday;
         }

         set
         {
            this.mSaturday = value;
         }
      }
   }


   /// <summary>
   /// An internal array type
   /// </summary>
   [Serializable]
   public class WeeklySchedulerArray : VirtualInfrastructure.ArrayObject
   {
      /// <summary>
      /// Default constructor
      /// </summary>
      public WeeklySchedulerArray()
      {
      }

      /// <summary>
      /// Constructor that allocates a fixed size array with no elements
      /// </summary>
      public WeeklySchedulerArray(int capacity)
         :
            base(capacity)
      {
      }

      /// <summary>
      /// Initialization constructor
      /// </summary>
      /// <param name="c">Array for elements use for initialization</param>
      public WeeklySchedulerArray(WeeklyScheduler[] c)
         :
            base(c)
      {
      }

      /// <summary>
      /// Wraps a plain WeeklyScheduler[] on implicit conversion.
      /// </summary>
      public static implicit operator WeeklySchedulerArray(WeeklyScheduler[] rhs)
      {
         return new WeeklySchedulerArray(rhs);
      }

      /// <summary>
      /// Type specific element accessor.
      /// </summary>
      /// <value>Element associated with specified index in the underlying array.</value>
      public WeeklyScheduler this[int index]
      {
         get
         {
            // The cast throws if the element is not a WeeklyScheduler.
            return (WeeklyScheduler) GetElement(index);
         }
      }

      /// <summary>
      /// Type specific method for adding an element to the array
      /// </summary>
      /// <param name="item">An item of WeeklyScheduler type</param>
      public void Append(WeeklyScheduler item)
      {
         // Routes to the base Append through the object overload.
         Append((object) item);
      }

      /// <summary>
      /// Type specific method for inserting an element into the array
      /// </summary>
      /// <param name="index">Index for new element</param>
      /// <param name="val">An item of WeeklyScheduler type</param>
      public void Insert(
         int index,
         WeeklyScheduler val)
      {
         // Routes to the base Insert through the object overload.
         Insert(index, (object) val);
      }

      /// <summary>
      /// Type specific method for removing an element from the array
      /// </summary>
      /// <param name="item">An item of WeeklyScheduler type</param>
      public void Remove(WeeklyScheduler item)
      {
         // Routes to the base Remove through the object overload.
         Remove((object) item);
      }
   }
}
