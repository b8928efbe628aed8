/*
 * Represents one row of a compliance summary: a status, a label with an icon for it, and a count
 * of entities. The label and icon are picked from the status in the constructor and can be
 * replaced through the write-only Text and Icon setters. EntitiesStatus combines them into a new
 * TextWithImage on each read.
 */
using System.Drawing;
using EvteTo.Presentation.GridViewEx.Data;
using VimIntegrityClient.Common;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.EntityComplianceStatus.Data
{
   public class ComplianceStatusSummaryPO : POBase
   {

      private Bitmap mIcon;

      private string mEntitiesText;

      private int mEntitiesCount;

      private ComplianceStatusSummaryList.EntityStatus mStatus;

      public TextWithImage EntitiesStatus
      {
         get
         {
            return new TextWithImage(mEntitiesText, mIcon);
            
         }
      }

      public int EntitiesCount
      {
         get
         {
            return mEntitiesCount;
         }
         set
         {
            mEntitiesCount = value;
            RaisePropertyChanged("EntitiesCount");
         }
      }

      /// <summary>
      /// EntitiesStatus is composed from the text and icon, so both setters raise the change for
      /// EntitiesStatus rather than for themselves.
      /// </summary>
      public string Text
      {
         set
         {
            mEntitiesText = value;
            RaisePropertyChanged("EntitiesStatus");
         }
      }

      public Bitmap Icon
      {
         set
         {
            mIcon = value;
            RaisePropertyChanged("EntitiesStatus");
         }
      }

      public ComplianceStatusSummaryList.EntityStatus Status
      {
         get
         {
            return mStatus;
         }
      }

      public ComplianceStatusSummaryPO(ComplianceStatusSummaryList.EntityStatus status)
      {
         mStatus = status;
         SetTextAndIcon();
      }

      /// <summary>
      /// A status matched by none of the branches leaves the text and icon null. For AllStatuses
      /// the label depends on the inventory view style at construction time: the VMs-and-templates
      /// view gets VM wording and icon, any other view gets the host wording and icon. A later
      /// change of view does not update a row that already exists.
      /// </summary>
      private void SetTextAndIcon()
      {
         if (mStatus == ComplianceStatusSummaryList.EntityStatus.Compliant)
         {
            mEntitiesText = StringResources.ComplianceView_Compliant;
            mIcon = ImageResources.compliant_12x;
            return;
         }
         if (mStatus == ComplianceStatusSummaryList.EntityStatus.NotCompliant)
         {
            mEntitiesText = StringResources.ComplianceView_NonCompliant;
            mIcon = ImageResources.non_compliant_12x;
            return;
         }
         if (mStatus == ComplianceStatusSummaryList.EntityStatus.Unknown)
         {
            mEntitiesText = StringResources.ComplianceView_Unknown;
            mIcon = ImageResources.unknown_12x;
            return;
         }
         if (mStatus == ComplianceStatusSummaryList.EntityStatus.Incompatible)
         {
            mEntitiesText = StringResources.ComplianceView_Incompatible;
            mIcon = ImageResources.warning;
            return;
         }
         if (mStatus == ComplianceStatusSummaryList.EntityStatus.AllStatuses)
         {
            if (Globals.InventoryViewStyle == Globals.ViewStyle.VMsAndTemplates)
            {
               mEntitiesText = StringResources.ComplianceView_AllApplicableVMs;
               mIcon = ImageResources.virtualMachine;
            }
            else
            {
               mEntitiesText = StringResources.ComplianceView_AllApplicableHosts;
               mIcon = ImageResources.host;
            }
         }
      }
   }
}
