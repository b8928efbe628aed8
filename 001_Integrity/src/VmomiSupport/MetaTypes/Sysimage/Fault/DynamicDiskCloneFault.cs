/*
 * Mirrors Sysimage.Fault.DynamicDiskCloneFault as a UfaFault path node with no fields of its own.
 * It derives directly from UfaFault, not from CloneFault.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault
{
   using global::Sysimage.Fault;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class DynamicDiskCloneFault : UfaFault
   {
         public DynamicDiskCloneFault(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static DynamicDiskCloneFault PropertyPath { get { return new DynamicDiskCloneFault(MirroredType, ""); } }
         private static System.Type MirroredType = typeof(global::Sysimage.Fault.DynamicDiskCloneFault);
   }
}
