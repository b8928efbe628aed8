/*
 * Extends LoginCredentials with an extension id, a signed credentials string and an optional
 * locale, giving a second credential form alongside the certificate-based one.
 */
using System;
using VirtualInfrastructure;
namespace Sysimage {
   [Serializable]
   [VmodlVersionAttribute("sysimage.version.version1")]
   public class ServiceCredentials : LoginCredentials {
      
      /// <summary>
      /// The extension id and signed credentials start as empty strings rather than null; only the
      /// optional locale starts as null.
      /// </summary>
      protected string mExtensionId = "";
      protected string mSignedCredentials = "";
      protected string mLocale;
      
      public static ServiceCredentials NewInstance() {
         return (ServiceCredentials)DataObject.New(typeof(ServiceCredentials));
      }
      
      [FilteredAsAttribute("extensionId")]
      public string ExtensionId {
         get { return mExtensionId; }
         set { mExtensionId = value; }
      }
      
      [FilteredAsAttribute("signedCredentials")]
      public string SignedCredentials {
         get { return mSignedCredentials; }
         set { mSignedCredentials = value; }
      }
      
      [OptionalAttribute]
      [FilteredAsAttribute("locale")]
      public string Locale {
         get { return mLocale; }
         set { mLocale = value; }
      }
   }
}
