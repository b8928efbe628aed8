/*
 * Extends P2VJobSpec with a Vmomi.Scheduler.ScheduledTaskSpec. One object thus holds both the job
 * definition and the task spec for scheduling it. P2VEditableScheduledJobSpec builds on it by
 * adding a JobID. The array type stores instances in ArrayObject and casts them back on indexed
 * reads.
 */
namespace Sysimage {
using System.Collections;
using VirtualInfrastructure;
using Vmomi;

/// <apidoc>
///    Data Object representing a scheduled job spec. 
/// </apidoc>
[System.Serializable]
[VmodlVersionAttribute("sysimage.version.version1")]
public class P2VScheduledJobSpec : P2VJobSpec {
   /// <summary>
   /// Not marked optional, unlike several inherited members. It starts null until ScheduledTaskSpec
   /// is assigned.
   /// </summary>
   protected Vmomi.Scheduler.ScheduledTaskSpec mScheduledTaskSpec;

   /// <summary>
   /// Uses DataObject.New with this type and casts, so the result is a P2VScheduledJobSpec and not
   /// the base P2VJobSpec that the inherited NewInstance would return.
   /// </summary>
   public static P2VScheduledJobSpec NewInstance() {
      return (P2VScheduledJobSpec) DataObject.New(typeof(P2VScheduledJobSpec));
   }

   /// <apidoc>
   ///    The specification of the task to be scheduled. 
   /// </apidoc>
   [FilteredAsAttribute("scheduledTaskSpec")]
   public Vmomi.Scheduler.ScheduledTaskSpec ScheduledTaskSpec {
      get {
         return mScheduledTaskSpec;
      }
      set {
         mScheduledTaskSpec = value;
      }
   }

   public P2VScheduledJobSpec() {}
}

[System.Serializable]
public class P2VScheduledJobSpecArray : VirtualInfrastructure.ArrayObject {
   public P2VScheduledJobSpecArray() {}
   
   public P2VScheduledJobSpecArray(int capacity) : base(capacity) { }
   
   public P2VScheduledJobSpecArray(P2VScheduledJobSpec[] c) : base((ICollection) c) { }
   
   public static implicit operator P2VScheduledJobSpecArray(P2VScheduledJobSpec[] rhs) {
      return new P2VScheduledJobSpecArray(rhs);
   }
   
   public P2VScheduledJobSpec this[int index] {
      get {
         return (P2VScheduledJobSpec) GetElement(index);
      }
   }

   public void Append(P2VScheduledJobSpec item)
   {
      Append((object)item);
   }

   public void Insert(int index, P2VScheduledJobSpec val)
   {
      Insert(index, (object)val);
   }
   
   public void Remove(P2VScheduledJobSpec item)
   {
      Remove((object)item);
   }
}

}
