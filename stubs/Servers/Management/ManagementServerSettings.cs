// Stand-in: the settings the management-server stand-in is started with (from the host's settings file).
using System;
using System.Collections.Generic;

namespace StandInServers.Management
{
   public class ManagementServerSettings
   {
      /// <summary>The URL clients connect to (the host's settings name it; 127.0.0.1 or localhost).</summary>
      public Uri Url;

      /// <summary>The uuid every managed object of the server carries.</summary>
      public string ServerUuid;

      /// <summary>The user of the session the server hands out.</summary>
      public string UserName;

      /// <summary>The inventory data file (stubs/Host/Data/inventory.xml).</summary>
      public string DataFile;

      /// <summary>The SOAP URL of the update server, registered for extension com.evteto.vcIntegrity.</summary>
      public string ExtensionSoapUrl;

      /// <summary>The file-upload URL of the update server, registered for the same extension.</summary>
      public string ExtensionFileUploadUrl;

      /// <summary>Privileges the user does not have (all others are granted).</summary>
      public IList<string> WithheldPrivileges = new List<string>();
   }
}
