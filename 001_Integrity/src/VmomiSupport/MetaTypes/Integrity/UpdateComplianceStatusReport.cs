/*
 * Describes a compliance report: a nullable scan time and a list of per-item statuses.
 * DetailStatuses returns an UpdateComplianceStatusArray, so callers can go on to index its
 * elements or read its length.
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      UpdateComplianceStatusReport
       : DynamicData
{
   public UpdateComplianceStatusReport(Type pt, string pp)
       : base(pt, pp)
   {
   }

   protected override Type GetMyType()
   {
      return MirroredType;
   }

   public static UpdateComplianceStatusReport PropertyPath
   {
      get
      {
         return new UpdateComplianceStatusReport(MirroredType, "");
      }
   }

   public PropertyPath LastScanTime
   {
      get
      {
         // Nullable<DateTime>, so the path records that the time may be absent.
         return new PropertyPath(_Provider, _Path + _Resolver + "lastScanTime", typeof(Nullable<DateTime>));
      }
   }

   public UpdateComplianceStatusArray DetailStatuses
   {
      get
      {
         return new UpdateComplianceStatusArray(_Provider, _Path + _Resolver + "detailStatuses");
      }
   }

   private static readonly Type MirroredType = typeof(global::Integrity.UpdateComplianceStatusReport);
}
}
