/*
 * Identifies a server by an optional LiveComputerSpec, an optional UUID string, or both.
 * ObjectLocator.Server uses it to tell which server holds an object. ServerLocatorArray stores
 * instances in ArrayObject and casts them back on indexed reads.
 */
namespace Sysimage {
using System.Collections;
using VirtualInfrastructure;
using Vmomi;

/// <apidoc>
///    Data Object representing a server. 
/// </apidoc>
[System.Serializable]
[VmodlVersionAttribute("sysimage.version.version1")]
public class ServerLocator : Vmomi.DynamicData {
   /// <summary>
   /// Optional and null by default. Nothing here requires that Host or Uuid be set.
   /// </summary>
   protected LiveComputerSpec mHost;
   /// <summary>
   /// Has no initializer, unlike the string fields in OsInfo that start as "". Uuid therefore reads
   /// null until assigned.
   /// </summary>
   protected string mUuid;

   /// <summary>
   /// Creates the object through DataObject.New and casts the result to ServerLocator.
   /// </summary>
   public static ServerLocator NewInstance() {
      return (ServerLocator) DataObject.New(typeof(ServerLocator));
   }

   /// <apidoc>
   ///    Specification of the host. 
   /// </apidoc>
   [FilteredAsAttribute("host")]
   [OptionalAttribute]
   public LiveComputerSpec Host {
      get {
         return mHost;
      }
      set {
         mHost = value;
      }
   }
   
   /// <apidoc>
   ///    The Uuid used to identify the host. 
   /// </apidoc>
   [FilteredAsAttribute("uuid")]
   [OptionalAttribute]
   public string Uuid {
      get {
         return mUuid;
      }
      set {
         mUuid = value;
      }
   }

   public ServerLocator() {}
}

[System.Serializable]
public class ServerLocatorArray : VirtualInfrastructure.ArrayObject {
   public ServerLocatorArray() {}
   
   public ServerLocatorArray(int capacity) : base(capacity) { }
   
   public ServerLocatorArray(ServerLocator[] c) : base((ICollection) c) { }
   
   public static implicit operator ServerLocatorArray(ServerLocator[] rhs) {
      return new ServerLocatorArray(rhs);
   }
   
   public ServerLocator this[int index] {
      get {
         return (ServerLocator) GetElement(index);
      }
   }

   public void Append(ServerLocator item)
   {
      Append((object)item);
   }

   public void Insert(int index, ServerLocator val)
   {
      Insert(index, (object)val);
   }
   
   public void Remove(ServerLocator item)
   {
      Remove((object)item);
   }
}

}
