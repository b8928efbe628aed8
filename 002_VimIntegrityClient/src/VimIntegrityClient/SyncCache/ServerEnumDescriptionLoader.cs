/*
 * Loads server-supplied display strings for a set of enum types and exposes them as EnumList
 * objects, along with patch-property dictionaries read through a separate PatchPropertiesLoader.
 * The constructor marks this loader Loading, starts the patch-properties load and requests the
 * Integrity description with a handler for the reply. OnIntegrityDescriptionReturn builds each
 * EnumList from that reply. Both the reply handler and the patch loader's DataUpdated handler call
 * UpdateLoaderStatus, which reports UpToDate only when both sources are ready. Until the reply
 * arrives, the enum properties return null.
 */
using System;

using VirtualInfrastructure;
using VmomiSupport;
using EvteTo.Presentation.DataLoaders;

using Integrity;
using VimIntegrityClient.Common;

namespace VimIntegrityClient.SyncCache
{
   /// <summary>
   /// Load the list of strings for special server-dependent enum types
   /// </summary>
   public class ServerEnumDescriptionLoader : BaseLoader, IDisposable
   {
      private EnumList<BaselineInfo.ContentType> mContentType;

      private EnumList<BaselineComplianceStatus.Status> mBaselineComplianceStatus;
      private EnumList<ComplianceStatusManager.UpdateStatus> mPatchComplianceStatus;

      private EnumList<SoftwareUpdateInfo.ImpactLevel> mImpactLevel;

      private EnumList<SoftwareUpdateInfo.HostUpdateCategory> mHostUpdateCategory;
      private EnumList<HostRemediationScheduleOption.FailureAction> mFailureAction;
      private EnumList<HostRemediationScheduleOption.PreRemediationPowerAction> mPreRemediationPowerAction;

      private EnumList<GuestRemediationScheduleOption.ActionTime> mGuestAction;

      private EnumList<UpgradeProductManager.AcceptanceLevel> mAcceptanceLevel;

      private readonly PatchPropertiesLoader mPatchPropertiesLoader = null;

      public ServerEnumDescriptionLoader( Common.IntegrityServerContext serverContext )
      {
         // Set before any request goes out, so consumers see Loading until UpdateLoaderStatus
         // promotes the status.
         OnStatusChangedOrDataUpdated( LoaderStatus.Loading );

         // must use new request due to transaction loading strategy
         mPatchPropertiesLoader = new PatchPropertiesLoader( serverContext );
         mPatchPropertiesLoader.LoadData();
         mPatchPropertiesLoader.DataUpdated += new EventHandler( OnPatchPropertiesLoaderDataUpdated );

         // The reply goes to OnIntegrityDescriptionReturn, which fills every EnumList field.
         serverContext.IntegrityInstance.GetDescription( new PropertyInvocationReturnHandler( OnIntegrityDescriptionReturn ) );
      }

#region Public Properties

      public EnumList<BaselineInfo.ContentType> ContentType
      {
         get
         {
            return mContentType;
         }
      }

      public EnumList<BaselineComplianceStatus.Status> BaselineComplianceStatus
      {
         get
         {
            return mBaselineComplianceStatus;
         }
      }

      public EnumList<ComplianceStatusManager.UpdateStatus> PatchComplianceStatus
      {
         get
         {
            return mPatchComplianceStatus;
         }
      }

      public EnumList<SoftwareUpdateInfo.ImpactLevel> ImpactLevel
      {
         get
         {
            return mImpactLevel;
         }
      }

      public EnumList<SoftwareUpdateInfo.HostUpdateCategory> HostUpdateCategory
      {
         get
         {
            return mHostUpdateCategory;
         }
      }

      public EnumList<HostRemediationScheduleOption.FailureAction> FailureAction
      {
         get
         {
            return mFailureAction;
         }
      }

      public EnumList<HostRemediationScheduleOption.PreRemediationPowerAction> PreRemediationPowerAction
      {
         get
         {
            return mPreRemediationPowerAction;
         }
      }

