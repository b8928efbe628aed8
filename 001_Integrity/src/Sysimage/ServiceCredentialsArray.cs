using System;
using VirtualInfrastructure;
namespace Sysimage {
   /// <summary>
   /// Typed wrapper over ArrayObject for ServiceCredentials elements.
   /// </summary>
   [Serializable]
   public class ServiceCredentialsArray : VirtualInfrastructure.ArrayObject {
      
      public ServiceCredentialsArray() {
      }
      
      public ServiceCredentialsArray(int capacity) : base(capacity) {
      }
      
      public ServiceCredentialsArray(ServiceCredentials[] c) : base(c) {
      }
      
      /// <summary>
      /// A plain array converts implicitly into a new wrapper.
      /// </summary>
      public static implicit operator ServiceCredentialsArray(ServiceCredentials[] rhs) {
         
         return new ServiceCredentialsArray(rhs);
      }
      
      public ServiceCredentials this[int index]
      {
         // The cast fails with InvalidCastException for an element of another type.
         get { return ((ServiceCredentials)(GetElement(index))); }
      }
      
      public void Append(ServiceCredentials item) {
         // The object cast routes this call to the base Append rather than back to itself.
         Append((object)item); // cast to object to ensure boxing if needed
      }
      
      public void Insert(int index, ServiceCredentials val) {
         Insert(index, (object)val); // cast to object to ensure boxing if needed
      }
      
      public void Remove(ServiceCredentials item) {
         Remove((object)item); // cast to object to ensure boxing if needed
      }
   }
}
