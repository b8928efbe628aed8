/*
 * Exposes the members of global::Sysimage.Computer as typed path builders. The static PropertyPath
 * getter yields a root with an empty path. Each property returns a new object whose path is the
 * current path plus the resolver and a member name, so chained calls never alter the source.
 * Method handles are resolved once, in the static constructor. ComputerArray extends a path by a
 * keyed element or by its length.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport;

namespace VmomiSupport.MetaTypes
{
namespace Sysimage
{
public class Computer : DiskSet
{
   /// <summary>
   /// Static initializers run before the static constructor body, so this is already set when the
   /// constructor builds its MethodNameProvider from it.
   /// </summary>
   private static
   Type MirroredType = typeof (global::Sysimage.Computer);
   protected override Type GetMyType() {
      return MirroredType;
   }
   public static Computer PropertyPath {
      get { return new Computer (MirroredType, ""); }
   }
   /// <summary>
   /// These null initializers are overwritten by the static constructor before any use of the
   /// class.
   /// </summary>
   public static readonly MethodName Dispose = null;
   public static readonly MethodName MakeSticky = null;
   public static readonly MethodName GetDisks = null;
   public static readonly MethodName GetVolumes = null;
   public static readonly MethodName GetSystemVolume = null;
   public static readonly MethodName GetExtendedOsInfo = null;
   public static readonly MethodName OpenRegistry = null;
   public static readonly MethodName CloseVolumesAndDisks = null;
   public static readonly MethodName IsDiskLevelCloningCapable = null;
   public static readonly MethodName IsVolumeLevelCloningCapable = null;
   public static readonly MethodName IsSupportsArcName = null;
   public static readonly MethodName GetConfigInfo = null;

   static Computer ()
   {
      // Each lookup passes two spellings. The second is lower-camel for some members, such as
      // getDisks, and matches the first for others.
      MethodNameProvider mp = new MethodNameProvider (MirroredType);
      Dispose = mp["Dispose", "Dispose"];
      MakeSticky = mp["MakeSticky", "MakeSticky"];
      GetDisks = mp["GetDisks", "getDisks"];
      GetVolumes = mp["GetVolumes", "getVolumes"];
      GetSystemVolume = mp["GetSystemVolume", "getSystemVolume"];
      GetExtendedOsInfo = mp["GetExtendedOsInfo", "getExtendedOsInfo"];
      OpenRegistry = mp["OpenRegistry", "openRegistry"];
      CloseVolumesAndDisks = mp["CloseVolumesAndDisks", "CloseVolumesAndDisks"];
      IsDiskLevelCloningCapable = mp["IsDiskLevelCloningCapable", "IsDiskLevelCloningCapable"];
      IsVolumeLevelCloningCapable = mp["IsVolumeLevelCloningCapable", "IsVolumeLevelCloningCapable"];
      IsSupportsArcName = mp["IsSupportsArcName", "IsSupportsArcName"];
      GetConfigInfo = mp["GetConfigInfo", "GetConfigInfo"];
   }

   public Computer (Type pt, string pp) : base (pt, pp) {}
   /// <summary>
   /// The path segment is the lower-camel member name, and typeof(bool) records the value type of
   /// the leaf.
   /// </summary>
   public PropertyPath DiskLevelCloningCapable {
      get {
         return new PropertyPath (_Provider, _Path + _Resolver
            + "diskLevelCloningCapable", typeof(bool));
      }
   }
   public PropertyPath VolumeLevelCloningCapable {
      get {
         return new PropertyPath (_Provider, _Path + _Resolver
            + "volumeLevelCloningCapable", typeof(bool));
      }
   }
   public PropertyPath SupportsArcName {
      get {
         return new PropertyPath (_Provider, _Path + _Resolver
            + "supportsArcName", typeof(bool));
      }
   }
   /// <summary>
   /// This returns a nested meta type rather than a PropertyPath, so the path can be extended into
   /// ConfigInfo's own members.
   /// </summary>
   public VmomiSupport.MetaTypes.Vmomi.Vm.ConfigInfo ConfigInfo {
      get {
         return new VmomiSupport.MetaTypes.Vmomi.Vm.ConfigInfo (_Provider,
            _Path + _Resolver + "configInfo");
      }
   }
}
public class ComputerArray : PropertyContainer
{
   public ComputerArray (Type pt, string pp) : base (pt, pp) {}
   /// <summary>
   /// The key's segment comes from QK and is appended directly, without _Resolver in between.
   /// </summary>
   public Computer this [global::Sysimage.Computer key]
   {
      get {
         return new Computer (_Provider, this._Path + QK (key));
      }
   }
   public PropertyPath Length {
      get {
         return new PropertyPath (_Provider, _Path + _Resolver + "length");
      }
   }
}
}
}
