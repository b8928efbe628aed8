/*
 * Defines enumerations for compatibility errors and warnings, hotfix kinds, job states and kinds,
 * and volume layouts. None of the members sets an explicit value, so each enum numbers its members
 * from zero in the order they are declared. Reordering or inserting members therefore changes the
 * integer value of every member after that point.
 */
using VirtualInfrastructure;
using VmomiSupport;

using ItemDescription = System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, int>>;

namespace Sysimage
{
   /// <summary>
   /// Errors are grouped loosely by prefix, such as remote credentials, import source, import
   /// destination, session login and customization, but the numeric order follows declaration
   /// order, not the groups.
   /// </summary>
   public enum CompatibilityError
   {
      REMOTE_UFA_BAD_CREDENTIALS,
      REMOTE_UFA_CREDENTIAL_CONFLICT_ERROR,
      NETWORK_SHARE_CONNECT_FAILED,
      IMPORT_SLAVE_INCOMPATIBLE,
      IMPORT_SOURCE_MANAGED_HOST_NOT_FOUND,
      IMPORT_SOURCE_MANAGED_HOST_BAD_CREDENTIALS,
      IMPORT_SOURCE_MANAGED_HOST_NO_PERMISSION,
      IMPORT_SOURCE_NOT_FOUND,
      IMPORT_SOURCE_POWERED_ON,
      IMPORT_SOURCE_SUSPENDED,
      IMPORT_SOURCE_LIVE_SNAPSHOT,
      IMPORT_SOURCE_REGISTRY_UNREADABLE,
      IMPORT_SOURCE_NO_PERMISSION,
      IMPORT_SOURCE_NOT_RECOGNIZED,
      IMPORT_SOURCE_RAW_DISKS,
      IMPORT_SOURCE_HOST_NOT_CONNECTED,
      IMPORT_SOURCE_VPC_UNDOABLE_DISKS,
      IMPORT_SOURCE_V2I_NO_IMPORT,
      IMPORT_SOURCE_VPC_CONFIG_FILE_PARSE_ERROR,
      IMPORT_SOURCE_VPC_DIFFERENCING_DISKS,
      IMPORT_DEST_MANAGED_HOST_NOT_FOUND,
      IMPORT_DEST_MANAGED_HOST_BAD_CREDENTIALS,
      IMPORT_DEST_MANAGED_HOST_NO_PERMISSION,
      IMPORT_DEST_NOT_RECOGNIZED,
      IMPORT_DEST_ALREADY_EXISTS,
      IMPORT_DEST_NO_PERMISSION,
      IMPORT_DEST_INSUFFICIENT_SPACE,
      IMPORT_DEST_NOT_FOUND,
      IMPORT_DEST_INCOMPATIBLE_DISK_TYPE,
      IMPORT_DEST_DOWN_HW_LEVEL_LINK,
      IMPORT_DEST_UP_HW_LEVEL_LINK,
      IMPORT_DEST_HOST_NOT_FOUND,
      IMPORT_DEST_HOST_NOT_UNIQUE,
      IMPORT_DEST_RESOURCE_POOL_NOT_FOUND,
      IMPORT_DEST_DATASTORE_NOT_FOUND,
      IMPORT_DEST_FOLDER_NOT_FOUND,
      IMPORT_DEST_HOST_MAINTENANCE_MODE,
      IMPORT_DEST_HOST_NOT_CONNECTED,
      IMPORT_64_BIT_NOT_SUPPORTED,
      IMPORT_DEST_NO_FOREIGN_FORMAT_LINK,
      IMPORT_DEST_LINKED_DISK_AND_VOLUME_SELECTION,
      SESSION_MGR_LOGIN_FAILED,
      IMPORT_DEST_VHD_DISK_AND_VOLUME_SELECTION,
      CUSTOMIZATION_SYSPREP_FILES_INCOMPATIBLE,
      IMPORT_DEST_DATASTORE_READONLY_FOR_HOST,
      IMPORT_VISTA_NOT_SUPPORTED,
      IMPORT_INCOMPATIBLE,
      /// <summary>
      /// Sits after the 47 real errors and so equals 47, the count of values before it, as long as
      /// it stays the last member.
      /// </summary>
      TOTAL_COMPATIBILITY_ERROR_VALUES
   };

   /// <summary>
   /// Unlike the errors, this enum has no trailing count member; IMPORT_OK_NO_RECONFIG is 0 and
   /// IMPORT_OK_NO_INSTALL_TOOLS is 4.
   /// </summary>
   public enum CompatibilityWarning
   {
      IMPORT_OK_NO_RECONFIG,
      IMPORT_OK_NO_CUSTOMIZE,
      IMPORT_WARN_NT,
      IMPORT_OK_4GB_LIMIT,
      IMPORT_OK_NO_INSTALL_TOOLS
   };

   public enum HotfixType
   {
      HotfixOrSP,
      PlainFile
   };

   /// <summary>
   /// JOB_INVALID is 0, so a JobState that has never been assigned reads as JOB_INVALID.
   /// </summary>
   public enum JobState
   {
      JOB_INVALID,
      JOB_QUEUED,
      JOB_RUNNING,
      JOB_FAILED,
      JOB_SUCCEEDED,
      JOB_BEING_STOPPED,
      JOB_STOPPED,
      JOB_BEING_EDITED
   };

   public enum JobType
   {
      JOB_TYPE_IMPORT,
      JOB_TYPE_POST_PROCESS
   };

   /// <summary>
   /// BasicVolume is 0 and is the default for an unassigned VolumeType.
   /// </summary>
   public enum VolumeType
   {
      BasicVolume,
      SnapshotVolume,
      SpannedVolume,
      StripedVolume,
      MirroredVolume,
      Raid5Volume
   };
}
