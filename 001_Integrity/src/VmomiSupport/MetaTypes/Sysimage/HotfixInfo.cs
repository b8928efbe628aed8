/*
 * Exposes the members of a Sysimage hotfix record as typed property paths for building queries.
 * The static PropertyPath gives a root instance with an empty path. Each getter appends _Resolver
 * and the member's name to the current path and returns a new VirtualInfrastructure.PropertyPath
 * tagged with that member's value type, building a fresh object on every call.
 */
namespace VmomiSupport.MetaTypes.Sysimage {
  using System;
  using VmomiSupport;
  using VmomiSupport.MetaTypes.Vmomi;
  using VirtualInfrastructure;

  public class HotfixInfo : DynamicData {
    public HotfixInfo(Type pt, string pp) : base(pt, pp) {}

    /// <summary>
    /// global:: anchors the name at the root namespace, so it reaches Sysimage.HotfixInfo rather
    /// than something inside this wrapper's own VmomiSupport.MetaTypes.Sysimage namespace.
    /// </summary>
    private static Type MirroredType = typeof (global::Sysimage.HotfixInfo);

    protected override Type GetMyType() {
      return MirroredType;
    }

    public static HotfixInfo PropertyPath {
      get {
        return new HotfixInfo(MirroredType, "");
      }
    }
    
    public VirtualInfrastructure.PropertyPath Identifier { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "identifier", typeof (System.String));
    }}

    public VirtualInfrastructure.PropertyPath NameHint { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "nameHint", typeof (System.String));
    }}

    public VirtualInfrastructure.PropertyPath InstallerPath { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "installerPath", typeof (System.String));
    }}

    public VirtualInfrastructure.PropertyPath NetworkUsername { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "networkUsername", typeof (System.String));
    }}

    public VirtualInfrastructure.PropertyPath NetworkPassword { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "networkPassword", typeof (System.String));
    }}

    public VirtualInfrastructure.PropertyPath Type { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "type", typeof (global::Sysimage.HotfixType));
    }}
  }
}
