/*
 * Describes a target storage layout and its three nested records as typed property paths. The
 * outer class holds leaves for the disk-to-disk flag, the product version, and the disks and
 * volumes arrays, whose mirrored array types are nested under TargetStorageLayout.
 * TargetVolumeInfo's SourceInfo getter reaches SourceVolumeAttributes. Each nested class mirrors
 * its matching global::Sysimage.TargetStorageLayout type through its own private MirroredType, and
 * every getter extends the current path by _Resolver and a member name.
 */
namespace VmomiSupport.MetaTypes.Sysimage {
  using System;
  using VmomiSupport;
  using VmomiSupport.MetaTypes.Vmomi;
  using VirtualInfrastructure;

  public class TargetStorageLayout : DynamicData {
    public TargetStorageLayout(Type pt, string pp) : base(pt, pp) {}

    private static Type MirroredType = typeof (global::Sysimage.TargetStorageLayout);

    protected override Type GetMyType() {
      return MirroredType;
    }

    public static TargetStorageLayout PropertyPath {
      get {
        return new TargetStorageLayout(MirroredType, "");
      }
    }
    
    public VirtualInfrastructure.PropertyPath DiskToDiskMigration { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "diskToDiskMigration", typeof (System.Boolean));
    }}

    public VirtualInfrastructure.PropertyPath Disks { get {
      // The value type is the mirrored nested array type, so the path ends at the whole collection
      // rather than at one element.
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "disks", typeof (global::Sysimage.TargetStorageLayout.TargetDiskInfoArray));
    }}

    public VirtualInfrastructure.PropertyPath Volumes { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "volumes", typeof (global::Sysimage.TargetStorageLayout.TargetVolumeInfoArray));
    }}

    /// <summary>
    /// Same member name and string type as SysReconfigOptions.TargetProductVersion, but the path is
    /// built from this record's own position.
    /// </summary>
    public VirtualInfrastructure.PropertyPath TargetProductVersion { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "targetProductVersion", typeof (System.String));
    }}
    /// <summary>
    /// Several fields here are nullable, while Capacity, SpaceUsed, PartitionType and Active are
    /// not, so only the nullable ones can hold null.
    /// </summary>
    public class SourceVolumeAttributes : DynamicData {
      public SourceVolumeAttributes(Type pt, string pp) : base(pt, pp) {}

      private static Type MirroredType = typeof (global::Sysimage.TargetStorageLayout.SourceVolumeAttributes);

      protected override Type GetMyType() {
        return MirroredType;
      }

      public static SourceVolumeAttributes PropertyPath {
        get {
          return new SourceVolumeAttributes(MirroredType, "");
        }
      }
    
      public VirtualInfrastructure.PropertyPath VolumeId { get {
        return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "volumeId", typeof (System.String));
      }}

      public VirtualInfrastructure.PropertyPath DiskSignature { get {
        // Nullable Int32, so the value this path points at may be null.
        return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "diskSignature", typeof (System.Nullable<System.Int32>));
      }}

      public VirtualInfrastructure.PropertyPath StartingOffset { get {
        // Int64 lets values above Int32.MaxValue (2,147,483,647), such as 3,221,225,472, fit.
        return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "startingOffset", typeof (System.Nullable<System.Int64>));
      }}

      public VirtualInfrastructure.PropertyPath Capacity { get {
        // Capacity and SpaceUsed are non-nullable Int64, unlike StartingOffset.
        return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "capacity", typeof (System.Int64));
      }}

      public VirtualInfrastructure.PropertyPath SpaceUsed { get {
        return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "spaceUsed", typeof (System.Int64));
      }}

      public VirtualInfrastructure.PropertyPath PartitionType { get {
        return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "partitionType", typeof (System.Int32));
      }}

      public VirtualInfrastructure.PropertyPath PartitionNumber { get {
        return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "partitionNumber", typeof (System.Nullable<System.Int32>));
      }}

      public VirtualInfrastructure.PropertyPath WindowsUniqueId { get {
        // Typed as VirtualInfrastructure.SbyteArray, so the path points at a signed byte array
        // rather than a string.
        return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "windowsUniqueId", typeof (VirtualInfrastructure.SbyteArray));
      }}

      public VirtualInfrastructure.PropertyPath DiskDeviceNumber { get {
        return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "diskDeviceNumber", typeof (System.Nullable<System.Int32>));
      }}

      public VirtualInfrastructure.PropertyPath Primary { get {
        // Primary is a nullable Boolean while Active below is a plain Boolean, so only Primary may
        // lack a value.
        return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "primary", typeof (System.Nullable<System.Boolean>));
      }}

      public VirtualInfrastructure.PropertyPath Active { get {
        return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "active", typeof (System.Boolean));
      }}
    }
    /// <summary>
    /// Mixes leaf paths with wrapper getters. Dimensions, DestinationDisk, AttachPoint,
    /// SourceDiskLayout and CreationOptions each return a type built from the same provider and the
    /// extended path, so their members can be chained.
    /// </summary>
    public class TargetDiskInfo : DynamicData {
      public TargetDiskInfo(Type pt, string pp) : base(pt, pp) {}

      private static Type MirroredType = typeof (global::Sysimage.TargetStorageLayout.TargetDiskInfo);

      protected override Type GetMyType() {
        return MirroredType;
      }

      public static TargetDiskInfo PropertyPath {
        get {
          return new TargetDiskInfo(MirroredType, "");
        }
      }
    
      public DiskSizes Dimensions { get {
        return new DiskSizes(_Provider, _Path + _Resolver + "dimensions");
      }}

      public VirtualInfrastructure.PropertyPath SourceDiskDeviceNumber { get {
        return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "sourceDiskDeviceNumber", typeof (System.Nullable<System.Int32>));
      }}

      /// <summary>
      /// SourceDiskSpec is a string leaf, while SourceDiskLayout below is a wrapper, so the two are
      /// reached differently.
      /// </summary>
      public VirtualInfrastructure.PropertyPath SourceDiskSpec { get {
        return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "sourceDiskSpec", typeof (System.String));
      }}

      public VirtualInfrastructure.PropertyPath Signature { get {
        return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "signature", typeof (System.Nullable<System.Int32>));
      }}

      public DiskSpec DestinationDisk { get {
        return new DiskSpec(_Provider, _Path + _Resolver + "destinationDisk");
      }}

      public DiskAttachPoint AttachPoint { get {
        return new DiskAttachPoint(_Provider, _Path + _Resolver + "attachPoint");
      }}

      public DiskLayoutInfo SourceDiskLayout { get {
        return new DiskLayoutInfo(_Provider, _Path + _Resolver + "sourceDiskLayout");
      }}

      public DiskCreationOptions CreationOptions { get {
        return new DiskCreationOptions(_Provider, _Path + _Resolver + "creationOptions");
      }}
    }
    /// <summary>
    /// Carries a SourceVolumeAttributes wrapper plus two non-nullable leaves, an Int64 capacity and
    /// an Int32 index.
    /// </summary>
    public class TargetVolumeInfo : DynamicData {
      public TargetVolumeInfo(Type pt, string pp) : base(pt, pp) {}

      private static Type MirroredType = typeof (global::Sysimage.TargetStorageLayout.TargetVolumeInfo);

      protected override Type GetMyType() {
        return MirroredType;
      }

      public static TargetVolumeInfo PropertyPath {
        get {
          return new TargetVolumeInfo(MirroredType, "");
        }
      }
    
      /// <summary>
      /// Example: TargetStorageLayout.TargetVolumeInfo.PropertyPath.SourceInfo.Capacity appends
      /// _Resolver and sourceInfo, then _Resolver and capacity, tagged Int64. The
      /// TargetStorageLayout qualifier names the sibling nested class explicitly.
      /// </summary>
      public TargetStorageLayout.SourceVolumeAttributes SourceInfo { get {
        return new TargetStorageLayout.SourceVolumeAttributes(_Provider, _Path + _Resolver + "sourceInfo");
      }}

      public VirtualInfrastructure.PropertyPath CapacityInBytes { get {
        return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "capacityInBytes", typeof (System.Int64));
      }}

      public VirtualInfrastructure.PropertyPath TargetDiskIndex { get {
        return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "targetDiskIndex", typeof (System.Int32));
      }}
    }
  }
}
