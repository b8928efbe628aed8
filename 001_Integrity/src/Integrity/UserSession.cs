/*
 * Holds one user session record with a string key, a user name and an optional locale, and
 * implements Identifiable as well as deriving from DynamicData.
 */
using System;

namespace Integrity
{
   [System.Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class UserSession : Vmomi.DynamicData, VirtualInfrastructure.Identifiable
   {
      /// <summary>
      /// Key and UserName are required and start empty; Locale is optional and starts null, so
      /// readers of Locale need a null check.
      /// </summary>
      protected string    mKey = "";
      protected string    mUserName = "";
      protected string    mLocale;
      
      public static UserSession 
         NewInstance()
      {
         // The cast throws InvalidCastException if New returns an object that is not a
         // UserSession.
         return (UserSession) New(typeof(UserSession));
      }
      
      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("key")]
      public string 
         Key
      {
         get
         {
            return mKey;            
         }

         set
         {
            // Any string, including null or a key already used by another session, is stored
            // unchecked.
            mKey = value;            
         }
      }

      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("userName")]
      public string 
         UserName
      {
         get
         {
            return mUserName;            
         }

         set
         {
            mUserName = value;            
         }
      }

      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("locale")]
      [VirtualInfrastructure.OptionalAttribute]
      public string 
         Locale
      {
         get
         {
            return mLocale;            
         }

         set
         {
            mLocale = value;            
         }
      }

   }
}
