namespace Integrity
{
   using System;

   /// <summary>
   ///    <para>For which the scheduler configuration is defined and
   /// monthly basis, and defined a specified week day of a certain
   /// week offset of the month.</para>
   ///    <para>i.e. create a scheduler which launch a process at 10:15
   ///    each second wednesday of each month.</para>
   /// </summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class MonthlyByWeekdayScheduler : MonthlyScheduler
   {
      /// <summary>
      /// Enum fields start at their zero member, so a new instance already means First and Sunday
      /// rather than "not set".
      /// </summary>
      protected MonthlyByWeekdayScheduler.WeekOfMonth mOffset;
      protected MonthlyByWeekdayScheduler.DayOfWeek mWeekday;
      /// <summary>
      /// Enumerated type declaration
      /// </summary>
      public enum WeekOfMonth
      {
         /// <summary>
         /// Member order sets the underlying values, starting with First as 0; reordering changes
         /// the meaning of stored values.
         /// </summary>
         First, 
         Second, 
         Third, 
         Fourth, 
         /// <summary>
         /// Last stands beside Fourth as a value of its own, not a count; for example Fourth and
         /// Last are different weeks in a month that has five of that weekday.
         /// </summary>
         Last, 
      }


      /// <summary>
      /// Enumerated type declaration
      /// </summary>
      public enum DayOfWeek
      {
         /// <summary>
         /// The nested DayOfWeek hides System.DayOfWeek inside this class; qualify the name when
         /// the system type is meant.
         /// </summary>
         Sunday, 
         Monday, 
         Tuesday, 
         Wednesday, 
         Thursday, 
         Friday, 
         Saturday, 
      }


      /// <summary>
      /// Creates the object through the factory with the concrete MonthlyByWeekdayScheduler type.
      /// </summary>
      public static MonthlyByWeekdayScheduler NewInstance()
      {
         // The type argument must match the cast.
         return (MonthlyByWeekdayScheduler) VirtualInfrastructure.DataObject.New(typeof(MonthlyByWeekdayScheduler));
      }

      /// <summary>
      ///    The offset of the week for the specified weekday
      /// </summary>
      [VirtualInfrastructure.FilteredAsAttribute("offset")]
      public MonthlyByWeekdayScheduler.WeekOfMonth Offset
      {
         get
         {
            return this.mOffset;
         }

         // Any int cast to WeekOfMonth is stored without a check, including values outside the
         // declared members.
         set
         {
            this.mOffset = value;
         }
      }

      /// <summary>
      ///    The weekday when the scheduler should be triggered
      /// </summary>
      [VirtualInfrastructure.FilteredAsAttribute("weekday")]
      public MonthlyByWeekdayScheduler.DayOfWeek Weekday
      {
         get
         {
            return this.mWeekday;
         }

         // Stored without a range check, like Offset.
         set
         {
            this.mWeekday = value;
         }
      }

      /// <summary>
      /// An internal array type
      /// </summary>
      [Serializable]
      public class DayOfWeekArray : VirtualInfrastructure.ArrayObject
      {
         /// <summary>
         /// Default constructor
         /// </summary>
         public DayOfWeekArray()
         {
         }

         /// <summary>
         /// Constructor that allocates a fixed size array with no elements
         /// </summary>
         public DayOfWeekArray(int capacity)
            :
               base(capacity)
         {
         }

         /// <summary>
         /// Initialization constructor
         /// </summary>
         /// <param name="c">Array for elements use for initialization</param>
         public DayOfWeekArray(MonthlyByWeekdayScheduler.DayOfWeek[] c)
            :
               base(c)
         {
         }

         /// <summary>
         /// Wraps a plain DayOfWeek[] on implicit conversion.
         /// </summary>
         public static implicit operator DayOfWeekArray(MonthlyByWeekdayScheduler.DayOfWeek[] rhs)
         {
            return new DayOfWeekArray(rhs);
         }

         /// <summary>
         /// Type specific element accessor.
         /// </summary>
         /// <value>Element associated with specified index in the underlying array.</value>
         public MonthlyByWeekdayScheduler.DayOfWeek this[int index]
         {
            get
            {
               // The element is stored as an object, so this cast unboxes it and throws if it
               // holds another type.
               return (MonthlyByWeekdayScheduler.DayOfWeek) GetElement(index);
            }
         }

         /// <summary>
         /// Type specific method for adding an element to the array
         /// </summary>
         /// <param name="item">An item of DayOfWeek type</param>
         public void Append(MonthlyByWeekdayScheduler.DayOfWeek item)
         {
            // The object cast boxes the enum and routes to the base Append.
            Append((object) item);
         }

         /// <summary>
         /// Type specific method for inserting an element into the array
         /// </summary>
         /// <param name="index">Index for new element</param>
         /// <param name="val">An item of DayOfWeek type</param>
         public void Insert(
            int index,
            MonthlyByWeekdayScheduler.DayOfWeek val)
         {
            // Boxes the value and routes to the base Insert.
            Insert(index, (object) val);
         }

         /// <summary>
         /// Type specific method for removing an element from the array
         /// </summary>
         /// <param name="item">An item of DayOfWeek type</param>
         public void Remove(MonthlyByWeekdayScheduler.DayOfWeek item)
         {
            // Boxes the value; the base Remove then matches boxed values.
            Remove((object) item);
         }
      }


      /// <summary>
      /// An internal array type
      /// </summary>
      [Serializable]
      public class WeekOfMonthArray : VirtualInfrastructure.ArrayObject
      {
         /// <summary>
         /// Default constructor
         /// </summary>
         public WeekOfMonthArray()
         {
         }

         /// <summary>
         /// Constructor that allocates a fixed size array with no elements
         /// </summary>
         public WeekOfMonthArray(int capacity)
            :
               base(capacity)
         {
         }

         /// <summary>
         /// Initialization constructor
         /// </summary>
         /// <param name="c">Array for elements use for initialization</param>
         public WeekOfMonthArray(MonthlyByWeekdayScheduler.WeekOfMonth[] c)
            :
               base(c)
         {
         }

         /// <summary>
         /// Wraps a plain WeekOfMonth[] on implicit conversion.
         /// </summary>
         public static implicit operator WeekOfMonthArray(MonthlyByWeekdayScheduler.WeekOfMonth[] rhs)
         {
            return new WeekOfMonthArray(rhs);
         }

         /// <summary>
         /// Type specific element accessor.
         /// </summary>
         /// <value>Element associated with specified index in the underlying array.</value>
         public MonthlyByWeekdayScheduler.WeekOfMonth this[int index]
         {
            get
            {
               // Unboxes the stored element and throws if it is of another type.
               return (MonthlyByWeekdayScheduler.WeekOfMonth) GetElement(index);
            }
         }

         /// <summary>
         /// Type specific method for adding an element to the array
         /// </summary>
         /// <param name="item">An item of WeekOfMonth type</param>
         public void Append(MonthlyByWeekdayScheduler.WeekOfMonth item)
         {
            // Boxes the value and routes to the base Append.
            Append((object) item);
         }

         /// <summary>
         /// Type specific method for inserting an element into the array
         /// </summary>
         /// <param name="index">Index for new element</param>
         /// <param name="val">An item of WeekOfMonth type</param>
         public void Insert(
            int index,
            MonthlyByWeekdayScheduler.WeekOfMonth val)
         {
            // Boxes the value and routes to the base Insert.
            Insert(index, (object) val);
         }

         /// <summary>
         /// Type specific method for removing an element from the array
         /// </summary>
         /// <param name="item">An item of WeekOfMonth type</param>
         public void Remove(MonthlyByWeekdayScheduler.WeekOfMonth item)
         {
            // Boxes the value and routes to the base Remove.
            Remove((object) item);
         }
      }
   }


