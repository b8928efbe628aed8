using System;

namespace Integrity
{  
   /// <summary>
   /// Typed list of SoftwareUpdateURL objects; the indexer casts each element back.
   /// </summary>
   [System.Serializable]
   public class SoftwareUpdateURLArray : VirtualInfrastructure.ArrayObject
   {
      /// <summary>
      /// Class Constructor
      /// </summary>
      public SoftwareUpdateURLArray()
      {
      }

      /// <summary>
      /// Class Constructor
      /// </summary>
      /// <param name="capacity">
      /// The initial array capacity
      /// </param>
      public SoftwareUpdateURLArray(int capacity)
      : base(capacity)
      {
      }

      /// <summary>
      /// Class Constructor
      /// </summary>
      /// <param name="c">
      /// The array to copy from
      /// </param>
      public SoftwareUpdateURLArray(SoftwareUpdateURL[] c)
      : base(c)
      {
      }
      
      /// <summary>
      /// Implicit wrap of a SoftwareUpdateURL[]; a new wrapper is made per conversion.
      /// </summary>
      public static implicit operator SoftwareUpdateURLArray (SoftwareUpdateURL[] rhs)
      {
         return new SoftwareUpdateURLArray(rhs);
      }

      /// <summary>
      /// Indexer
      /// </summary>
      public new SoftwareUpdateURL this[int index]
      {
         get
         { 
            // Throws InvalidCastException if an element is not a SoftwareUpdateURL.
            return (SoftwareUpdateURL) GetElement(index); 
         }
      }
      
      public void Append(SoftwareUpdateURL item)
      {
         base.Append(item);
      }
      
      public void Insert(int index, SoftwareUpdateURL val)
      {
         base.Insert(index, val);
      }
      
      public void Remove(SoftwareUpdateURL item)
      {
         base.Remove(item);
      }
   }
}
