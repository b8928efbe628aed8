/*
 * Mirrors Sysimage.Fault.ComConfigError as a UfaFault path node. GuidPartitionTableUnimplemented
 * derives from it, so whatever this node offers is inherited there.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault
{
   using global::Sysimage.Fault;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class ComConfigError : UfaFault
   {
         public ComConfigError(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static ComConfigError PropertyPath { get { return new ComConfigError(MirroredType, ""); } }
         private static System.Type MirroredType = typeof(global::Sysimage.Fault.ComConfigError);
   }
}
