/*
 * Mirrors Sysimage.Fault.CannotCreateVmSpecParser as a UfaFault path node with no fields of its
 * own. The static PropertyPath creates a root node whose path is empty.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault
{
   using global::Sysimage.Fault;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class CannotCreateVmSpecParser : UfaFault
   {
         public CannotCreateVmSpecParser(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static CannotCreateVmSpecParser PropertyPath { get { return new CannotCreateVmSpecParser(MirroredType, ""); } }
         private static System.Type MirroredType = typeof(global::Sysimage.Fault.CannotCreateVmSpecParser);
   }
}
