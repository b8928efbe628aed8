/*
 * Typed list of BaselineInfo records over ArrayObject. The indexer casts on read, and the hiding
 * Append, Insert and Remove accept only BaselineInfo, so callers using an ArrayObject reference
 * get the untyped base methods instead.
 */
using System;
using System.Collections.Generic;
using Vmomi;
using VirtualInfrastructure;

namespace Integrity
{
   [Serializable]
   public class BaselineInfoArray: ArrayObject
   {
      public BaselineInfoArray()
      {
      }

      public BaselineInfoArray(int capacity): base(capacity)
      {
      }

      public BaselineInfoArray(BaselineInfo[] c): base(c)
      {
      }

      public static implicit operator BaselineInfoArray(BaselineInfo[] rhs)
      {
         return (new BaselineInfoArray(rhs));
      }

      public new BaselineInfo this[int index] { 
         get {
            return (BaselineInfo) GetElement(index);

         }

      }

      public new void Append(BaselineInfo item)
      {
         base.Append(item);
      }

      public new void Insert(int index, BaselineInfo val)
      {
         base.Insert(index, val);
      }

      public new void Remove(BaselineInfo item)
      {
         base.Remove(item);
      }
   }
}
