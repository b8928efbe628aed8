/*
 * Provides operation names for the reconfiguration processor, built on ImageProcessor. The static
 * constructor looks up ProcessComputer and GetPrerequisites once through a MethodNameProvider for
 * the mirrored type. SysReconfigArray picks one processor in a collection by its managed-object
 * key.
 */
namespace VmomiSupport.MetaTypes.Sysimage {
  using System;
  using VmomiSupport;
  using VmomiSupport.MetaTypes.Sysimage;
  using VirtualInfrastructure;

  public class SysReconfig : ImageProcessor {
    public SysReconfig(Type pt, string pp) : base(pt, pp) {}

    private static Type MirroredType = typeof (global::Sysimage.SysReconfig);

    protected override Type GetMyType() {
      return MirroredType;
    }

    public static SysReconfig PropertyPath {
      get {
        return new SysReconfig(MirroredType, "");
      }
    }

    public readonly static MethodName ProcessComputer;
    public readonly static MethodName GetPrerequisites;
    static SysReconfig() {
      ProcessComputer = null;
      GetPrerequisites = null;
      MethodNameProvider provider = new MethodNameProvider(MirroredType);
      // Only ProcessComputer uses a lower-case second spelling; GetPrerequisites repeats its name.
      ProcessComputer = provider["ProcessComputer", "processComputer"];
      GetPrerequisites = provider["GetPrerequisites", "GetPrerequisites"];
    }
  }
  public class SysReconfigArray : PropertyContainer {
    public SysReconfigArray(Type pt, string pp) : base(pt, pp) {}
    public SysReconfig this[global::Sysimage.SysReconfig key] { get {
      // The key goes through a ManagedObject cast into QK, and the result is appended to the path
      // without _Resolver.
      return new SysReconfig(_Provider, _Path + PropertyContainer.QK((global::VirtualInfrastructure.ManagedObject)key));
    }}

    public VirtualInfrastructure.PropertyPath Length { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length");
    }}
  }
}
