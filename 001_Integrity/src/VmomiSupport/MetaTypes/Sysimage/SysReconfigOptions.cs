/*
 * Adds reconfiguration settings to ImageProcessingOptions as typed paths: three leaves and a
 * Prerequisites wrapper for nested members.
 */
namespace VmomiSupport.MetaTypes.Sysimage {
  using System;
  using VmomiSupport;
  using VmomiSupport.MetaTypes.Sysimage;
  using VirtualInfrastructure;

  public class SysReconfigOptions : ImageProcessingOptions {
    public SysReconfigOptions(Type pt, string pp) : base(pt, pp) {}

    private static Type MirroredType = typeof (global::Sysimage.SysReconfigOptions);

    protected override Type GetMyType() {
      return MirroredType;
    }

    public static SysReconfigOptions PropertyPath {
      get {
        return new SysReconfigOptions(MirroredType, "");
      }
    }
    
    public VirtualInfrastructure.PropertyPath TargetProductVersion { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "targetProductVersion", typeof (System.String));
    }}

    public VirtualInfrastructure.PropertyPath InstallSVGA { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "installSVGA", typeof (System.Boolean));
    }}

    public VirtualInfrastructure.PropertyPath VolumeMapping { get {
      // The value type is the whole mirrored VolumeMappingArray, so this path ends at the
      // collection, not at one mapping.
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "volumeMapping", typeof (global::Sysimage.VolumeMappingArray));
    }}

    /// <summary>
    /// Nested paths form by chaining. From SysReconfigOptions.PropertyPath, Prerequisites then
    /// Hotfixes appends _Resolver and prerequisites, then _Resolver and hotfixes.
    /// </summary>
    public Prerequisites Prerequisites { get {
      return new Prerequisites(_Provider, _Path + _Resolver + "prerequisites");
    }}
  }
}
