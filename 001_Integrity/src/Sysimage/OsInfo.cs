namespace Sysimage {
using System.Collections;
using VirtualInfrastructure;
using Vmomi;

/// <apidoc>
///    Data object describing the family, vendor, edition and version of an operating system. 
/// </apidoc>
[System.Serializable]
[VmodlVersionAttribute("sysimage.version.version1")]
public class OsInfo : Vmomi.DynamicData {
   /// <apidoc>
   ///    Array of Sysimage.OsInfo.OsFamily values.
   /// </apidoc>
   [System.Serializable]
   public class OsFamilyArray : VirtualInfrastructure.ArrayObject {
      /// <summary>
      /// Typed list of OsFamily enum values; the values are boxed on Append and Insert and unboxed
      /// by the indexer.
      /// </summary>
      public OsFamilyArray() {}
      
      public OsFamilyArray(int capacity) : base(capacity) { }
      
      public OsFamilyArray(OsFamily[] c) : base((ICollection) c) { }
      
      public static implicit operator OsFamilyArray(OsFamily[] rhs) {
         return new OsFamilyArray(rhs);
      }
      
      /// <summary>
      /// The cast unboxes the stored object, so an element that is not an OsFamily throws
      /// InvalidCastException.
      /// </summary>
      public OsFamily this[int index] {
         get {
            return (OsFamily) GetElement(index);
         }
      }

      public void Append(OsFamily item)
      {
         Append((object)item);
      }

      public void Insert(int index, OsFamily val)
      {
         Insert(index, (object)val);
      }
      
      public void Remove(OsFamily item)
      {
         Remove((object)item);
      }
   }
   
   /// <apidoc>
   ///    The general category of an operating system.
   /// </apidoc>
   public enum OsFamily {
      /// <summary>
      /// The declared order gives the numeric values, NO_OS being 0, so reordering or inserting
      /// members changes those values.
      /// </summary>
      NO_OS,	// OS is not installed.
      WINDOWS,	// Operating system is Windows NT.
      WIN9X_DOS,	// Operating system is Windows 9x or DOS.
      LINUX,	// Operating system is Linux.
      NETWARE,	// Operating system is Novell Netware.
      SOLARIS,	// Operating system is Solaris.
      FREEBSD,	// Operating system is FreeBSD.
      OS2,	// Operating system is OS2.
      DARWIN,	// Operating system is Darwin.
      /// <summary>
      /// OTHER means the family could not be determined; NO_OS means no OS is installed.
      /// </summary>
      OTHER,	// Operating system family could not be determined.
   }

   /// <summary>
   /// Family is left unset, so it defaults to NO_OS, the zero value.
   /// </summary>
   protected OsFamily mFamily;
   /// <summary>
   /// Strings start empty rather than null, so a reader sees "" when nothing was set.
   /// </summary>
   protected string mDisplayName = "";
   protected string mGuestOsId = "";
   protected string mVendor = "";
   protected string mEdition = "";
   /// <summary>
   /// -1 marks a version that was not set, which keeps it apart from a real version 0.
   /// </summary>
   protected int mMajorVersion = -1;
   protected int mMinorVersion = -1;

   /// <summary>
   /// Builds through the DataObject.New factory; subclasses declare their own NewInstance that
   /// hides this one.
   /// </summary>
   public static OsInfo NewInstance() {
      return (OsInfo) DataObject.New(typeof(OsInfo));
   }

   /// <apidoc>
   ///    The family of the operating system. 
   /// </apidoc>
   [FilteredAsAttribute("family")]
   public OsFamily Family {
      get {
         return mFamily;
      }
      set {
         mFamily = value;
      }
   }
   
   /// <apidoc>
   ///    The display name of the operating system.
   /// </apidoc>
   [FilteredAsAttribute("displayName")]
   public string DisplayName {
      get {
         return mDisplayName;
      }
      set {
         mDisplayName = value;
      }
   }
   
   /// <apidoc>
   ///    The guest operating system identifier.
   /// </apidoc>
   [FilteredAsAttribute("guestOsId")]
   public string GuestOsId {
      get {
         return mGuestOsId;
      }
      set {
         mGuestOsId = value;
      }
   }
   
   /// <apidoc>
   ///    The vendor of the operating system.
   /// </apidoc>
   [FilteredAsAttribute("vendor")]
   public string Vendor {
      get {
         return mVendor;
      }
      set {
         mVendor = value;
      }
   }
   
   /// <apidoc>
   ///    The edition of the operating system: "server", "professional"...
   /// </apidoc>
   [FilteredAsAttribute("edition")]
   public string Edition {
      get {
         return mEdition;
      }
      set {
         mEdition = value;
      }
   }
   
   /// <apidoc>
   ///    The major version of the operating system.
   /// </apidoc>
   [FilteredAsAttribute("majorVersion")]
   public int MajorVersion {
      get {
         return mMajorVersion;
      }
      set {
         mMajorVersion = value;
      }
   }
   
   /// <apidoc>
   ///    The minor version of the operating system.
   /// </apidoc>
   [FilteredAsAttribute("minorVersion")]
   public int MinorVersion {
      get {
         return mMinorVersion;
      }
      set {
         mMinorVersion = value;
      }
   }

   public OsInfo() {}
}

/// <summary>
/// Typed OsInfo list; subclass instances can be stored too, since the indexer casts to the base
/// type.
/// </summary>
[System.Serializable]
public class OsInfoArray : VirtualInfrastructure.ArrayObject {
   public OsInfoArray() {}
   
   public OsInfoArray(int capacity) : base(capacity) { }
   
   public OsInfoArray(OsInfo[] c) : base((ICollection) c) { }
   
   /// <summary>
   /// Each implicit conversion from OsInfo[] wraps the array in a new OsInfoArray.
   /// </summary>
   public static implicit operator OsInfoArray(OsInfo[] rhs) {
      return new OsInfoArray(rhs);
   }
   
   public OsInfo this[int index] {
      get {
         return (OsInfo) GetElement(index);
      }
   }

   public void Append(OsInfo item)
   {
      Append((object)item);
   }

   public void Insert(int index, OsInfo val)
   {
      Insert(index, (object)val);
   }
   
   public void Remove(OsInfo item)
   {
      Remove((object)item);
   }
}

}
