/*
 * Mirrors Sysimage.Fault.VpcDiskInvalidOrDifferencing as a UfaFault path node with one string
 * field.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault
{
   using global::Sysimage.Fault;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class VpcDiskInvalidOrDifferencing : UfaFault
   {
         public VpcDiskInvalidOrDifferencing(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static VpcDiskInvalidOrDifferencing PropertyPath { get { return new VpcDiskInvalidOrDifferencing(MirroredType, ""); } }
         /// <summary>
         /// Appends _Resolver and "vhdPath" to the current path and tags the leaf as a string; each
         /// access returns a new PropertyPath.
         /// </summary>
         public VirtualInfrastructure.PropertyPath VhdPath { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vhdPath", typeof(string)); } }
         private static System.Type MirroredType = typeof(global::Sysimage.Fault.VpcDiskInvalidOrDifferencing);
   }
}
