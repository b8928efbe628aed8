/*
 * Addresses compliance status elements. The indexer reads the item's Key and appends QK of it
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
   class      UpdateComplianceStatusArray
       : PropertyContainer
{
   public UpdateComplianceStatusArray(Type pt, string pp)
       : base(pt, pp)
   {
   }

   public UpdateComplianceStatus this[global::Integrity.UpdateComplianceStatus key]
   {
      get
      {
         // A null key throws NullReferenceException before the path is built.
         return new UpdateComplianceStatus(_Provider, _Path + QK(key.Key));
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
