/*
 * Mirrors Sysimage.Fault.VmountFault as a UfaFault path node with one text field and one numeric
 * field.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault
{
   using global::Sysimage.Fault;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class VmountFault : UfaFault
   {
         public VmountFault(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static VmountFault PropertyPath { get { return new VmountFault(MirroredType, ""); } }
         /// <summary>
         /// Adds "description" after _Resolver, typed as string.
         /// </summary>
         public VirtualInfrastructure.PropertyPath Description { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "description", typeof(string)); } }
         /// <summary>
         /// Unlike the other leaves in these fault nodes, this one passes System.Int32 as its leaf
         /// type instead of string.
         /// </summary>
         public VirtualInfrastructure.PropertyPath ErrorCode { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "errorCode", typeof(System.Int32)); } }
         private static System.Type MirroredType = typeof(global::Sysimage.Fault.VmountFault);
   }
}
