/*
 * Mirrors Sysimage.Fault.CustomizationSysprepFault beneath CustomizationFault and adds two string
 * fields to the path node.
 */
namespace VmomiSupport.MetaTypes.Sysimage.Fault
{
   using global::Sysimage.Fault;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class CustomizationSysprepFault : CustomizationFault
   {
         public CustomizationSysprepFault(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static CustomizationSysprepFault PropertyPath { get { return new CustomizationSysprepFault(MirroredType, ""); } }
         /// <summary>
         /// Adds the segment "fieldName" after _Resolver, typed as string.
         /// </summary>
         public VirtualInfrastructure.PropertyPath FieldName { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "fieldName", typeof(string)); } }
         /// <summary>
         /// The trailing underscore appears only in the C# member name; the path segment itself is
         /// "message".
         /// </summary>
         public VirtualInfrastructure.PropertyPath Message_ { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "message", typeof(string)); } }
         private static System.Type MirroredType = typeof(global::Sysimage.Fault.CustomizationSysprepFault);
   }
}
