/*
 * Adds no fields to ExtendedOsInfo. All of its data comes from ExtendedOsInfo and OsInfo, and the
 * distinct type is what separates it from WindowsOsInfo. PosixOsInfoArray keeps a typed list of
 * these objects.
 */
namespace Sysimage {
using System.Collections;
using VirtualInfrastructure;
using Vmomi;

/// <apidoc>
///    Operating system information pertaining to linux, freebsd etc. 
/// </apidoc>
[System.Serializable]
[VmodlVersionAttribute("sysimage.version.version1")]
public class PosixOsInfo : ExtendedOsInfo {
   /// <summary>
   /// Hides the inherited NewInstance so that DataObject.New gets PosixOsInfo and the cast result
   /// is this type.
   /// </summary>
   public static PosixOsInfo NewInstance() {
      return (PosixOsInfo) DataObject.New(typeof(PosixOsInfo));
   }

   public PosixOsInfo() {}
}

[System.Serializable]
public class PosixOsInfoArray : VirtualInfrastructure.ArrayObject {
   public PosixOsInfoArray() {}
   
   public PosixOsInfoArray(int capacity) : base(capacity) { }
   
   public PosixOsInfoArray(PosixOsInfo[] c) : base((ICollection) c) { }
   
   public static implicit operator PosixOsInfoArray(PosixOsInfo[] rhs) {
      return new PosixOsInfoArray(rhs);
   }
   
   public PosixOsInfo this[int index] {
      get {
         return (PosixOsInfo) GetElement(index);
      }
   }

   public void Append(PosixOsInfo item)
   {
      Append((object)item);
   }

   public void Insert(int index, PosixOsInfo val)
   {
      Insert(index, (object)val);
   }
   
   public void Remove(PosixOsInfo item)
   {
      Remove((object)item);
   }
}

}
