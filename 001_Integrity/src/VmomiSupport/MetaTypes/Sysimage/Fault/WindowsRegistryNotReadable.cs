/*
 * Mirrors Sysimage.Fault.WindowsRegistryNotReadable as a UfaFault path node with a string field
 * and a nested OsInfo node. WindowsXPRegistryNotReadable inherits both.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault
{
   using global::Sysimage.Fault;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class WindowsRegistryNotReadable : UfaFault
   {
         public WindowsRegistryNotReadable(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static WindowsRegistryNotReadable PropertyPath { get { return new WindowsRegistryNotReadable(MirroredType, ""); } }
         public VirtualInfrastructure.PropertyPath SourceVm { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "sourceVm", typeof(string)); } }
         /// <summary>
         /// Returns a composite OsInfo node rather than a leaf, so further members can be chained
         /// onto the "sourceOsInfo" segment. No leaf type is passed.
         /// </summary>
         public OsInfo SourceOsInfo { get { return new OsInfo(_Provider, _Path + _Resolver + "sourceOsInfo"); } }
         private static System.Type MirroredType = typeof(global::Sysimage.Fault.WindowsRegistryNotReadable);
   }
}
