/*
 * Addresses session manager elements. Unlike the keyed lists, the indexer hands the whole item to
 * QK instead of a Key member. Length appends the resolver and "length".
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      SessionManagerArray
       : PropertyContainer
{
   public SessionManagerArray(Type pt, string pp)
       : base(pt, pp)
   {
   }

   public SessionManager this[global::Integrity.SessionManager key]
   {
      get
      {
         return new SessionManager(_Provider, _Path + QK(key));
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
