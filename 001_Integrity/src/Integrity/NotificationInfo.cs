/*
 * Extends the software update summary record with a block of notification text and a bool stored
 * next to it. Because it derives from SoftwareUpdateInfo, a NotificationInfo can be stored
 * anywhere a SoftwareUpdateInfo is expected, such as SoftwareUpdate.Info, and keeps every
 * inherited field.
 */
using System;

namespace Integrity
{
   [System.Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class NotificationInfo : SoftwareUpdateInfo
   {
      /// <summary>
      /// Marked optional, so it starts null and may stay null; nothing here checks it against
      /// mIsHTML, which starts false.
      /// </summary>
      protected string    mNotificationContent;
      protected bool      mIsHTML;
      
      /// <summary>
      /// Declared with new to hide SoftwareUpdateInfo.NewInstance, so a call through this class
      /// returns the subclass type; the cast assumes New returns an object of the requested type.
      /// </summary>
      public static new NotificationInfo 
         NewInstance()
      {
         return (NotificationInfo) New(typeof(NotificationInfo));
      }
      
      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("notificationContent")]
      [VirtualInfrastructure.OptionalAttribute]
      public string 
         NotificationContent
      {
         get
         {
            return mNotificationContent;            
         }

         set
         {
            mNotificationContent = value;            
         }
      }

      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("isHTML")]
      public bool 
         IsHTML
      {
         get
         {
            return mIsHTML;            
         }

         set
         {
            mIsHTML = value;            
         }
      }

   }
}
