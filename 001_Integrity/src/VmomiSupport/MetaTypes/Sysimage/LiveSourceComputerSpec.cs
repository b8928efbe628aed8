/*
 * Adds the connection members of a live source computer to SourceComputerSpec as typed paths, each
 * getter appending _Resolver and a member name to the current path.
 */
namespace VmomiSupport.MetaTypes.Sysimage {
  using System;
  using VmomiSupport;
  using VirtualInfrastructure;

  public class LiveSourceComputerSpec : SourceComputerSpec {
    public LiveSourceComputerSpec(Type pt, string pp) : base(pt, pp) {}

    private static Type MirroredType = typeof (global::Sysimage.LiveSourceComputerSpec);

    protected override Type GetMyType() {
      return MirroredType;
    }

    /// <summary>
    /// Hides the static PropertyPath inherited from SourceComputerSpec, so this one returns a root
    /// instance of this class with an empty path.
    /// </summary>
    public static LiveSourceComputerSpec PropertyPath {
      get {
        return new LiveSourceComputerSpec(MirroredType, "");
      }
    }
    
    public VirtualInfrastructure.PropertyPath Host { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "host", typeof (System.String));
    }}

    /// <summary>
    /// Host, Username and Password are string leaves, while Port is tagged Nullable&lt;Int32&gt;,
    /// so the value it points at may be null.
    /// </summary>
    public VirtualInfrastructure.PropertyPath Port { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "port", typeof (System.Nullable<System.Int32>));
    }}

    public VirtualInfrastructure.PropertyPath Username { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "username", typeof (System.String));
    }}

    public VirtualInfrastructure.PropertyPath Password { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "password", typeof (System.String));
    }}
  }
}
