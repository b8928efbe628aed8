/*
 * Registers with an IReflector how to read, write and construct a set of Sysimage data types
 * through plain object references. Each Define method fills a list of ReflectorFieldInfo entries
 * and passes it to AddFields for the type; each entry pairs a camelCase field name with a static
 * getter and setter. The method then registers a parameterless factory and an array factory that
 * takes a capacity. The getters and setters cast the target to its concrete type and box or unbox
 * the field value, so a wrong target type or a mismatched boxed value type throws
 * InvalidCastException. Some Define methods register only factories, or only an array factory, for
 * types that have no listed fields.
 */
using System;
using System.Collections.Generic;
using VirtualInfrastructure;
using Sysimage;

namespace VmomiSupport.Reflection
{
   /// <summary>
   /// Type reflector for types in the Sysimage namespace.
   /// </summary>
   public partial class ReflectorMapSysimageObjects : IReflectorDefinition
   {
      ////////////////////////////////////////////////////////////////////////
      // Specialized type reflector methods 
      #region Auto Generated - do not modify
      
      #region network_password 
      private static object Get81__NetworkPassword(object src)
      {
         // Casting src to VCBSourceVMSpec throws InvalidCastException for any other type. A null
         // src passes the cast but throws NullReferenceException when the property is read.
         return ((Sysimage.VCBSourceVMSpec)src).NetworkPassword;
      }

      /// <summary>
      /// A null fieldValue is accepted and stores null, because casting null to string succeeds. A
      /// boxed non-string throws InvalidCastException before any assignment, so the property keeps
      /// its old value.
      /// </summary>
      private static void Set81__NetworkPassword(object dst, object fieldValue)
      {
         ((Sysimage.VCBSourceVMSpec)dst).NetworkPassword = (string)fieldValue;
      }

      #endregion
      
      /// <summary>
      /// Each call returns a new instance, set up by whatever defaults the type's own parameterless
      /// constructor applies.
      /// </summary>
      private static object Create81()
      {
         return new Sysimage.VCBSourceVMSpec();
      }

      /// <summary>
      /// capacity is passed straight to the array type's constructor with no check here, so what a
      /// negative or zero value does is decided by that constructor.
      /// </summary>
      private static object CreateArrayOf81(int capacity)
      {
         return new Sysimage.VCBSourceVMSpecArray(capacity);
      }
      
      private static void Define82(IReflector r)
      {
         // The initial capacity of 2 equals the number of entries added below, so the list does
         // not grow while it is being filled. Keep it in step when adding a field, although a
         // wrong value only costs a resize.
         var fieldInfos = new List<ReflectorFieldInfo>(2);
         
         var type = typeof(Sysimage.ManagedSourceVMSpec);
         
         #region creds 
         // The string is the external field name and is given separately from the C# property. The
         // getter and setter passed with it must target the same property, or a read and a write
         // under this name would touch different data.
         fieldInfos.Add(new ReflectorFieldInfo("creds", Get82__Creds, Set82__Creds));
         #endregion
         #region vm_mo_id 
         // The pairing of "vmMoId" with the VmMoId property is made only by this entry and is not
         // derived from either name.
         fieldInfos.Add(new ReflectorFieldInfo("vmMoId", Get82__VmMoId, Set82__VmMoId));
         #endregion
           
         // Every entry is added above this call, so the list is complete when AddFields receives
         // it together with the type it describes.
         r.AddFields(type, fieldInfos);
         
         // The factory is keyed by the same ManagedSourceVMSpec type that was used for AddFields,
         // which ties the field list and the constructor to one type.
         r.AddConstructor(typeof(Sysimage.ManagedSourceVMSpec), Create82);
      
         // The array type is registered as a separate type from its element type. Its factory
         // returns a ManagedSourceVMSpecArray, not a ManagedSourceVMSpec[].
         r.AddArrayConstructor(typeof(Sysimage.ManagedSourceVMSpecArray), CreateArrayOf82);
      }

      #region creds 
      private static object Get82__Creds(object src)
      {
         // Returns whatever Creds currently holds, including null, as a plain object.
         return ((Sysimage.ManagedSourceVMSpec)src).Creds;
      }

      /// <summary>
      /// Accepts null or a LoginCredentials instance. Any other object throws InvalidCastException
      /// and leaves Creds unchanged.
      /// </summary>
      private static void Set82__Creds(object dst, object fieldValue)
      {
         ((Sysimage.ManagedSourceVMSpec)dst).Creds = (Sysimage.LoginCredentials)fieldValue;
      }

      #endregion
      #region vm_mo_id 
      private static object Get82__VmMoId(object src)
      {
         // The string comes back as stored, and null is returned as null.
         return ((Sysimage.ManagedSourceVMSpec)src).VmMoId;
      }

