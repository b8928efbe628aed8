/*
 * Mirrors Sysimage.Fault.VpcConfigFileParseError as a UfaFault path node with one string field.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault
{
   using global::Sysimage.Fault;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class VpcConfigFileParseError : UfaFault
   {
         public VpcConfigFileParseError(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static VpcConfigFileParseError PropertyPath { get { return new VpcConfigFileParseError(MirroredType, ""); } }
         /// <summary>
         /// Appends _Resolver and "vmcPath" to the current path and tags the leaf as a string; each
         /// access builds a new PropertyPath.
         /// </summary>
         public VirtualInfrastructure.PropertyPath VmcPath { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vmcPath", typeof(string)); } }
         private static System.Type MirroredType = typeof(global::Sysimage.Fault.VpcConfigFileParseError);
   }
}
