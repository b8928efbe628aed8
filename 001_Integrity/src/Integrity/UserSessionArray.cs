using System;

namespace Integrity
{  
   /// <summary>
   /// Typed list of UserSession objects; the indexer casts each element back to UserSession.
   /// </summary>
   [System.Serializable]
   public class UserSessionArray : VirtualInfrastructure.ArrayObject
   {
      /// <summary>
      /// Class Constructor
      /// </summary>
      public UserSessionArray()
      {
      }

      /// <summary>
      /// Class Constructor
      /// </summary>
      /// <param name="capacity">
      /// The initial array capacity
      /// </param>
      public UserSessionArray(int capacity)
      : base(capacity)
      {
      }

      /// <summary>
      /// Class Constructor
      /// </summary>
      /// <param name="c">
      /// The array to copy from
      /// </param>
      public UserSessionArray(UserSession[] c)
      : base(c)
      {
      }
      
      /// <summary>
      /// Wraps a UserSession[] implicitly; each conversion creates a new UserSessionArray.
      /// </summary>
      public static implicit operator UserSessionArray (UserSession[] rhs)
      {
         return new UserSessionArray(rhs);
      }

      /// <summary>
      /// Indexer
      /// </summary>
      public new UserSession this[int index]
      {
         get
         { 
            // A non-UserSession element added through the untyped base throws InvalidCastException
            // here.
            return (UserSession) GetElement(index); 
         }
      }
      
      public void Append(UserSession item)
      {
         base.Append(item);
      }
      
      public void Insert(int index, UserSession val)
      {
         base.Insert(index, val);
      }
      
      public void Remove(UserSession item)
      {
         base.Remove(item);
      }
   }
}
