using System;

namespace Integrity
{  
   /// <summary>
   /// Typed list of SoftwareUpdate objects; the indexer casts each element back.
   /// </summary>
   [System.Serializable]
   public class SoftwareUpdateArray : VirtualInfrastructure.ArrayObject
   {
      /// <summary>
      /// Class Constructor
      /// </summary>
      public SoftwareUpdateArray()
      {
      }

      /// <summary>
      /// Class Constructor
      /// </summary>
      /// <param name="capacity">
      /// The initial array capacity
      /// </param>
      public SoftwareUpdateArray(int capacity)
      : base(capacity)
      {
      }

      /// <summary>
      /// Class Constructor
      /// </summary>
      /// <param name="c">
      /// The array to copy from
      /// </param>
      public SoftwareUpdateArray(SoftwareUpdate[] c)
      : base(c)
      {
      }
      
      /// <summary>
      /// Implicit wrap of a SoftwareUpdate[]; a new wrapper is made per conversion.
      /// </summary>
      public static implicit operator SoftwareUpdateArray (SoftwareUpdate[] rhs)
      {
         return new SoftwareUpdateArray(rhs);
      }

      /// <summary>
      /// Indexer
      /// </summary>
      public new SoftwareUpdate this[int index]
      {
         get
         { 
            // Throws InvalidCastException if an element is not a SoftwareUpdate.
            return (SoftwareUpdate) GetElement(index); 
         }
      }
      
      public void Append(SoftwareUpdate item)
      {
         base.Append(item);
      }
      
      public void Insert(int index, SoftwareUpdate val)
      {
         base.Insert(index, val);
      }
      
      public void Remove(SoftwareUpdate item)
      {
         base.Remove(item);
      }
   }
}
