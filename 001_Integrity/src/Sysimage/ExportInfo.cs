/*
 * Carries an export's name, with an optional username and password, as a DynamicData object
 * created through NewInstance or the public constructor.
 */
using System;
using VirtualInfrastructure;
namespace Sysimage {
   [Serializable]
   [VmodlVersionAttribute("sysimage.version.version1")]
   public class ExportInfo : Vmomi.DynamicData {
      
      /// <summary>
      /// Name starts as an empty string, while the optional username and password stay null until
      /// set.
      /// </summary>
      protected string mName = "";
      protected string mUsername;
      protected string mPassword;
      
      public static ExportInfo NewInstance() {
         return (ExportInfo)DataObject.New(typeof(ExportInfo));
      }
      
      public ExportInfo() {
      }
      
      [FilteredAsAttribute("name")]
      public string Name {
         get { return mName; }
         set { mName = value; }
      }
      
      [OptionalAttribute]
      [FilteredAsAttribute("username")]
      public string Username {
         get { return mUsername; }
         set { mUsername = value; }
      }
      
      [OptionalAttribute]
      [FilteredAsAttribute("password")]
      public string Password {
         get { return mPassword; }
         set { mPassword = value; }
      }
   }
}
