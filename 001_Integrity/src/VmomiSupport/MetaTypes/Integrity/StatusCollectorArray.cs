/*
 * Addresses status collector elements. As in SessionManagerArray, the indexer hands the whole item
 * to QK rather than a Key member. Length appends the resolver and "length".
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      StatusCollectorArray
       : PropertyContainer
{
   public StatusCollectorArray(Type pt, string pp)
       : base(pt, pp)
   {
   }

   public StatusCollector this[global::Integrity.StatusCollector key]
   {
      get
      {
         return new StatusCollector(_Provider, _Path + QK(key));
      }
   }

   public PropertyPath Length
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "length");
      }
   }
}
}
