using System;
using System.Windows.Forms;
using VimIntegrityClient.Remediation.Data;
using VimIntegrityClient.Resources;
using VpxClientCommon.WizardFramework;

namespace VimIntegrityClient.Remediation.RemediationWizard
{
   /// <summary>
   /// First page of the remediation wizard opened without an entity (scheduled remediation): the
   /// user picks whether hosts or virtual machines are remediated.
   /// </summary>
   public partial class HostVmPage : TocWzPage
   {
      private readonly RemediationWizardData mWizardData;

      public HostVmPage(TocWizard parent, RemediationWizardData wizardData)
         : base(parent)
      {
         if (wizardData == null)
         {
            throw new ArgumentNullException("wizardData");
         }
         InitializeComponent();

         mWizardData = wizardData;

         // The same choice as the scheduled scan wizard's first page, so its texts are shared.
         mTitle = StringResources.WzScheduleScan_HostVmPage_PageTitle;
         mSubtitle = StringResources.WzScheduleScan_HostVmPage_PageSubTitle;
         mTocEntry = StringResources.WzScheduleScan_HostVmPage_TocEntry;

         mRadioVm.Checked = mWizardData.TargetType == RemediationTargetType.VirtualMachine;
         mRadioHost.Checked = !mRadioVm.Checked;
      }

      /// <summary>
      /// The chosen target type goes into the wizard data, whose TargetTypeChanged handler
      /// rethreads the pages and makes the selection page reload.
      /// </summary>
      public override PageValidationResult ValidateData()
      {
         mWizardData.TargetType = mRadioVm.Checked ? RemediationTargetType.VirtualMachine : RemediationTargetType.Host;
         return base.ValidateData();
      }

      /// <param name="list"> reference to summary page list </param>
      public override void AddSummaryItems(ListView list)
      {
         // This page adds no summary row of its own; the end page names the task type.
         mSummaryOption = string.Empty;
         mSummaryValue = string.Empty;
         base.AddSummaryItems(list);
      }
   }
}