      /// <summary>
      /// The cast to string does no conversion, so a value of another type, such as a boxed number,
      /// throws InvalidCastException instead of being turned into text.
      /// </summary>
      private static void Set82__VmMoId(object dst, object fieldValue)
      {
         ((Sysimage.ManagedSourceVMSpec)dst).VmMoId = (string)fieldValue;
      }

      #endregion
      
      private static object Create82()
      {
         // The new object's fields hold their constructor defaults until the setters registered in
         // Define82 change them.
         return new Sysimage.ManagedSourceVMSpec();
      }

      private static object CreateArrayOf82(int capacity)
      {
         return new Sysimage.ManagedSourceVMSpecArray(capacity);
      }

      private static void Define83(IReflector r)
      {
         // Only the array type is registered here. No fields and no single-element factory are
         // given for HotfixType, although Define84 uses HotfixType as the type of its "type"
         // field.
         r.AddArrayConstructor(typeof(Sysimage.HotfixTypeArray), CreateArrayOf83);
      }

      private static object CreateArrayOf83(int capacity)
      {
         return new Sysimage.HotfixTypeArray(capacity);
      }
      
      private static void Define84(IReflector r)
      {
         // Six entries follow, matching the initial capacity of 6. Five are strings, and the sixth
         // uses HotfixType.
         var fieldInfos = new List<ReflectorFieldInfo>(6);
         
         var type = typeof(Sysimage.HotfixInfo);
         
         #region identifier 
         fieldInfos.Add(new ReflectorFieldInfo("identifier", Get84__Identifier, Set84__Identifier));
         #endregion
         #region name_hint 
         fieldInfos.Add(new ReflectorFieldInfo("nameHint", Get84__NameHint, Set84__NameHint));
         #endregion
         #region installer_path 
         fieldInfos.Add(new ReflectorFieldInfo("installerPath", Get84__InstallerPath, Set84__InstallerPath));
         #endregion
         #region network_username 
         fieldInfos.Add(new ReflectorFieldInfo("networkUsername", Get84__NetworkUsername, Set84__NetworkUsername));
         #endregion
         #region network_password 
         fieldInfos.Add(new ReflectorFieldInfo("networkPassword", Get84__NetworkPassword, Set84__NetworkPassword));
         #endregion
         #region type 
         // "type" is the only HotfixInfo field here that is not a string. Its setter casts to
         // HotfixType, so callers must pass a value already of that type.
         fieldInfos.Add(new ReflectorFieldInfo("type", Get84__Type, Set84__Type));
         #endregion
           
         r.AddFields(type, fieldInfos);
         
         r.AddConstructor(typeof(Sysimage.HotfixInfo), Create84);
      
         r.AddArrayConstructor(typeof(Sysimage.HotfixInfoArray), CreateArrayOf84);
      }

      #region identifier 
      private static object Get84__Identifier(object src)
      {
         // Like the other getters, this one reads the property once and returns it with no
         // fallback when it is null.
         return ((Sysimage.HotfixInfo)src).Identifier;
      }

      /// <summary>
      /// Casting null to string succeeds, so a null identifier is stored as null here with no check
      /// for a missing value.
      /// </summary>
      private static void Set84__Identifier(object dst, object fieldValue)
      {
         ((Sysimage.HotfixInfo)dst).Identifier = (string)fieldValue;
      }

      #endregion
      #region name_hint 
      private static object Get84__NameHint(object src)
      {
         return ((Sysimage.HotfixInfo)src).NameHint;
      }

      /// <summary>
      /// Follows the same rule as the other string setters: null is stored, and a non-string throws
      /// InvalidCastException.
      /// </summary>
      private static void Set84__NameHint(object dst, object fieldValue)
      {
         ((Sysimage.HotfixInfo)dst).NameHint = (string)fieldValue;
      }

      #endregion
      #region installer_path 
      private static object Get84__InstallerPath(object src)
      {
         return ((Sysimage.HotfixInfo)src).InstallerPath;
      }

      /// <summary>
      /// The path is stored exactly as given, with no normalization or existence check in this
      /// method.
      /// </summary>
      private static void Set84__InstallerPath(object dst, object fieldValue)
      {
         ((Sysimage.HotfixInfo)dst).InstallerPath = (string)fieldValue;
      }

      #endregion
      #region network_username 
      private static object Get84__NetworkUsername(object src)
      {
         return ((Sysimage.HotfixInfo)src).NetworkUsername;
      }

