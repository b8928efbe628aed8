/*
 * Exposes a system file record's path name, hotfix index and version as typed property paths. Each
 * getter extends the current path with _Resolver and a member name and builds a new path object.
 */
namespace VmomiSupport.MetaTypes.Sysimage {
  using System;
  using VmomiSupport;
  using VmomiSupport.MetaTypes.Vmomi;
  using VirtualInfrastructure;

  public class SystemFileInfo : DynamicData {
    public SystemFileInfo(Type pt, string pp) : base(pt, pp) {}

    private static Type MirroredType = typeof (global::Sysimage.SystemFileInfo);

    protected override Type GetMyType() {
      return MirroredType;
    }

    public static SystemFileInfo PropertyPath {
      get {
        return new SystemFileInfo(MirroredType, "");
      }
    }
    
    public VirtualInfrastructure.PropertyPath PathName { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "pathName", typeof (System.String));
    }}

    /// <summary>
    /// Typed as a non-nullable Int32, unlike the nullable integers in the storage layout records.
    /// </summary>
    public VirtualInfrastructure.PropertyPath HotfixIndex { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "hotfixIndex", typeof (System.Int32));
    }}

    public VirtualInfrastructure.PropertyPath Version { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "version", typeof (System.String));
    }}
  }
}
