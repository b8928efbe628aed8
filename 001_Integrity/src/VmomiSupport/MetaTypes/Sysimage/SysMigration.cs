/*
 * Describes the migration object through its two operation names, resolved once in the static
 * constructor, and a nested SourceVolumeInfo record whose getters extend the current path with
 * member names. SysMigrationArray selects one migration object in a collection by a managed-object
 * key and names the collection's length.
 */
namespace VmomiSupport.MetaTypes.Sysimage {
  using System;
  using VmomiSupport;
  using VmomiSupport.MetaTypes.Vmomi;
  using VirtualInfrastructure;

  public class SysMigration : PropertyContainer {
    public SysMigration(Type pt, string pp) : base(pt, pp) {}

    private static Type MirroredType = typeof (global::Sysimage.SysMigration);

    protected override Type GetMyType() {
      return MirroredType;
    }

    public static SysMigration PropertyPath {
      get {
        return new SysMigration(MirroredType, "");
      }
    }

    public readonly static MethodName CalculateStorageLayout;
    public readonly static MethodName Clone;
    static SysMigration() {
      CalculateStorageLayout = null;
      Clone = null;
      // Each lookup here passes the same spelling twice, unlike the session manager's login
      // entries.
      MethodNameProvider provider = new MethodNameProvider(MirroredType);
      CalculateStorageLayout = provider["CalculateStorageLayout", "CalculateStorageLayout"];
      Clone = provider["Clone", "Clone"];
    }
    /// <summary>
    /// Nested to mirror global::Sysimage.SysMigration.SourceVolumeInfo. Its private MirroredType is
    /// separate from the outer class's field of the same name.
    /// </summary>
    public class SourceVolumeInfo : DynamicData {
      public SourceVolumeInfo(Type pt, string pp) : base(pt, pp) {}

      private static Type MirroredType = typeof (global::Sysimage.SysMigration.SourceVolumeInfo);

      protected override Type GetMyType() {
        return MirroredType;
      }

      public static SourceVolumeInfo PropertyPath {
        get {
          return new SourceVolumeInfo(MirroredType, "");
        }
      }
    
      public VirtualInfrastructure.PropertyPath SourceVolumeUniqueId { get {
        return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "sourceVolumeUniqueId", typeof (System.String));
      }}

      public VirtualInfrastructure.PropertyPath TargetVolumeCapacity { get {
        // Nullable Int64, so the value may be null and can exceed the Int32 range.
        return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "targetVolumeCapacity", typeof (System.Nullable<System.Int64>));
      }}
    }
  }
  public class SysMigrationArray : PropertyContainer {
    public SysMigrationArray(Type pt, string pp) : base(pt, pp) {}
    public SysMigration this[global::Sysimage.SysMigration key] { get {
      // Appends the QK key directly, without _Resolver, as SessionManagerArray does.
      return new SysMigration(_Provider, _Path + PropertyContainer.QK((global::VirtualInfrastructure.ManagedObject)key));
    }}

    public VirtualInfrastructure.PropertyPath Length { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length");
    }}
  }
}