      /// <summary>
      /// Paired with Set84__NetworkPassword below. The two are set independently, so either can be
      /// null while the other holds a value.
      /// </summary>
      private static void Set84__NetworkUsername(object dst, object fieldValue)
      {
         ((Sysimage.HotfixInfo)dst).NetworkUsername = (string)fieldValue;
      }

      #endregion
      #region network_password 
      private static object Get84__NetworkPassword(object src)
      {
         return ((Sysimage.HotfixInfo)src).NetworkPassword;
      }

      /// <summary>
      /// Stores the string reference unchanged. Nothing here transforms or masks the value on its
      /// way in or out.
      /// </summary>
      private static void Set84__NetworkPassword(object dst, object fieldValue)
      {
         ((Sysimage.HotfixInfo)dst).NetworkPassword = (string)fieldValue;
      }

      #endregion
      #region type 
      private static object Get84__Type(object src)
      {
         return ((Sysimage.HotfixInfo)src).Type;
      }

      /// <summary>
      /// The cast does no conversion: a value of any type other than HotfixType throws
      /// InvalidCastException. If HotfixType is a value type, a null fieldValue throws
      /// NullReferenceException.
      /// </summary>
      private static void Set84__Type(object dst, object fieldValue)
      {
         ((Sysimage.HotfixInfo)dst).Type = (Sysimage.HotfixType)fieldValue;
      }

      #endregion
      
      private static object Create84()
      {
         // The factory registered for HotfixInfo by Define84.
         return new Sysimage.HotfixInfo();
      }

      private static object CreateArrayOf84(int capacity)
      {
         // Arrays of this type are what Prerequisites.Hotfixes holds, as shown by Set90__Hotfixes.
         return new Sysimage.HotfixInfoArray(capacity);
      }
      
      /// <summary>
      /// SysMigration gets a factory and an array factory but no field list, so AddFields is not
      /// called for it here.
      /// </summary>
      private static void Define85(IReflector r)
      {
         r.AddConstructor(typeof(Sysimage.SysMigration), Create85);
      
         r.AddArrayConstructor(typeof(Sysimage.SysMigrationArray), CreateArrayOf85);
      }

      private static object Create85()
      {
         return new Sysimage.SysMigration();
      }

      private static object CreateArrayOf85(int capacity)
      {
         return new Sysimage.SysMigrationArray(capacity);
      }

      private static void Define86(IReflector r)
      {
         // Registers only the array type nested in SysMigration. As in Define83, no element
         // factory and no fields are given.
         r.AddArrayConstructor(typeof(Sysimage.SysMigration.MappingModeArray), CreateArrayOf86);
      }

      private static object CreateArrayOf86(int capacity)
      {
         return new Sysimage.SysMigration.MappingModeArray(capacity);
      }
      
      private static void Define87(IReflector r)
      {
         // Two entries follow: a string identifier and a nullable 64-bit capacity.
         var fieldInfos = new List<ReflectorFieldInfo>(2);
         
         var type = typeof(Sysimage.SysMigration.SourceVolumeInfo);
         
         #region source_volume_unique_id 
         fieldInfos.Add(new ReflectorFieldInfo("sourceVolumeUniqueId", Get87__SourceVolumeUniqueId, Set87__SourceVolumeUniqueId));
         #endregion
         #region target_volume_capacity 
         fieldInfos.Add(new ReflectorFieldInfo("targetVolumeCapacity", Get87__TargetVolumeCapacity, Set87__TargetVolumeCapacity));
         #endregion
           
         r.AddFields(type, fieldInfos);
         
         r.AddConstructor(typeof(Sysimage.SysMigration.SourceVolumeInfo), Create87);
      
         r.AddArrayConstructor(typeof(Sysimage.SysMigration.SourceVolumeInfoArray), CreateArrayOf87);
      }

      #region source_volume_unique_id 
      private static object Get87__SourceVolumeUniqueId(object src)
      {
         // The string is returned unchanged, and null stays null.
         return ((Sysimage.SysMigration.SourceVolumeInfo)src).SourceVolumeUniqueId;
      }

      private static void Set87__SourceVolumeUniqueId(object dst, object fieldValue)
      {
         ((Sysimage.SysMigration.SourceVolumeInfo)dst).SourceVolumeUniqueId = (string)fieldValue;
      }

      #endregion
      #region target_volume_capacity 
      private static object Get87__TargetVolumeCapacity(object src)
      {
         // Boxing a long? gives null when it has no value and a boxed long otherwise, so callers
         // see null or a long, never a boxed long?. For example, a stored 4096 comes back as a
         // boxed long holding 4096.
         return ((Sysimage.SysMigration.SourceVolumeInfo)src).TargetVolumeCapacity;
      }

