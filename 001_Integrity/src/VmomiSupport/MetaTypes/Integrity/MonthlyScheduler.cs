/*
 * Adds no field of its own. It only reports its mirrored type and offers a root, so its paths are
 * the hour and minute paths inherited from DailyScheduler and HourlyScheduler.
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      MonthlyScheduler
       : DailyScheduler
{
   public MonthlyScheduler(Type pt, string pp)
       : base(pt, pp)
   {
   }

   protected override Type GetMyType()
   {
      return MirroredType;
   }

   public static MonthlyScheduler PropertyPath
   {
      get
      {
         return new MonthlyScheduler(MirroredType, "");
      }
   }

   private static readonly Type MirroredType = typeof(global::Integrity.MonthlyScheduler);
}
}
