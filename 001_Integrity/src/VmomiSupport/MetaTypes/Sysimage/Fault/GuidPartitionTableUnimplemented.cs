/*
 * Mirrors Sysimage.Fault.GuidPartitionTableUnimplemented beneath ComConfigError rather than
 * directly beneath UfaFault. A node of this type can therefore be used wherever a ComConfigError
 * node is expected.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault
{
   using global::Sysimage.Fault;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class GuidPartitionTableUnimplemented : ComConfigError
   {
         public GuidPartitionTableUnimplemented(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static GuidPartitionTableUnimplemented PropertyPath { get { return new GuidPartitionTableUnimplemented(MirroredType, ""); } }
         private static System.Type MirroredType = typeof(global::Sysimage.Fault.GuidPartitionTableUnimplemented);
   }
}
