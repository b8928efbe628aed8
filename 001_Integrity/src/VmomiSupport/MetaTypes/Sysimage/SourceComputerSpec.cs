/*
 * Root of the source spec hierarchy: it adds no members, only the mirrored-type hook and a static
 * PropertyPath returning a root with an empty path.
 */
namespace VmomiSupport.MetaTypes.Sysimage {
  using System;
  using VmomiSupport;
  using VmomiSupport.MetaTypes.Vmomi;

  public class SourceComputerSpec : DynamicData {
    public SourceComputerSpec(Type pt, string pp) : base(pt, pp) {}

    private static Type MirroredType = typeof (global::Sysimage.SourceComputerSpec);

    protected override Type GetMyType() {
      return MirroredType;
    }

    public static SourceComputerSpec PropertyPath {
      get {
        return new SourceComputerSpec(MirroredType, "");
      }
    }
  }
}
