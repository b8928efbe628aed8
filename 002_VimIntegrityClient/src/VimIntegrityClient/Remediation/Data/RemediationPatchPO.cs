/*
 * Holds one patch for the remediation view, together with the compliance status each managed
 * entity has for it, and renders that as a single icon-and-link cell. Callers fill the per-entity
 * map through AddStatusForEntity after construction. Each read of Entities then scans the map for
 * the highest-ranked status and pairs that status's patch compliance icon with the entity count as
 * link text. The base patch object gets Missing as its own status whatever the per-entity entries
 * say.
 */
using System.Collections.Generic;
using Integrity;
using EvteTo.Presentation.GridViewEx.Data;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Patches.Data;
using Vmomi;

namespace VimIntegrityClient.Remediation.Data
{
   public class RemediationPatchPO : PatchPO
   {
      /// <summary>
      /// Integers used in computing worst compliance status
      /// </summary>
      private readonly System.Collections.Generic.Dictionary<ComplianceStatusManager.UpdateStatus, int> statusValue =
         new System.Collections.Generic.Dictionary<ComplianceStatusManager.UpdateStatus, int>()
         {
            { ComplianceStatusManager.UpdateStatus.Unknown, 0 },
            { ComplianceStatusManager.UpdateStatus.NotApplicable, 0 },
            { ComplianceStatusManager.UpdateStatus.Installed, 0 },
            { ComplianceStatusManager.UpdateStatus.Staged, 0 },
            { ComplianceStatusManager.UpdateStatus.Conflict, 0 },
            { ComplianceStatusManager.UpdateStatus.ObsoletedByHost, 0 },

            { ComplianceStatusManager.UpdateStatus.Missing, 30 },
         };

      /// <summary>
      /// Dictionary containing the compliance status of each entity in the patch
      /// </summary>
      private readonly System.Collections.Generic.Dictionary<ManagedEntity, ComplianceStatusManager.UpdateStatus> mEntityStatusMap;

      public ImageWithLinks Entities
      {
         get
         {
            // The link text is the number of entities recorded, so a patch with no entries shows
            // "0".
            string text = mEntityStatusMap.Keys.Count.ToString();
            // With an empty map, or with only zero-ranked statuses, this yields Unknown, so the
            // cell shows the icon chosen for Unknown.
            ComplianceStatusManager.UpdateStatus status = GetWorstStatus();
            return GetIconForStatus(status, text);
         }
      }

      public System.Collections.Generic.Dictionary<ManagedEntity, ComplianceStatusManager.UpdateStatus> EntityStatus
      {
         // Returns the live map rather than a copy, so entries added through it also change what
         // Entities reports.
         get { return mEntityStatusMap; }
      }

      /// <summary>
      /// Missing goes to the base status regardless of the arguments; the entity map starts empty
      /// and is filled later by AddStatusForEntity.
      /// </summary>
      public RemediationPatchPO(bool isChecked, SoftwareUpdateInfo softwareUpdateInfo, bool isAvailable)
         : base(isChecked, softwareUpdateInfo, ComplianceStatusManager.UpdateStatus.Missing, isAvailable)
      {
         mEntityStatusMap = new System.Collections.Generic.Dictionary<ManagedEntity, ComplianceStatusManager.UpdateStatus>();
      }

      /// <summary>
      /// Retrieve worst status of the entities for this patch
      /// </summary>
      private ComplianceStatusManager.UpdateStatus GetWorstStatus()
      {
         // Unknown has rank 0, so a status must rank strictly higher to replace it: only Missing
         // (30) does. Ties keep the status found
         // first.
         ComplianceStatusManager.UpdateStatus worstStatus = ComplianceStatusManager.UpdateStatus.Unknown;

         foreach (ComplianceStatusManager.UpdateStatus baselineStatus in mEntityStatusMap.Values)
         {
            // Statuses absent from the rank table are skipped instead of failing the lookup.
            // worstStatus is always a key because it starts as Unknown and only takes values that
            // passed this check.
            if ((statusValue.ContainsKey(baselineStatus))
               && (statusValue[baselineStatus] > statusValue[worstStatus]))
            {
               worstStatus = baselineStatus;
            }
         }
         return worstStatus;
      }

      /// <summary>
      /// Only the image of the compliance icon is used and its text is dropped; the single link
      /// carries the given text with no decoration.
      /// </summary>
      private static ImageWithLinks GetIconForStatus(ComplianceStatusManager.UpdateStatus status, string text)
      {
         TextWithImage iconImage = ImageUtils.GetUpdateComplianceIcon(status, Integrity.BaselineAttribute.BaselineType.Patch);
         LinkInfo linkInfo = new LinkInfo(text, true, LinkDecoration.None);
         LinkInfo[] links = new[] { linkInfo };
         ImageWithLinks image = new ImageWithLinks(links, iconImage.Image);

         return image;
      }

      public void AddStatusForEntity(ManagedEntity entity, ComplianceStatusManager.UpdateStatus status)
      {
         // Dictionary.Add throws ArgumentException when the same entity is added twice, so each
         // entity can hold only one status per patch.
         mEntityStatusMap.Add(entity, status);
      }
   }
}
