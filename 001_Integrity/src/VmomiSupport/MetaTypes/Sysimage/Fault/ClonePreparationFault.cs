/*
 * Mirrors Sysimage.Fault.ClonePreparationFault as a UfaFault path node with no fields. GetMyType
 * returns the mirrored fault type rather than this metadata class.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault
{
   using global::Sysimage.Fault;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class ClonePreparationFault : UfaFault
   {
         public ClonePreparationFault(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static ClonePreparationFault PropertyPath { get { return new ClonePreparationFault(MirroredType, ""); } }
         private static System.Type MirroredType = typeof(global::Sysimage.Fault.ClonePreparationFault);
   }
}
