/*
 * Mirrors Sysimage.Fault.WindowsXPRegistryNotReadable beneath WindowsRegistryNotReadable and
 * inherits SourceVm and SourceOsInfo. Only GetMyType and the root PropertyPath are redefined, so
 * that they refer to the XP type.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault
{
   using global::Sysimage.Fault;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class WindowsXPRegistryNotReadable : WindowsRegistryNotReadable
   {
         public WindowsXPRegistryNotReadable(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static WindowsXPRegistryNotReadable PropertyPath { get { return new WindowsXPRegistryNotReadable(MirroredType, ""); } }
         private static System.Type MirroredType = typeof(global::Sysimage.Fault.WindowsXPRegistryNotReadable);
   }
}