      /// <summary>
      /// Unboxing to long? accepts only null or a boxed long. A boxed int 4096 throws
      /// InvalidCastException, while 4096L stores 4096, and null clears the value.
      /// </summary>
      private static void Set87__TargetVolumeCapacity(object dst, object fieldValue)
      {
         ((Sysimage.SysMigration.SourceVolumeInfo)dst).TargetVolumeCapacity = (long?)fieldValue;
      }

      #endregion
      
      private static object Create87()
      {
         // Both fields start with the type's defaults, which this method does not override.
         return new Sysimage.SysMigration.SourceVolumeInfo();
      }

      private static object CreateArrayOf87(int capacity)
      {
         return new Sysimage.SysMigration.SourceVolumeInfoArray(capacity);
      }
      
      private static void Define88(IReflector r)
      {
         // Four entries follow. volumeMapping holds a VolumeMappingArray, and prerequisites holds
         // a Prerequisites object, whose fields are registered in Define90.
         var fieldInfos = new List<ReflectorFieldInfo>(4);
         
         var type = typeof(Sysimage.SysReconfigOptions);
         
         #region target_product_version 
         fieldInfos.Add(new ReflectorFieldInfo("targetProductVersion", Get88__TargetProductVersion, Set88__TargetProductVersion));
         #endregion
         #region install_svga 
         fieldInfos.Add(new ReflectorFieldInfo("installSVGA", Get88__InstallSVGA, Set88__InstallSVGA));
         #endregion
         #region volume_mapping 
         fieldInfos.Add(new ReflectorFieldInfo("volumeMapping", Get88__VolumeMapping, Set88__VolumeMapping));
         #endregion
         #region prerequisites 
         fieldInfos.Add(new ReflectorFieldInfo("prerequisites", Get88__Prerequisites, Set88__Prerequisites));
         #endregion
           
         r.AddFields(type, fieldInfos);
         
         r.AddConstructor(typeof(Sysimage.SysReconfigOptions), Create88);
      
         r.AddArrayConstructor(typeof(Sysimage.SysReconfigOptionsArray), CreateArrayOf88);
      }

      #region target_product_version 
      private static object Get88__TargetProductVersion(object src)
      {
         return ((Sysimage.SysReconfigOptions)src).TargetProductVersion;
      }

      private static void Set88__TargetProductVersion(object dst, object fieldValue)
      {
         ((Sysimage.SysReconfigOptions)dst).TargetProductVersion = (string)fieldValue;
      }

      #endregion
      #region install_svga 
      private static object Get88__InstallSVGA(object src)
      {
         return ((Sysimage.SysReconfigOptions)src).InstallSVGA;
      }

      /// <summary>
      /// Unboxes to a non-nullable bool. A null fieldValue throws NullReferenceException, and a
      /// boxed non-bool throws InvalidCastException; in both cases InstallSVGA is left unchanged.
      /// </summary>
      private static void Set88__InstallSVGA(object dst, object fieldValue)
      {
         ((Sysimage.SysReconfigOptions)dst).InstallSVGA = (bool)fieldValue;
      }

      #endregion
      #region volume_mapping 
      private static object Get88__VolumeMapping(object src)
      {
         return ((Sysimage.SysReconfigOptions)src).VolumeMapping;
      }

      /// <summary>
      /// Stores the array reference as given, and null is accepted. The elements are not checked or
      /// copied in this method.
      /// </summary>
      private static void Set88__VolumeMapping(object dst, object fieldValue)
      {
         ((Sysimage.SysReconfigOptions)dst).VolumeMapping = (Sysimage.VolumeMappingArray)fieldValue;
      }

      #endregion
      #region prerequisites 
      private static object Get88__Prerequisites(object src)
      {
         return ((Sysimage.SysReconfigOptions)src).Prerequisites;
      }

      /// <summary>
      /// Accepts null or a Prerequisites instance. This is the link from SysReconfigOptions to the
      /// nested files and hotfixes registered in Define90.
      /// </summary>
      private static void Set88__Prerequisites(object dst, object fieldValue)
      {
         ((Sysimage.SysReconfigOptions)dst).Prerequisites = (Sysimage.Prerequisites)fieldValue;
      }

      #endregion
      
      private static object Create88()
      {
         return new Sysimage.SysReconfigOptions();
      }

      private static object CreateArrayOf88(int capacity)
      {
         return new Sysimage.SysReconfigOptionsArray(capacity);
      }
      
