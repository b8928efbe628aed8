/*
 * Paths for a notification record that extends SoftwareUpdateInfo. A root from PropertyPath
 * reaches every update-info field, plus the notification text and its HTML flag.
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      NotificationInfo
       : SoftwareUpdateInfo
{
   public NotificationInfo(Type pt, string pp)
       : base(pt, pp)
   {
   }

   protected override Type GetMyType()
   {
      return MirroredType;
   }

   public static NotificationInfo PropertyPath
   {
      get
      {
         return new NotificationInfo(MirroredType, "");
      }
   }

   public PropertyPath NotificationContent
   {
      get
      {
         // The content is a String path. IsHTML below is a separate Boolean path, so reading both
         // takes two path objects built from the same prefix.
         return new PropertyPath(_Provider, _Path + _Resolver + "notificationContent", typeof(String));
      }
   }

   public PropertyPath IsHTML
   {
      get
      {
         return new PropertyPath(_Provider, _Path + _Resolver + "isHTML", typeof(Boolean));
      }
   }

   private static readonly Type MirroredType = typeof(global::Integrity.NotificationInfo);
}
}
