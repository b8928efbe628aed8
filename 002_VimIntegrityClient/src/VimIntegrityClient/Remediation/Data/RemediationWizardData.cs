/*
 * Holds the option values picked in a remediation wizard: guest schedule and rollback options, the
 * host schedule option, a version loader, and flags for configuration, third-party modules and
 * scheduled tasks. Most properties only store and return their field. ScheduleType is the only
 * setter that also notifies listeners, through UpgradeOptionsChanged. HostRemediateScheduleOption
 * is created on demand, so callers that only read it always get an instance.
 */
using System.Windows.Forms;

using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.SyncCache;

using Integrity;
using System;

namespace VimIntegrityClient.Remediation.Data
{
   // Update Manager use this class to pass the Options selection in Remediate VM dialog.
   public class RemediationWizardData : BaseWizardData
   {
      /// <summary>
      /// Public delegate field, so listeners attach with +=; it is invoked only from
      /// RaiseUpgradeOptionsChanged, which runs when ScheduleType is set.
      /// </summary>
      public EventHandler UpgradeOptionsChanged;

      public const int AUTOMATIC_CONCURRENT_REMEDIATION_LIMIT = -1;
      public enum GuestScheduleType
      {
         ScheduleAtTime = 1,
         /// <summary>
         /// Implicitly numbered after ScheduleAtTime = 1, so this member has the value 2.
         /// </summary>
         ToolsUpgradeOnPowerCycle
      }

      /// <summary>
      /// Starts at ScheduleAtTime; this initial value is set without raising UpgradeOptionsChanged.
      /// </summary>
      private GuestScheduleType mGuestScheduleType = GuestScheduleType.ScheduleAtTime;
      private Integrity.GuestRemediationRollbackOption mGuestRollback;
      private Integrity.GuestRemediationScheduleOption mGuestScheduler;
      private Integrity.HostRemediationScheduleOption mHostRemediateScheduleOption;
      private bool mIsInScheduleTasks;
      private bool mConfigurationEnabled = false;
      private bool mIgnoreThirdPartyModules = false;
      private ManagedEntityVersionLoader mVersionLoader;

      public RemediationWizardData() : base() 
      {
         mIsInScheduleTasks = false;
      }

      public bool IsInScheduleTasks
      {
         get { return mIsInScheduleTasks; }
         set { mIsInScheduleTasks = value; }
      }

      public Integrity.GuestRemediationScheduleOption GuestScheduler
      {
         get { return mGuestScheduler; }
         set { mGuestScheduler = value; }
      }

      public Integrity.GuestRemediationRollbackOption GuestRollback
      {
         get { return mGuestRollback; }
         set { mGuestRollback = value; }
      }

      public ManagedEntityVersionLoader VersionLoader
      {
         get { return mVersionLoader; }
         set { mVersionLoader = value; }
      }

      public HostRemediationScheduleOption HostRemediateScheduleOption
      {
         get
         {
            // Lazy creation means a get never returns null, even after the setter is given null;
            // the next get then builds a fresh instance.
            if (mHostRemediateScheduleOption == null)
               mHostRemediateScheduleOption = HostRemediationScheduleOption.NewInstance();
            return mHostRemediateScheduleOption;
         }
         set { mHostRemediateScheduleOption = value;  }
      }

      /// <summary>
      /// true to indicate configuration is enabled to the user; false otherwise.
      /// </summary>
      public bool ConfigurationEnabled
      {
         get { return mConfigurationEnabled; }
         set { mConfigurationEnabled = value; }
      }

      /// <summary>
      /// true if selected entities contains a cluster; false otherwise
      /// </summary>
      public bool RemediationContainsCluster
      {
         get { return mRemediationContainsCluster; }
      }

      /// <summary>
      /// true to ignore third party modules during remediation for ESX/ESXi 4x; false when otherwise.
      /// </summary>
      public bool IgnoreThirdPartyModules
      {
          set { mIgnoreThirdPartyModules = value; }
          get { return mIgnoreThirdPartyModules; }
      }

      public GuestScheduleType ScheduleType
      {
         get { return mGuestScheduleType; }
         set
         {
            // The value is stored before the event fires, so handlers that read ScheduleType see
            // the new value. The event fires even when the value is unchanged.
            mGuestScheduleType = value;
            RaiseUpgradeOptionsChanged();
         }
      }

      protected virtual void RaiseUpgradeOptionsChanged()
      {
         // Copying the delegate to a local first keeps the null check and the call on the same
         // delegate, even if listeners change in between.
         EventHandler handler = UpgradeOptionsChanged;
         if (handler != null)
            handler(this, System.EventArgs.Empty);
      }
   }
}
