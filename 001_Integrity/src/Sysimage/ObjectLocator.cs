/*
 * Pairs a ManagedObject with the ServerLocator of the server that holds it, and gives a typed list
 * of such pairs. ProxyInfo uses ObjectLocator for its Actual member. ObjectLocatorArray keeps
 * items in the ArrayObject base, and its typed Append, Insert and Remove forward through object so
 * that the base overloads run. Neither Obj nor Server is marked optional.
 */
namespace Sysimage {
using System.Collections;
using VirtualInfrastructure;
using Vmomi;

/// <apidoc>
///    Combination of a server and an object on that server. 
/// </apidoc>
[System.Serializable]
[VmodlVersionAttribute("sysimage.version.version1")]
public class ObjectLocator : Vmomi.DynamicData {
   /// <summary>
   /// No initializer on either field, so a fresh instance holds null for both until a caller sets
   /// them.
   /// </summary>
   protected ManagedObject mObj;
   protected ServerLocator mServer;

   public static ObjectLocator NewInstance() {
      return (ObjectLocator) DataObject.New(typeof(ObjectLocator));
   }

   /// <apidoc>
   ///    Object on the server. 
   /// </apidoc>
   [FilteredAsAttribute("obj")]
   public ManagedObject Obj {
      get {
         return mObj;
      }
      set {
         mObj = value;
      }
   }
   
   /// <apidoc>
   ///    Server containing obj. 
   /// </apidoc>
   [FilteredAsAttribute("server")]
   public ServerLocator Server {
      get {
         return mServer;
      }
      set {
         mServer = value;
      }
   }

   public ObjectLocator() {}
}

[System.Serializable]
public class ObjectLocatorArray : VirtualInfrastructure.ArrayObject {
   public ObjectLocatorArray() {}
   
   public ObjectLocatorArray(int capacity) : base(capacity) { }
   
   /// <summary>
   /// The array is passed as ICollection so that the base constructor taking a collection is chosen
   /// rather than the one taking an int capacity.
   /// </summary>
   public ObjectLocatorArray(ObjectLocator[] c) : base((ICollection) c) { }
   
   public static implicit operator ObjectLocatorArray(ObjectLocator[] rhs) {
      return new ObjectLocatorArray(rhs);
   }
   
   public ObjectLocator this[int index] {
      get {
         return (ObjectLocator) GetElement(index);
      }
   }

   public void Append(ObjectLocator item)
   {
      Append((object)item);
   }

   public void Insert(int index, ObjectLocator val)
   {
      Insert(index, (object)val);
   }
   
   public void Remove(ObjectLocator item)
   {
      Remove((object)item);
   }
}

}