   /// <summary>
   /// An internal array type
   /// </summary>
   [Serializable]
   public class MonthlyByWeekdaySchedulerArray : VirtualInfrastructure.ArrayObject
   {
      /// <summary>
      /// Default constructor
      /// </summary>
      public MonthlyByWeekdaySchedulerArray()
      {
      }

      /// <summary>
      /// Constructor that allocates a fixed size array with no elements
      /// </summary>
      public MonthlyByWeekdaySchedulerArray(int capacity)
         :
            base(capacity)
      {
      }

      /// <summary>
      /// Initialization constructor
      /// </summary>
      /// <param name="c">Array for elements use for initialization</param>
      public MonthlyByWeekdaySchedulerArray(MonthlyByWeekdayScheduler[] c)
         :
            base(c)
      {
      }

      /// <summary>
      /// Wraps a plain MonthlyByWeekdayScheduler[] on implicit conversion.
      /// </summary>
      public static implicit operator MonthlyByWeekdaySchedulerArray(MonthlyByWeekdayScheduler[] rhs)
      {
         return new MonthlyByWeekdaySchedulerArray(rhs);
      }

      /// <summary>
      /// Type specific element accessor.
      /// </summary>
      /// <value>Element associated with specified index in the underlying array.</value>
      public MonthlyByWeekdayScheduler this[int index]
      {
         get
         {
            // The cast throws if the element is not a MonthlyByWeekdayScheduler.
            return (MonthlyByWeekdayScheduler) GetElement(index);
         }
      }

      /// <summary>
      /// Type specific method for adding an element to the array
      /// </summary>
      /// <param name="item">An item of MonthlyByWeekdayScheduler type</param>
      public void Append(MonthlyByWeekdayScheduler item)
      {
         // Routes to the base Append through the object overload.
         Append((object) item);
      }

      /// <summary>
      /// Type specific method for inserting an element into the array
      /// </summary>
      /// <param name="index">Index for new element</param>
      /// <param name="val">An item of MonthlyByWeekdayScheduler type</param>
      public void Insert(
         int index,
         MonthlyByWeekdayScheduler val)
      {
         // Routes to the base Insert through the object overload.
         Insert(index, (object) val);
      }

      /// <summary>
      /// Type specific method for removing an element from the array
      /// </summary>
      /// <param name="item">An item of MonthlyByWeekdayScheduler type</param>
      public void Remove(MonthlyByWeekdayScheduler item)
      {
         // Routes to the base Remove through the object overload.
         Remove((object) item);
      }
   }
}
