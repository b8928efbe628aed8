/*
 * Extends the baseline spec paths with an "updates" path. Its BaselineSoftwareUpdates wrapper type
 * lets callers continue below that field instead of stopping at a plain PropertyPath.
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      UpdateBaselineSpec
       : BaselineSpec
{
   public UpdateBaselineSpec(Type pt, string pp)
       : base(pt, pp)
   {
   }

   protected override Type GetMyType()
   {
      return MirroredType;
   }

   public static UpdateBaselineSpec PropertyPath
   {
      get
      {
         return new UpdateBaselineSpec(MirroredType, "");
      }
   }

   public BaselineSoftwareUpdates Updates
   {
      get
      {
         // BaselineSoftwareUpdates has no namespace prefix, so it resolves in this namespace or in
         // one imported above.
         return new BaselineSoftwareUpdates(_Provider, _Path + _Resolver + "updates");
      }
   }

   private static readonly Type MirroredType = typeof(global::Integrity.UpdateBaselineSpec);
}
}
