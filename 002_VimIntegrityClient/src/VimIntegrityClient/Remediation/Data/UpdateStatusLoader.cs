/*
 * Asynchronous loader that asks the compliance status manager for one entity's update status
 * against a list of baseline ids. SetParams must run before a load starts. UpdateStatuses holds
 * the reply once it has been processed, and Reset sets it back to null.
 */
using System.Collections.Generic;
using static Integrity.ComplianceStatusManager;
using Vmomi;
using VimIntegrityClient.Common;
using VirtualInfrastructure;

namespace VimIntegrityClient.Remediation.Data {
   public class UpdateStatusLoader : AsyncMethodLoaderBase {
      private ManagedEntity mEntity;
      private List<int> mBaselines;
      private BaselineUpdateStatusArray mUpdateStatuses;

      public BaselineUpdateStatusArray UpdateStatuses {
         get {
            return mUpdateStatuses;
         }
      }

      public void SetParams(ManagedEntity entity, List<int> baselines) {
         mEntity = entity;
         mBaselines = baselines;
      }

      protected override void DoLoad() {
         // The baseline list is turned into an array on each load, so SetParams must have supplied
         // a non-null list; the reply goes to LoadMethodHandler.
         ServerContext.ComplianceStatusManager.QueryUpdateStatus(mEntity, (IntArray)mBaselines.ToArray(),
                                      new MethodInvocationReturnHandler(LoadMethodHandler));
      }

      protected override void ProcessServerData(MethodInvocation mi) {
         // The server's return value is cast directly to the status array.
         mUpdateStatuses = (BaselineUpdateStatusArray)mi.ReturnValue;
      }

      protected override void Reset() {
         mUpdateStatuses = null;
      }
   }
}
