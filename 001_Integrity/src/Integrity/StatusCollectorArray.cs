using System;

namespace Integrity
{  
   /// <summary>
   /// Typed list of StatusCollector proxies; the indexer casts each element back.
   /// </summary>
   [System.Serializable]
   public class StatusCollectorArray : VirtualInfrastructure.ArrayObject
   {
      /// <summary>
      /// Class Constructor
      /// </summary>
      public StatusCollectorArray()
      {
      }

      /// <summary>
      /// Class Constructor
      /// </summary>
      /// <param name="capacity">
      /// The initial array capacity
      /// </param>
      public StatusCollectorArray(int capacity)
      : base(capacity)
      {
      }

      /// <summary>
      /// Class Constructor
      /// </summary>
      /// <param name="c">
      /// The array to copy from
      /// </param>
      public StatusCollectorArray(StatusCollector[] c)
      : base(c)
      {
      }
      
      /// <summary>
      /// Implicit wrap of a StatusCollector[]; a new wrapper is made per conversion.
      /// </summary>
      public static implicit operator StatusCollectorArray (StatusCollector[] rhs)
      {
         return new StatusCollectorArray(rhs);
      }

      /// <summary>
      /// Indexer
      /// </summary>
      public new StatusCollector this[int index]
      {
         get
         { 
            // Throws InvalidCastException if an element is not a StatusCollector.
            return (StatusCollector) GetElement(index); 
         }
      }
      
      public void Append(StatusCollector item)
      {
         base.Append(item);
      }
      
      public void Insert(int index, StatusCollector val)
      {
         base.Insert(index, val);
      }
      
      /// <summary>
      /// Removes the item from this local list only; it does not call the server-side Remove.
      /// </summary>
      public void Remove(StatusCollector item)
      {
         base.Remove(item);
      }
   }
}
