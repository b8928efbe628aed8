/*
 * Base option paths shared by the remediate, scan and stage option classes. There are two: a
 * String reason and a nullable Boolean targetVm, each built from the current path, the resolver
 * and the field name.
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      VcIntegrityOption
       : DynamicData
{
   public VcIntegrityOption(Type pt, string pp)
       : base(pt, pp)
   {
   }

   protected override Type GetMyType()
   {
      return MirroredType;
   }

   public static VcIntegrityOption PropertyPath
   {
      get
      {
         return new VcIntegrityOption(MirroredType, "");
      }
   }

   public PropertyPath Reason
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "reason", typeof(String));
      }
   }

   public PropertyPath TargetVm
   {
      get
      {
         // Nullable<Boolean>, unlike the plain Boolean flags in SoftwareUpdateURL.
         return new PropertyPath(_Provider, _Path + _Resolver + "targetVm", typeof(Nullable<Boolean>));
      }
   }

   private static readonly Type MirroredType = typeof(global::Integrity.VcIntegrityOption);
}
}
