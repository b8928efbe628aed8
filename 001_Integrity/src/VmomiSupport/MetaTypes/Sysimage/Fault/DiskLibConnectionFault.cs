/*
 * Mirrors Sysimage.Fault.DiskLibConnectionFault as a UfaFault path node carrying one string field.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault
{
   using global::Sysimage.Fault;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class DiskLibConnectionFault : UfaFault
   {
         public DiskLibConnectionFault(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static DiskLibConnectionFault PropertyPath { get { return new DiskLibConnectionFault(MirroredType, ""); } }
         /// <summary>
         /// Builds the path segment "faultMsg" after _Resolver. The member name FaultMsg matches
         /// that segment apart from the case of the first letter.
         /// </summary>
         public VirtualInfrastructure.PropertyPath FaultMsg { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "faultMsg", typeof(string)); } }
         private static System.Type MirroredType = typeof(global::Sysimage.Fault.DiskLibConnectionFault);
   }
}
