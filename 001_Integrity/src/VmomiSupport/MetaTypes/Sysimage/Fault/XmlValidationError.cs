/*
 * Mirrors Sysimage.Fault.XmlValidationError as a UfaFault path node with a single string field.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault
{
   using global::Sysimage.Fault;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class XmlValidationError : UfaFault
   {
         public XmlValidationError(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static XmlValidationError PropertyPath { get { return new XmlValidationError(MirroredType, ""); } }
         /// <summary>
         /// Appends _Resolver and "reason" to the current path, typed as string.
         /// </summary>
         public VirtualInfrastructure.PropertyPath Reason { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "reason", typeof(string)); } }
         private static System.Type MirroredType = typeof(global::Sysimage.Fault.XmlValidationError);
   }
}