      private static void Define89(IReflector r)
      {
         // SystemFileInfo pairs a path and a version string with an int hotfixIndex. No code in
         // this file checks that index against any hotfix list.
         var fieldInfos = new List<ReflectorFieldInfo>(3);
         
         var type = typeof(Sysimage.SystemFileInfo);
         
         #region path_name 
         fieldInfos.Add(new ReflectorFieldInfo("pathName", Get89__PathName, Set89__PathName));
         #endregion
         #region hotfix_index 
         fieldInfos.Add(new ReflectorFieldInfo("hotfixIndex", Get89__HotfixIndex, Set89__HotfixIndex));
         #endregion
         #region version 
         fieldInfos.Add(new ReflectorFieldInfo("version", Get89__Version, Set89__Version));
         #endregion
           
         r.AddFields(type, fieldInfos);
         
         r.AddConstructor(typeof(Sysimage.SystemFileInfo), Create89);
      
         r.AddArrayConstructor(typeof(Sysimage.SystemFileInfoArray), CreateArrayOf89);
      }

      #region path_name 
      private static object Get89__PathName(object src)
      {
         return ((Sysimage.SystemFileInfo)src).PathName;
      }

      private static void Set89__PathName(object dst, object fieldValue)
      {
         ((Sysimage.SystemFileInfo)dst).PathName = (string)fieldValue;
      }

      #endregion
      #region hotfix_index 
      private static object Get89__HotfixIndex(object src)
      {
         // The int is boxed on each call, so separate reads return separate boxed objects with
         // equal values.
         return ((Sysimage.SystemFileInfo)src).HotfixIndex;
      }

      /// <summary>
      /// Requires a boxed int exactly. Null throws NullReferenceException, and a boxed long or
      /// short throws InvalidCastException even when the value would fit in an int.
      /// </summary>
      private static void Set89__HotfixIndex(object dst, object fieldValue)
      {
         ((Sysimage.SystemFileInfo)dst).HotfixIndex = (int)fieldValue;
      }

      #endregion
      #region version 
      private static object Get89__Version(object src)
      {
         return ((Sysimage.SystemFileInfo)src).Version;
      }

      /// <summary>
      /// The version is stored as a string, so no numeric parsing or comparison happens at this
      /// point.
      /// </summary>
      private static void Set89__Version(object dst, object fieldValue)
      {
         ((Sysimage.SystemFileInfo)dst).Version = (string)fieldValue;
      }

      #endregion
      
      private static object Create89()
      {
         return new Sysimage.SystemFileInfo();
      }

      private static object CreateArrayOf89(int capacity)
      {
         return new Sysimage.SystemFileInfoArray(capacity);
      }

      private static void Define90(IReflector r)
      {
         // Prerequisites combines an OsInfo with arrays of SystemFileInfo (from Define89) and
         // HotfixInfo (from Define84). Together with SysReconfigOptions.Prerequisites, this forms
         // a nested structure built from types registered in this class.
         var fieldInfos = new List<ReflectorFieldInfo>(3);
         
         var type = typeof(Sysimage.Prerequisites);
         
         #region os_info 
         fieldInfos.Add(new ReflectorFieldInfo("osInfo", Get90__OsInfo, Set90__OsInfo));
         #endregion
         #region files 
         fieldInfos.Add(new ReflectorFieldInfo("files", Get90__Files, Set90__Files));
         #endregion
         #region hotfixes 
         fieldInfos.Add(new ReflectorFieldInfo("hotfixes", Get90__Hotfixes, Set90__Hotfixes));
         #endregion
           
         r.AddFields(type, fieldInfos);
         
         r.AddConstructor(typeof(Sysimage.Prerequisites), Create90);
      
         r.AddArrayConstructor(typeof(Sysimage.PrerequisitesArray), CreateArrayOf90);
      }

      #region os_info 
      private static object Get90__OsInfo(object src)
      {
         return ((Sysimage.Prerequisites)src).OsInfo;
      }

      /// <summary>
      /// Accepts null or an OsInfo. There is no registration for OsInfo among the Define methods
      /// here.
      /// </summary>
      private static void Set90__OsInfo(object dst, object fieldValue)
      {
         ((Sysimage.Prerequisites)dst).OsInfo = (Sysimage.OsInfo)fieldValue;
      }

      #endregion
      #region files 
      private static object Get90__Files(object src)
      {
         return ((Sysimage.Prerequisites)src).Files;
      }

      /// <summary>
      /// Stores the SystemFileInfoArray reference as given, and null is accepted.
      /// </summary>
      private static void Set90__Files(object dst, object fieldValue)
      {
         ((Sysimage.Prerequisites)dst).Files = (Sysimage.SystemFileInfoArray)fieldValue;
      }

      #endregion
      #region hotfixes 
      private static object Get90__Hotfixes(object src)
      {
         return ((Sysimage.Prerequisites)src).Hotfixes;
      }

