/*
 * Describes a prerequisites record. Files and Hotfixes are leaf paths typed as whole arrays, while
 * OsInfo returns a wrapper on the extended path so callers can keep descending.
 */
namespace VmomiSupport.MetaTypes.Sysimage {
  using System;
  using VmomiSupport;
  using VmomiSupport.MetaTypes.Vmomi;
  using VirtualInfrastructure;

  public class Prerequisites : DynamicData {
    public Prerequisites(Type pt, string pp) : base(pt, pp) {}

    private static Type MirroredType = typeof (global::Sysimage.Prerequisites);

    protected override Type GetMyType() {
      return MirroredType;
    }

    public static Prerequisites PropertyPath {
      get {
        return new Prerequisites(MirroredType, "");
      }
    }
    
    /// <summary>
    /// Unlike the two leaf getters below, which pass an array type, this one returns an OsInfo
    /// wrapper built from the same provider and the extended path.
    /// </summary>
    public OsInfo OsInfo { get {
      return new OsInfo(_Provider, _Path + _Resolver + "osInfo");
    }}

    public VirtualInfrastructure.PropertyPath Files { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "files", typeof (global::Sysimage.SystemFileInfoArray));
    }}

    public VirtualInfrastructure.PropertyPath Hotfixes { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "hotfixes", typeof (global::Sysimage.HotfixInfoArray));
    }}
  }
}
