/*
 * Typed list of BaselineGroupManager proxies over ArrayObject. The indexer casts each element
 * back, Append, Insert and Remove hide the base members to accept only that type, and the implicit
 * operator wraps a plain BaselineGroupManager[].
 */
using System;
using System.Collections.Generic;
using Vmomi;
using VirtualInfrastructure;

namespace Integrity
{
   [Serializable]
   public class BaselineGroupManagerArray: ArrayObject
   {
      public BaselineGroupManagerArray()
      {
      }

      public BaselineGroupManagerArray(int capacity): base(capacity)
      {
      }

      public BaselineGroupManagerArray(BaselineGroupManager[] c): base(c)
      {
      }

      public static implicit operator BaselineGroupManagerArray(BaselineGroupManager[] rhs)
      {
         return (new BaselineGroupManagerArray(rhs));
      }

      /// <summary>
      /// An element of another type stored through the base class makes this cast throw
      /// InvalidCastException.
      /// </summary>
      public new BaselineGroupManager this[int index] { 
         get {
            return (BaselineGroupManager) GetElement(index);

         }

      }

      public new void Append(BaselineGroupManager item)
      {
         base.Append(item);
      }

      public new void Insert(int index, BaselineGroupManager val)
      {
         base.Insert(index, val);
      }

      public new void Remove(BaselineGroupManager item)
      {
         base.Remove(item);
      }
   }
}
