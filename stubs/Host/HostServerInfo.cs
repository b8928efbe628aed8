// Stand-in: the host program's descriptions of a server it is logged in to (ServerInfo) and of a management object
// (ManagedObjectReference), as the plug-in API hands them to the plug-in.
using System;
using EvteTo.VIClient.Plugins2;
using VirtualInfrastructure;

namespace Host
{
   /// <summary>
   /// Holds the host's login data for the plug-in: HostServerInfo keeps the service URL,
   /// service-instance reference and user session it was built with, and HostMoRef copies a managed
   /// object's id, server UUID and type name, equal when all three match.
   /// </summary>
   public class HostServerInfo : ServerInfo
   {
      private readonly string mServiceUrl;
      private readonly ManagedObjectReference mServiceInstance;
      private readonly UserSession mUserSession;

      public HostServerInfo(string serviceUrl, ManagedObjectReference serviceInstance, UserSession userSession)
      {
         mServiceUrl = serviceUrl;
         mServiceInstance = serviceInstance;
         mUserSession = userSession;
      }

      public string ServiceUrl
      {
         get { return mServiceUrl; }
      }

      public ManagedObjectReference ServiceInstance
      {
         get { return mServiceInstance; }
      }

      public UserSession UserSession
      {
         get { return mUserSession; }
      }

      /// <summary>Not raised: the host keeps its one session for its lifetime.</summary>
      public event UserSessionDelegate UserSessionEvent;

      public override string ToString()
      {
         return mServiceUrl;
      }
   }

   public class HostMoRef : ManagedObjectReference
   {
      public HostMoRef(string id, string serverUuid, string wsdlTypeName)
      {
         Id = id;
         ServerUuid = serverUuid;
         WsdlTypeName = wsdlTypeName;
      }

      public string Id { get; private set; }
      public string ServerUuid { get; private set; }
      public string WsdlTypeName { get; private set; }

      public static HostMoRef Of(ManagedObject mo)
      {
         return mo == null ? null : new HostMoRef(mo.Id, mo.ServerUuid, mo.WsdlTypeName);
      }

      public override bool Equals(object obj)
      {
         HostMoRef other = obj as HostMoRef;
         return other != null && other.Id == Id && other.ServerUuid == ServerUuid && other.WsdlTypeName == WsdlTypeName;
      }

      public override int GetHashCode()
      {
         return (Id ?? "").GetHashCode() ^ (ServerUuid ?? "").GetHashCode();
      }

      public override string ToString()
      {
         return WsdlTypeName + ":" + Id;
      }
   }
}
