/*
 * Holds certificate-based login data as a subclass of LoginCredentials. It adds an extension id, a
 * private key file, a certificate file, a thumbprint and an optional locale to the inherited host,
 * port, username and password. Instances come from NewInstance, and every property is a plain
 * get/set over a protected field.
 */
using System;
using VirtualInfrastructure;
namespace Sysimage {
   [Serializable]
   [VmodlVersionAttribute("sysimage.version.version1")]
   public class CertificateCredentials : LoginCredentials {
      
      /// <summary>
      /// The four required strings start as empty strings, so they read as non-null before they are
      /// set; only mLocale, which is marked optional, starts as null.
      /// </summary>
      protected string mExtensionId = "";
      protected string mPrivateKeyFile = "";
      protected string mCertificateFile = "";
      protected string mThumbprint = "";
      protected string mLocale;
      
      public static CertificateCredentials NewInstance() {
         return (CertificateCredentials)DataObject.New(typeof(CertificateCredentials));
      }
      
      [FilteredAsAttribute("extensionId")]
      public string ExtensionId {
         get { return mExtensionId; }
         set { mExtensionId = value; }
      }
      
      [FilteredAsAttribute("privateKeyFile")]
      public string PrivateKeyFile {
         get { return mPrivateKeyFile; }
         set { mPrivateKeyFile = value; }
      }
      
      [FilteredAsAttribute("certificateFile")]
      public string CertificateFile {
         get { return mCertificateFile; }
         set { mCertificateFile = value; }
      }
      
      [FilteredAsAttribute("thumbprint")]
      public string Thumbprint {
         get { return mThumbprint; }
         set { mThumbprint = value; }
      }
      
      [OptionalAttribute]
      [FilteredAsAttribute("locale")]
      public string Locale {
         get { return mLocale; }
         set { mLocale = value; }
      }
   }
}
