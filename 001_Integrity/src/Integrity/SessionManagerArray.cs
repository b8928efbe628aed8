namespace Integrity
{  
   /// <summary>
   /// Typed list of SessionManager objects over ArrayObject, so callers get SessionManager back
   /// from the indexer without casting.
   /// </summary>
   [System.Serializable]
   public class SessionManagerArray : VirtualInfrastructure.ArrayObject
   {
      /// <summary>
      /// Class Constructor
      /// </summary>
      public SessionManagerArray()
      {
      }

      /// <summary>
      /// Class Constructor
      /// </summary>
      /// <param name="capacity">
      /// The initial array capacity
      /// </param>
      public SessionManagerArray(int capacity)
      : base(capacity)
      {
      }

      /// <summary>
      /// Class Constructor
      /// </summary>
      /// <param name="c">
      /// The array to copy from
      /// </param>
      public SessionManagerArray(SessionManager[] c)
      : base(c)
      {
      }
      
      /// <summary>
      /// Lets a plain SessionManager[] be passed wherever a SessionManagerArray is expected; each
      /// conversion builds a new wrapper.
      /// </summary>
      public static implicit operator SessionManagerArray (SessionManager[] rhs)
      {
         return new SessionManagerArray(rhs);
      }

      /// <summary>
      /// Indexer
      /// </summary>
      public new SessionManager this[int index]
      {
         get
         { 
            // The cast throws InvalidCastException if an element of another type was stored
            // through the untyped base members.
            return (SessionManager) GetElement(index); 
         }
      }
      
      public void Append(SessionManager item)
      {
         base.Append(item);
      }
      
      public void Insert(int index, SessionManager val)
      {
         base.Insert(index, val);
      }
      
      public void Remove(SessionManager item)
      {
         base.Remove(item);
      }
   }
}
