using System;
using VirtualInfrastructure;
namespace Sysimage {
   /// <summary>
   /// Typed wrapper over ArrayObject for LoginCredentials elements.
   /// </summary>
   [Serializable]
   public class LoginCredentialsArray : VirtualInfrastructure.ArrayObject {
      
      public LoginCredentialsArray() {
      }
      
      public LoginCredentialsArray(int capacity) : base(capacity) {
      }
      
      public LoginCredentialsArray(LoginCredentials[] c) : base(c) {
      }
      
      /// <summary>
      /// Converts a plain credentials array into a new wrapper.
      /// </summary>
      public static implicit operator LoginCredentialsArray(LoginCredentials[] rhs) {
         
         return new LoginCredentialsArray(rhs);
      }
      
      public LoginCredentials this[int index]
      {
         // An element of another type makes this cast throw InvalidCastException.
         get { return ((LoginCredentials)(GetElement(index))); }
      }
      
      public void Append(LoginCredentials item) {
         // The object cast keeps the call from binding back to this method.
         Append((object)item); // cast to object to ensure boxing if needed
      }
      
      public void Insert(int index, LoginCredentials val) {
         Insert(index, (object)val); // cast to object to ensure boxing if needed
      }
      
      public void Remove(LoginCredentials item) {
         Remove((object)item); // cast to object to ensure boxing if needed
      }
   }
}
