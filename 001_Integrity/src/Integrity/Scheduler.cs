namespace Integrity
{
   using System;

   /// <summary>
   ///    Scheduler specifies common frequency based scheduling settings.
   /// </summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class Scheduler : Vmomi.DynamicData
   {
      /// <summary>
      /// Instances come from the data-object factory rather than new, so the framework can register
      /// the runtime type.
      /// </summary>
      public static Scheduler NewInstance()
      {
         // typeof(Scheduler) decides the concrete type created; a subclass that copied this line
         // unchanged would return a plain Scheduler.
         return (Scheduler) VirtualInfrastructure.DataObject.New(typeof(Scheduler));
      }

      /// <summary>
      ///    UTC date/time at which the scheduler will be active
      /// </summary>
      [VirtualInfrastructure.FilteredAsAttribute("activeTime")]
      [VirtualInfrastructure.OptionalAttribute]
      public System.Nullable <System.DateTime> ActiveTime
      {
         // Null means the optional value was not set and is left out of the request.
         get
         {
            return this.mActiveTime;
         }

         // Assigning null clears the value instead of sending a default date.
         set
         {
            this.mActiveTime = value;
         }
      }

      /// <summary>
      ///    <para>GMT-0 date/time at which the scheduler will expire</para>
      ///    <para><i>Optional</i></para>
      /// </summary>
      [VirtualInfrastructure.FilteredAsAttribute("expireTime")]
      [VirtualInfrastructure.OptionalAttribute]
      public System.Nullable <System.DateTime> ExpireTime
      {
         // Null means no expiry was given.
         get
         {
            return this.mExpireTime;
         }

         // The setter does no check that ExpireTime falls after ActiveTime.
         set
         {
            this.mExpireTime = value;
         }
      }

      /// <summary>
      /// Both fields start as null so that unset optional values are not sent.
      /// </summary>
      protected System.Nullable <System.DateTime> mActiveTime = default(System.Nullable <System.DateTime>);
      protected System.Nullable <System.DateTime> mExpireTime = default(System.Nullable <System.DateTime>);
   }


   /// <summary>
   /// An internal array type
   /// </summary>
   [Serializable]
   public class SchedulerArray : VirtualInfrastructure.ArrayObject
   {
      /// <summary>
      /// Default constructor
      /// </summary>
      public SchedulerArray()
      {
      }

      /// <summary>
      /// Constructor that allocates a fixed size array with no elements
      /// </summary>
      public SchedulerArray(int capacity)
         :
            base(capacity)
      {
      }

      /// <summary>
      /// Initialization constructor
      /// </summary>
      /// <param name="c">Array for elements use for initialization</param>
      public SchedulerArray(Scheduler[] c)
         :
            base(c)
      {
      }

      /// <summary>
      /// Builds a wrapper around the given array so callers can pass Scheduler[] directly.
      /// </summary>
      public static implicit operator SchedulerArray(Scheduler[] rhs)
      {
         return new SchedulerArray(rhs);
      }

      /// <summary>
      /// Type specific element accessor.
      /// </summary>
      /// <value>Element associated with specified index in the underlying array.</value>
      public Scheduler this[int index]
      {
         get
         {
            // The cast throws if the stored element is not a Scheduler.
            return (Scheduler) GetElement(index);
         }
      }

      /// <summary>
      /// Type specific method for adding an element to the array
      /// </summary>
      /// <param name="item">An item of Scheduler type</param>
      public void Append(Scheduler item)
      {
         // The object cast calls the base Append rather than this overload.
         Append((object) item);
      }

      /// <summary>
      /// Type specific method for inserting an element into the array
      /// </summary>
      /// <param name="index">Index for new element</param>
      /// <param name="val">An item of Scheduler type</param>
      public void Insert(
         int index,
         Scheduler val)
      {
         // Routes to the base Insert through the object overload.
         Insert(index, (object) val);
      }

      /// <summary>
      /// Type specific method for removing an element from the array
      /// </summary>
      /// <param name="item">An item of Scheduler type</param>
      public void Remove(Scheduler item)
      {
         // Routes to the base Remove through the object overload.
         Remove((object) item);
      }
   }
}
