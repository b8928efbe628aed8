/*
 * Mirrors Sysimage.Fault.CannotFindSystemVolume as a UfaFault path node with no fields.
 * MirroredType is declared after the members that read it, which works because its static
 * initializer runs before the field is first used.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault
{
   using global::Sysimage.Fault;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class CannotFindSystemVolume : UfaFault
   {
         public CannotFindSystemVolume(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static CannotFindSystemVolume PropertyPath { get { return new CannotFindSystemVolume(MirroredType, ""); } }
         private static System.Type MirroredType = typeof(global::Sysimage.Fault.CannotFindSystemVolume);
   }
}
