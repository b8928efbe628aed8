/*
 * Addresses user session elements. The indexer reads the item's Key and appends QK of it directly
 * to the path. Length appends the resolver and "length".
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      UserSessionArray
       : PropertyContainer
{
   public UserSessionArray(Type pt, string pp)
       : base(pt, pp)
   {
   }

   public UserSession this[global::Integrity.UserSession key]
   {
      get
      {
         return new UserSession(_Provider, _Path + QK(key.Key));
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
