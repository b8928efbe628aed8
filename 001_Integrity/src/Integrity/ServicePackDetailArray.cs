using System;

namespace Integrity
{  
   /// <summary>
   /// Typed list of ServicePackDetail objects; the indexer casts each element back to
   /// ServicePackDetail.
   /// </summary>
   [System.Serializable]
   public class ServicePackDetailArray : VirtualInfrastructure.ArrayObject
   {
      /// <summary>
      /// Class Constructor
      /// </summary>
      public ServicePackDetailArray()
      {
      }

      /// <summary>
      /// Class Constructor
      /// </summary>
      /// <param name="capacity">
      /// The initial array capacity
      /// </param>
      public ServicePackDetailArray(int capacity)
      : base(capacity)
      {
      }

      /// <summary>
      /// Class Constructor
      /// </summary>
      /// <param name="c">
      /// The array to copy from
      /// </param>
      public ServicePackDetailArray(ServicePackDetail[] c)
      : base(c)
      {
      }
      
      /// <summary>
      /// Implicit wrap of a ServicePackDetail[]; a new wrapper is made each time.
      /// </summary>
      public static implicit operator ServicePackDetailArray (ServicePackDetail[] rhs)
      {
         return new ServicePackDetailArray(rhs);
      }

      /// <summary>
      /// Indexer
      /// </summary>
      public new ServicePackDetail this[int index]
      {
         get
         { 
            // A plain SoftwareUpdateDetail stored here would throw InvalidCastException on this
            // cast.
            return (ServicePackDetail) GetElement(index); 
         }
      }
      
      public void Append(ServicePackDetail item)
      {
         base.Append(item);
      }
      
      public void Insert(int index, ServicePackDetail val)
      {
         base.Insert(index, val);
      }
      
      public void Remove(ServicePackDetail item)
      {
         base.Remove(item);
      }
   }
}
