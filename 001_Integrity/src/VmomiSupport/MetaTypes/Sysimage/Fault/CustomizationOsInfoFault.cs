/*
 * Mirrors Sysimage.Fault.CustomizationOsInfoFault beneath CustomizationFault. It adds no fields
 * and overrides GetMyType so that the node reports the more specific mirrored type.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault
{
   using global::Sysimage.Fault;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class CustomizationOsInfoFault : CustomizationFault
   {
         public CustomizationOsInfoFault(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static CustomizationOsInfoFault PropertyPath { get { return new CustomizationOsInfoFault(MirroredType, ""); } }
         private static System.Type MirroredType = typeof(global::Sysimage.Fault.CustomizationOsInfoFault);
   }
}
