using System;

namespace Integrity
{  
   /// <summary>
   /// Typed list of SoftwareUpdateDetail objects; subclasses such as ServicePackDetail can also be
   /// stored.
   /// </summary>
   [System.Serializable]
   public class SoftwareUpdateDetailArray : VirtualInfrastructure.ArrayObject
   {
      /// <summary>
      /// Class Constructor
      /// </summary>
      public SoftwareUpdateDetailArray()
      {
      }

      /// <summary>
      /// Class Constructor
      /// </summary>
      /// <param name="capacity">
      /// The initial array capacity
      /// </param>
      public SoftwareUpdateDetailArray(int capacity)
      : base(capacity)
      {
      }

      /// <summary>
      /// Class Constructor
      /// </summary>
      /// <param name="c">
      /// The array to copy from
      /// </param>
      public SoftwareUpdateDetailArray(SoftwareUpdateDetail[] c)
      : base(c)
      {
      }
      
      /// <summary>
      /// Implicit wrap of a SoftwareUpdateDetail[]; builds a new array object on each conversion.
      /// </summary>
      public static implicit operator SoftwareUpdateDetailArray (SoftwareUpdateDetail[] rhs)
      {
         return new SoftwareUpdateDetailArray(rhs);
      }

      /// <summary>
      /// Indexer
      /// </summary>
      public new SoftwareUpdateDetail this[int index]
      {
         get
         { 
            // An element that is not a SoftwareUpdateDetail throws InvalidCastException on this
            // cast.
            return (SoftwareUpdateDetail) GetElement(index); 
         }
      }
      
      public void Append(SoftwareUpdateDetail item)
      {
         base.Append(item);
      }
      
      public void Insert(int index, SoftwareUpdateDetail val)
      {
         base.Insert(index, val);
      }
      
      public void Remove(SoftwareUpdateDetail item)
      {
         base.Remove(item);
      }
   }
}
