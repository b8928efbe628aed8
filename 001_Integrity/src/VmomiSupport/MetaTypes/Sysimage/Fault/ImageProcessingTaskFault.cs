/*
 * Mirrors Sysimage.Fault.ImageProcessingTaskFault as a UfaFault path node with a single string
 * field.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault
{
   using global::Sysimage.Fault;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class ImageProcessingTaskFault : UfaFault
   {
         public ImageProcessingTaskFault(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static ImageProcessingTaskFault PropertyPath { get { return new ImageProcessingTaskFault(MirroredType, ""); } }
         /// <summary>
         /// XmlValidationError also uses the segment "reason", but the two belong to different node
         /// types and do not clash.
         /// </summary>
         public VirtualInfrastructure.PropertyPath Reason { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "reason", typeof(string)); } }
         private static System.Type MirroredType = typeof(global::Sysimage.Fault.ImageProcessingTaskFault);
   }
}
