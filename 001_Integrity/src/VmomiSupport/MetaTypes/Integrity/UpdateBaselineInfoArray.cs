/*
 * Addresses update baseline info elements. The indexer reads the item's Key and appends QK of it
 * directly to the path. Length appends the resolver and "length".
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      UpdateBaselineInfoArray
       : PropertyContainer
{
   public UpdateBaselineInfoArray(Type pt, string pp)
       : base(pt, pp)
   {
   }

   public UpdateBaselineInfo this[global::Integrity.UpdateBaselineInfo key]
   {
      get
      {
         // A null key throws NullReferenceException when Key is read.
         return new UpdateBaselineInfo(_Provider, _Path + QK(key.Key));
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
