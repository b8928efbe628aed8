/*
 * Models the family of source virtual machine specs as a class tree mirroring the Sysimage types.
 * SourceVMSpec splits into two branches. ForeignSourceVMSpec's network username and password paths
 * are inherited by the VPC, Xen and V2I specs. Under EvteToSourceVMSpec, the Hosted, VCB and
 * Managed subclasses each declare their own members. Every class repeats one pattern: a private
 * MirroredType, a GetMyType override returning it, and a static PropertyPath root of its own type.
 * Getters extend the current path by _Resolver and a member name.
 */
namespace VmomiSupport.MetaTypes.Sysimage {
  using System;
  using VmomiSupport;
  using VmomiSupport.MetaTypes.Sysimage;
  using VirtualInfrastructure;

  public class SourceVMSpec : SourceComputerSpec {
    public SourceVMSpec(Type pt, string pp) : base(pt, pp) {}

    /// <summary>
    /// Being private, this field belongs to this class alone, so each subclass keeps its own
    /// MirroredType. GetMyType is the virtual hook that lets an instance report its most derived
    /// mirrored type.
    /// </summary>
    private static Type MirroredType = typeof (global::Sysimage.SourceVMSpec);

    protected override Type GetMyType() {
      return MirroredType;
    }

    /// <summary>
    /// Hides SourceComputerSpec.PropertyPath, so SourceVMSpec.PropertyPath returns a root of this
    /// class, and each subclass below hides it again the same way.
    /// </summary>
    public static SourceVMSpec PropertyPath {
      get {
        return new SourceVMSpec(MirroredType, "");
      }
    }
  }
  /// <summary>
  /// Declares the network credential paths once for its three subclasses, which inherit them
  /// without redeclaring.
  /// </summary>
  public class ForeignSourceVMSpec : SourceVMSpec {
    public ForeignSourceVMSpec(Type pt, string pp) : base(pt, pp) {}

    private static Type MirroredType = typeof (global::Sysimage.ForeignSourceVMSpec);

    protected override Type GetMyType() {
      return MirroredType;
    }

    public static ForeignSourceVMSpec PropertyPath {
      get {
        return new ForeignSourceVMSpec(MirroredType, "");
      }
    }
    
