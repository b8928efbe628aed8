/*
 * Runs a three-page wizard that imports an upgrade release: file selection, then upload, then an
 * optional baseline step. The constructor creates one ImportUpgradeReleaseWizardData and passes it
 * to all three pages, so the pages and the wizard share the same state. It subscribes to that
 * object's change events and to the file page's validation event, and every handler ends in
 * SetButtonsState, which reads the current page and the shared data to set the button states.
 * DoFinish may create a host upgrade baseline from the shared data. DoCancel refuses or defers
 * closing while an import or upload is under way.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Integrity;
using System.Windows.Forms;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VpxClientCommon.Util;
using VpxClientCommon.WizardFramework;

using VimIntegrityClient.Resources;
using Global = VimIntegrityClient.Common.Globals;

namespace VimIntegrityClient.UpgradeReleases.UpgradeReleaseWizard
{
   public class ImportUpgradeReleaseWizard:TocWizard
   {

      #region Fields - Private

      readonly ImportUpgradeReleaseWizardData mWizardData;
      readonly FileSelectionPage mFileSelectionPage;
      readonly HostUpgradeUploadPage mUploadPage;
      readonly BaselinePage mBaselinePage;
      IContainer components;

      #endregion Fields

      #region Constructors

      /// <summary>
      /// Constructor.
      /// </summary>
      public ImportUpgradeReleaseWizard()
      {
         InitializeComponent();
         Icon = ImageResources.PluginIcon;
         mTocWidth = 170;
         mWizardData = new ImportUpgradeReleaseWizardData();
         mFileSelectionPage = new FileSelectionPage(this, mWizardData);
         mUploadPage = new HostUpgradeUploadPage(this, mWizardData);
         mBaselinePage = new BaselinePage(this, mWizardData);
        
         // Only the file selection page reports its own validation. Button states on the other
         // pages are refreshed by the shared data's events and by DoNewPage.
         mFileSelectionPage.PageValidationResultChanged += OnPageValidationResultChanged;
         mWizardData.IsUploadingChanged += OnWizardDataIsUploadingChanged;
         mWizardData.IsImportingChanged += OnWizardDataIsImportingChanged;
         mWizardData.BaselineNameChanged += OnWizardDataBaselineNameChanged;
         // Next starts disabled and is enabled only once the file selection page reports valid
         // input through SetButtonsState.
         NextEnabled = false;
      }

      #endregion Constructors

      #region Public

      /// <summary>
      /// Run the Wizard.
      /// </summary>
      /// <returns>True if the OK button was clicked.</returns>
      public override bool Run(Form parent)
      {
         ShowInTaskbar = true;
         // The pages must be added and initialized before RepopulateToc and DoNewPage, because
         // both read mPages.
         AddPages();
         RepopulateToc();
         DoNewPage();

         mRunning = true;
         Show(parent);
         mRunning = false;
         return DialogResult == DialogResult.OK;
      }

      /// <summary>
      /// Adds pages to this wizard
      /// </summary>
      public override void AddPages()
      {
         mPages.AddPage(mFileSelectionPage);
         mPages.AddPage(mUploadPage);
         mPages.AddPage(mBaselinePage);
         mPages.Initialize();
      }

      /// <summary>
      /// If baseline creation is requested and the name fails validation, this returns without
      /// closing so the user can correct the name. Otherwise the wizard closes, after creating the
      /// baseline when one was requested.
      /// </summary>
      public override void DoFinish()
      {
         //create baseline
         if (mWizardData.CreateBaseline)
         {
            //validate baseline name for duplicates, etc...
            if (!VUMUtils.ValidateBaselineName(mWizardData.BaselineName))
            {
               return;
            }
            // CreateBaselineSpec reads UpgradeRelease.Key, so a release must have been set on the
            // shared data by this point.
            BaselineSpec baselineSpec = mWizardData.CreateBaselineSpec();
            Log.Trace(String.Format("Creating baseline '{0}' with type '{1}' and targetType {2}", baselineSpec.Name,
               baselineSpec.Attribute.Type, baselineSpec.Attribute.TargetType));

            Global.ActiveVumServer.BaselineManager.Create(baselineSpec);
            Close();
         }
         else
         {
            Close();
         }
      }

      #endregion Methods - Public

      #region Methods - Protected

      /// <summary>
      /// The base call changes which buttons are visible. The enabled states depend on
      /// mPages.CurrentPage, so they are recomputed after the page change.
      /// </summary>
      protected override void DoNewPage()
      {
         //base.DoNewPage takes care of updating the visibility of the Next/Finish and Back buttons.
         base.DoNewPage();

         //update the enabled state of the Next/Finish and Back buttons.
         SetButtonsState(null, EventArgs.Empty);
      }

      /// <summary>
      /// Override the Cancel button handler to provide extra validation.
      /// </summary>
      public override void DoCancel(CancelEventArgs e)
      {
         //if the plugin is not getting unloaded
         if (!Global.IsUnloading)
         {
            //if until the upload finishes cancelling is not allowed
            if (mWizardData.IsImporting)
            {
               // While an import runs, closing is always refused and no prompt is shown.
               e.Cancel = true;
            }
            else if (mWizardData.IsUploading)
            {
               // During an upload the user chooses what happens. Yes minimizes the wizard and
               // keeps the upload running. Cancel keeps the wizard open. No lets the close go
               // ahead.
               DialogResult res = DialogBox.ShowDialog(MessageBoxIcon.Warning,
                  MessageBoxButtons.YesNoCancel,
                  MessageBoxDefaultButton.Button1,
                  StringResources.CloseUploadWizard_Warning, StringResources.WarningCaption);

               //if the user does want to let it continue minimize the dialog box
               if (res == DialogResult.Yes)
               {
                  WindowState = FormWindowState.Minimized;
                  e.Cancel = true;
               }
                  //if the user does not want to cancel the import do not close the dialog box
               else if (res == DialogResult.Cancel)
               {
                  e.Cancel = true;
               }
               else if (res == DialogResult.No)
               {
                  // IsImporting is read again after the dialog returns, so an import that started
                  // while the prompt was open still blocks the close.
                  if (mWizardData.IsImporting)
                  {
                     e.Cancel = true;
                  }
               }
            }
         }
      }

      protected override void CallHelp()
      {
         // The help topic is chosen by the current page. Any other page opens no help.
         if (mPages.CurrentPage == mFileSelectionPage)
         {
            VUMUtils.OpenHelp("VUM_0083", this);
         }
         else if (mPages.CurrentPage == mUploadPage)
         {
            VUMUtils.OpenHelp("VUM_0084", this);
         }
         else if (mPages.CurrentPage == mBaselinePage)
         {
            VUMUtils.OpenHelp("VUM_0112", this);
         }
      }

      #endregion Methods - Protected

      #region Methods - Private

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }

         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         ComponentResourceManager resources = new ComponentResourceManager(typeof(ImportUpgradeReleaseWizard));
         ((ISupportInitialize)picWatermark).BeginInit();
         pnlHeading.SuspendLayout();
         pnlButtons.SuspendLayout();
         SuspendLayout();
         resources.ApplyResources(picWatermark, "picWatermark");
         tocTOC.LineColor = Color.Black;
         resources.ApplyResources(tocTOC, "tocTOC");
         resources.ApplyResources(pnlHeading, "pnlHeading");
         resources.ApplyResources(lblTitle, "lblTitle");
         resources.ApplyResources(lblSubtitle, "lblSubtitle");
         resources.ApplyResources(mGrayText, "mGrayText");
         resources.ApplyResources(pnlButtons, "pnlButtons");
         resources.ApplyResources(btnBack, "btnBack");
         resources.ApplyResources(btnNext, "btnNext");
         resources.ApplyResources(BtnCancel, "BtnCancel");
         BtnCancel.Click += OnCancelButtonClicked;
         resources.ApplyResources(pnlPage, "pnlPage");
         resources.ApplyResources(this, "$this");
         AutoScaleMode = AutoScaleMode.Font;
         Name = "ImportUpgradeReleaseWizard";
         ((ISupportInitialize)picWatermark).EndInit();
         pnlHeading.ResumeLayout(false);
         pnlButtons.ResumeLayout(false);
         ResumeLayout(false);
      }

      #region Event Handlers

      /// <summary>
      /// Called when the Cancel button is clicked.
      /// </summary>
      void OnCancelButtonClicked(object sender, EventArgs e)
      {
         Close();
      }
      void OnPageValidationResultChanged(object sender, EventArgs e)
      {
         if (InvokeRequired)
         {
            // SetButtonsState ignores its arguments, so none are passed when marshalling to the UI
            // thread.
            Invoke(new EventHandler(SetButtonsState));
         }
         else
         {
            SetButtonsState(null, EventArgs.Empty);
         }
      }

      void OnWizardDataIsUploadingChanged(object sender, EventArgs e)
      {
         if (InvokeRequired)
         {
            // This handler re-invokes itself rather than SetButtonsState, so the taskbar blink
            // below also runs on the UI thread.
            Invoke(new EventHandler(OnWizardDataIsUploadingChanged), new object[] { sender, e });
         }
         else
         {
            SetButtonsState(null, EventArgs.Empty);
            // Blinking the taskbar when IsUploading becomes false draws attention to the finished
            // upload, for example after the wizard was minimized from DoCancel.
            if (mWizardData.IsUploading == false)
               UiCommands.BlinkTaskbar(this, default(uint?));
         }
      }
      void OnWizardDataIsImportingChanged(object sender, EventArgs e)
      {
         if (InvokeRequired)
         {
            Invoke(new EventHandler(SetButtonsState), new object[] { sender, e });
         }
         else
         {
            SetButtonsState(null, EventArgs.Empty);
         }
      }

      private void SetButtonsState(object sender, EventArgs e)
      {
         // Data events can still arrive after the form closes, so controls are not touched once
         // disposal has begun.
         if (!Disposing && !IsDisposed)
         {
            // The upload page decides Next, Back and Cancel itself. The file selection page
            // decides only Next. Back is left unchanged for the other two pages.
            if (mPages.CurrentPage is HostUpgradeUploadPage)
            {
               NextEnabled = mUploadPage.GetNextEnabled();
               BackEnabled = mUploadPage.GetBackEnabled();
               CancelEnabled = mUploadPage.GetCancelEnabled();
            }
            else if (mPages.CurrentPage is FileSelectionPage)
            {
               NextEnabled = mFileSelectionPage.GetNextEnabled();
               CancelEnabled = true;
            }
            else if (mPages.CurrentPage == mBaselinePage)
            {
               // Next stays enabled when no baseline is requested. For example, with
               // CreateBaseline true and an empty BaselineName, Next is disabled until a name is
               // typed.
               NextEnabled = !mWizardData.CreateBaseline || !string.IsNullOrEmpty(mWizardData.BaselineName);
               CancelEnabled = true;
            }
         }
      }
      private void OnWizardDataBaselineNameChanged(object sender, EventArgs e)
      {
         if (InvokeRequired)
         {
            Invoke(new EventHandler(SetButtonsState));
         }
         else
         {
            SetButtonsState(null, EventArgs.Empty);
         }
      }
      #endregion Event Handlers

      #endregion Methods - Private
   }
}
