/*
 * Mirrors Sysimage.Fault.CloneFault as a UfaFault path node. It adds no fields, only the root
 * PropertyPath and the GetMyType override.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault
{
   using global::Sysimage.Fault;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class CloneFault : UfaFault
   {
         public CloneFault(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static CloneFault PropertyPath { get { return new CloneFault(MirroredType, ""); } }
         private static System.Type MirroredType = typeof(global::Sysimage.Fault.CloneFault);
   }
}
