/*
 * Typed list of BaselineAttribute objects over ArrayObject. The indexer casts each stored element
 * back, and Append, Insert and Remove accept only BaselineAttribute, hiding the untyped base
 * methods rather than overriding them.
 */
using System;
using System.Collections.Generic;
using Vmomi;
using VirtualInfrastructure;

namespace Integrity
{
   [Serializable]
   public class BaselineAttributeArray: ArrayObject
   {
      public BaselineAttributeArray()
      {
      }

      public BaselineAttributeArray(int capacity): base(capacity)
      {
      }

      public BaselineAttributeArray(BaselineAttribute[] c): base(c)
      {
      }

      /// <summary>
      /// Converts a BaselineAttribute[] implicitly by wrapping it in a new list.
      /// </summary>
      public static implicit operator BaselineAttributeArray(BaselineAttribute[] rhs)
      {
         return (new BaselineAttributeArray(rhs));
      }

      public new BaselineAttribute this[int index] { 
         get {
            return (BaselineAttribute) GetElement(index);

         }

      }

      public new void Append(BaselineAttribute item)
      {
         base.Append(item);
      }

      public new void Insert(int index, BaselineAttribute val)
      {
         base.Insert(index, val);
      }

      public new void Remove(BaselineAttribute item)
      {
         base.Remove(item);
      }
   }
}
