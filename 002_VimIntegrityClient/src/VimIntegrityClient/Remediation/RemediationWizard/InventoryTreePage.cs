using System;
using System.Windows.Forms;
using Vmomi;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Controls;
using VimIntegrityClient.Remediation.Data;
using VimIntegrityClient.Resources;
using VpxClientCommon.WizardFramework;

namespace VimIntegrityClient.Remediation.RemediationWizard
{
   /// <summary>
   /// Inventory page of the remediation wizard opened without an entity: the user picks the entity
   /// to remediate in a tree of the kind chosen on the host/VM page. The scheduled scan wizard has
   /// a page of the same name on the same base; this one reads and writes the remediation data.
   /// </summary>
   public partial class InventoryTreePage : InventoryTreePageBase
   {
      private readonly RemediationWizardData mWizardData;

      public InventoryTreePage(TocWizard parent, RemediationWizardData wizardData)
         : base(parent)
      {
         if (wizardData == null)
         {
            throw new ArgumentNullException("wizardData");
         }
         InitializeComponent();

         mWizardData = wizardData;
         mTitle = StringResources.WzScheduleInventoryTreePage_InventoryTreePage_PageTitle;
         mSubtitle = StringResources.WzScheduleInventoryTreePage_InventoryTreePage_PageSubTitle;
         mTocEntry = StringResources.WzScheduleInventoryTreePage_InventoryTreePage_TocEntry;
      }

      /// <summary>
      /// The tree shows virtual machines or hosts after the target type chosen before, with the
      /// entity picked earlier selected again.
      /// </summary>
      public override void OnActivate()
      {
         if (mInventoryTree != null)
         {
            if (mWizardData.TargetType == RemediationTargetType.VirtualMachine)
            {
               mInventoryTree.SetVirtualStyle();
            }
            else
            {
               mInventoryTree.SetPhysicalStyle();
            }

            if (mWizardData.SelectedEntity != null)
            {
               mInventoryTree.SelectedObject = mWizardData.SelectedEntity;
            }
         }
         base.OnActivate();
      }

      /// <summary>
      /// Only a managed entity can be remediated, so the page is left only with one selected. It
      /// becomes the wizard's selected entity, whose change handler makes the selection page
      /// reload, and the selection page's preselected entity (a host or VM has no check box there).
      /// </summary>
      public override PageValidationResult ValidateData()
      {
         ManagedEntity entity = mInventoryTree == null ? null : mInventoryTree.SelectedObject as ManagedEntity;
         if (entity == null)
         {
            return PageValidationResult.InvalidData;
         }

         if (!ReferenceEquals(entity, mWizardData.SelectedEntity))
         {
            mWizardData.SelectedEntity = entity;
            ((RemediationWizardForm)mWizard).InitializeComplianceData(entity);
         }
         return base.ValidateData();
      }

      /// <param name="list"> reference to summary page list </param>
      public override void AddSummaryItems(ListView list)
      {
         mSummaryOption = StringResources.WzScheduleInventoryTreePage_SummaryOption_Label;
         if (mWizardData.SelectedEntity != null)
         {
            mSummaryValue = ManagedObjectUtils.GetManagedEntityName(mWizardData.SelectedEntity);
         }
         base.AddSummaryItems(list);
      }
   }
}
