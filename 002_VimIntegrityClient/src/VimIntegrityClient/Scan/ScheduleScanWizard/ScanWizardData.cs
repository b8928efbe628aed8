/*
 * Holds the schedule-scan wizard's target entity, the chosen scan types and the scan options.
 * Setting TargetVMs also replaces ScanOptions.
 */
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using Vim = Vmomi;
using Integrity;

namespace VimIntegrityClient.Scan.ScheduleScanWizard
{
   public class ScanWizardData
   {
      private Vim.ManagedEntity mEntity;
      private UpdateManager.ScanTypeArray mScanTypes;
      private bool mTargetVMs;
      private ScanOptions mScanOptions;

      public Vim.ManagedEntity Entity
      {
         get { return mEntity; }
         set { mEntity = value; }
      }
      
      public UpdateManager.ScanTypeArray ScanTypes
      {
         get { return mScanTypes; }
         set { mScanTypes = value; }
      }

      public bool TargetVMs
      {
         get { return mTargetVMs; }
         set { mTargetVMs = value;
               // Any ScanOptions set earlier is overwritten with the preferred options for the new
               // target. Set TargetVMs first, then ScanOptions.
               mScanOptions = ScanUtils.GetPreferredScanTypes(TargetVMs);
         }
      }

      public ScanOptions ScanOptions
      {
         get { return mScanOptions; }
         set { mScanOptions = value; }
      }
   }
}
