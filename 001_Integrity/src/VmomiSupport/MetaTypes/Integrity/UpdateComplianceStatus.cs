/*
 * Adds no fields to BasicComplianceStatus. It only overrides GetMyType with its mirrored type and
 * offers a root; UpdateComplianceStatusArray and UpdateComplianceStatusReport.DetailStatuses build
 * on it.
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      UpdateComplianceStatus
       : BasicComplianceStatus
{
   public UpdateComplianceStatus(Type pt, string pp)
       : base(pt, pp)
   {
   }

   protected override Type GetMyType()
   {
      return MirroredType;
   }

   public static UpdateComplianceStatus PropertyPath
   {
      get
      {
         return new UpdateComplianceStatus(MirroredType, "");
      }
   }

   private static readonly Type MirroredType = typeof(global::Integrity.UpdateComplianceStatus);
}
}
