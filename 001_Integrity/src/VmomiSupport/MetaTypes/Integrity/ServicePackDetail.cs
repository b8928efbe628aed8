/*
 * Extends the software update detail paths with an Int32 service pack identifier. One root reaches
 * both the inherited detail fields and spId through the same path prefix.
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      ServicePackDetail
       : SoftwareUpdateDetail
{
   public ServicePackDetail(Type pt, string pp)
       : base(pt, pp)
   {
   }

   protected override Type GetMyType()
   {
      return MirroredType;
   }

   public static ServicePackDetail PropertyPath
   {
      get
      {
         return new ServicePackDetail(MirroredType, "");
      }
   }

   public PropertyPath SpId
   {
      get
      {
         // Built like every other getter here: _Path, then _Resolver, then "spId", as a new object
         // on each read.
         return new PropertyPath(_Provider, _Path + _Resolver + "spId", typeof(Int32));
      }
   }

   private static readonly Type MirroredType = typeof(global::Integrity.ServicePackDetail);
}
}
