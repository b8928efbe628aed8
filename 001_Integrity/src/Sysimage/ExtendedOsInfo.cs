namespace Sysimage {
using System.Collections;
using VirtualInfrastructure;
using Vmomi;

/// <apidoc>
///    Data Object representing additional operating system details. 
/// </apidoc>
[System.Serializable]
[VmodlVersionAttribute("sysimage.version.version1")]
public class ExtendedOsInfo : OsInfo {
   /// <summary>
   /// Both flags default to false, so they cannot tell "unknown" from "no".
   /// </summary>
   protected bool mMultiProcessor;
   protected bool mOsIs64Bit;
   protected string mOsFolder = "";
   /// <summary>
   /// -1 marks a boot partition that was not set.
   /// </summary>
   protected int mBootPartition = -1;
   /// <summary>
   /// The boot disk fields and VmxnetPresent are nullable and optional, so null means the value is
   /// unknown, not zero or false.
   /// </summary>
   protected System.Nullable<int> mBootDiskDeviceNumber = new System.Nullable<int>();
   protected System.Nullable<int> mBootDiskSignature = new System.Nullable<int>();
   protected System.Nullable<bool> mVmxnetPresent = new System.Nullable<bool>();
   protected System.Nullable<int> mBootPartStartingSector = new System.Nullable<int>();

   /// <summary>
   /// Hides OsInfo.NewInstance and asks the factory for an ExtendedOsInfo.
   /// </summary>
   public static ExtendedOsInfo NewInstance() {
      return (ExtendedOsInfo) DataObject.New(typeof(ExtendedOsInfo));
   }

   /// <apidoc>
   ///    True if the operating system is multiprocessor.
   /// </apidoc>
   [FilteredAsAttribute("multiProcessor")]
   public bool MultiProcessor {
      get {
         return mMultiProcessor;
      }
      set {
         mMultiProcessor = value;
      }
   }
   
   /// <apidoc>
   ///    True if the operating system is 64-bit.
   /// </apidoc>
   [FilteredAsAttribute("osIs64Bit")]
   public bool OsIs64Bit {
      get {
         return mOsIs64Bit;
      }
      set {
         mOsIs64Bit = value;
      }
   }
   
   /// <apidoc>
   ///    The folder in which the operating system is installed.
   /// </apidoc>
   [FilteredAsAttribute("osFolder")]
   public string OsFolder {
      get {
         return mOsFolder;
      }
      set {
         mOsFolder = value;
      }
   }
   
   /// <apidoc>
   ///    The bootable partition in the boot drive. 
   /// </apidoc>
   [FilteredAsAttribute("bootPartition")]
   public int BootPartition {
      get {
         return mBootPartition;
      }
      set {
         mBootPartition = value;
      }
   }
   
   /// <apidoc>
   ///    Device number of the boot disk.
   /// </apidoc>
   [OptionalAttribute]
   [FilteredAsAttribute("bootDiskDeviceNumber")]
   public System.Nullable<int> BootDiskDeviceNumber {
      get {
         return mBootDiskDeviceNumber;
      }
      set {
         mBootDiskDeviceNumber = value;
      }
   }
   
   /// <apidoc>
   ///    Signature of the boot disk.
   /// </apidoc>
   [OptionalAttribute]
   [FilteredAsAttribute("bootDiskSignature")]
   public System.Nullable<int> BootDiskSignature {
      get {
         return mBootDiskSignature;
      }
      set {
         mBootDiskSignature = value;
      }
   }
   
   /// <summary>
   /// Null means it is not known whether vmxnet is present, unlike the non-nullable bool flags
   /// above.
   /// </summary>
   [OptionalAttribute]
   [FilteredAsAttribute("vmxnetPresent")]
   public System.Nullable<bool> VmxnetPresent {
      get {
         return mVmxnetPresent;
      }
      set {
         mVmxnetPresent = value;
      }
   }
   
   /// <apidoc>
   ///    The starting sector of the partition on which the OS is found. 
   /// </apidoc>
   [FilteredAsAttribute("bootPartStartingSector")]
   [OptionalAttribute]
   public System.Nullable<int> BootPartStartingSector {
      get {
         return mBootPartStartingSector;
      }
      set {
         mBootPartStartingSector = value;
      }
   }

   public ExtendedOsInfo() {}
}

/// <summary>
/// Typed ExtendedOsInfo list; members cast and defer to ArrayObject for storage and bounds.
/// </summary>
[System.Serializable]
public class ExtendedOsInfoArray : VirtualInfrastructure.ArrayObject {
   public ExtendedOsInfoArray() {}
   
   public ExtendedOsInfoArray(int capacity) : base(capacity) { }
   
   public ExtendedOsInfoArray(ExtendedOsInfo[] c) : base((ICollection) c) { }
   
   /// <summary>
   /// Each implicit conversion from ExtendedOsInfo[] wraps the array in a new ExtendedOsInfoArray.
   /// </summary>
   public static implicit operator ExtendedOsInfoArray(ExtendedOsInfo[] rhs) {
      return new ExtendedOsInfoArray(rhs);
   }
   
   public ExtendedOsInfo this[int index] {
      get {
         return (ExtendedOsInfo) GetElement(index);
      }
   }

   public void Append(ExtendedOsInfo item)
   {
      Append((object)item);
   }

   public void Insert(int index, ExtendedOsInfo val)
   {
      Insert(index, (object)val);
   }
   
   public void Remove(ExtendedOsInfo item)
   {
      Remove((object)item);
   }
}

}
