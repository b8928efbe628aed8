using System;

namespace VimIntegrityClient
{
   ///<summary>
   /// Various help IDs for the platform are documented here. This will then be linked to 
   /// help keyword export file.
   ///</summary>
   public class HelpIDs
   {
      //*////////////////////////////////////////////////////////////////////////////////+
      // Shared context sensitive Help IDs

      /// <summary>
      /// Section Position
      /// </summary>
      public const string VUM_0001 = "VUM_0001";

      /// <summary>
      /// Section Type
      /// </summary>
      public const string VUM_0002 = "VUM_0002";

      /// <summary>
      /// VUM_Remediate_according_to_a_baseline (Parent Node)
      /// </summary>
      public const string VUM_0003 = "VUM_0003";

      /// <summary>
      /// Exclude version check
      /// </summary>
      public const string VUM_0004 = "VUM_0004";

      /// <summary>
      /// Scanning_file_order_precedence
      /// </summary>
      public const string VUM_0005 = "VUM_0005";

      /// <summary>
      /// Configure_video_and_audio_devices
      /// </summary>
      public const string VUM_0006 = "VUM_0006";

      /// <summary>
      /// Configure_network_and_storage_settings
      /// </summary>
      public const string VUM_0007 = "VUM_0007";

      /// <summary>
      /// Configure_boot_settings (without memory check)
      /// </summary>
      public const string VUM_0008 = "VUM_0008";

      /// <summary>
      /// Upgrade_ESX_host (Upgrade_to_ESX/ESXi_option)
      /// </summary>
      public const string VUM_0009 = "VUM_0009";

      /// <summary>
      /// Convert_ESX_host
      /// </summary>
      public const string VUM_0010 = "VUM_0010";

      /// <summary>
      /// Edit_Baseline
      /// </summary>
      public const string VUM_0048 = "VUM_0048";

      /// <summary>
      /// Change_VM_virtual_hardware_version
      /// </summary>
      public const string VUM_0049 = "VUM_0049";

      /// <summary>
      /// Configure_video_and_audio_devices_when_not_using_utility_software
      /// </summary>
      public const string VUM_0050 = "VUM_0050";

      /// <summary>
      /// Configure_network_and_storage_settings_when_not_using_utility_software
      /// </summary>
      public const string VUM_0051 = "VUM_0051";

      /// <summary>
      /// Configure_VM_BIOS_setting_when_not_using_utility_software
      /// </summary>
      public const string VUM_0052 = "VUM_0052";

      /// <summary>
      /// Replace_combined_ISO
      /// </summary>
      public const string VUM_0053 = "VUM_0053";

      /// <summary>
      /// Select_ISO_to_remediate_with
      /// </summary>
      public const string VUM_0054 = "VUM_0054";

      /// <summary>
      /// Convert_offline_VMs_to_templates
      /// </summary>
      public const string VUM_0055 = "VUM_0055";

      /// <summary>
      /// License_keys_that_have_features_beyond_what_is_installed
      /// </summary>
      public const string VUM_0109 = "VUM_0109";

      /// <summary>
      /// VUM_Attach_baseline_TP
      /// </summary>
      public const string VUM_0066 = "VUM_0066";

      /// <summary>
      /// VUM_Host_Group_Remediation
      /// </summary>
      public const string VUM_0067 = "VUM_0067";

      /// <summary>
      /// VUM_Select_Target
      /// </summary>
      public const string VUM_0068 = "VUM_0068";

      /// <summary>
      /// VUM_Select_Baseline_Group (learn more about fixed baselines)
      /// </summary>
      public const string VUM_0069 = "VUM_0069";

      /// <summary>
      /// VUM_Scheduled_Task_ClusterRemediation_Options
      /// </summary>
      public const string VUM_0070 = "VUM_0070";

      /// <summary>
      /// VUM_Cluster_Remediation_Options
      /// </summary>
      public const string VUM_0071 = "VUM_0071";

      /// <summary>
      /// VUM_DPM_LAC_DisableEnableStatusTP
      /// </summary>
      public const string VUM_0072 = "VUM_0072";

      /// <summary>
      /// VUM_Rememdiate_btn
      /// </summary>
      public const string VUM_0073 = "VUM_0073";

      /// <summary>
      /// VUM_Select_Patches_TP
      /// </summary>
      public const string VUM_0074 = "VUM_0074";

      /// <summary>
      /// VUM_Scanning_and_remediation_completion_compatibility
      /// </summary>
      public const string VUM_0083 = "VUM_0083";

      /// <summary>
      /// VUM_Scanning_of_multiple_EvteTo_versions
      /// </summary>
      public const string VUM_0084 = "VUM_0084";

      /// <summary>
      /// VUM_Skip_tools_upgrade_resume_migration_with_VMotion
      /// </summary>
      public const string VUM_0112 = "VUM_0112";

      /// <summary>
      /// VUM_Modify_upgrade_options
      /// </summary>
      public const string VUM_0060 = "VUM_0060";

