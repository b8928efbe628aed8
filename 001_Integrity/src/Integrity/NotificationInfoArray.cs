using System;

namespace Integrity
{  
   /// <summary>
   /// Typed list of NotificationInfo objects; the indexer casts each element back.
   /// </summary>
   [System.Serializable]
   public class NotificationInfoArray : VirtualInfrastructure.ArrayObject
   {
      /// <summary>
      /// Class Constructor
      /// </summary>
      public NotificationInfoArray()
      {
      }

      /// <summary>
      /// Class Constructor
      /// </summary>
      /// <param name="capacity">
      /// The initial array capacity
      /// </param>
      public NotificationInfoArray(int capacity)
      : base(capacity)
      {
      }

      /// <summary>
      /// Class Constructor
      /// </summary>
      /// <param name="c">
      /// The array to copy from
      /// </param>
      public NotificationInfoArray(NotificationInfo[] c)
      : base(c)
      {
      }
      
      /// <summary>
      /// Implicit wrap of a NotificationInfo[]; a new wrapper is made per conversion.
      /// </summary>
      public static implicit operator NotificationInfoArray (NotificationInfo[] rhs)
      {
         return new NotificationInfoArray(rhs);
      }

      /// <summary>
      /// Indexer
      /// </summary>
      public new NotificationInfo this[int index]
      {
         get
         { 
            // A plain SoftwareUpdateInfo stored here throws InvalidCastException on this cast.
            return (NotificationInfo) GetElement(index); 
         }
      }
      
      public void Append(NotificationInfo item)
      {
         base.Append(item);
      }
      
      public void Insert(int index, NotificationInfo val)
      {
         base.Insert(index, val);
      }
      
      public void Remove(NotificationInfo item)
      {
         base.Remove(item);
      }
   }
}
