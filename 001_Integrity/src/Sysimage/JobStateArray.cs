using System;
using VirtualInfrastructure;
namespace Sysimage {
   /// <summary>
   /// Typed wrapper over ArrayObject for JobState elements.
   /// </summary>
   [Serializable]
   public class JobStateArray : VirtualInfrastructure.ArrayObject {
      
      public JobStateArray() {
      }
      
      public JobStateArray(int capacity) : base(capacity) {
      }
      
      public JobStateArray(JobState[] c) : base(c) {
      }
      
      /// <summary>
      /// Lets a JobState array convert implicitly into a new wrapper.
      /// </summary>
      public static implicit operator JobStateArray(JobState[] rhs) {
         
         return new JobStateArray(rhs);
      }
      
      public JobState this[int index]
      {
         // The cast throws InvalidCastException if the stored element is not a JobState.
         get { return ((JobState)(GetElement(index))); }
      }
      
      public void Append(JobState item) {
         // The object cast selects the base Append and boxes the item if needed.
         Append((object)item); // cast to object to ensure boxing if needed
      }
      
      public void Insert(int index, JobState val) {
         Insert(index, (object)val); // cast to object to ensure boxing if needed
      }
      
      public void Remove(JobState item) {
         Remove((object)item); // cast to object to ensure boxing if needed
      }
   }
}
