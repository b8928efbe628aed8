/*
 * Mirrors Sysimage.Fault.CredentialsRequired as a UfaFault path node with one string field.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault
{
   using global::Sysimage.Fault;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class CredentialsRequired : UfaFault
   {
         public CredentialsRequired(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static CredentialsRequired PropertyPath { get { return new CredentialsRequired(MirroredType, ""); } }
         /// <summary>
         /// Yields the current path plus _Resolver and "platform", typed as string. Each call
         /// creates a new PropertyPath.
         /// </summary>
         public VirtualInfrastructure.PropertyPath Platform { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "platform", typeof(string)); } }
         private static System.Type MirroredType = typeof(global::Sysimage.Fault.CredentialsRequired);
   }
}
