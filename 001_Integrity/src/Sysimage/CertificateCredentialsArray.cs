/*
 * Typed wrapper over ArrayObject that holds CertificateCredentials items. The constructors or the
 * implicit array conversion fill it, Append, Insert and Remove change it, and the get-only indexer
 * casts each stored element back to CertificateCredentials.
 */
namespace Sysimage {
using System.Collections;
using VirtualInfrastructure;
using Vmomi;

[System.Serializable]
public class CertificateCredentialsArray : VirtualInfrastructure.ArrayObject {
   public CertificateCredentialsArray() {}
   
   public CertificateCredentialsArray(int capacity) : base(capacity) { }
   
   public CertificateCredentialsArray(CertificateCredentials[] c) : base((ICollection) c) { }
   
   public static implicit operator CertificateCredentialsArray(CertificateCredentials[] rhs) {
      return new CertificateCredentialsArray(rhs);
   }
   
   public CertificateCredentials this[int index] {
      get {
         return (CertificateCredentials) GetElement(index);
      }
   }

   public void Append(CertificateCredentials item)
   {
      // The cast to object picks the base-class overload. Without it, overload resolution would
      // choose this same typed method and the call would recurse without end.
      Append((object)item);
   }

   public void Insert(int index, CertificateCredentials val)
   {
      Insert(index, (object)val);
   }
   
   public void Remove(CertificateCredentials item)
   {
      Remove((object)item);
   }
}

}
