/*
 * Adds no fields to VcIntegrityOption. It reports its own mirrored type and offers a root, so its
 * only paths are the inherited reason and targetVm.
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      VcIntegrityStageOption
       : VcIntegrityOption
{
   public VcIntegrityStageOption(Type pt, string pp)
       : base(pt, pp)
   {
   }

   protected override Type GetMyType()
   {
      return MirroredType;
   }

   public static VcIntegrityStageOption PropertyPath
   {
      get
      {
         return new VcIntegrityStageOption(MirroredType, "");
      }
   }

   private static readonly Type MirroredType = typeof(global::Integrity.VcIntegrityStageOption);
}
}
