/*
 * Links an update's info and its detail. Both getters return typed wrappers rather than plain
 * paths, so callers can keep navigating from "info" or "detail" into the fields of
 * SoftwareUpdateInfo and SoftwareUpdateDetail.
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      SoftwareUpdate
       : DynamicData
{
   public SoftwareUpdate(Type pt, string pp)
       : base(pt, pp)
   {
   }

   protected override Type GetMyType()
   {
      return MirroredType;
   }

   public static SoftwareUpdate PropertyPath
   {
      get
      {
         return new SoftwareUpdate(MirroredType, "");
      }
   }

   /// <summary>
   /// The Integrity prefix resolves to the VmomiSupport.MetaTypes.Integrity namespace. It names the
   /// wrapper class here, not the global::Integrity type that GetMyType reports.
   /// </summary>
   public Integrity.SoftwareUpdateInfo Info
   {
      get
      {
         return new Integrity.SoftwareUpdateInfo(_Provider, _Path + _Resolver + "info");
      }
   }

   public Integrity.SoftwareUpdateDetail Detail
   {
      get
      {
         return new Integrity.SoftwareUpdateDetail(_Provider, _Path + _Resolver + "detail");
      }
   }

   private static readonly Type MirroredType = typeof(global::Integrity.SoftwareUpdate);
}
}
