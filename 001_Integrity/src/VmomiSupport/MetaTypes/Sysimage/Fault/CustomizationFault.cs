/*
 * Mirrors Sysimage.Fault.CustomizationFault as a UfaFault path node. It is the base of the
 * CustomizationOsInfoFault and CustomizationSysprepFault nodes.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault
{
   using global::Sysimage.Fault;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class CustomizationFault : UfaFault
   {
         public CustomizationFault(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static CustomizationFault PropertyPath { get { return new CustomizationFault(MirroredType, ""); } }
         private static System.Type MirroredType = typeof(global::Sysimage.Fault.CustomizationFault);
   }
}
