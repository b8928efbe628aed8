namespace Sysimage {
   using System;
   
   /// <summary>
   /// Typed wrapper over ArrayObject so callers get EvteToSourceVMSpec elements without casting;
   /// elements are stored as object and cast back on read.
   /// </summary>
   [System.SerializableAttribute()]
   public class EvteToSourceVMSpecArray : VirtualInfrastructure.ArrayObject {
       
       public EvteToSourceVMSpecArray() {
       }
       
       public EvteToSourceVMSpecArray(int capacity) : 
               base(capacity) {
       }
       
       public EvteToSourceVMSpecArray(EvteToSourceVMSpec[] c) : 
               base(((System.Collections.ICollection)(c))) {
       }
       
       /// <summary>
       /// Lets a plain EvteToSourceVMSpec array be passed wherever this wrapper is expected; the
       /// array is handed to the base as an ICollection.
       /// </summary>
       public static implicit operator EvteToSourceVMSpecArray(EvteToSourceVMSpec[] rhs) {
           return new EvteToSourceVMSpecArray(rhs);
       }
       
       public EvteToSourceVMSpec this[int index] {
           get {
               // The cast throws if an element of another type was placed in the base collection.
               return ((EvteToSourceVMSpec)(base.GetElement(index)));
           }
       }
       
       public void Append(EvteToSourceVMSpec item) {
           base.Append(((object)(item)));
       }
       
       public void Insert(int index, EvteToSourceVMSpec val) {
           base.Insert(index, ((object)(val)));
       }
       
       public void Remove(EvteToSourceVMSpec item) {
           base.Remove(((object)(item)));
       }
   }
}
