/*
 * Addresses the elements of a notification list. The indexer appends QK of the item's Key straight
 * to the path, with no _Resolver between them. Length appends the resolver and "length".
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      NotificationInfoArray
       : PropertyContainer
{
   public NotificationInfoArray(Type pt, string pp)
       : base(pt, pp)
   {
   }

   public NotificationInfo this[global::Integrity.NotificationInfo key]
   {
      get
      {
         // A null key throws NullReferenceException here, because key.Key is read before any path
         // is built.
         return new NotificationInfo(_Provider, _Path + QK(key.Key));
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
