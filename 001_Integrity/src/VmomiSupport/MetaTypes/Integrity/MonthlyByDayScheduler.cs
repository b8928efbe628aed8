/*
 * Extends the monthly schedule paths with an Int32 day path. A root from PropertyPath reaches day,
 * hour and minute, and the inherited getters join each of them to the same path prefix.
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      MonthlyByDayScheduler
       : MonthlyScheduler
{
   public MonthlyByDayScheduler(Type pt, string pp)
       : base(pt, pp)
   {
   }

   protected override Type GetMyType()
   {
      return MirroredType;
   }

   public static MonthlyByDayScheduler PropertyPath
   {
      get
      {
         return new MonthlyByDayScheduler(MirroredType, "");
      }
   }

   public PropertyPath Day
   {
      get
      {
         // Typed Int32, unlike the offset and weekday paths of MonthlyByWeekdayScheduler, which
         // carry nested types of the mirrored Integrity class.
         return new PropertyPath(_Provider, _Path + _Resolver + "day", typeof(Int32));
      }
   }

   private static readonly Type MirroredType = typeof(global::Integrity.MonthlyByDayScheduler);
}
}
