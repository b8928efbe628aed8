// Stand-in: how the stand-in runtime reaches an in-process stand-in server (no network, no SOAP).
// A server registers itself under its URL; Service.EstablishConnection finds it there.
using System;
using System.Collections.Generic;

namespace VmomiSupport
{
   public abstract class StandInServer
   {
      private static readonly Dictionary<string, StandInServer> sServers = new Dictionary<string, StandInServer>(StringComparer.OrdinalIgnoreCase);

      /// <summary>Registers a server under the URL that clients connect to (scheme, host, port and path).</summary>
      public static void Register(Uri url, StandInServer server)
      {
         lock (sServers) { sServers[Key(url)] = server; }
      }

      public static void Unregister(Uri url)
      {
         lock (sServers) { sServers.Remove(Key(url)); }
      }

      /// <summary>The server registered for the URL, or null.</summary>
      public static StandInServer Find(Uri url)
      {
         lock (sServers) { StandInServer s; return sServers.TryGetValue(Key(url), out s) ? s : null; }
      }

      private static string Key(Uri url) { return url.GetLeftPart(UriPartial.Path).TrimEnd('/'); }

      /// <summary>The uuid that every managed object of this server carries.</summary>
      public abstract string ServerUuid { get; }

      /// <summary>Type (CLR full name, e.g. "Integrity.VcIntegrity") and id of the root object of the server.</summary>
      public abstract string RootType { get; }
      public abstract string RootId { get; }

      /// <summary>Runs a method on the server object (type, id) named by its SOAP wire name; returns the result
      /// or throws the fault. Arguments and results are the runtime's own objects (data objects, arrays,
      /// managed objects carrying type and id).</summary>
      public abstract object Invoke(string moType, string moId, string wireMethod, object[] args);

      /// <summary>Reads a property of a server object by its wire path ("baseline", "info.state").</summary>
      public abstract object GetProperty(string moType, string moId, string path);

      /// <summary>Raised after a server-side change of a property of an object, so that property
      /// collector filters on it report an update.</summary>
      public event Action<string, string, string> PropertyChanged; // moType, moId, property

      protected void OnPropertyChanged(string moType, string moId, string property)
      {
         Action<string, string, string> h = PropertyChanged;
         if (h != null) h(moType, moId, property);
      }
   }
}