      public EnumList<GuestRemediationScheduleOption.ActionTime> GuestAction
      {
         get
         {
            return mGuestAction;
         }
      }

      public EnumList<UpgradeProductManager.AcceptanceLevel> AcceptanceLevel
      {
         get
         {
            return mAcceptanceLevel;
         }
      }

#endregion

#region Patch Properties

      /// <summary>
      /// The dictionaries are forwarded straight from the patch loader, so what they hold follows
      /// that loader's state rather than this loader's status.
      /// </summary>
      public System.Collections.Generic.Dictionary<string, VumElementDescription> PatchBundleTypes
      {
         get { return mPatchPropertiesLoader.PatchBundleTypes; }
      }

      public System.Collections.Generic.Dictionary<string, VumElementDescription> PatchInstallationImpacts
      {
         get { return mPatchPropertiesLoader.InstallationImpacts; }
      }

      public System.Collections.Generic.Dictionary<string, VumElementDescription> PatchVendors
      {
         get { return mPatchPropertiesLoader.PatchVendors; }
      }

      public System.Collections.Generic.Dictionary<string, VumElementDescription> PatchLocales
      {
         get { return mPatchPropertiesLoader.PatchLocales; }
      }

#endregion

      public void Dispose()
      {
      }

      void OnPatchPropertiesLoaderDataUpdated(object sender, EventArgs e)
      {
         UpdateLoaderStatus();
      }

      private void OnIntegrityDescriptionReturn( PropertyInvocation property )
      {
         // The cast expects an IntegrityDescription; a return value of any other non-null type
         // throws InvalidCastException here, before any list is built.
         IntegrityDescription description = ( IntegrityDescription ) property.ReturnValue;

         // Each EnumList maps every member of its enum to the server label whose key matches the
         // member name case-insensitively, and falls back to the member name when no label
         // matches.
         mContentType = new EnumList<BaselineInfo.ContentType>( description.ContentType );
         mBaselineComplianceStatus = new EnumList<BaselineComplianceStatus.Status>( description.ComplianceStatus );
         mImpactLevel = new EnumList<SoftwareUpdateInfo.ImpactLevel>( description.ImpactLevel );
         mHostUpdateCategory = new EnumList<SoftwareUpdateInfo.HostUpdateCategory>( description.HostUpdateCategory );
         mFailureAction = new EnumList<HostRemediationScheduleOption.FailureAction>( description.HostFailureAction );
         mPreRemediationPowerAction = new EnumList<HostRemediationScheduleOption.PreRemediationPowerAction>( description.PreRemediationPowerAction );
         mGuestAction = new EnumList<GuestRemediationScheduleOption.ActionTime>( description.GuestActionTime );
         mAcceptanceLevel = new EnumList<UpgradeProductManager.AcceptanceLevel>( description.AcceptanceLevel );

         // Assigned before UpdateLoaderStatus, like every other list, so all lists exist by the
         // time readiness is checked.
         mPatchComplianceStatus = new EnumList<ComplianceStatusManager.UpdateStatus>( description.UpdateStatus );

         UpdateLoaderStatus();
      }

      private bool AreAllListsLoaded()
      {
         // Of the enum lists, only mContentType and mImpactLevel are tested. All the lists are
         // assigned together in the reply handler, so these two being present means the others are
         // too. The patch loader's status is read directly, so it counts even if that loader
         // finished before the description reply arrived.
         return
            null != mContentType
            && null != mImpactLevel
            && mPatchPropertiesLoader.LoaderStatus == LoaderStatus.UpToDate
            ;
      }

      private void UpdateLoaderStatus()
      {
         if ( AreAllListsLoaded() )
         {
            Log.Trace( "All server enum descriptions are loaded" );
            // Nothing is raised while either source is still pending, so the Loading status set in
            // the constructor stays until this call.
            OnStatusChangedOrDataUpdated( LoaderStatus.UpToDate );
         }
      }
   }
}
