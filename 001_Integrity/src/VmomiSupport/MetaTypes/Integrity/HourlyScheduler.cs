/*
 * Describes a schedule's minute path and reports its mirrored Integrity type through GetMyType.
 * DailyScheduler and its subclasses override GetMyType with their own types but inherit this
 * Minute getter.
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      HourlyScheduler
       : RecurrentScheduler
{
   public HourlyScheduler(Type pt, string pp)
       : base(pt, pp)
   {
   }

   protected override Type GetMyType()
   {
      return MirroredType;
   }

   public static HourlyScheduler PropertyPath
   {
      get
      {
         return new HourlyScheduler(MirroredType, "");
      }
   }

   public PropertyPath Minute
   {
      get
      {
         // Builds a new object on every read: _Path, then _Resolver, then "minute". Under a root
         // from PropertyPath this gives "" + _Resolver + "minute".
         return new PropertyPath(_Provider, _Path + _Resolver + "minute", typeof(Int32));
      }
   }

   private static readonly Type MirroredType = typeof(global::Integrity.HourlyScheduler);
}
}
