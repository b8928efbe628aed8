/*
 * Typed list of JobType values over ArrayObject. Constructors or the implicit array conversion
 * fill it, Append, Insert and Remove change it, and the get-only indexer casts elements back to
 * JobType, throwing InvalidCastException if an element is of another type.
 */
namespace Sysimage {
using System.Collections;
using VirtualInfrastructure;
using Vmomi;

[System.Serializable]
public class JobTypeArray : VirtualInfrastructure.ArrayObject {
   public JobTypeArray() {}
   
   public JobTypeArray(int capacity) : base(capacity) { }
   
   public JobTypeArray(JobType[] c) : base((ICollection) c) { }
   
   public static implicit operator JobTypeArray(JobType[] rhs) {
      return new JobTypeArray(rhs);
   }
   
   public JobType this[int index] {
      get {
         return (JobType) GetElement(index);
      }
   }

   public void Append(JobType item)
   {
      Append((object)item);
   }

   public void Insert(int index, JobType val)
   {
      Insert(index, (object)val);
   }
   
   public void Remove(JobType item)
   {
      Remove((object)item);
   }
}

}
