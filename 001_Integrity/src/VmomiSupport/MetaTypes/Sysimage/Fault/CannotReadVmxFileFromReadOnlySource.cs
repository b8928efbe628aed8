/*
 * Mirrors Sysimage.Fault.CannotReadVmxFileFromReadOnlySource as a path node beneath
 * UnableToDetermineGuestOs. Because of that base, paths built from this node also reach the
 * members inherited from it.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault
{
   using global::Sysimage.Fault;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class CannotReadVmxFileFromReadOnlySource : UnableToDetermineGuestOs
   {
         public CannotReadVmxFileFromReadOnlySource(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static CannotReadVmxFileFromReadOnlySource PropertyPath { get { return new CannotReadVmxFileFromReadOnlySource(MirroredType, ""); } }
         /// <summary>
         /// Appends _Resolver and "readOnlyFileOrDirName" to the current path and tags the leaf as
         /// a string. Each call returns a new PropertyPath.
         /// </summary>
         public VirtualInfrastructure.PropertyPath ReadOnlyFileOrDirName { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "readOnlyFileOrDirName", typeof(string)); } }
         private static System.Type MirroredType = typeof(global::Sysimage.Fault.CannotReadVmxFileFromReadOnlySource);
   }
}
