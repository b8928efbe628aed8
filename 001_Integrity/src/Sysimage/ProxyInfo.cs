/*
 * Links a ManagedObject presented as a proxy to an ObjectLocator naming the real object and its
 * server. Resolving a proxy means reading Actual.Obj and Actual.Server. ProxyInfoArray holds such
 * pairs in ArrayObject and casts on read.
 */
namespace Sysimage {
using System.Collections;
using VirtualInfrastructure;
using Vmomi;

/// <apidoc>
///    Pairs up an actual object with the proxy presented for it. 
/// </apidoc>
[System.Serializable]
[VmodlVersionAttribute("sysimage.version.version1")]
public class ProxyInfo : Vmomi.DynamicData {
   /// <summary>
   /// Both fields start null and neither property is marked optional.
   /// </summary>
   protected ManagedObject mProxy;
   /// <summary>
   /// Holds a locator rather than a bare ManagedObject, so the actual object is always paired with
   /// the server that contains it.
   /// </summary>
   protected ObjectLocator mActual;

   public static ProxyInfo NewInstance() {
      return (ProxyInfo) DataObject.New(typeof(ProxyInfo));
   }

   /// <apidoc>
   ///    The proxy for actual. 
   /// </apidoc>
   [FilteredAsAttribute("proxy")]
   public ManagedObject Proxy {
      get {
         return mProxy;
      }
      set {
         mProxy = value;
      }
   }
   
   /// <apidoc>
   ///    The actual object. 
   /// </apidoc>
   [FilteredAsAttribute("actual")]
   public ObjectLocator Actual {
      get {
         return mActual;
      }
      set {
         mActual = value;
      }
   }

   public ProxyInfo() {}
}

[System.Serializable]
public class ProxyInfoArray : VirtualInfrastructure.ArrayObject {
   public ProxyInfoArray() {}
   
   public ProxyInfoArray(int capacity) : base(capacity) { }
   
   /// <summary>
   /// The ICollection cast selects the base constructor that takes a collection, not the capacity
   /// overload.
   /// </summary>
   public ProxyInfoArray(ProxyInfo[] c) : base((ICollection) c) { }
   
   public static implicit operator ProxyInfoArray(ProxyInfo[] rhs) {
      return new ProxyInfoArray(rhs);
   }
   
   public ProxyInfo this[int index] {
      get {
         return (ProxyInfo) GetElement(index);
      }
   }

   public void Append(ProxyInfo item)
   {
      Append((object)item);
   }

   public void Insert(int index, ProxyInfo val)
   {
      Insert(index, (object)val);
   }
   
   public void Remove(ProxyInfo item)
   {
      Remove((object)item);
   }
}

}