      /// <summary>
      /// VUM_Upgrade_and_Patches
      /// </summary>
      public const string VUM_0063 = "VUM_0063";

      /// <summary>
      /// VUM_Select_Rollback_Version_TP
      /// </summary>
      public const string VUM_0075 = "VUM_0075";

      /// <summary>
      /// VUM_Config_failure_summary
      /// </summary>
      public const string VUM_0076 = "VUM_0076";

      /// <summary>
      /// VUM_Remediate_Distributed_Switches_upgrade_TP
      /// </summary>
      public const string VUM_0079 = "VUM_0079";

      /// <summary>
      /// VUM_Remediate_according_to_a_baseline
      /// </summary>
      /// <remarks>Windows specific</remarks>
      public const string VUM_0056 = "VUM_0056";

      /// <summary>
      /// VUM_Select_Baseline_Group
      /// </summary>
      public const string VUM_0057 = "VUM_0057";  //KEEP IT AND DO NOT REMOVE => IT IS NOT A DUPLICATE.

      /// <summary>
      /// VUM_Host_Group_Remediation_Windows
      /// </summary>
      public const string VUM_0058 = "VUM_0058";

      /// <summary>
      /// VUM_Modify_the_remediation_options_of_baseline__Linux
      /// </summary>
      public const string VUM_0059 = "VUM_0059";

      /// <summary>
      /// VUM_Add_to_Library
      /// </summary>
      /// <remarks>For select locations.</remarks>
      public const string VUM_0080 = "VUM_0080";

      /// <summary>
      /// VUM_Remediate_Now
      /// </summary>
      /// <remarks>Windows only</remarks>
      public const string VUM_0081 = "VUM_0081";

      /// <summary>
      /// VUM_Remediate_Entire_Inventory
      /// </summary>
      /// <remarks>Windows only</remarks>
      public const string VUM_0082 = "VUM_0082";

      /// <summary>
      /// VUM_Notification_Tab
      /// </summary>
      public const string VUM_0086 = "VUM_0086";

      /// <summary>
      /// VUM_Configuration_Tab
      /// </summary>
      public const string VUM_0087 = "VUM_0087";

      /// <summary>
      /// VUM_General_Tab
      /// </summary>
      public const string VUM_0088 = "VUM_0088";

      /// <summary>
      /// PatchRecall_TP
      /// </summary>
      public const string VUM_0089 = "VUM_0089";

      /// <summary>
      /// VUM_Manager_Server_TP
      /// </summary>
      public const string VUM_0090 = "VUM_0090";

      /// <summary>
      /// VUM_Scheduled_Task_Host_Remediation_Options
      /// </summary>
      public const string VUM_0092 = "VUM_0092";

      /// <summary>
      /// VUM_LimitOnHostVersion
      /// </summary>
      public const string VUM_0108 = "VUM_0108";

      /// <summary>
      /// VUM_Modify_cluster_remediation_options
      /// </summary>
      public const string VUM_0093 = "VUM_0093";

      /// <summary>
      /// VUM_Scheduled_Task_Host_Scan_Options
      /// </summary>
      public const string VUM_0094 = "VUM_0094";

      /// <summary>
      /// VUM_Attach_baseline_dialog
      /// </summary>
      public const string VUM_0046 = "VUM_0046";

      /// <summary>
      /// VUM_Detach_baselines_dialog
      /// </summary>
      public const string VUM_0047 = "VUM_0047";

      /// <summary>
      /// VUM_Baseline_Manager
      /// </summary>
      public const string VUM_0064 = "VUM_0064";

      /// <summary>
      /// VUM_Compliance_View
      /// </summary>
      public const string VUM_0065 = "VUM_0065";

      /// <summary>
      /// VUM_Stage_Wizard
      /// </summary>
      public const string VUM_0085 = "VUM_0085";

      /// <summary>
      /// VUM_ESX_recovery_failure
      /// </summary>
      public const string VUM_0099 = "VUM_0099";

      /// <summary>
      /// VUM_VM_hardware_upgrade_failure_TP
      /// </summary>
      public const string VUM_0100 = "VUM_0100";

      /// <summary>
      /// VUM_VM_tool_upgrade_failure_TP
      /// </summary>
      public const string VUM_0101 = "VUM_0101";

      /// <summary>
      /// VUM__Virtual_appliance_upgrade_failure_TP
      /// </summary>
      public const string VUM_0102 = "VUM_0102";

      /// <summary>
      /// VUM_Remediation_failure_summary_TP
      /// </summary>
      public const string VUM_0103 = "VUM_0103";

      /// <summary>
      /// VUM_EsxLockdownModeHeader
      /// </summary>
      public const string VUM_0104 = "VUM_0104";

      /// <summary>
      /// VUM_Orchestrated_Upgrade_Panel
      /// </summary>
      public const string VUM_0105 = "VUM_0105";