      /// <summary>
      /// Stores the HotfixInfoArray reference as given, and null is accepted.
      /// </summary>
      private static void Set90__Hotfixes(object dst, object fieldValue)
      {
         ((Sysimage.Prerequisites)dst).Hotfixes = (Sysimage.HotfixInfoArray)fieldValue;
      }

      #endregion
      
      private static object Create90()
      {
         return new Sysimage.Prerequisites();
      }

      private static object CreateArrayOf90(int capacity)
      {
         return new Sysimage.PrerequisitesArray(capacity);
      }
      
      private static void Define91(IReflector r)
      {
         // Like SysMigration, SysReconfig gets only its two factories and no field list.
         r.AddConstructor(typeof(Sysimage.SysReconfig), Create91);
      
         r.AddArrayConstructor(typeof(Sysimage.SysReconfigArray), CreateArrayOf91);
      }

      private static object Create91()
      {
         return new Sysimage.SysReconfig();
      }

      private static object CreateArrayOf91(int capacity)
      {
         return new Sysimage.SysReconfigArray(capacity);
      }
      
      private static void Define92(IReflector r)
      {
         // Four entries follow: a non-nullable bool, arrays of the disk and volume info types
         // nested in TargetStorageLayout, and a version string. The nested info types themselves
         // are not registered in this method.
         var fieldInfos = new List<ReflectorFieldInfo>(4);
         
         var type = typeof(Sysimage.TargetStorageLayout);
         
         #region disk_to_disk_migration 
         fieldInfos.Add(new ReflectorFieldInfo("diskToDiskMigration", Get92__DiskToDiskMigration, Set92__DiskToDiskMigration));
         #endregion
         #region disks 
         fieldInfos.Add(new ReflectorFieldInfo("disks", Get92__Disks, Set92__Disks));
         #endregion
         #region volumes 
         fieldInfos.Add(new ReflectorFieldInfo("volumes", Get92__Volumes, Set92__Volumes));
         #endregion
         #region target_product_version 
         fieldInfos.Add(new ReflectorFieldInfo("targetProductVersion", Get92__TargetProductVersion, Set92__TargetProductVersion));
         #endregion
           
         r.AddFields(type, fieldInfos);
         
         r.AddConstructor(typeof(Sysimage.TargetStorageLayout), Create92);
      
         r.AddArrayConstructor(typeof(Sysimage.TargetStorageLayoutArray), CreateArrayOf92);
      }

      #region disk_to_disk_migration 
      private static object Get92__DiskToDiskMigration(object src)
      {
         return ((Sysimage.TargetStorageLayout)src).DiskToDiskMigration;
      }

      /// <summary>
      /// A non-nullable bool: null throws NullReferenceException, so callers must supply true or
      /// false explicitly.
      /// </summary>
      private static void Set92__DiskToDiskMigration(object dst, object fieldValue)
      {
         ((Sysimage.TargetStorageLayout)dst).DiskToDiskMigration = (bool)fieldValue;
      }

      #endregion
      #region disks 
      private static object Get92__Disks(object src)
      {
         return ((Sysimage.TargetStorageLayout)src).Disks;
      }

      /// <summary>
      /// The cast targets the nested TargetDiskInfoArray type. An array of any other type,
      /// including a plain TargetDiskInfo[], throws InvalidCastException.
      /// </summary>
      private static void Set92__Disks(object dst, object fieldValue)
      {
         ((Sysimage.TargetStorageLayout)dst).Disks = (Sysimage.TargetStorageLayout.TargetDiskInfoArray)fieldValue;
      }

      #endregion
      #region volumes 
      private static object Get92__Volumes(object src)
      {
         return ((Sysimage.TargetStorageLayout)src).Volumes;
      }

      /// <summary>
      /// The cast targets the nested TargetVolumeInfoArray type, and null is accepted.
      /// </summary>
      private static void Set92__Volumes(object dst, object fieldValue)
      {
         ((Sysimage.TargetStorageLayout)dst).Volumes = (Sysimage.TargetStorageLayout.TargetVolumeInfoArray)fieldValue;
      }

      #endregion
      #region target_product_version 
      private static object Get92__TargetProductVersion(object src)
      {
         return ((Sysimage.TargetStorageLayout)src).TargetProductVersion;
      }

      /// <summary>
      /// This string is separate from SysReconfigOptions.TargetProductVersion. Each type keeps its
      /// own copy under the same wire name, and nothing here keeps the two in step.
      /// </summary>
      private static void Set92__TargetProductVersion(object dst, object fieldValue)
      {
         ((Sysimage.TargetStorageLayout)dst).TargetProductVersion = (string)fieldValue;
      }

      #endregion
      
