using System.Windows.Forms;

using VpxClientCommon.WizardFramework;

namespace VimIntegrityClient.Scan.ScheduleScanWizard
{
   public partial class PickUnitTypePage : TocWzPage
   {
      private readonly ScheduleScanWizardForm mParent;
      private readonly ScanWizardData mWizardData;

      public PickUnitTypePage(ScheduleScanWizardForm myBoss, ScanWizardData wizardData)
         : base(myBoss)
      {
         InitializeComponent();
         mParent = myBoss;
         mWizardData = wizardData;
         mTitle = VimIntegrityClient.Resources.StringResources.WzScheduleScan_HostVmPage_PageTitle;
         mSubtitle = VimIntegrityClient.Resources.StringResources.WzScheduleScan_HostVmPage_PageSubTitle;
         mTocEntry = VimIntegrityClient.Resources.StringResources.WzScheduleScan_HostVmPage_TocEntry;
      }

      /// <summary>
      /// Setting this changes the checked radio button and, in edit mode, locks out the other
      /// choice.
      /// </summary>
      public bool VmOperation
      {
         get
         {
            return mRadioVm.Checked;
         }
         set
         {
            if (value)
            {
               mRadioVm.Checked = true;
            }
            else
            {
               mRadioHost.Checked = true;
            }
            SetPageState();
         }
      }

      /// <summary>
      /// In edit mode only the checked option remains enabled, so the scan type cannot be switched;
      /// outside edit mode nothing is changed.
      /// </summary>
      private void SetPageState()
      {
         if (mParent != null && mParent.IsInEditMode)
         {
            mRadioVm.Enabled = mRadioVm.Checked;
            mRadioHost.Enabled = mRadioHost.Checked;
         }
      }

      /// <summary>
      /// Determines whether the all inputs on this page are acceptable.
      /// Pops up error dialog as necessary.
      /// Overrides base class
      /// </summary>
      /// <returns>true if all inputs are acceptable</returns>
      public override PageValidationResult ValidateData()
      {
         // The inventory tree page reads ShowVmBaselines on activation to pick its tree style, so
         // this has to be set before moving on.
         mParent.ShowVmBaselines = mRadioVm.Checked;  // notify parent of this info too
         mWizardData.TargetVMs = mParent.ShowVmBaselines;
         return base.ValidateData();
      }

      /// <param name="list"> reference to summary page list </param>
      public override void AddSummaryItems(ListView list)
      {
         // This page adds an empty summary row.
         mSummaryOption = string.Empty;
         mSummaryValue = string.Empty;
         base.AddSummaryItems(list);
      }
   }
}
