/*
 * Addresses software update info elements. The indexer reads the item's Key and appends QK of it
 * straight to the path. Length appends the resolver and "length" without a value type.
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      SoftwareUpdateInfoArray
       : PropertyContainer
{
   public SoftwareUpdateInfoArray(Type pt, string pp)
       : base(pt, pp)
   {
   }

   public SoftwareUpdateInfo this[global::Integrity.SoftwareUpdateInfo key]
   {
      get
      {
         // A null key throws NullReferenceException before any path is built.
         return new SoftwareUpdateInfo(_Provider, _Path + QK(key.Key));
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
