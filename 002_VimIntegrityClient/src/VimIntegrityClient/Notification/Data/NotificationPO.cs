/*
 * Grid row object for a server notification, built on the patch row type PatchPO so that
 * notifications can be shown in the same kind of grid as patches. The constructor passes the
 * notification to PatchPO with Unknown compliance status and no extension baseline. It then maps
 * the notification's Severity string to a display label, an icon and a NotificationType, which
 * stay fixed for the life of the object.
 */
using System;
using System.Drawing;
using Integrity;
using EvteTo.Presentation.GridViewEx.Data;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Patches.Data;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.Notification.Data
{
   public class NotificationPO : PatchPO
   {
      private readonly NotificationInfo mNotificationInfo;
      private TextWithImage mNotificationTypeString;

      private NotificationType mNotificationType;

      public NotificationInfo NotificationInfo
      {
         get { return mNotificationInfo; }
      }

      public TextWithImage NotificationTypeString
      {
         get { return mNotificationTypeString; }
      }

      public NotificationType NotificationType
      {
         get { return mNotificationType; }
      }

      /// <summary>
      /// True for Warning and Alert, which come from Important and Critical severity; Information
      /// rows are not alarms.
      /// </summary>
      public bool IsAlarm
      {
         get { return (mNotificationType == NotificationType.Warning) || (mNotificationType == NotificationType.Alert); }
      }

      public NotificationPO(NotificationInfo notificationInfo)
         : base(notificationInfo, ComplianceStatusManager.UpdateStatus.Unknown, false)
      {
         mNotificationInfo = notificationInfo;

         SetNotificationType();
      }

      /// <summary>
      /// Critical maps to Alert, Important to Warning, and both Low and Moderate map to
      /// Information. Any other parsed value leaves an empty label, a null image and
      /// mNotificationType at its enum default.
      /// </summary>
      private void SetNotificationType()
      {
         string typeName = String.Empty;
         Image typeImage = null;

         SoftwareUpdateInfo.ImpactLevel impactLevel = EnumUtils.ConvertStringToEnum<SoftwareUpdateInfo.ImpactLevel>(mNotificationInfo.Severity);
         switch (impactLevel)
         {
            case SoftwareUpdateInfo.ImpactLevel.Critical:
               typeName = StringResources.NotificationType_Alert;
               typeImage = ImageResources.alert;
               mNotificationType = NotificationType.Alert;
               break;
            case SoftwareUpdateInfo.ImpactLevel.Important:
               typeName = StringResources.NotificationType_Warning;
               typeImage = ImageResources.warning;
               mNotificationType = NotificationType.Warning;
               break;
            case SoftwareUpdateInfo.ImpactLevel.Low:
            case SoftwareUpdateInfo.ImpactLevel.Moderate:
               typeName = StringResources.NotificationType_Information;
               typeImage = ImageResources.info;
               mNotificationType = NotificationType.Information;
               break;
         }
         mNotificationTypeString = new TextWithImage(typeName, typeImage);
      }
   }
}
