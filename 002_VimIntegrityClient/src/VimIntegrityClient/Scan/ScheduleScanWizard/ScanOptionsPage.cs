/*
 * Wizard page that asks which scan types to run. On each activation it shows a VM or a host scan
 * control, depending on the wizard data's TargetVMs value. Each control is built the first time it
 * is needed and is reused afterwards; the other control is only hidden. The Next button stays
 * enabled only while at least one scan type is chosen. On validation, the chosen types are copied
 * into the shared ScanWizardData.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using VpxClientCommon.WizardFramework;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.Scan.ScheduleScanWizard
{
   public class ScanOptionsPage : TocWzPage
   { 
      #region fields

      private readonly ScanWizardData mWizardData;
      private readonly TocWizard mParent;
      private ConfirmVMScanControl mVmControl;
      private ConfirmHostScanControl mHostControl;
      private BaseConfirmScanControl mActiveControl;
      private IContainer components;

      #endregion

      public ScanOptionsPage(TocWizard parent, ScanWizardData wizardData)
         : base(parent)
      {        
         InitializeComponent();

         mParent = parent;
         mWizardData = wizardData;

         mTitle = StringResources.WzScheduleScan_ScanOptionsPage_PageTitle;
         mSubtitle = StringResources.WzScheduleScan_ScanOptionsPage_PageSubTitle;
         mTocEntry = StringResources.WzScheduleScan_ScanOptionsPage_TocEntry;
      }

      public override void OnActivate()
      {
         base.OnActivate();

         // The choice is made again on every activation, so changing TargetVMs on an earlier page
         // swaps the control shown here.
         if (mWizardData.TargetVMs)
         {
            if (mVmControl == null)
            {
               // The preferred VM scan types seed the control's initial selection.
               mVmControl = new ConfirmVMScanControl(ScanUtils.GetPreferredScanTypes(true));
               InitControl(mVmControl);
            }

            mActiveControl = mVmControl;

            if (mHostControl != null)
               mHostControl.Visible = false;
         }
         else
         {
            if (mHostControl == null)
            {
               mHostControl = new ConfirmHostScanControl(ScanUtils.GetPreferredScanTypes(false));
               InitControl(mHostControl);
            }

            mActiveControl = mHostControl;

            if (mVmControl != null)
               mVmControl.Visible = false;
         }

         mActiveControl.Visible = true;
      }

      private void InitControl(BaseConfirmScanControl control)
      {
         // Both controls can end up in Controls, docked to fill. Visibility alone decides which
         // one is shown.
         Controls.Add(control);
         control.Dock = DockStyle.Fill;

         // Subscribed once per control, because InitControl runs only when that control is
         // created.
         control.ScanTypesChanged += new EventHandler(OnScanTypesChanged);
      }

      private void OnScanTypesChanged(object sender, EventArgs e)
      {
         // Reads the active control rather than the sender. For example, unchecking the last scan
         // type makes Count 0 and disables Next.
         mParent.NextEnabled = (mActiveControl.ScanTypes.Count > 0);
      }

      public override PageValidationResult ValidateData()
      {
         // Relies on OnActivate having set mActiveControl. The types are copied before the base
         // validation runs.
         mWizardData.ScanTypes = mActiveControl.ScanTypes;

         return base.ValidateData();
      }

      public override void AddSummaryItems(ListView list)
      {
         mSummaryOption = String.Empty;
         mSummaryValue = String.Empty;

         base.AddSummaryItems(list);        
      }

      #region Generated code

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         this.SuspendLayout();
         // 
         // ScanOptionsPage
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Name = "ScanOptionsPage";
         this.Size = new System.Drawing.Size(501, 426);
         this.ResumeLayout(false);
      }

      #endregion
   }
}
