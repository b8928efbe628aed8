/*
 * Mirrors Sysimage.Fault.Cancel as a UfaFault path node. PropertyPath gives the root node with an
 * empty path, and GetMyType reports the mirrored type.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault
{
   using global::Sysimage.Fault;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class Cancel : UfaFault
   {
         public Cancel(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static Cancel PropertyPath { get { return new Cancel(MirroredType, ""); } }
         private static System.Type MirroredType = typeof(global::Sysimage.Fault.Cancel);
   }
}
