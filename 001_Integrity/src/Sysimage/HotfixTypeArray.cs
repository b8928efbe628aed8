/*
 * Typed list of HotfixType values over ArrayObject. Append, Insert and Remove pass each value to
 * the base as object, the indexer casts it back to HotfixType, and a HotfixType[] converts to this
 * wrapper implicitly.
 */
namespace Sysimage {
   using System;
   
   /// The typed collection data class for the HotfixType type.
   [System.SerializableAttribute()]
   public class HotfixTypeArray : VirtualInfrastructure.ArrayObject {
       
       public HotfixTypeArray() {
       }
       
       public HotfixTypeArray(int capacity) : 
               base(capacity) {
       }
       
       public HotfixTypeArray(HotfixType[] c) : 
               base(((System.Collections.ICollection)(c))) {
       }
       
       public static implicit operator HotfixTypeArray(HotfixType[] rhs) {
           return new HotfixTypeArray(rhs);
       }
       
       public HotfixType this[int index] {
           get {
               // The indexer has no setter, so in this class elements change only through Append,
               // Insert and Remove.
               return ((HotfixType)(base.GetElement(index)));
           }
       }
       
       public void Append(HotfixType item) {
           base.Append(((object)(item)));
       }
       
       public void Insert(int index, HotfixType val) {
           base.Insert(index, ((object)(val)));
       }
       
       public void Remove(HotfixType item) {
           base.Remove(((object)(item)));
       }
   }
}
