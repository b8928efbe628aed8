using System;
using Integrity;
using static Integrity.UpdateManager;
using VimIntegrityClient.Common;

namespace VimIntegrityClient.Scan {
   /// <summary>
   /// Remembers, per kind of target (virtual machines or hosts), which scan types the user chose
   /// last, so the next scan dialog or scheduled scan starts with the same choice.
   /// </summary>
   public static class ScanUtils {
      private const string VM_SCAN_TYPES_PROP = "PreferredVmScanTypes";
      private const string HOST_SCAN_TYPES_PROP = "PreferredHostScanTypes";

      /// <summary>
      /// The scan options stored for the target kind; None when nothing (or nothing readable) has
      /// been stored, which makes the scan controls pick their default.
      /// </summary>
      public static ScanOptions GetPreferredScanTypes(bool targetVm) {
         string value = string.Empty;
         VUMRegistry.GetPreferencesProp(GetPropName(targetVm), ref value);

         int flags;
         if (!int.TryParse(value, out flags)) {
            return ScanOptions.None;
         }
         return (ScanOptions)flags;
      }

      /// <summary>
      /// Stores the given scan types as the preferred options of the target kind. A null array
      /// stores None.
      /// </summary>
      public static void SetPreferredScanTypes(ScanTypeArray scanTypes, bool targetVm) {
         ScanOptions options = ScanOptions.None;
         if (scanTypes != null) {
            foreach (ScanType scanType in scanTypes) {
               options |= ToScanOption(scanType);
            }
         }
         VUMRegistry.SavePreferencesProp(GetPropName(targetVm), ((int)options).ToString());
      }

      /// <summary>
      /// Patch scans of hosts map to Host_Patch, upgrade scans to the option of their target
      /// component (host, tools, hardware, appliance). Other scan types have no option.
      /// </summary>
      private static ScanOptions ToScanOption(ScanType scanType) {
         BaselineAttribute.BaselineType type;
         if (scanType == null || !Enum.TryParse(scanType.Type, true, out type)) {
            return ScanOptions.None;
         }

         SoftwareUpdateInfo.TargetComponent component;
         if (!Enum.TryParse(scanType.TargetComponent, true, out component)) {
            component = SoftwareUpdateInfo.TargetComponent.HOST_GENERAL;
         }

         if (type == BaselineAttribute.BaselineType.Patch) {
            return ScanOptions.Host_Patch;
         }
         if (type != BaselineAttribute.BaselineType.Upgrade) {
            return ScanOptions.None;
         }

         switch (component) {
            case SoftwareUpdateInfo.TargetComponent.VM_TOOLS:
               return ScanOptions.VMTools;
            case SoftwareUpdateInfo.TargetComponent.VM_HARDWAREVERSION:
               return ScanOptions.VMHardware;
            case SoftwareUpdateInfo.TargetComponent.VA_GENERAL:
               return ScanOptions.VAUpgrade;
            default:
               return ScanOptions.Host_Upgrade;
         }
      }

      private static string GetPropName(bool targetVm) {
         return targetVm ? VM_SCAN_TYPES_PROP : HOST_SCAN_TYPES_PROP;
      }
   }
}
