/*
 * Fetches upgrade status for one inventory entity against one upgrade baseline. The constructor
 * reads the baseline's target component and starts one of two queries: a VM tools status query, or
 * a VM hardware scan query. The matching callback stores the first returned entry and reports the
 * loader status. A given instance fills only one of the two result properties, and the other keeps
 * its default. Status moves from Loading to UpToDate or Failed when the server answers.
 */
using System;
using EvteTo.Presentation.DataLoaders;
using VirtualInfrastructure;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using Integrity;
using BaselineManager = Integrity.BaselineManager;
using ManagedEntity = Vmomi.ManagedEntity;

namespace VimIntegrityClient.Baseline.Data
{
   public class VMUpgradeStatusCollectorLoader : BaseLoader
   {
      private BaselineManager.VmHWScanResult mVmHWScanResult;
      private BaselineManager.VmToolsStatus mVmToolsStatus;
      private int mBaselineId;

      public BaselineManager.VmHWScanResult VmHWScanResult
      {
         get { return mVmHWScanResult; }
         set { mVmHWScanResult = value; }
      }

      public BaselineManager.VmToolsStatus VmToolsStatus
      {
         get { return mVmToolsStatus; }
         set { mVmToolsStatus = value; }
      }

      public int BaselineID
      {
         get { return mBaselineId; }
      }

      /// <summary>
      /// Makes no server call and never changes status, so results appear only if a caller sets the
      /// properties.
      /// </summary>
      public VMUpgradeStatusCollectorLoader()
      {}

      public VMUpgradeStatusCollectorLoader(IntegrityServerContext serverContext, ManagedEntity managedEntity, int baselineID)
      {
         OnStatusChangedOrDataUpdated(LoaderStatus.Loading);

         mBaselineId = baselineID;

         // The target component string comes from the cached upgrade baseline spec. Any value
         // other than VM_TOOLS leads to the hardware scan, which is the only query that needs the
         // baseline ID.
         SoftwareUpdateInfo.TargetComponent targetComponent =
         EnumUtils.ConvertStringToEnum<SoftwareUpdateInfo.TargetComponent>(Globals.ActiveVumServer.BaselineLoader.UpgradeBaselines[baselineID].Spec.Attribute.TargetComponent);

         // The server queries take an array, so the single entity is wrapped in a one-element
         // array.
         Vmomi.ManagedEntityArray vmArray = new Vmomi.ManagedEntityArray();
         vmArray.Append(managedEntity);
         if (targetComponent == SoftwareUpdateInfo.TargetComponent.VM_TOOLS)
         {
            serverContext.BaselineManager.QueryVMToolsStatus(vmArray,
                                   new MethodInvocationReturnHandler(OnVMToolsReturn));
         }
         else
         {
            serverContext.BaselineManager.QueryVMHWScanResult(vmArray, baselineID,
                                    new MethodInvocationReturnHandler(OnVMHWScanReturn));
         }
      }

      private void OnVMToolsReturn(MethodInvocation method)
      {
         if (method.Error != null)
         {
            // Old errors are cleared first so that LastCallErrors holds only this call's error
            // when listeners see Failed.
            LastCallErrors.Clear();
            LastCallErrors.Add(method.Error);
            OnStatusChangedOrDataUpdated(LoaderStatus.Failed);
            Log.Trace(method.Error, "Failed to retrieve vm tools status from the server");
            return;
         }

         BaselineManager.VmToolsStatusArray retVal = method.ReturnValue as BaselineManager.VmToolsStatusArray;
         // Only the first entry is used because one entity was queried. An empty or differently
         // typed result leaves the field unchanged but still reports UpToDate.
         if (retVal != null && retVal.Count > 0)
         {
            mVmToolsStatus = retVal[0];
         }

         OnStatusChangedOrDataUpdated(LoaderStatus.UpToDate);
      }

      private void OnVMHWScanReturn(MethodInvocation method)
      {
         if (method.Error != null)
         {
            LastCallErrors.Clear();
            LastCallErrors.Add(method.Error);
            OnStatusChangedOrDataUpdated(LoaderStatus.Failed);
            Log.Trace(method.Error, "Failed to retrieve vm hardware status from the server");
            return;
         }

         BaselineManager.VmHWScanResultArray retVal = method.ReturnValue as BaselineManager.VmHWScanResultArray;
         // As in the tools callback, only the first entry is used, and a missing result still ends
         // as UpToDate with the field untouched.
         if (retVal != null && retVal.Count > 0)
         {
            mVmHWScanResult = retVal[0];
         }

         OnStatusChangedOrDataUpdated(LoaderStatus.UpToDate);
      }
   }
}
