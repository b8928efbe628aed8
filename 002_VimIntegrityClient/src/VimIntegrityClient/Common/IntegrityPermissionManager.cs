/*
 * Answers whether the current user holds a given VcIntegrity or scheduled-task privilege, using
 * the PermissionsManager passed to the constructor. Checks on a specific object test the privilege
 * on that entity, while server-wide checks test it on the root folder of the active VC server.
 * Every query goes through IsPrivilegeGrantedOnEntity. That method resolves the entity against the
 * active VC service, turns it into a managed object reference and asks the PermissionsManager.
 */
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using Vmomi;
using EvteTo.VIClient.Plugins2;

namespace VimIntegrityClient.Common
{
   public class IntegrityPermissionManager
   {
      #region Fields

      // VC permissions manager
      private PermissionsManager mVcPermissionsManager;

      #endregion

      #region Constructors

      public IntegrityPermissionManager(PermissionsManager vcPermissionsManager)
      {
         mVcPermissionsManager = vcPermissionsManager;
      }

      #endregion

      #region Public methods

      public bool IsScanEnabled(ManagedEntity entity)
      {
         bool retVal = this.IsPrivilegeGrantedOnEntity(entity, Privileges.VcIntegrity.Updates.Scan);

         return retVal;
      }

      public bool IsRemediateEnabled(ManagedEntity entity)
      {
         bool retVal = this.IsPrivilegeGrantedOnEntity(entity, Privileges.VcIntegrity.Updates.Remediate);

         return retVal;
      }

      public bool IsStageEnabled(ManagedEntity entity)
      {
         bool retVal = this.IsPrivilegeGrantedOnEntity(entity, Privileges.VcIntegrity.Updates.Stage);

         return retVal;
      }

      public bool IsAssignBaselinesEnabled(ManagedEntity entity)
      {
         bool retVal = this.IsPrivilegeGrantedOnEntity(entity, Privileges.VcIntegrity.Baseline.AssignBaselines);

         return retVal;
      }

      public bool IsManageBaselinesEnabled()
      {
         bool retVal = this.IsPrivilegeGrantedOnEntity(this.RootFolderObject, Privileges.VcIntegrity.Baseline.ManageBaselines);

         return retVal;
      }

      public bool IsConfigurationEnabled()
      {
         bool retVal = this.IsPrivilegeGrantedOnEntity(this.RootFolderObject, Privileges.VcIntegrity.General.Configure);

         return retVal;
      }

      /// <summary>
      /// Import needs both ImportFile and Configure on the root folder; &amp;&amp; short-circuits,
      /// so Configure is only queried when ImportFile is granted.
      /// </summary>
      public bool IsImportFileEnabled()
      {
         bool retVal = this.IsPrivilegeGrantedOnEntity (this.RootFolderObject, Privileges.VcIntegrity.FileUpload.ImportFile)
            && this.IsPrivilegeGrantedOnEntity(this.RootFolderObject, Privileges.VcIntegrity.General.Configure);

          return retVal;
      }

      /// <summary>
      /// Same Configure privilege as IsConfigurationEnabled, but checked on the given entity
      /// instead of the root folder.
      /// </summary>
      public bool IsConfigurationEnabledOnEntity(ManagedEntity entity)
      {
         bool retVal = this.IsPrivilegeGrantedOnEntity(entity, Privileges.VcIntegrity.General.Configure);

         return retVal;
      }
      public bool IsShowComplianceStatusEnabled(ManagedEntity entity)
      {
         bool retVal = this.IsPrivilegeGrantedOnEntity(entity, Privileges.VcIntegrity.Updates.ViewStatus);

         return retVal;
      }

      public bool IsCreateScheduleTaskEnabled()
      {
         bool retVal = this.IsPrivilegeGrantedOnEntity(this.RootFolderObject, Privileges.ScheduledTask.Create);

         return retVal;
      }

      public bool IsEditScheduleTaskEnabled()
      {
         bool retVal = this.IsPrivilegeGrantedOnEntity(this.RootFolderObject, Privileges.ScheduledTask.Edit);

         return retVal;
      }

      #endregion Public methods

      #region Private methods

      /// <summary>
      /// Read from Globals on every access, so it follows whichever VC server is active at call
      /// time.
      /// </summary>
      private Folder RootFolderObject
      {
         get
         {
            Folder retVal = Globals.ActiveVcServer.ServiceInstanceContent.RootFolder;

            return retVal;
         }
      }

      private bool IsPrivilegeGrantedOnEntity(ManagedEntity entity, PrivilegeId privilege)
      {
         // The entity is looked up again through the active VC service before conversion, so the
         // reference handed to the PermissionsManager comes from that service.
         ManagedEntity entityService = (ManagedEntity) ManagedObjectUtils.GetManagedObjectFromService(entity, Globals.ActiveVcServer.VcService);
         ManagedObjectReference mor = ManagedObjectUtils.ToManagedObjectReference(entityService);

         bool retVal = mVcPermissionsManager.IsPrivilegeGrantedOnEntity(mor, privilege);

         return retVal;
      }

      #endregion
   }
}
