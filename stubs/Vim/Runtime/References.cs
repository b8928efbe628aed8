// Stand-in: making managed object references (type + id) outside a client service, for the in-process
// stand-in servers (the generated proxies have non-public constructors).
using System;

namespace VirtualInfrastructure.Runtime
{
   public static class References
   {
      /// <summary>A reference to the object (type, id) of the server with this uuid, bound to no service.</summary>
      public static ManagedObject New(Type type, string serverUuid, string id)
      {
         ManagedObject mo = (ManagedObject)(Reflector.Instance.Create(type) ?? Activator.CreateInstance(type, true));
         mo.Id = id;
         mo.ServerUuid = serverUuid;
         return mo;
      }

      public static T New<T>(string serverUuid, string id) where T : ManagedObject
      {
         return (T)New(typeof(T), serverUuid, id);
      }
   }
}
