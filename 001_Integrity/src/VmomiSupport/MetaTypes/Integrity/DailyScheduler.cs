/*
 * Describes the paths of a daily schedule. It inherits the minute path from HourlyScheduler and
 * adds an Int32 hour path, which is built by appending the resolver and "hour" to the current
 * path.
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      DailyScheduler
       : HourlyScheduler
{
   public DailyScheduler(Type pt, string pp)
       : base(pt, pp)
   {
   }

   protected override Type GetMyType()
   {
      return MirroredType;
   }

   /// <summary>
   /// Gives a root with an empty path. Inside this class, new PropertyPath(...) still binds to the
   /// PropertyPath type, because type-name lookup ignores this static property.
   /// </summary>
   public static DailyScheduler PropertyPath
   {
      get
      {
         return new DailyScheduler(MirroredType, "");
      }
   }

   public PropertyPath Hour
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "hour", typeof(Int32));
      }
   }

   private static readonly Type MirroredType = typeof(global::Integrity.DailyScheduler);
}
}
