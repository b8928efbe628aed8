/*
 * Mirrors Sysimage.Fault.GuestOsIdNotSupportedByProduct as a UfaFault path node with no fields.
 * Each node holds a provider type and a path, and the static root starts with an empty path.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault
{
   using global::Sysimage.Fault;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class GuestOsIdNotSupportedByProduct : UfaFault
   {
         public GuestOsIdNotSupportedByProduct(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static GuestOsIdNotSupportedByProduct PropertyPath { get { return new GuestOsIdNotSupportedByProduct(MirroredType, ""); } }
         private static System.Type MirroredType = typeof(global::Sysimage.Fault.GuestOsIdNotSupportedByProduct);
   }
}
