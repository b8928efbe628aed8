/*
 * Extends the baseline info paths with an Int32 update count under "numberOfUpdates".
 * UpdateBaselineInfoArray returns this wrapper for its elements.
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      UpdateBaselineInfo
       : BaselineInfo
{
   public UpdateBaselineInfo(Type pt, string pp)
       : base(pt, pp)
   {
   }

   protected override Type GetMyType()
   {
      return MirroredType;
   }

   public static UpdateBaselineInfo PropertyPath
   {
      get
      {
         return new UpdateBaselineInfo(MirroredType, "");
      }
   }

   public PropertyPath NumberOfUpdates
   {
      get
      {
         // A new object on each read, built from _Path, _Resolver and the wire name.
         return new PropertyPath(_Provider, _Path + _Resolver + "numberOfUpdates", typeof(Int32));
      }
   }

   private static readonly Type MirroredType = typeof(global::Integrity.UpdateBaselineInfo);
}
}
