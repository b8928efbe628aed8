/*
 * Mirrors Sysimage.Fault.DeviceAccessDenied as a UfaFault path node with no fields. PropertyPath
 * returns a new root node with an empty path on every access.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault
{
   using global::Sysimage.Fault;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class DeviceAccessDenied : UfaFault
   {
         public DeviceAccessDenied(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static DeviceAccessDenied PropertyPath { get { return new DeviceAccessDenied(MirroredType, ""); } }
         private static System.Type MirroredType = typeof(global::Sysimage.Fault.DeviceAccessDenied);
   }
}
