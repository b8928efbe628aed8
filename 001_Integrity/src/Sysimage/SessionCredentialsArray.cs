using System;
using VirtualInfrastructure;
namespace Sysimage {
   /// <summary>
   /// Typed wrapper over ArrayObject for SessionCredentials elements.
   /// </summary>
   [Serializable]
   public class SessionCredentialsArray : VirtualInfrastructure.ArrayObject {
      
      public SessionCredentialsArray() {
      }
      
      public SessionCredentialsArray(int capacity) : base(capacity) {
      }
      
      public SessionCredentialsArray(SessionCredentials[] c) : base(c) {
      }
      
      /// <summary>
      /// The implicit conversion creates a new wrapper from the array.
      /// </summary>
      public static implicit operator SessionCredentialsArray(SessionCredentials[] rhs) {
         
         return new SessionCredentialsArray(rhs);
      }
      
      public SessionCredentials this[int index]
      {
         // Throws InvalidCastException if the stored element is not a SessionCredentials.
         get { return ((SessionCredentials)(GetElement(index))); }
      }
      
      public void Append(SessionCredentials item) {
         // Casting to object picks the base method and so prevents infinite recursion.
         Append((object)item); // cast to object to ensure boxing if needed
      }
      
      public void Insert(int index, SessionCredentials val) {
         Insert(index, (object)val); // cast to object to ensure boxing if needed
      }
      
      public void Remove(SessionCredentials item) {
         Remove((object)item); // cast to object to ensure boxing if needed
      }
   }
}
