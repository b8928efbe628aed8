/*
 * Runs the wizard that creates or edits a scheduled compliance scan. Its own pages pick host
 * versus VM updates, one inventory object and the scan options, while the schedulable base wizard
 * adds the schedule and notification pages; these pages share one ScanWizardData. SetTaskAction
 * packs the selected entity and a ScanSpec into a MethodAction for the UpdateManager Scan method
 * as argument 0 and argument 1. InitFromScheduledTaskSpec reads an existing task back by those
 * same positions, so the two methods must stay in step. In edit mode the inventory page is
 * disabled, so the scanned object cannot be changed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using VimIntegrityClient.Resources;

using EvteToManagedEntity = Vmomi.ManagedEntity;
using EvteToMethodAction = Vmomi.Action.MethodAction;
using EvteToMethodActionArgument = Vmomi.Action.MethodActionArgument;
using EvteToManagedObjectArray = VirtualInfrastructure.ManagedObjectArray;
using EvteToManagedEntityArray = Vmomi.ManagedEntityArray;
using Integrity;

using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;

namespace VimIntegrityClient.Scan.ScheduleScanWizard
{
   public class ScheduleScanWizardForm : VpxClientCommon.SchedulableWizardFramework.SchedulableTocWizard
   {
      private readonly PickUnitTypePage     mHostVmPage;
      private readonly InventoryTreePage    mInventoryTreePage;
      private readonly VpxClientCommon.WizardFramework.TocSummaryPage  mSummaryPage;
      private readonly ScanOptionsPage      mScanOptionPage;

      /// <summary>
      /// Set by the constructor and by the IsInEditMode setter; AddPages applies it to the
      /// inventory page.
      /// </summary>
      private bool                          mIsInEditMode;
      private readonly ScanWizardData       mWizardData;
      private System.ComponentModel.IContainer components;
      /// <summary>
      /// Defaults to true; SetTaskAction writes it into the scan option's TargetVm, and
      /// InitFromScheduledTaskSpec reloads it from an existing task.
      /// </summary>
      private bool mShowVmBaselines = true;
      #region public methods
      public ScheduleScanWizardForm(bool isInEditMode)
      {
         InitializeComponent();

         this.Icon = ImageResources.PluginIcon;
         this.mTocWidth = 150;
         this.MinimumSize = new Size( 700, 500 );

         // The data object is created before the pages because each of the three data pages
         // receives it; the summary page gets only the wizard.
         this.mWizardData = new ScanWizardData();
         this.mHostVmPage = new PickUnitTypePage( this, this.mWizardData );
         this.mInventoryTreePage = new InventoryTreePage( this, this.mWizardData );
         this.mScanOptionPage = new ScanOptionsPage( this, this.mWizardData );
         this.mSummaryPage = new VpxClientCommon.WizardFramework.TocSummaryPage( this );
         this.mIsInEditMode = isInEditMode;
      }

      public override void AddPages()
      {
         this.mPages.Preallocate( 5/*No. of wizard pages*/ );

         //Select whether Host or VM updates need to be scanned
         this.mPages.AddPage( this.mHostVmPage );

         //Select the inventory objects to be scanned
         //if the wizard is in edit mode, then we do not allow the user to change the inventory objects
         if( this.mIsInEditMode )
         {
            // Disabling the page keeps it in the page list, so the page order and the help lookups
            // stay the same in edit mode.
            this.mInventoryTreePage.Enabled = false;
         }
         this.mPages.AddPage( this.mInventoryTreePage );

         //Select the scan options
         this.mPages.AddPage( this.mScanOptionPage );

         //Show a page with summary
         this.mPages.AddPage( this.mSummaryPage );

         // Initialize and RepopulateToc run after the last AddPage so that they see the full page
         // list.
         this.mPages.Initialize();

         this.RepopulateToc();

      }

      public bool ShowVmBaselines
      {
         get
         {
            return this.mShowVmBaselines;
         }
         set
         {
            this.mShowVmBaselines = value;
         }
      }

      public bool IsInEditMode
      {
         set
         {
            this.mIsInEditMode = value;
            // The setter also updates the inventory page at once, so switching edit mode after
            // AddPages takes effect without adding pages again.
            this.mInventoryTreePage.Enabled = !this.mIsInEditMode;
         }
         get
         {
            return this.mIsInEditMode;
         }
      }
      #endregion public methods
      #region protected methods
      protected override void CallHelp()
      {
         // Each page maps to its own help key; mPageSchedule and mPageNotification are inherited,
         // not declared in this class. A page not listed here opens no help.
         if( this.mPages.CurrentPage == this.mHostVmPage )
         {
            VUMUtils.OpenHelp( "VUM_0101", this );
         }
         else 
         if( this.mPages.CurrentPage == this.mInventoryTreePage )
         {
            VUMUtils.OpenHelp( "VUM_0102", this );
         }
         else
         if( this.mPages.CurrentPage == this.mScanOptionPage )
         {
            VUMUtils.OpenHelp( "VUM_0103", this );
         }
         else
         if( this.mPages.CurrentPage == this.mSummaryPage )
         {
            VUMUtils.OpenHelp( "VUM_0106", this );
         }
         else
         if( this.mPages.CurrentPage == this.mPageSchedule )
         {
            VUMUtils.OpenHelp( "VUM_0104", this );
         }
         else
         if( this.mPages.CurrentPage == this.mPageNotification )
         {
            VUMUtils.OpenHelp( "VUM_0105", this );
         }
      }

      //Set details required for scheduler
      protected override void SetTaskAction()
      {
         //Set the method action to be performed at scheduled time
         this.mMethodAction = new Vmomi.Action.MethodAction();
         //Set method name, this will be the method name used to create the task

         this.mMethodAction.Name = VmomiSupport.MetaTypes.Integrity.UpdateManager.Scan;
         // The arguments are positional: the entity array must be appended first and the ScanSpec
         // second, matching the indexes that InitFromScheduledTaskSpec reads.
         this.mMethodAction.Argument = new Vmomi.Action.MethodActionArgumentArray();
         //Set the ManagedEntityArray, entityArr, as the first argument
         //this is the list of host/VM/vapp for which the compliance needs to be checked
         EvteToMethodActionArgument vpxmActionArg1 = new EvteToMethodActionArgument();

         EvteToMethodActionArgument vpxmActionArg2 = new EvteToMethodActionArgument();

         VcIntegrityScanOption option = new VcIntegrityScanOption();
         // TargetVm follows the host or VM choice held in mShowVmBaselines.
         option.TargetVm = this.mShowVmBaselines;

         //Set the ScanSpec as the argument to this method
         UpdateManager.ScanSpec scanSpec           = new UpdateManager.ScanSpec();
         // BaselineId and UpdateId are left null in the spec.
         scanSpec.BaselineId = null;
         scanSpec.UpdateId   = null;
         scanSpec.Option     = option;

         //scan types
         scanSpec.ScanTypes  = this.mWizardData.ScanTypes;
         // The wizard's scan types and target VMs are also passed to
         // ScanUtils.SetPreferredScanTypes after the scan types are placed in the spec.
         ScanUtils.SetPreferredScanTypes( this.mWizardData.ScanTypes, this.mWizardData.TargetVMs );

         //infrastructure object
         EvteToManagedEntityArray entities = new EvteToManagedEntityArray();
         // Only the single object selected on the inventory page goes into the array; the cast
         // throws InvalidCastException if that selection is not a managed entity.
         entities.Append( (EvteToManagedEntity) this.mInventoryTreePage.SelectedObject );
         vpxmActionArg1.Value = entities;
         vpxmActionArg2.Value = scanSpec;

         this.mMethodAction.Argument.Append( vpxmActionArg1 );
         this.mMethodAction.Argument.Append( vpxmActionArg2 );
      }

      protected override void SetTaskManagedEntity()
      {
         // The scheduled task is attached to the object selected in the inventory tree.
         this.mManagedEntity = (EvteToManagedEntity) this.mInventoryTreePage.InventoryTree.SelectedObject;
      }

      protected override void InitFromScheduledTaskSpec()
      {
         // The base class fills in the shared schedule settings first; this method then restores
         // the scan-specific parts.
         base.InitFromScheduledTaskSpec();//for base configuration

         //from scheduler object retrieve scan types and host/VM option
         EvteToMethodAction method = ( EvteToMethodAction ) this.mScheduledTaskSpec.Action;
         // Argument 1 is read as the ScanSpec that SetTaskAction wrote; these casts throw if the
         // stored action has a different shape.
         UpdateManager.ScanSpec scanSpec = ( UpdateManager.ScanSpec ) method.Argument[1].Value;
         this.mWizardData.ScanTypes = scanSpec.ScanTypes;
         // TargetVm is read through Value, so the stored option must carry a value or this line
         // throws.
         this.mShowVmBaselines      = scanSpec.Option.TargetVm.Value;

         // Only the first element of argument 0 is used, matching the single entity that
         // SetTaskAction stores. It is resolved against the active server's service before it is
         // selected in the tree.
         EvteToManagedObjectArray infraObject = ( EvteToManagedObjectArray ) method.Argument[0].Value;
         VmomiSupport.Service service = Globals.ActiveVcServer.VcService;
         this.mInventoryTreePage.SetSelectedObject( ManagedObjectUtils.GetManagedObjectFromService( infraObject[0], service ) );

         // The host/VM page is set from the loaded flag so that it shows the same choice as the
         // stored task.
         this.mHostVmPage.VmOperation = this.mShowVmBaselines;
      }
      #endregion protected methods
      #region private methods
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         // The components container is disposed only on an explicit Dispose; the base class is
         // called in both cases.
         if( disposing && ( components != null ) )
         {
            components.Dispose();
         }
         base.Dispose( disposing );
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources =
                                                 new ComponentResourceManager( typeof( ScheduleScanWizardForm ) );
         ( (System.ComponentModel.ISupportInitialize) (this.picWatermark) ).BeginInit();
         this.pnlHeading.SuspendLayout();
         this.pnlButtons.SuspendLayout();
         this.SuspendLayout();
         //
         // picWatermark
         //
         resources.ApplyResources( this.picWatermark, "picWatermark" );
         //
         // tocTOC
         //
         resources.ApplyResources( this.tocTOC, "tocTOC" );
         //
         // pnlHeading
         //
         resources.ApplyResources( this.pnlHeading, "pnlHeading" );
         //
         // lblTitle
         //
         resources.ApplyResources( this.lblTitle, "lblTitle" );
         //
         // lblSubtitle
         //
         resources.ApplyResources( this.lblSubtitle, "lblSubtitle" );
         //
         // pnlButtons
         //
         resources.ApplyResources( this.pnlButtons, "pnlButtons" );
         //
         // btnBack
         //
         resources.ApplyResources( this.btnBack, "btnBack" );
         //
         // btnNext
         //
         resources.ApplyResources( this.btnNext, "btnNext" );
         //
         // BtnCancel
         //
         resources.ApplyResources( this.BtnCancel, "BtnCancel" );
         //
         // pnlPage
         //
         resources.ApplyResources( this.pnlPage, "pnlPage" );
         //
         // WzScheduleScan
         //
         resources.ApplyResources( this, "$this" );
         this.Name = "WzScheduleScan";
         this.NextEnabled = true;
         ( (System.ComponentModel.ISupportInitialize) (this.picWatermark) ).EndInit();
         this.pnlHeading.ResumeLayout( false );
         this.pnlButtons.ResumeLayout( false );
         this.ResumeLayout( false );

      }
      #endregion Windows Form Designer generated code
      #endregion private methods
   }
}
