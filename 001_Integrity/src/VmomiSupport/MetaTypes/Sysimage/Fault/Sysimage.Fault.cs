/*
 * Builds typed property paths for the Sysimage fault types, with one class per fault. Each class
 * is tied to the matching global::Sysimage.Fault type through a static MirroredType field, and
 * GetMyType returns that field. A chain starts at a class's static PropertyPath, which builds an
 * instance with the mirrored type and an empty path. Each field accessor then returns a new
 * PropertyPath whose string is the current _Path, then _Resolver, then the field's name, tagged
 * with the field's CLR type. Subclasses inherit their parent's accessors but report their own
 * mirrored type, so a path built on a derived root carries the derived type.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault
{
    using System;
    using VirtualInfrastructure;
    using VmomiSupport.MetaTypes.Vmomi;
    using VmomiSupport.MetaTypes.Vmomi.Fault;

    /// <summary>
    /// Adds a single string field, "name", to whatever NotFound already exposes; inherited
    /// accessors still work because every accessor builds only from this instance's _Path.
    /// </summary>
    public class FileNotFound : NotFound
    {
        /// <summary>
        /// Read by GetMyType and passed to the constructor by the static PropertyPath root. Each
        /// class keeps its own copy, so a subclass never reports its parent's type.
        /// </summary>
        static System.Type MirroredType = typeof(global::Sysimage.Fault.FileNotFound);

        /// <summary>
        /// pt and pp are handed unchanged to the base class; pp is the path built so far and is
        /// empty for a root.
        /// </summary>
        public FileNotFound(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        /// <summary>
        /// The new keyword hides the inherited static PropertyPath, so FileNotFound.PropertyPath
        /// yields a FileNotFound root rather than a NotFound one. A fresh object is built on every
        /// read and nothing is cached.
        /// </summary>
        new public static FileNotFound PropertyPath {
            get { return new FileNotFound(MirroredType, ""); }
        }

        /// <summary>
        /// For a root the result is the empty path, then _Resolver, then "name", typed string. The
        /// accessor only builds a path and reads no value.
        /// </summary>
        public PropertyPath Name {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "name", typeof(string)); }
        }
    }

    /// <summary>
    /// Derives directly from Vmomi.MethodFault and declares no fields. UnauthorizedP2VJobUserError
    /// builds on it, apart from the UfaFault family.
    /// </summary>
    public class P2VJobManagerError : VmomiSupport.MetaTypes.Vmomi.MethodFault
    {
        static System.Type MirroredType = typeof(global::Sysimage.Fault.P2VJobManagerError);

        public P2VJobManagerError(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static P2VJobManagerError PropertyPath {
            get { return new P2VJobManagerError(MirroredType, ""); }
        }
    }

    /// <summary>
    /// Derives from Vmomi.RuntimeFault rather than MethodFault and carries a single integer error
    /// code.
    /// </summary>
    public class PlatformError : VmomiSupport.MetaTypes.Vmomi.RuntimeFault
    {
        static System.Type MirroredType = typeof(global::Sysimage.Fault.PlatformError);

        public PlatformError(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static PlatformError PropertyPath {
            get { return new PlatformError(MirroredType, ""); }
        }

        /// <summary>
        /// The segment "errCode" is typed plain int, not nullable, so the field is always expected
        /// to hold a value.
        /// </summary>
        public PropertyPath ErrCode {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "errCode", typeof(int)); }
        }
    }

    /// <summary>
    /// Same shape as PlatformError: a RuntimeFault with one int field under the same segment
    /// "errCode".
    /// </summary>
    public class SnapshotError : VmomiSupport.MetaTypes.Vmomi.RuntimeFault
    {
        static System.Type MirroredType = typeof(global::Sysimage.Fault.SnapshotError);

        public SnapshotError(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static SnapshotError PropertyPath {
            get { return new SnapshotError(MirroredType, ""); }
        }

        public PropertyPath ErrCode {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "errCode", typeof(int)); }
        }
    }

    /// <summary>
    /// Common parent of the UfaFault family below. It declares no fields, so subclasses add only
    /// their own.
    /// </summary>
    public class UfaFault : VmomiSupport.MetaTypes.Vmomi.MethodFault
    {
        static System.Type MirroredType = typeof(global::Sysimage.Fault.UfaFault);

        public UfaFault(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static UfaFault PropertyPath {
            get { return new UfaFault(MirroredType, ""); }
        }
    }

    /// <summary>
    /// Adds one string field, "why", on top of UfaFault.
    /// </summary>
    public class UnableToDetermineGuestOs : UfaFault
    {
        static System.Type MirroredType = typeof(global::Sysimage.Fault.UnableToDetermineGuestOs);

        public UnableToDetermineGuestOs(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static UnableToDetermineGuestOs PropertyPath {
            get { return new UnableToDetermineGuestOs(MirroredType, ""); }
        }

        public PropertyPath Why {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "why", typeof(string)); }
        }
    }

    public class UnableToGetComputerSpec : UfaFault
    {
        static System.Type MirroredType = typeof(global::Sysimage.Fault.UnableToGetComputerSpec);

        public UnableToGetComputerSpec(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static UnableToGetComputerSpec PropertyPath {
            get { return new UnableToGetComputerSpec(MirroredType, ""); }
        }
    }

    public class UnableToGetFreeSpace : UfaFault
    {
        static System.Type MirroredType = typeof(global::Sysimage.Fault.UnableToGetFreeSpace);

        public UnableToGetFreeSpace(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static UnableToGetFreeSpace PropertyPath {
            get { return new UnableToGetFreeSpace(MirroredType, ""); }
        }
    }

    /// <summary>
    /// Inherits from P2VJobManagerError, not UfaFault, so it sits in a separate branch of the fault
    /// tree.
    /// </summary>
    public class UnauthorizedP2VJobUserError : P2VJobManagerError
    {
        static System.Type MirroredType = typeof(global::Sysimage.Fault.UnauthorizedP2VJobUserError);

        public UnauthorizedP2VJobUserError(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static UnauthorizedP2VJobUserError PropertyPath {
            get { return new UnauthorizedP2VJobUserError(MirroredType, ""); }
        }
    }

    public class UndoableVpcDiskNotSupported : UfaFault
    {
        static System.Type MirroredType = typeof(global::Sysimage.Fault.UndoableVpcDiskNotSupported);

        public UndoableVpcDiskNotSupported(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static UndoableVpcDiskNotSupported PropertyPath {
            get { return new UndoableVpcDiskNotSupported(MirroredType, ""); }
        }
    }

    public class UnknownFileSystem : UfaFault
    {
        static System.Type MirroredType = typeof(global::Sysimage.Fault.UnknownFileSystem);

        public UnknownFileSystem(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static UnknownFileSystem PropertyPath {
            get { return new UnknownFileSystem(MirroredType, ""); }
        }
    }

    /// <summary>
    /// Adds the string field "osName", holding the operating system name that the fault reports.
    /// </summary>
    public class UnsupportedOs : UfaFault
    {
        static System.Type MirroredType = typeof(global::Sysimage.Fault.UnsupportedOs);

        public UnsupportedOs(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static UnsupportedOs PropertyPath {
            get { return new UnsupportedOs(MirroredType, ""); }
        }

        public PropertyPath OsName {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "osName", typeof(string)); }
        }
    }

    /// <summary>
    /// Carries two fields, a string description and an int error code. Its segment is "errorCode",
    /// spelled differently from the "errCode" used by PlatformError and SnapshotError.
    /// </summary>
    public class V2iFault : UfaFault
    {
        static System.Type MirroredType = typeof(global::Sysimage.Fault.V2iFault);

        public V2iFault(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static V2iFault PropertyPath {
            get { return new V2iFault(MirroredType, ""); }
        }

        public PropertyPath Description {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "description", typeof(string)); }
        }

        /// <summary>
        /// Path segments must match the mirrored field's spelling exactly, so "errorCode" and
        /// "errCode" address different fields.
        /// </summary>
        public PropertyPath ErrorCode {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "errorCode", typeof(int)); }
        }
    }

    public class VmCreationFault : UfaFault
    {
        static System.Type MirroredType = typeof(global::Sysimage.Fault.VmCreationFault);

        public VmCreationFault(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static VmCreationFault PropertyPath {
            get { return new VmCreationFault(MirroredType, ""); }
        }
    }

    public class VmReconfigurationFault : UfaFault
    {
        static System.Type MirroredType = typeof(global::Sysimage.Fault.VmReconfigurationFault);

        public VmReconfigurationFault(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static VmReconfigurationFault PropertyPath {
            get { return new VmReconfigurationFault(MirroredType, ""); }
        }
    }
}