    /// <summary>
    /// For a root instance this path is _Resolver followed by networkUsername. A VPCSourceVMSpec
    /// root produces the same string through this inherited getter, because the name is fixed here.
    /// </summary>
    public VirtualInfrastructure.PropertyPath NetworkUsername { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "networkUsername", typeof (System.String));
    }}

    public VirtualInfrastructure.PropertyPath NetworkPassword { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "networkPassword", typeof (System.String));
    }}
  }
  /// <summary>
  /// Adds only a vmcFilePath leaf to the inherited credentials.
  /// </summary>
  public class VPCSourceVMSpec : ForeignSourceVMSpec {
    public VPCSourceVMSpec(Type pt, string pp) : base(pt, pp) {}

    private static Type MirroredType = typeof (global::Sysimage.VPCSourceVMSpec);

    protected override Type GetMyType() {
      return MirroredType;
    }

    public static VPCSourceVMSpec PropertyPath {
      get {
        return new VPCSourceVMSpec(MirroredType, "");
      }
    }
    
    public VirtualInfrastructure.PropertyPath VmcFilePath { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vmcFilePath", typeof (System.String));
    }}
  }
  /// <summary>
  /// Adds only a xenFilePath leaf to the inherited credentials.
  /// </summary>
  public class XenSourceVMSpec : ForeignSourceVMSpec {
    public XenSourceVMSpec(Type pt, string pp) : base(pt, pp) {}

    private static Type MirroredType = typeof (global::Sysimage.XenSourceVMSpec);

    protected override Type GetMyType() {
      return MirroredType;
    }

    public static XenSourceVMSpec PropertyPath {
      get {
        return new XenSourceVMSpec(MirroredType, "");
      }
    }
    
    public VirtualInfrastructure.PropertyPath XenFilePath { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "xenFilePath", typeof (System.String));
    }}
  }
  /// <summary>
  /// Adds a v2iFilePath and a password path next to the inherited network credentials.
  /// </summary>
  public class V2ISourceVMSpec : ForeignSourceVMSpec {
    public V2ISourceVMSpec(Type pt, string pp) : base(pt, pp) {}

    private static Type MirroredType = typeof (global::Sysimage.V2ISourceVMSpec);

    protected override Type GetMyType() {
      return MirroredType;
    }

    public static V2ISourceVMSpec PropertyPath {
      get {
        return new V2ISourceVMSpec(MirroredType, "");
      }
    }
    
    public VirtualInfrastructure.PropertyPath V2iFilePath { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "v2iFilePath", typeof (System.String));
    }}

    /// <summary>
    /// password is a separate member from the inherited networkPassword, so the two getters yield
    /// different path strings.
    /// </summary>
    public VirtualInfrastructure.PropertyPath Password { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "password", typeof (System.String));
    }}
  }
  /// <summary>
  /// Base for EvteTo source VMs; unlike ForeignSourceVMSpec it defines no network credentials, so
  /// each subclass declares its own.
  /// </summary>
  public class EvteToSourceVMSpec : SourceVMSpec {
    public EvteToSourceVMSpec(Type pt, string pp) : base(pt, pp) {}

    private static Type MirroredType = typeof (global::Sysimage.EvteToSourceVMSpec);

    protected override Type GetMyType() {
      return MirroredType;
    }

    public static EvteToSourceVMSpec PropertyPath {
      get {
        return new EvteToSourceVMSpec(MirroredType, "");
      }
    }
  }
  /// <summary>
  /// Redeclares vmxFilePath just as VCBSourceVMSpec does, because the two are siblings and share no
  /// members through their base.
  /// </summary>
  public class HostedSourceVMSpec : EvteToSourceVMSpec {
    public HostedSourceVMSpec(Type pt, string pp) : base(pt, pp) {}

    private static Type MirroredType = typeof (global::Sysimage.HostedSourceVMSpec);

    protected override Type GetMyType() {
      return MirroredType;
    }

    public static HostedSourceVMSpec PropertyPath {
      get {
        return new HostedSourceVMSpec(MirroredType, "");
      }
    }
    
    public VirtualInfrastructure.PropertyPath VmxFilePath { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vmxFilePath", typeof (System.String));
    }}

    /// <summary>
    /// Password and the two network credentials are declared here because EvteToSourceVMSpec does
    /// not supply them.
    /// </summary>
    public VirtualInfrastructure.PropertyPath Password { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "password", typeof (System.String));
    }}

    /// <summary>
    /// Uses the same member names as ForeignSourceVMSpec, so credential paths built here and there
    /// end in the same segment.
    /// </summary>
    public VirtualInfrastructure.PropertyPath NetworkUsername { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "networkUsername", typeof (System.String));
    }}

    public VirtualInfrastructure.PropertyPath NetworkPassword { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "networkPassword", typeof (System.String));
    }}
  }
  /// <summary>
  /// Has the vmx and catalog file paths plus network credentials, but no password path of its own.
  /// </summary>
  public class VCBSourceVMSpec : EvteToSourceVMSpec {
    public VCBSourceVMSpec(Type pt, string pp) : base(pt, pp) {}

    private static Type MirroredType = typeof (global::Sysimage.VCBSourceVMSpec);

    protected override Type GetMyType() {
      return MirroredType;
    }

    public static VCBSourceVMSpec PropertyPath {
      get {
        return new VCBSourceVMSpec(MirroredType, "");
      }
    }
    
    public VirtualInfrastructure.PropertyPath VmxFilePath { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vmxFilePath", typeof (System.String));
    }}

    public VirtualInfrastructure.PropertyPath CatalogFilePath { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "catalogFilePath", typeof (System.String));
    }}

    /// <summary>
    /// Declared again here because VCBSourceVMSpec does not inherit from HostedSourceVMSpec.
    /// </summary>
    public VirtualInfrastructure.PropertyPath NetworkUsername { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "networkUsername", typeof (System.String));
    }}

    public VirtualInfrastructure.PropertyPath NetworkPassword { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "networkPassword", typeof (System.String));
    }}
  }
  /// <summary>
  /// Carries credentials as a LoginCredentials wrapper instead of separate string paths, and
  /// declares no network username or password.
  /// </summary>
  public class ManagedSourceVMSpec : EvteToSourceVMSpec {
    public ManagedSourceVMSpec(Type pt, string pp) : base(pt, pp) {}

    private static Type MirroredType = typeof (global::Sysimage.ManagedSourceVMSpec);

    protected override Type GetMyType() {
      return MirroredType;
    }

    public static ManagedSourceVMSpec PropertyPath {
      get {
        return new ManagedSourceVMSpec(MirroredType, "");
      }
    }
    
    /// <summary>
    /// Returns a wrapper on the extended path rather than a leaf, so credential members are
    /// addressed below the creds segment.
    /// </summary>
    public LoginCredentials Creds { get {
      return new LoginCredentials(_Provider, _Path + _Resolver + "creds");
    }}

    /// <summary>
    /// A plain string leaf, not a ManagedObject-keyed segment like the array indexers in this
    /// namespace.
    /// </summary>
    public VirtualInfrastructure.PropertyPath VmMoId { get {
      return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vmMoId", typeof (System.String));
    }}
  }
}
