/*
 * Adds a service pack level to the fields inherited from ExtendedOsInfo and OsInfo. A Windows
 * system is described by this type, and the POSIX systems by the field-less PosixOsInfo.
 * WindowsOsInfoArray keeps a typed list over ArrayObject.
 */
namespace Sysimage {
using System.Collections;
using VirtualInfrastructure;
using Vmomi;

/// <apidoc>
///    Operating system Information pertaining to windows. 
/// </apidoc>
[System.Serializable]
[VmodlVersionAttribute("sysimage.version.version1")]
public class WindowsOsInfo : ExtendedOsInfo {
   /// <summary>
   /// Starts at -1, the same default that OsInfo uses for MajorVersion and MinorVersion. It keeps
   /// that value until a caller sets SpLevel.
   /// </summary>
   protected int mSpLevel = -1;

   /// <summary>
   /// Hides the inherited NewInstance so that DataObject.New is asked for WindowsOsInfo and the
   /// cast returns this type.
   /// </summary>
   public static WindowsOsInfo NewInstance() {
      return (WindowsOsInfo) DataObject.New(typeof(WindowsOsInfo));
   }

   /// <apidoc>
   ///    The service pack level of windows. 
   /// </apidoc>
   [FilteredAsAttribute("spLevel")]
   public int SpLevel {
      get {
         return mSpLevel;
      }
      set {
         mSpLevel = value;
      }
   }

   public WindowsOsInfo() {}
}

[System.Serializable]
public class WindowsOsInfoArray : VirtualInfrastructure.ArrayObject {
   public WindowsOsInfoArray() {}
   
   public WindowsOsInfoArray(int capacity) : base(capacity) { }
   
   public WindowsOsInfoArray(WindowsOsInfo[] c) : base((ICollection) c) { }
   
   public static implicit operator WindowsOsInfoArray(WindowsOsInfo[] rhs) {
      return new WindowsOsInfoArray(rhs);
   }
   
   public WindowsOsInfo this[int index] {
      get {
         return (WindowsOsInfo) GetElement(index);
      }
   }

   public void Append(WindowsOsInfo item)
   {
      Append((object)item);
   }

   public void Insert(int index, WindowsOsInfo val)
   {
      Insert(index, (object)val);
   }
   
   public void Remove(WindowsOsInfo item)
   {
      Remove((object)item);
   }
}

}
