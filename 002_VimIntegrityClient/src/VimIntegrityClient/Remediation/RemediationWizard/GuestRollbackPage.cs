/*
 * Lets the user choose how guest remediation is rolled back: whether a snapshot is taken, how long
 * it is kept, its name and description, and whether memory is included. On load the page waits for
 * the server's configuration loader if it is not ready yet. It then fills the controls from the
 * server's rollback option, or from a fixed default with the controls locked when configuration is
 * disabled. ValidateData reads the controls back into the shared wizard data, so the wizard's
 * later steps see what the page shows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Integrity;
using VimIntegrityClient.Common;
using VimIntegrityClient.Controls;
using VimIntegrityClient.Remediation.Data;
using VimIntegrityClient.Resources;
using VpxClientCommon.WizardFramework;
namespace VimIntegrityClient.Remediation.RemediationWizard
{
    public partial class GuestRollbackPage : TocWzPage
    {
        private readonly RemediationWizardData mWizardData = null;
        public GuestRollbackPage(TocWizard parent, RemediationWizardData wizardData)
            : base(parent)
        {
            // The check comes before InitializeComponent, so no controls are built when the wizard
            // data is null.
            if (wizardData == null)
            {
                throw new ArgumentNullException("wizardData");
            }
            InitializeComponent();
            mWizardData = wizardData;
            // initialize the titles
            mTitle = StringResources.RWz_GuestRollbackPage_PageTitle;
            mSubtitle = StringResources.RWz_GuestRollbackPage_PageSubtitle;
            mTocEntry = StringResources.RWz_GuestRollbackPage_TocEntry;
            // The icon is set here rather than through the resources, using the system information
            // icon.
            mPicInformationIcon.Image = SystemIcons.Information.ToBitmap();
        }
        // events handlers
        private void OnLoad(object sender, EventArgs e)
        {
            // Blocks in a modal loading dialog only while the loader is Initial or Loading,
            // because SetDefaultGuestRollbackOption expects the loader to be UpToDate when
            // configuration is enabled.
            if (Globals.ActiveVumServer.ConfigurationLoader.LoaderStatus ==
                EvteTo.Presentation.DataLoaders.LoaderStatus.Initial ||
                Globals.ActiveVumServer.ConfigurationLoader.LoaderStatus ==
                EvteTo.Presentation.DataLoaders.LoaderStatus.Loading)
            {
                LoadingForm.ShowDialogWithBlockWaitOnLoadable(
                    Globals.ActiveVumServer.ConfigurationLoader);
            }
            SetDefaultGuestRollbackOption();
        }
        // methods
        private void SetDefaultGuestRollbackOption()
        {
            GuestRemediationRollbackOption guestRollback;
            // With configuration enabled, the page starts from the server's saved rollback option;
            // otherwise it starts from a local default.
            if (mWizardData.ConfigurationEnabled)
            {
                VpxDebug.Assert(Globals.ActiveVumServer.ConfigurationLoader.LoaderStatus ==
                    EvteTo.Presentation.DataLoaders.LoaderStatus.UpToDate);
                guestRollback =
                    Globals.ActiveVumServer.ConfigurationLoader.ConfigSpec.GuestRemediationRollbackOption;
            }
            else
            {
                // Default when configuration is disabled: take a snapshot with memory, with no
                // keep time set, which SetPageState shows as keep forever.
                guestRollback = new GuestRemediationRollbackOption();
                guestRollback.CreateSnapshot = true;
                guestRollback.TakeMemoryDump = true;

                // Both controls are locked so the default cannot be changed; the checkbox handler
                // also keeps the panel disabled when SetPageState changes the checkbox.
                mPanelSnapshotOptions.Enabled = false;
                mRemediationSnapshotCheckbox.Enabled = false;
            }
            SetPageState(guestRollback);
        }
        public override PageValidationResult ValidateData()
        {
            // Stores the page state in the wizard data before base validation, so the stored value
            // always matches the controls at that moment.
            mWizardData.GuestRollback = GetPageState();
            return base.ValidateData();
        }
        public override void AddSummaryItems(ListView list)
        {
            // Both summary strings are cleared before the base class adds summary items.
            mSummaryOption = "";
            mSummaryValue = "";
            base.AddSummaryItems(list);
        }
        private void mRemediationSnapshotCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            // The panel is enabled only when configuration is enabled and a snapshot is requested.
            mPanelSnapshotOptions.Enabled = mWizardData.ConfigurationEnabled &&
                mRemediationSnapshotCheckbox.Checked;
        }
        private void mRemediationKeepSnapshotByTimeBtn_CheckedChanged(object sender, EventArgs e)
        {
            // The hours spinner is usable only while the keep-by-time radio button is selected.
            this.mTimeCombo.Enabled = mRemediationKeepSnapshotByTimeBtn.Checked;
        }
        private GuestRemediationRollbackOption GetPageState()
        {
            GuestRemediationRollbackOption guestRollback = new GuestRemediationRollbackOption();
            guestRollback.CreateSnapshot = mRemediationSnapshotCheckbox.Checked;
            // With no snapshot, memory dump stays false and the keep time, name and description
            // are left unset.
            guestRollback.TakeMemoryDump = false;
            // 1. remediate w/o snapshot 
            if (guestRollback.CreateSnapshot)
            {
                // 2. remediate w/ snapshot and keep forever
                if (mRemediationKeepSnapshotAlwaysBtn.Checked)
                {
                    guestRollback.HoursToKeepSnapshot = null;
                }
                else
                {
                    // 3. remediate w/ snapshot and keep X hours
                    guestRollback.HoursToKeepSnapshot =
                        Decimal.ToInt32(mTimeCombo.Value);
                }
                guestRollback.SnapshotName = mTextName.Text;
                guestRollback.SnapshotDesc = mTextDescription.Text;
                guestRollback.TakeMemoryDump = mSnapshotMemory.Checked;
            }
            return guestRollback;
        }
        private void SetPageState(GuestRemediationRollbackOption guestRollback)
        {
            // 1. remediate w/o snapshot 
            mRemediationSnapshotCheckbox.Checked = guestRollback.CreateSnapshot;
            // With no snapshot, the name, description, memory and radio controls keep their
            // designer defaults: keep by time, 18 hours.
            if (guestRollback.CreateSnapshot)
            {
                mTextName.Text = guestRollback.SnapshotName;
                mTextDescription.Text = guestRollback.SnapshotDesc;
                mSnapshotMemory.Checked = guestRollback.TakeMemoryDump;
                // 3. remediate w/ snapshot and keep X hours
                if (guestRollback.HoursToKeepSnapshot != null)
                {
                    // Checking a radio button raises its CheckedChanged event, which enables or
                    // disables the hours spinner.
                    mRemediationKeepSnapshotByTimeBtn.Checked = true;
                    mTimeCombo.Value = guestRollback.HoursToKeepSnapshot.Value;
                }
                else
                {
                    // 2. remediate w/ snapshot and keep forever
                    mRemediationKeepSnapshotAlwaysBtn.Checked = true;
                }
            }
        }
    }
}
