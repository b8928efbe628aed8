/*
 * Base login data shared by the certificate, service and session credential types, holding a host,
 * an optional port, a username and a password, each a plain get/set over a protected field.
 */
using System;
using VirtualInfrastructure;
namespace Sysimage {
   [Serializable]
   [VmodlVersionAttribute("sysimage.version.version1")]
   public class LoginCredentials : Vmomi.DynamicData {
      
      protected string mHost = "";
      /// <summary>
      /// Port is the only nullable field and stays null until set, while host, username and
      /// password start as empty strings.
      /// </summary>
      protected Nullable<int> mPort;
      protected string mUsername = "";
      protected string mPassword = "";
      
      public static LoginCredentials NewInstance() {
         return (LoginCredentials)DataObject.New(typeof(LoginCredentials));
      }
      
      [FilteredAsAttribute("host")]
      public string Host {
         get { return mHost; }
         set { mHost = value; }
      }
      
      [OptionalAttribute]
      [FilteredAsAttribute("port")]
      public int? Port {
         get { return mPort; }
         set { mPort = value; }
      }
      
      [FilteredAsAttribute("username")]
      public string Username {
         get { return mUsername; }
         set { mUsername = value; }
      }
      
      [FilteredAsAttribute("password")]
      public string Password {
         get { return mPassword; }
         set { mPassword = value; }
      }
   }
}
