/*
 * User control for choosing which virtual machine and appliance upgrade scans to run. The
 * constructor checks boxes from the scan options passed in. Each later click on a box rebuilds the
 * scan types and raises the change notification, so listeners see the new selection.
 */
using System;
using System.Windows.Forms;
using Integrity;
using VimIntegrityClient.Common.Utils;

namespace VimIntegrityClient.Scan {
   /// <summary>
   /// Allow the user to select what updates to scan (appliance upgrades,
   /// hardware or tools for virtual machines)
   /// </summary>
   public partial class ConfirmVMScanControl : BaseConfirmScanControl {      

      public ConfirmVMScanControl(ScanOptions scanOptions)
         : base(scanOptions) {
         InitializeComponent();

         // In the designer the boxes stay unchecked and no scan types are built.
         if (!Utils.IsControlInDesignMode(this)) {
            InitFromSpec();
         }
      }

      private void InitFromSpec() {
         // With no options set, appliance upgrade scanning is the default. Otherwise each flag is
         // tested on its own, so any combination of the three boxes can start checked.
         if (mScanOptions == ScanOptions.None) {
            mVaApplianceCheckBox.Checked = true;
         } else {            
            if ((mScanOptions & ScanOptions.VAUpgrade) == ScanOptions.VAUpgrade) {
               mVaApplianceCheckBox.Checked = true;
            }
            if ((mScanOptions & ScanOptions.VMHardware) == ScanOptions.VMHardware) {
               mVMHardwareCheckBox.Checked = true;
            }
            if ((mScanOptions & ScanOptions.VMTools) == ScanOptions.VMTools) {
               mVMToolsCheckBox.Checked = true;
            }
         }

         InitTypes();         
         RaiseScanTypesChanged();
      }

      protected override void InitTypes() {
         // Scan types are rebuilt from the current boxes, each box mapped to the upgrade baseline
         // type with its own target component; when no box is checked the list stays empty.
         mScanTypes.Clear();
         
         if (mVaApplianceCheckBox.Checked) {
            AddToScanTypes(BaselineAttribute.BaselineType.Upgrade,
               SoftwareUpdateInfo.TargetComponent.VA_GENERAL);
         }

         if (mVMHardwareCheckBox.Checked) {
            AddToScanTypes(BaselineAttribute.BaselineType.Upgrade,
               SoftwareUpdateInfo.TargetComponent.VM_HARDWAREVERSION);
         }

         if (mVMToolsCheckBox.Checked) {
            AddToScanTypes(BaselineAttribute.BaselineType.Upgrade,
               SoftwareUpdateInfo.TargetComponent.VM_TOOLS);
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
         // Wired to each box's Click event, so any toggle sends out the whole selection again.
         InitTypes();
      }
   }
}
