/*
 * Mirrors Sysimage.Fault.Vstor2NotRunning as a UfaFault path node with no fields. Only the root
 * PropertyPath and GetMyType are defined.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault
{
   using global::Sysimage.Fault;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class Vstor2NotRunning : UfaFault
   {
         public Vstor2NotRunning(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static Vstor2NotRunning PropertyPath { get { return new Vstor2NotRunning(MirroredType, ""); } }
         private static System.Type MirroredType = typeof(global::Sysimage.Fault.Vstor2NotRunning);
   }
}
