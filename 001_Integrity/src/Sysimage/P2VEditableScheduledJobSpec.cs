/*
 * Extends P2VScheduledJobSpec, itself derived from P2VJobSpec, with a string JobID. An instance
 * therefore holds the scheduled task spec, every base job field and the identifier of the
 * scheduled job being edited. Unlike P2VEditableJobSpec, whose JobID is an int, this ID is text.
 */
namespace Sysimage {
using System.Collections;
using VirtualInfrastructure;
using Vmomi;

/// <apidoc>
///    Data Object that represents an editable scheduled job, identified by a job ID. 
/// </apidoc>
[System.Serializable]
[VmodlVersionAttribute("sysimage.version.version1")]
public class P2VEditableScheduledJobSpec : P2VScheduledJobSpec {
   /// <summary>
   /// Initialised to the empty string, so the getter returns "" rather than null until a value is
   /// set.
   /// </summary>
   protected string mJobID = "";

   /// <summary>
   /// Builds the object through DataObject.New with this exact type and casts the result back.
   /// </summary>
   public static P2VEditableScheduledJobSpec NewInstance() {
      return (P2VEditableScheduledJobSpec) DataObject.New(typeof(P2VEditableScheduledJobSpec));
   }

   [FilteredAsAttribute("jobID")]
   public string JobID {
      get {
         return mJobID;
      }
      set {
         mJobID = value;
      }
   }

   public P2VEditableScheduledJobSpec() {}
}

[System.Serializable]
public class P2VEditableScheduledJobSpecArray : VirtualInfrastructure.ArrayObject {
   public P2VEditableScheduledJobSpecArray() {}
   
   public P2VEditableScheduledJobSpecArray(int capacity) : base(capacity) { }
   
   public P2VEditableScheduledJobSpecArray(P2VEditableScheduledJobSpec[] c) : base((ICollection) c) { }
   
   public static implicit operator P2VEditableScheduledJobSpecArray(P2VEditableScheduledJobSpec[] rhs) {
      return new P2VEditableScheduledJobSpecArray(rhs);
   }
   
   public P2VEditableScheduledJobSpec this[int index] {
      get {
         return (P2VEditableScheduledJobSpec) GetElement(index);
      }
   }

   public void Append(P2VEditableScheduledJobSpec item)
   {
      Append((object)item);
   }

   public void Insert(int index, P2VEditableScheduledJobSpec val)
   {
      Insert(index, (object)val);
   }
   
   public void Remove(P2VEditableScheduledJobSpec item)
   {
      Remove((object)item);
   }
}

}