      /// <summary>
      /// Disable_lockdown_mode_setting_TP
      /// </summary>
      public const string VUM_0106 = "VUM_0106";

      /// <summary>
      /// VUM_Lockdown_mode
      /// </summary>
      public const string VUM_0011 = "VUM_0011";

      /// <summary>
      /// VUM_Schedule_Remediation_Status_Watchers_TP
      /// </summary>
      public const string VUM_0012 = "VUM_0012";

      /// <summary>
      /// Schedule_Remediation_Status_Watchers_VA_TP
      /// </summary>
      public const string VUM_0013 = "VUM_0013";

      /// <summary>
      /// VUM_Schedule_Remediation_Status_Watchers
      /// </summary>
      public const string VUM_0015 = "VUM_0015";

      /// <summary>
      /// VUM_Virtual_machine_power_settings
      /// </summary>
      public const string VUM_0016 = "VUM_0016";

      /// <summary>
      /// VUM_Temp_Disk_Space_And_PROD_TP
      /// </summary>
      public const string VUM_0116 = "VUM_0116";

      /// <summary>
      /// VUM_View_Patch_Detail_TP
      /// </summary>
      public const string VUM_0017 = "VUM_0017";

      /// <summary>
      /// VUM_Configuration
      /// </summary>
      public const string VUM_0018 = "VUM_0018";

      /// <summary>
      /// VUM_Patch_AND_UPGRADED REPOSITORY
      /// </summary>
      public const string VUM_0019 = "VUM_0019";

      /// <summary>
      /// VUM Update Service
      /// </summary>
      public const string VUM_0020 = "VUM_0020";

      /// <summary>
      /// VUM_Proxy_Setting_TP
      /// </summary>
      public const string VUM_0021 = "VUM_0021";

      /// <summary>
      /// VUM_Shutdown_Options_VA_TP
      /// </summary>
      public const string VUM_0114 = "VUM_0114";

      /// <summary>
      /// VUM_NIC_teaming
      /// </summary>
      public const string VUM_0022 = "VUM_0022";

      /// <summary>
      /// VUM_Graded_View
      /// </summary>
      public const string VUM_0023 = "VUM_0023";

      /// <summary>
      /// VUM_Host_Configuration
      /// </summary>
      public const string VUM_0024 = "VUM_0024";

      /// <summary>
      /// VUM_Snapshot_for_rollback_TP
      /// </summary>
      public const string VUM_0025 = "VUM_0025";

      /// <summary>
      /// VUM_ESX_Server_Scanning
      /// </summary>
      public const string VUM_0026 = "VUM_0026";

      /// <summary>
      /// VUM_Virtual_machine_EvteTo_Tools
      /// </summary>
      public const string VUM_0027 = "VUM_0027";

      /// <summary>
      /// VUM_Upgrade_ESX_hosts
      /// </summary>
      public const string VUM_0028 = "VUM_0028";

      /// <summary>
      /// VUM_Upgrade_Virtual_append
      /// </summary>
      public const string VUM_0115 = "VUM_0115";

      /// <summary>
      /// VUM_Virtual_switch_PORT_GROUP
      /// </summary>
      public const string VUM_0029 = "VUM_0029";

      /// <summary>
      /// VUM_System_requirement_for_upgrade
      /// </summary>
      public const string VUM_0030 = "VUM_0030";

      /// <summary>
      /// VUM_General
      /// </summary>
      public const string VUM_0031 = "VUM_0031";

      /// <summary>
      /// Error: VUM operation failure due to powered on VMS_TP
      /// </summary>
      public const string VUM_0045 = "VUM_0045";

      /// <summary>
      /// vum_generic_join
      /// </summary>
      public const string VUM_0037 = "VUM_0037";

      /// <summary>
      /// VUM_MOD_Baselines_TP
      /// </summary>
      public const string VUM_0038 = "VUM_0038";

      /// <summary>
      /// Cluster_Remediate_according_to_a_baseline
      /// </summary>
      public const string VUM_0039 = "VUM_0039";

      /// <summary>
      /// VUM_Remediate_Now
      /// </summary>
      public const string VUM_0113 = "VUM_0113";

      /// <summary>
      /// VUM_Appliance_Client
      /// </summary>
      public const string VUM_0014 = "VUM_0014";

      /// <summary>
      /// VUM_ESXi_image_to_stage
      /// </summary>
      public const string VUM_0107 = "VUM_0107";

      /// <summary>
      /// VUM_Import_ESXi_Image_Start_Page
      /// </summary>
      public const string VUM_0095 = "VUM_0095";

      /// <summary>
      /// VUM_Import_ESXi_Image_Name_and_File_Page
      /// </summary>
      public const string VUM_0096 = "VUM_0096";

      /// <summary>
      /// vum_import_esxi_image_complete_page
      /// </summary>
      public const string VUM_0097 = "VUM_0097";

      /// <summary>
      /// vum_import_esxi_image_progress_page
      /// </summary>
      public const string VUM_0098 = "VUM_0098";
   }
}
