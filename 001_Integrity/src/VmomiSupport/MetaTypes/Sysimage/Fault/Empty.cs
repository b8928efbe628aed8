/*
 * Mirrors Sysimage.Fault.Empty as a UfaFault path node with no fields. The root PropertyPath
 * starts from an empty path string.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault
{
   using global::Sysimage.Fault;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class Empty : UfaFault
   {
         public Empty(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static Empty PropertyPath { get { return new Empty(MirroredType, ""); } }
         private static System.Type MirroredType = typeof(global::Sysimage.Fault.Empty);
   }
}
