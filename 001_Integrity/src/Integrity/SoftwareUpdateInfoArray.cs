using System;

namespace Integrity
{  
   /// <summary>
   /// Typed list of SoftwareUpdateInfo objects; NotificationInfo instances fit as well.
   /// </summary>
   [System.Serializable]
   public class SoftwareUpdateInfoArray : VirtualInfrastructure.ArrayObject
   {
      /// <summary>
      /// Class Constructor
      /// </summary>
      public SoftwareUpdateInfoArray()
      {
      }

      /// <summary>
      /// Class Constructor
      /// </summary>
      /// <param name="capacity">
      /// The initial array capacity
      /// </param>
      public SoftwareUpdateInfoArray(int capacity)
      : base(capacity)
      {
      }

      /// <summary>
      /// Class Constructor
      /// </summary>
      /// <param name="c">
      /// The array to copy from
      /// </param>
      public SoftwareUpdateInfoArray(SoftwareUpdateInfo[] c)
      : base(c)
      {
      }
      
      /// <summary>
      /// Implicit wrap of a SoftwareUpdateInfo[]; a new wrapper is made per conversion.
      /// </summary>
      public static implicit operator SoftwareUpdateInfoArray (SoftwareUpdateInfo[] rhs)
      {
         return new SoftwareUpdateInfoArray(rhs);
      }

      /// <summary>
      /// Indexer
      /// </summary>
      public new SoftwareUpdateInfo this[int index]
      {
         get
         { 
            // Throws InvalidCastException if an element is not a SoftwareUpdateInfo.
            return (SoftwareUpdateInfo) GetElement(index); 
         }
      }
      
      public void Append(SoftwareUpdateInfo item)
      {
         base.Append(item);
      }
      
      public void Insert(int index, SoftwareUpdateInfo val)
      {
         base.Insert(index, val);
      }
      
      public void Remove(SoftwareUpdateInfo item)
      {
         base.Remove(item);
      }
   }
}
