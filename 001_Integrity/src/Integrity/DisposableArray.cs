/*
 * Typed list of Disposable objects over ArrayObject. A plain Disposable[] converts to it
 * implicitly. Reads cast the element from GetElement back to Disposable, while Append, Insert and
 * Remove delegate unchanged to the base class.
 */
using System;
using VirtualInfrastructure;

namespace Integrity {
   [System.Serializable()]
   public class DisposableArray
         : VirtualInfrastructure.ArrayObject
   {
      public DisposableArray() { }
      public DisposableArray(int capacity) : base(capacity) { }
      public DisposableArray(Disposable[] c) : base(c) { }
      public static implicit operator DisposableArray(Disposable[] rhs)
      {
         return new DisposableArray(rhs);
      }
      public Disposable this[int index]
      {
         get { return (Disposable) GetElement(index); }
      }
      public void Append(Disposable item)
      {
         base.Append(item);
      }
      public void Insert(int index, Disposable val)
      {
         base.Insert(index, val);
      }
      public void Remove(Disposable item)
      {
         base.Remove(item);
      }
   }
}
