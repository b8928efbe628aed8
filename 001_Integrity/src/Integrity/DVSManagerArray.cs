/*
 * Typed list of DVSManager objects built on ArrayObject. The constructors and an implicit
 * conversion take a plain array. The indexer casts each stored element back to DVSManager, and
 * Append, Insert and Remove pass straight to the base storage.
 */
using System;
using VirtualInfrastructure;

namespace Integrity {
   [System.Serializable()]
   public class DVSManagerArray
         : VirtualInfrastructure.ArrayObject
   {
      public DVSManagerArray() { }
      public DVSManagerArray(int capacity) : base(capacity) { }
      public DVSManagerArray(DVSManager[] c) : base(c) { }
      public static implicit operator DVSManagerArray(DVSManager[] rhs)
      {
         return new DVSManagerArray(rhs);
      }
      public DVSManager this[int index]
      {
         get { return (DVSManager) GetElement(index); }
      }
      public void Append(DVSManager item)
      {
         base.Append(item);
      }
      public void Insert(int index, DVSManager val)
      {
         base.Insert(index, val);
      }
      public void Remove(DVSManager item)
      {
         base.Remove(item);
      }
   }
}
