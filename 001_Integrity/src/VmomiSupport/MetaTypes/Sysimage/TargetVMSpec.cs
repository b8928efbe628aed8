/*
 * Gives a target virtual machine spec a single string path for its vmName member. The static
 * PropertyPath returns a root with an empty path, and the getter appends _Resolver and the member
 * name to build a new path on each call.
 */
namespace VmomiSupport.MetaTypes.Sysimage {
  using System;
  using VmomiSupport;
  using VmomiSupport.MetaTypes.Vmomi;
  using VirtualInfrastructure;

  public class TargetVMSpec : DynamicData {
    public TargetVMSpec(Type pt, string pp) : base(pt, pp) {}

    private static Type MirroredType = typeof (global::Sysimage.TargetVMSpec);

    protected override Type GetMyType() {
      return MirroredType;
    }

    public static TargetVMSpec PropertyPath {
      get {
        return new TargetVMSpec(MirroredType, "");
      }
    }
    
    public VirtualInfrastructure.PropertyPath VmName { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vmName", typeof (System.String));
    }}
  }
}
