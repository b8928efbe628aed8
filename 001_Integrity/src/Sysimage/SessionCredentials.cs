/*
 * Extends LoginCredentials with a string key and an optional cookie, and also declares the
 * Identifiable interface.
 */
using System;
using VirtualInfrastructure;
namespace Sysimage {
   [Serializable]
   [VmodlVersionAttribute("sysimage.version.version1")]
   public class SessionCredentials : LoginCredentials, Identifiable {
      
      /// <summary>
      /// Key starts as an empty string, while the cookie stays null until set.
      /// </summary>
      protected string mKey = "";
      protected string mCookie;
      
      public static SessionCredentials NewInstance() {
         return (SessionCredentials)DataObject.New(typeof(SessionCredentials));
      }
      
      [FilteredAsAttribute("key")]
      public string Key {
         get { return mKey; }
         set { mKey = value; }
      }
      
      [OptionalAttribute]
      [FilteredAsAttribute("cookie")]
      public string Cookie {
         get { return mCookie; }
         set { mCookie = value; }
      }
   }
}
