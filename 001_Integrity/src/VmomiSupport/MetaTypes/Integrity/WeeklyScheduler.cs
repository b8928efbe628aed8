/*
 * Describes weekly schedule paths: seven Boolean day flags, one for each weekday from Sunday to
 * Saturday, plus hour and minute inherited through DailyScheduler and HourlyScheduler. Each getter
 * appends the resolver and the lowercase day name to the current path and returns a new object.
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      WeeklyScheduler
       : DailyScheduler
{
   public WeeklyScheduler(Type pt, string pp)
       : base(pt, pp)
   {
   }

   protected override Type GetMyType()
   {
      return MirroredType;
   }

   public static WeeklyScheduler PropertyPath
   {
      get
      {
         return new WeeklyScheduler(MirroredType, "");
      }
   }

   public PropertyPath Sunday
   {
      get
      {
         // For a root from PropertyPath the result is "" + _Resolver + "sunday"; under a parent
         // path P it is P + _Resolver + "sunday". The other six day getters differ only in the
         // name.
         return new PropertyPath(_Provider, _Path + _Resolver + "sunday", typeof(Boolean));
      }
   }

   public PropertyPath Monday
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "monday", typeof(Boolean));
      }
   }

   public PropertyPath Tuesday
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "tuesday", typeof(Boolean));
      }
   }

   public PropertyPath Wednesday
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "wednesday", typeof(Boolean));
      }
   }

   public PropertyPath Thursday
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "thursday", typeof(Boolean));
      }
   }

   public PropertyPath Friday
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "friday", typeof(Boolean));
      }
   }

   public PropertyPath Saturday
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "saturday", typeof(Boolean));
      }
   }

   /// <summary>
   /// Each class in the scheduler chain holds its own private MirroredType, and this GetMyType
   /// override returns the weekly one.
   /// </summary>
   private static readonly Type MirroredType = typeof(global::Integrity.WeeklyScheduler);
}
}