      private static object Create92()
      {
         return new Sysimage.TargetStorageLayout();
      }

      private static object CreateArrayOf92(int capacity)
      {
         return new Sysimage.TargetStorageLayoutArray(capacity);
      }
      
      private static void Define93(IReflector r)
      {
         // Eleven entries follow, matching the initial capacity of 11. diskSignature,
         // startingOffset, partitionNumber, diskDeviceNumber and primary are nullable, while
         // capacity, spaceUsed, partitionType and active are not; this decides whether the
         // matching setter accepts null.
         var fieldInfos = new List<ReflectorFieldInfo>(11);
         
         var type = typeof(Sysimage.TargetStorageLayout.SourceVolumeAttributes);
         
         #region volume_id 
         fieldInfos.Add(new ReflectorFieldInfo("volumeId", Get93__VolumeId, Set93__VolumeId));
         #endregion
         #region disk_signature 
         fieldInfos.Add(new ReflectorFieldInfo("diskSignature", Get93__DiskSignature, Set93__DiskSignature));
         #endregion
         #region starting_offset 
         fieldInfos.Add(new ReflectorFieldInfo("startingOffset", Get93__StartingOffset, Set93__StartingOffset));
         #endregion
         #region capacity 
         fieldInfos.Add(new ReflectorFieldInfo("capacity", Get93__Capacity, Set93__Capacity));
         #endregion
         #region space_used 
         fieldInfos.Add(new ReflectorFieldInfo("spaceUsed", Get93__SpaceUsed, Set93__SpaceUsed));
         #endregion
         #region partition_type 
         fieldInfos.Add(new ReflectorFieldInfo("partitionType", Get93__PartitionType, Set93__PartitionType));
         #endregion
         #region partition_number 
         fieldInfos.Add(new ReflectorFieldInfo("partitionNumber", Get93__PartitionNumber, Set93__PartitionNumber));
         #endregion
         #region windows_unique_id 
         fieldInfos.Add(new ReflectorFieldInfo("windowsUniqueId", Get93__WindowsUniqueId, Set93__WindowsUniqueId));
         #endregion
         #region disk_device_number 
         fieldInfos.Add(new ReflectorFieldInfo("diskDeviceNumber", Get93__DiskDeviceNumber, Set93__DiskDeviceNumber));
         #endregion
         #region primary 
         fieldInfos.Add(new ReflectorFieldInfo("primary", Get93__Primary, Set93__Primary));
         #endregion
         #region active 
         fieldInfos.Add(new ReflectorFieldInfo("active", Get93__Active, Set93__Active));
         #endregion
           
         r.AddFields(type, fieldInfos);
         
         r.AddConstructor(typeof(Sysimage.TargetStorageLayout.SourceVolumeAttributes), Create93);
      
         r.AddArrayConstructor(typeof(Sysimage.TargetStorageLayout.SourceVolumeAttributesArray), CreateArrayOf93);
      }

      #region volume_id 
      private static object Get93__VolumeId(object src)
      {
         return ((Sysimage.TargetStorageLayout.SourceVolumeAttributes)src).VolumeId;
      }

      private static void Set93__VolumeId(object dst, object fieldValue)
      {
         ((Sysimage.TargetStorageLayout.SourceVolumeAttributes)dst).VolumeId = (string)fieldValue;
      }

      #endregion
      #region disk_signature 
      private static object Get93__DiskSignature(object src)
      {
         return ((Sysimage.TargetStorageLayout.SourceVolumeAttributes)src).DiskSignature;
      }

      /// <summary>
      /// int? accepts only null or a boxed int. A boxed uint or long throws InvalidCastException,
      /// even for a value such as 7 that would fit.
      /// </summary>
      private static void Set93__DiskSignature(object dst, object fieldValue)
      {
         ((Sysimage.TargetStorageLayout.SourceVolumeAttributes)dst).DiskSignature = (int?)fieldValue;
      }

      #endregion
      #region starting_offset 
      private static object Get93__StartingOffset(object src)
      {
         return ((Sysimage.TargetStorageLayout.SourceVolumeAttributes)src).StartingOffset;
      }

      /// <summary>
      /// Accepts only null or a boxed long. For example, 1048576L stores that value, while a boxed
      /// int of 1048576 throws InvalidCastException.
      /// </summary>
      private static void Set93__StartingOffset(object dst, object fieldValue)
      {
         ((Sysimage.TargetStorageLayout.SourceVolumeAttributes)dst).StartingOffset = (long?)fieldValue;
      }

      #endregion
      #region capacity 
      private static object Get93__Capacity(object src)
      {
         return ((Sysimage.TargetStorageLayout.SourceVolumeAttributes)src).Capacity;
      }

