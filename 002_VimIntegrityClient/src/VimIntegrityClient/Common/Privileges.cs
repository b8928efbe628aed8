/*
 * Gathers the privilege identifiers the client checks, as static fields in nested classes that
 * mirror the dotted privilege names. Update-server privileges sit under VcIntegrity, split into
 * General, Updates, Baseline and FileUpload. The two scheduled-task privileges sit under
 * ScheduledTask. Each PrivilegeId repeats its group name twice and then gives the full dotted
 * name.
 */
using EvteTo.VIClient.Plugins2;

namespace VimIntegrityClient.Common {
   /// <summary>
   /// Internal, so these identifiers are reachable only inside this assembly. The nested classes
   /// hold no instance state; callers read fields such as Privileges.VcIntegrity.Updates.Scan.
   /// </summary>
   internal class Privileges
   {
      public class VcIntegrity
      {
         #region General
         public class General
         {
            public static PrivilegeId Configure =
                    new PrivilegeId("VcIntegrity", "VcIntegrity", "VcIntegrity.General.Configure");

         }
         #endregion General

         #region Updates
         public class Updates
         {
            public static PrivilegeId Scan =
                    new PrivilegeId("VcIntegrity", "VcIntegrity", "VcIntegrity.Updates.Scan");

            public static PrivilegeId Stage =
                    new PrivilegeId("VcIntegrity", "VcIntegrity", "VcIntegrity.Updates.Stage");

            public static PrivilegeId Remediate =
                    new PrivilegeId("VcIntegrity", "VcIntegrity", "VcIntegrity.Updates.Remediate");

            public static PrivilegeId ViewStatus =
                    new PrivilegeId("VcIntegrity", "VcIntegrity", "VcIntegrity.Updates.ViewStatus");
         }
         #endregion Updates

         #region Baseline
         public class Baseline
         {
            public static PrivilegeId ManageBaselines =
                    new PrivilegeId("VcIntegrity", "VcIntegrity", "VcIntegrity.Baseline.ManageBaselines");

            public static PrivilegeId AssignBaselines =
                    new PrivilegeId("VcIntegrity", "VcIntegrity", "VcIntegrity.Baseline.AssignBaselines");
         }
         #endregion Baseline

         #region FileUpload
         public class FileUpload
         {
            public static PrivilegeId ImportFile =
                    new PrivilegeId("VcIntegrity", "VcIntegrity", "VcIntegrity.FileUpload.ImportFile");
         }
         #endregion FileUpload
      }

      #region ScheduledTask
      public class ScheduledTask
      {
         public static PrivilegeId Create =
             new PrivilegeId("ScheduledTask", "ScheduledTask", "ScheduledTask.Create");

         public static PrivilegeId Edit =
            new PrivilegeId("ScheduledTask", "ScheduledTask", "ScheduledTask.Edit");
      }
      #endregion ScheduledTask
   }
}
