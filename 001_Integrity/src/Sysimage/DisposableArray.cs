using System;
using VirtualInfrastructure;
namespace Sysimage {
   /// <summary>
   /// Typed wrapper over ArrayObject that holds Disposable elements and gives callers typed
   /// indexing and editing.
   /// </summary>
   [Serializable]
   public class DisposableArray : VirtualInfrastructure.ArrayObject {
      
      public DisposableArray() {
      }
      
      public DisposableArray(int capacity) : base(capacity) {
      }
      
      public DisposableArray(Disposable[] c) : base(c) {
      }
      
      public static implicit operator DisposableArray(Disposable[] rhs) {
         
         return new DisposableArray(rhs);
      }
      
      public Disposable this[int index]
      {
         // The cast throws InvalidCastException if the stored element is not a Disposable.
         get { return ((Disposable)(GetElement(index))); }
      }
      
      public void Append(Disposable item) {
         // The cast also picks the base Append(object); without it, overload resolution would
         // choose this method again and recurse until the stack overflows.
         Append((object)item); // cast to object to ensure boxing if needed
      }
      
      public void Insert(int index, Disposable val) {
         Insert(index, (object)val); // cast to object to ensure boxing if needed
      }
      
      public void Remove(Disposable item) {
         Remove((object)item); // cast to object to ensure boxing if needed
      }
   }
}
