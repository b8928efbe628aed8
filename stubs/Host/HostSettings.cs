// Stand-in: the host program's settings (server URLs on this machine, user, data files, withheld privileges), read
// from the host's settings file (host.settings.xml).
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Host
{
   public class HostSettings
   {
      /// <summary>URL of the management server the host logs in to.</summary>
      public string ManagementUrl;

      /// <summary>User of the management-server session.</summary>
      public string UserName;

      /// <summary>The management server's inventory data file (full path).</summary>
      public string InventoryFile;

      /// <summary>SOAP URL of the update server (registered in the management server's extension registry).</summary>
      public string UpdateSoapUrl;

      /// <summary>File-upload URL of the update server (registered in the same entry; its port is the one listened on).</summary>
      public string FileUploadUrl;

      /// <summary>The update server's repository data file (full path).</summary>
      public string RepositoryFile;

      /// <summary>Privileges the user is refused; all others are granted.</summary>
      public List<string> WithheldPrivileges = new List<string>();

      /// <summary>The settings file beside the program.</summary>
      public static string DefaultPath
      {
         get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "host.settings.xml"); }
      }

      /// <summary>Reads a settings file; data-file paths are taken relative to the file's folder.</summary>
      public static HostSettings Load(string path)
      {
         XmlDocument doc = new XmlDocument();
         doc.Load(path);
         string folder = Path.GetDirectoryName(Path.GetFullPath(path));
         XmlElement root = doc.DocumentElement;
         XmlElement vc = Element(root, "managementServer");
         XmlElement vum = Element(root, "updateServer");

         HostSettings s = new HostSettings();
         s.ManagementUrl = LocalUrl(vc, "url");
         s.UserName = Attribute(vc, "user");
         s.InventoryFile = Path.Combine(folder, Attribute(vc, "inventory"));
         s.UpdateSoapUrl = LocalUrl(vum, "soapUrl");
         s.FileUploadUrl = LocalUrl(vum, "fileUploadUrl");
         s.RepositoryFile = Path.Combine(folder, Attribute(vum, "repository"));
         XmlElement withheld = root["withheldPrivileges"];
         if (withheld != null)
         {
            foreach (XmlNode n in withheld.ChildNodes)
            {
               if (n is XmlElement && n.Name == "privilege" && n.InnerText.Trim().Length > 0)
               {
                  s.WithheldPrivileges.Add(n.InnerText.Trim());
               }
            }
         }
         return s;
      }

      private static XmlElement Element(XmlElement parent, string name)
      {
         XmlElement e = parent[name];
         if (e == null)
         {
            throw new FormatException("The host settings need a <" + name + "> element.");
         }
         return e;
      }

      private static string Attribute(XmlElement e, string name)
      {
         string value = e.GetAttribute(name);
         if (String.IsNullOrEmpty(value))
         {
            throw new FormatException("The host settings need " + e.Name + "/@" + name + ".");
         }
         return value;
      }

      /// <summary>An absolute http URL on this machine (127.0.0.1 or localhost).</summary>
      private static string LocalUrl(XmlElement e, string name)
      {
         string value = Attribute(e, name);
         Uri uri;
         if (!Uri.TryCreate(value, UriKind.Absolute, out uri) || !uri.IsLoopback)
         {
            throw new FormatException(e.Name + "/@" + name + " must be an absolute URL on this machine (127.0.0.1 or localhost): " + value);
         }
         return value;
      }
   }
}
