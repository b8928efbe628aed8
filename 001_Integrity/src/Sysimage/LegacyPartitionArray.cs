using System;
using VirtualInfrastructure;
namespace Sysimage {
   /// <summary>
   /// Typed wrapper over ArrayObject for LegacyPartition elements.
   /// </summary>
   [Serializable]
   public class LegacyPartitionArray : VirtualInfrastructure.ArrayObject {
      
      public LegacyPartitionArray() {
      }
      
      public LegacyPartitionArray(int capacity) : base(capacity) {
      }
      
      public LegacyPartitionArray(LegacyPartition[] c) : base(c) {
      }
      
      /// <summary>
      /// A plain partition array converts implicitly into a new wrapper.
      /// </summary>
      public static implicit operator LegacyPartitionArray(LegacyPartition[] rhs) {
         
         return new LegacyPartitionArray(rhs);
      }
      
      public LegacyPartition this[int index]
      {
         // The cast throws InvalidCastException if the element is not a LegacyPartition.
         get { return ((LegacyPartition)(GetElement(index))); }
      }
      
      public void Append(LegacyPartition item) {
         // Cast to object so the base Append runs instead of this overload recursing.
         Append((object)item); // cast to object to ensure boxing if needed
      }
      
      public void Insert(int index, LegacyPartition val) {
         Insert(index, (object)val); // cast to object to ensure boxing if needed
      }
      
      public void Remove(LegacyPartition item) {
         Remove((object)item); // cast to object to ensure boxing if needed
      }
   }
}
