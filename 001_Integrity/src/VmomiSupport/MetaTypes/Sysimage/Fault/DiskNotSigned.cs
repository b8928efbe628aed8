/*
 * Mirrors Sysimage.Fault.DiskNotSigned as a UfaFault path node with no fields. Only the root
 * PropertyPath and the GetMyType override are defined here.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault
{
   using global::Sysimage.Fault;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class DiskNotSigned : UfaFault
   {
         public DiskNotSigned(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static DiskNotSigned PropertyPath { get { return new DiskNotSigned(MirroredType, ""); } }
         private static System.Type MirroredType = typeof(global::Sysimage.Fault.DiskNotSigned);
   }
}
