using System;
using System.Windows.Forms;
using Integrity;
using VimIntegrityClient.Common.Utils;

namespace VimIntegrityClient.Scan {
   public partial class ConfirmHostScanControl : BaseConfirmScanControl {
      /// <summary>
      /// InitFromSpec is skipped in the designer so no scan options are read there.
      /// </summary>
      public ConfirmHostScanControl(ScanOptions scanOptions) : base(scanOptions)  {
         InitializeComponent();

         if (!Utils.IsControlInDesignMode(this)) {
            InitFromSpec();
         }
      }

      /// <summary>
      /// Get the selection from the user, initialize the correct
      /// check boxes.
      /// </summary>
      private void InitFromSpec() {
         // With no saved options, patch scanning is the default selection.
         if (mScanOptions == ScanOptions.None) 
         {
            mPatchesCheckBox.Checked = true;
         } 
         else 
         {            
            if ((mScanOptions & ScanOptions.Host_Patch) == ScanOptions.Host_Patch) 
            {
               mPatchesCheckBox.Checked = true;
            }
            
            // Any host upgrade bit selects upgrades, while patches need all Host_Patch bits.
            if ((mScanOptions & ScanOptions.Host_Upgrade) != 0) 
            {
               mUpgradesCheckBox.Checked = true;
            }

         }

         InitTypes();         
         RaiseScanTypesChanged();
      }

      /// <summary>
      /// Rebuilds the scan types from the check boxes each time, so clearing first keeps unchecked
      /// types out.
      /// </summary>
      protected override void InitTypes() {
         mScanTypes.Clear();

         if (mPatchesCheckBox.Checked) {
            // Host scans use the general host component.
            AddToScanTypes(BaselineAttribute.BaselineType.Patch, 
               SoftwareUpdateInfo.TargetComponent.HOST_GENERAL);
         }

         if (mUpgradesCheckBox.Checked) {
            AddToScanTypes(BaselineAttribute.BaselineType.Upgrade, 
               SoftwareUpdateInfo.TargetComponent.HOST_GENERAL);
         }

         RaiseScanTypesChanged();
      }

      /// <summary>
      /// Detect when a selection has changed, to update
      /// the spec. 
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void OnCheckBoxCheckedChanged(object sender, EventArgs e) {
         InitTypes();
      }
   }
}
