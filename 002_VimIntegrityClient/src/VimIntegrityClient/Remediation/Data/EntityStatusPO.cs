/*
 * Read-only grid row that pairs an entity's name and icon with an icon for its remediation update
 * status; all inputs are fixed at construction.
 */
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using EvteTo.Presentation.GridViewEx.Data;

namespace VimIntegrityClient.Remediation.Data {
   /// <summary>
   /// Remediation Status Entity po 
   /// </summary>
   public class EntityStatusPO : POBase {
      private readonly TextWithImage mEntityName;
      private readonly Vmomi.ManagedEntity mEntity;
      private readonly Integrity.ComplianceStatusManager.UpdateStatus mUpdateStatus;

      public TextWithImage EntityName {
         get {
            return mEntityName;
         }
      }

      public TextWithImage Status {
         get {
            // The status icon is looked up from the stored status on every read instead of being
            // cached.
            return ImageUtils.GetRemediationEntityComplianceIcon(mUpdateStatus);
         }
      }

      public EntityStatusPO(Vmomi.ManagedEntity entity, Integrity.ComplianceStatusManager.UpdateStatus status) {
         mEntity = entity;
         // The entity's display name and image are resolved once, here.
         mEntityName = new TextWithImage(ManagedObjectUtils.GetManagedEntityName(mEntity),
                                  ImageUtils.GetEntityImage(mEntity));
         mUpdateStatus = status;
      }
   }
}