      /// <summary>
      /// A non-nullable long: null throws NullReferenceException. SpaceUsed below follows the same
      /// rule, and nothing here checks that spaceUsed stays within capacity.
      /// </summary>
      private static void Set93__Capacity(object dst, object fieldValue)
      {
         ((Sysimage.TargetStorageLayout.SourceVolumeAttributes)dst).Capacity = (long)fieldValue;
      }

      #endregion
      #region space_used 
      private static object Get93__SpaceUsed(object src)
      {
         return ((Sysimage.TargetStorageLayout.SourceVolumeAttributes)src).SpaceUsed;
      }

      private static void Set93__SpaceUsed(object dst, object fieldValue)
      {
         ((Sysimage.TargetStorageLayout.SourceVolumeAttributes)dst).SpaceUsed = (long)fieldValue;
      }

      #endregion
      #region partition_type 
      private static object Get93__PartitionType(object src)
      {
         return ((Sysimage.TargetStorageLayout.SourceVolumeAttributes)src).PartitionType;
      }

      /// <summary>
      /// Requires a boxed int. The value is stored as given, with no range check on the partition
      /// type.
      /// </summary>
      private static void Set93__PartitionType(object dst, object fieldValue)
      {
         ((Sysimage.TargetStorageLayout.SourceVolumeAttributes)dst).PartitionType = (int)fieldValue;
      }

      #endregion
      #region partition_number 
      private static object Get93__PartitionNumber(object src)
      {
         return ((Sysimage.TargetStorageLayout.SourceVolumeAttributes)src).PartitionNumber;
      }

      /// <summary>
      /// Nullable, unlike PartitionType above, so null is accepted here and clears the number.
      /// </summary>
      private static void Set93__PartitionNumber(object dst, object fieldValue)
      {
         ((Sysimage.TargetStorageLayout.SourceVolumeAttributes)dst).PartitionNumber = (int?)fieldValue;
      }

      #endregion
      #region windows_unique_id 
      private static object Get93__WindowsUniqueId(object src)
      {
         return ((Sysimage.TargetStorageLayout.SourceVolumeAttributes)src).WindowsUniqueId;
      }

      /// <summary>
      /// Stores the SbyteArray reference as given, and null is accepted.
      /// </summary>
      private static void Set93__WindowsUniqueId(object dst, object fieldValue)
      {
         ((Sysimage.TargetStorageLayout.SourceVolumeAttributes)dst).WindowsUniqueId = (SbyteArray)fieldValue;
      }

      #endregion
      #region disk_device_number 
      private static object Get93__DiskDeviceNumber(object src)
      {
         return ((Sysimage.TargetStorageLayout.SourceVolumeAttributes)src).DiskDeviceNumber;
      }

      /// <summary>
      /// Accepts null or a boxed int, the same rule as Set93__PartitionNumber.
      /// </summary>
      private static void Set93__DiskDeviceNumber(object dst, object fieldValue)
      {
         ((Sysimage.TargetStorageLayout.SourceVolumeAttributes)dst).DiskDeviceNumber = (int?)fieldValue;
      }

      #endregion
      #region primary 
      private static object Get93__Primary(object src)
      {
         return ((Sysimage.TargetStorageLayout.SourceVolumeAttributes)src).Primary;
      }

      /// <summary>
      /// Primary is bool? and accepts null, while Active below is a plain bool. Passing null here
      /// clears Primary, but passing null to Set93__Active throws NullReferenceException.
      /// </summary>
      private static void Set93__Primary(object dst, object fieldValue)
      {
         ((Sysimage.TargetStorageLayout.SourceVolumeAttributes)dst).Primary = (bool?)fieldValue;
      }

      #endregion
      #region active 
      private static object Get93__Active(object src)
      {
         return ((Sysimage.TargetStorageLayout.SourceVolumeAttributes)src).Active;
      }

      /// <summary>
      /// Unboxes to a non-nullable bool, so a value must always be supplied.
      /// </summary>
      private static void Set93__Active(object dst, object fieldValue)
      {
         ((Sysimage.TargetStorageLayout.SourceVolumeAttributes)dst).Active = (bool)fieldValue;
      }

      #endregion
      
      private static object Create93()
      {
         // Every field starts at the type's defaults until the setters registered in Define93
         // assign it.
         return new Sysimage.TargetStorageLayout.SourceVolumeAttributes();
      }

      private static object CreateArrayOf93(int capacity)
      {
         // The array factory registered for the SourceVolumeAttributes type nested in
         // TargetStorageLayout.
         return new Sysimage.TargetStorageLayout.SourceVolumeAttributesArray(capacity);
      }
      
      #endregion
   }
}
