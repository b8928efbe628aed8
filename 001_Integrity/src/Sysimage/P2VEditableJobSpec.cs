/*
 * Adds an integer JobID to every member inherited from P2VJobSpec, so one object carries a full
 * job specification plus the identifier of the job it edits. The companion array type stores these
 * specs in ArrayObject and casts them back on read.
 */
namespace Sysimage {
using System.Collections;
using VirtualInfrastructure;
using Vmomi;

/// <apidoc>
///    Data Object that represents an editable job, identified by a job ID. 
/// </apidoc>
[System.Serializable]
[VmodlVersionAttribute("sysimage.version.version1")]
public class P2VEditableJobSpec : P2VJobSpec {
   /// <summary>
   /// Starts at -1 and stays there until a caller assigns JobID. Nothing here checks the value.
   /// </summary>
   protected int mJobID = -1;

   /// <summary>
   /// Creates the instance through DataObject.New and casts the result to this type. The cast
   /// throws if a different type comes back.
   /// </summary>
   public static P2VEditableJobSpec NewInstance() {
      return (P2VEditableJobSpec) DataObject.New(typeof(P2VEditableJobSpec));
   }

   [FilteredAsAttribute("jobID")]
   public int JobID {
      get {
         return mJobID;
      }
      set {
         mJobID = value;
      }
   }

   public P2VEditableJobSpec() {}
}

[System.Serializable]
public class P2VEditableJobSpecArray : VirtualInfrastructure.ArrayObject {
   public P2VEditableJobSpecArray() {}
   
   public P2VEditableJobSpecArray(int capacity) : base(capacity) { }
   
   public P2VEditableJobSpecArray(P2VEditableJobSpec[] c) : base((ICollection) c) { }
   
   public static implicit operator P2VEditableJobSpecArray(P2VEditableJobSpec[] rhs) {
      return new P2VEditableJobSpecArray(rhs);
   }
   
   public P2VEditableJobSpec this[int index] {
      get {
         return (P2VEditableJobSpec) GetElement(index);
      }
   }

   public void Append(P2VEditableJobSpec item)
   {
      Append((object)item);
   }

   public void Insert(int index, P2VEditableJobSpec val)
   {
      Insert(index, (object)val);
   }
   
   public void Remove(P2VEditableJobSpec item)
   {
      Remove((object)item);
   }
}

}
