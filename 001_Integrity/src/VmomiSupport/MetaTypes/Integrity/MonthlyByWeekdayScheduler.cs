/*
 * Describes a monthly schedule chosen by week of month and weekday. Offset and Weekday each append
 * their field name to the current path and tag it with a nested type of the mirrored Integrity
 * class. Hour and minute come from the base classes.
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      MonthlyByWeekdayScheduler
       : MonthlyScheduler
{
   public MonthlyByWeekdayScheduler(Type pt, string pp)
       : base(pt, pp)
   {
   }

   protected override Type GetMyType()
   {
      return MirroredType;
   }

   public static MonthlyByWeekdayScheduler PropertyPath
   {
      get
      {
         return new MonthlyByWeekdayScheduler(MirroredType, "");
      }
   }

   public PropertyPath Offset
   {
      get
      {
         // Tagged with the nested WeekOfMonth type rather than Int32, so the path carries that
         // type instead of a raw number.
         return new PropertyPath(_Provider, _Path + _Resolver + "offset", typeof(global::Integrity.MonthlyByWeekdayScheduler.WeekOfMonth));
      }
   }

   public PropertyPath Weekday
   {
      get
      {
         // This DayOfWeek is the one nested in the global Integrity class, not System.DayOfWeek,
         // even though System is imported.
         return new PropertyPath(_Provider, _Path + _Resolver + "weekday", typeof(global::Integrity.MonthlyByWeekdayScheduler.DayOfWeek));
      }
   }

   private static readonly Type MirroredType = typeof(global::Integrity.MonthlyByWeekdayScheduler);
}
}
