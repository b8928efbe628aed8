/*
 * Describes the Sysimage Volume type for building property paths. The static constructor resolves
 * thirty method-name handles against Sysimage.Volume. The instance properties turn the current
 * path into typed leaves for scalar data, such as the file-system type, label and capacity, or
 * into FsFlags and LegacyPartition nodes for nested data. VolumeArray reaches one volume by
 * appending QK(key) to the array path. Unlike BlockDevice and DiskSet, Volume derives directly
 * from PropertyContainer and declares no Dispose handle.
 */
namespace VmomiSupport.MetaTypes.Sysimage
{
   using global::Sysimage;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class Volume : PropertyContainer
   {
      private static System.Type MirroredType = typeof(global::Sysimage.Volume);
      public Volume(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MirroredType; }
      /// <summary>
      /// Each access returns a new root node with an empty path for the mirrored type. The property
      /// shares its name with the PropertyPath type, which the accessors below still use as a type
      /// name.
      /// </summary>
      public static Volume PropertyPath { get { return new Volume(MirroredType, ""); } }
      /// <summary>
      /// Each readonly handle stays null until the static constructor assigns it; outside that
      /// constructor and the field initializers, C# does not allow a readonly static field to be
      /// assigned.
      /// </summary>
      public static readonly
         MethodName OpenFile = null;
      public static readonly
         MethodName CopyOneFile = null;
      public static readonly
         MethodName DeleteOneFile = null;
      public static readonly
         MethodName MoveOneFile = null;
      public static readonly
         MethodName Format = null;
      public static readonly
         MethodName CloneTo = null;
      public static readonly
         MethodName ListDirectory = null;
      public static readonly
         MethodName CheckFileExists = null;
      public static readonly
         MethodName CreateSnapshot = null;
      public static readonly
         MethodName GetFileVersion = null;
      public static readonly
         MethodName GetPathInGuest = null;
      public static readonly
         MethodName Mount = null;
      public static readonly
         MethodName Unmount = null;
      public static readonly
         MethodName Export = null;
      public static readonly
         MethodName PutFile = null;
      public static readonly
         MethodName GetFile = null;
      public static readonly
         MethodName OpenRegistry = null;
      public static readonly
         MethodName AdjustBootSector = null;
      public static readonly
         MethodName GetFsType = null;
      public static readonly
         MethodName GetLabel = null;
      public static readonly
         MethodName GetFlags = null;
      public static readonly
         MethodName GetVolumeType = null;
      public static readonly
         MethodName GetPartition = null;
      public static readonly
         MethodName GetCapacity = null;
      public static readonly
         MethodName GetSpaceUsed = null;
      public static readonly
         MethodName GetLayoutInfo = null;
      public static readonly
         MethodName GetUniqueId = null;
      public static readonly
         MethodName GetWindowsUniqueId = null;
      public static readonly
         MethodName IsNeedSnapshotForCloning = null;
      public static readonly
         MethodName GetDeviceName = null;
      static Volume() {
         MethodNameProvider MethodNameProviderInstance = new MethodNameProvider(MirroredType);
         // The lookups fall into two groups. The first eighteen, OpenFile through
         // AdjustBootSector, give a legacy spelling with a lower-case first letter, except
         // CheckFileExists. The last twelve, from GetFsType on, pass the same string twice.
         OpenFile = MethodNameProviderInstance[ "OpenFile" /* preferred */, "openFile" /* legacy */];
         CopyOneFile = MethodNameProviderInstance[ "CopyOneFile" /* preferred */, "copyOneFile" /* legacy */];
         DeleteOneFile = MethodNameProviderInstance[ "DeleteOneFile" /* preferred */, "deleteOneFile" /* legacy */];
         MoveOneFile = MethodNameProviderInstance[ "MoveOneFile" /* preferred */, "moveOneFile" /* legacy */];
         Format = MethodNameProviderInstance[ "Format" /* preferred */, "format" /* legacy */];
         CloneTo = MethodNameProviderInstance[ "CloneTo" /* preferred */, "cloneTo" /* legacy */];
         ListDirectory = MethodNameProviderInstance[ "ListDirectory" /* preferred */, "listDirectory" /* legacy */];
         CheckFileExists = MethodNameProviderInstance[ "CheckFileExists" /* preferred */, "CheckFileExists" /* legacy */];
         CreateSnapshot = MethodNameProviderInstance[ "CreateSnapshot" /* preferred */, "createSnapshot" /* legacy */];
         GetFileVersion = MethodNameProviderInstance[ "GetFileVersion" /* preferred */, "getFileVersion" /* legacy */];
         GetPathInGuest = MethodNameProviderInstance[ "GetPathInGuest" /* preferred */, "getPathInGuest" /* legacy */];
         Mount = MethodNameProviderInstance[ "Mount" /* preferred */, "mount" /* legacy */];
         Unmount = MethodNameProviderInstance[ "Unmount" /* preferred */, "unmount" /* legacy */];
         Export = MethodNameProviderInstance[ "Export" /* preferred */, "export" /* legacy */];
         PutFile = MethodNameProviderInstance[ "PutFile" /* preferred */, "putFile" /* legacy */];
         GetFile = MethodNameProviderInstance[ "GetFile" /* preferred */, "getFile" /* legacy */];
         OpenRegistry = MethodNameProviderInstance[ "OpenRegistry" /* preferred */, "openRegistry" /* legacy */];
         AdjustBootSector = MethodNameProviderInstance[ "AdjustBootSector" /* preferred */, "adjustBootSector" /* legacy */];
         GetFsType = MethodNameProviderInstance[ "GetFsType" /* preferred */, "GetFsType" /* legacy */];
         GetLabel = MethodNameProviderInstance[ "GetLabel" /* preferred */, "GetLabel" /* legacy */];
         GetFlags = MethodNameProviderInstance[ "GetFlags" /* preferred */, "GetFlags" /* legacy */];
         GetVolumeType = MethodNameProviderInstance[ "GetVolumeType" /* preferred */, "GetVolumeType" /* legacy */];
         GetPartition = MethodNameProviderInstance[ "GetPartition" /* preferred */, "GetPartition" /* legacy */];
         GetCapacity = MethodNameProviderInstance[ "GetCapacity" /* preferred */, "GetCapacity" /* legacy */];
         GetSpaceUsed = MethodNameProviderInstance[ "GetSpaceUsed" /* preferred */, "GetSpaceUsed" /* legacy */];
         GetLayoutInfo = MethodNameProviderInstance[ "GetLayoutInfo" /* preferred */, "GetLayoutInfo" /* legacy */];
         GetUniqueId = MethodNameProviderInstance[ "GetUniqueId" /* preferred */, "GetUniqueId" /* legacy */];
         GetWindowsUniqueId = MethodNameProviderInstance[ "GetWindowsUniqueId" /* preferred */, "GetWindowsUniqueId" /* legacy */];
         IsNeedSnapshotForCloning = MethodNameProviderInstance[ "IsNeedSnapshotForCloning" /* preferred */, "IsNeedSnapshotForCloning" /* legacy */];
         GetDeviceName = MethodNameProviderInstance[ "GetDeviceName" /* preferred */, "GetDeviceName" /* legacy */];
      }
      /// <summary>
      /// Each accessor builds a new PropertyPath from _Path, _Resolver and a lower-camel segment,
      /// and the third argument records the leaf type, here string. For a volume at path P, FsType
      /// yields P + _Resolver + "fsType".
      /// </summary>
      public PropertyPath FsType { get { return new PropertyPath(_Provider, _Path + _Resolver + "fsType", typeof(string)); } }
      public PropertyPath Label { get { return new PropertyPath(_Provider, _Path + _Resolver + "label", typeof(string)); } }
      /// <summary>
      /// Flags and Partition return node types instead of leaves, so further members can be
      /// appended after the "flags" or "partition" segment.
      /// </summary>
      public FsFlags Flags { get { return new FsFlags(_Provider, _Path + _Resolver + "flags"); } }
      /// <summary>
      /// The leaf type is global::Sysimage.VolumeType, the mirrored-side type, rather than a
      /// primitive such as string.
      /// </summary>
      public PropertyPath VolumeType { get { return new PropertyPath(_Provider, _Path + _Resolver + "volumeType", typeof(global::Sysimage.VolumeType)); } }
      public LegacyPartition Partition { get { return new LegacyPartition(_Provider, _Path + _Resolver + "partition"); } }
      /// <summary>
      /// Capacity and SpaceUsed are tagged System.Int64, so the leaf type covers sizes beyond the
      /// 32-bit range.
      /// </summary>
      public PropertyPath Capacity { get { return new PropertyPath(_Provider, _Path + _Resolver + "capacity", typeof(System.Int64)); } }
      public PropertyPath SpaceUsed { get { return new PropertyPath(_Provider, _Path + _Resolver + "spaceUsed", typeof(System.Int64)); } }
      /// <summary>
      /// LayoutInfo is a single typed leaf whose type is the whole Sysimage.VolumeLayoutInfoArray,
      /// so no element-level path members are offered for it, unlike the nodes returned by Flags
      /// and Partition.
      /// </summary>
      public PropertyPath LayoutInfo { get { return new PropertyPath(_Provider, _Path + _Resolver + "layoutInfo", typeof(global::Sysimage.VolumeLayoutInfoArray)); } }
      public PropertyPath UniqueId { get { return new PropertyPath(_Provider, _Path + _Resolver + "uniqueId", typeof(string)); } }
      /// <summary>
      /// Typed as VirtualInfrastructure.SbyteArray, whereas UniqueId is a string leaf.
      /// </summary>
      public PropertyPath WindowsUniqueId { get { return new PropertyPath(_Provider, _Path + _Resolver + "windowsUniqueId", typeof(VirtualInfrastructure.SbyteArray)); } }
      /// <summary>
      /// The segment drops the Is prefix used by the IsNeedSnapshotForCloning handle; the leaf is
      /// "needSnapshotForCloning", typed System.Boolean.
      /// </summary>
      public PropertyPath NeedSnapshotForCloning { get { return new PropertyPath(_Provider, _Path + _Resolver + "needSnapshotForCloning", typeof(System.Boolean)); } }
      public PropertyPath DeviceName { get { return new PropertyPath(_Provider, _Path + _Resolver + "deviceName", typeof(string)); } }
   }

   public class VolumeArray
         : PropertyContainer
   {
      public VolumeArray(System.Type pt, string pp) : base(pt, pp) {}
      /// <summary>
      /// Indexing takes a Sysimage.Volume instance as its key, and QK(key) supplies the fragment
      /// appended without _Resolver. Length, by contrast, inserts _Resolver before "length" and
      /// passes no leaf type.
      /// </summary>
      public Volume this[global::Sysimage.Volume key] { get { return new Volume(_Provider, _Path + QK(key)); } }
      public PropertyPath Length { get { return new PropertyPath(_Provider, _Path + _Resolver + "length"); } }
   }
}
