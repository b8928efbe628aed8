using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Integrity;

using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Resources;

using Vmomi;

namespace VimIntegrityClient.Baseline.AttachBaseline {
    /// <summary>
    /// Attach baseline dialog.
    /// </summary>
    public partial class AttachBaselineOrGroupForm : Form {
        /// <summary>
        /// Contstructor.
        /// </summary>
        public AttachBaselineOrGroupForm()
            : base() {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="managedEntity">
        /// Managed object.
        /// </param>
        public AttachBaselineOrGroupForm(
            ManagedEntity managedEntity,
            bool          showVmBaselines,
            bool          inContainer) : this() {
            Icon = ImageResources.PluginIcon;

            string name
                = ManagedObjectUtils.GetManagedEntityName(managedEntity);

            mInfoLabel.Text = string.Format(
                StringResources.AttachBaselineOrGroupForm_InfoLabelText,
                name);

            List<SoftwareUpdateInfo.TargetType> targetTypeList
                = new List<SoftwareUpdateInfo.TargetType>();

            if (showVmBaselines) {
                // Inside a container or on a vApp both VM and appliance baselines apply. This test
                // comes before the appliance check, so a vApp is never narrowed to appliance only.
                if (inContainer || managedEntity is VirtualApp) {
                    targetTypeList.Add(SoftwareUpdateInfo.TargetType.VM);
                    targetTypeList.Add(
                        SoftwareUpdateInfo.TargetType.VA);
                } else if (VUMUtils.IsVirtualAppliance(managedEntity)) {
                    targetTypeList.Add(
                        SoftwareUpdateInfo.TargetType.VA);
                } else {
                    targetTypeList.Add(SoftwareUpdateInfo.TargetType.VM);
                }
            } else {
                // Without VM baselines the dialog offers host baselines only.
                targetTypeList.Add(SoftwareUpdateInfo.TargetType.HOST);
            }

            mBaselineList.SetIntegrityServer(Globals.ActiveVumServer);

            mBaselineList.Initialize(
                managedEntity,
                targetTypeList.ToArray());

            // Subscribed after Initialize, so check changes made while the list fills do not reach
            // EnableControls. OnLoad sets the initial button state instead.
            mBaselineList.CheckedBaselinesChanged
                += new EventHandler(OnBaselinesListCheckedChanged);

            mBaselineGroupList.SetIntegrityServer(Globals.ActiveVumServer);

            // Groups are filtered by the first target type only. The list is never empty, since
            // every branch adds one type, so index 0 is valid. For a container or vApp this is VM,
            // not VIRTUAL_APPLIANCE.
            mBaselineGroupList.Initialize(
                managedEntity,
                targetTypeList[0]);

            mBaselineGroupList.CheckedGroupsChanged
                += new EventHandler(OnBaselineGroupsListCheckedChanged);
        }

        /// <summary>
        /// Load event handler.
        /// </summary>
        /// <param name="e">
        /// Event data.
        /// </param>
        protected override void OnLoad(
            EventArgs e) {
            // Sets the attach button state once before the form is shown. After that, only the two
            // checked-changed handlers update it.
            if (!Utils.IsControlInDesignMode(this)) {
                EnableControls();
            }

            base.OnLoad(e);
        }

        /// <summary>
        /// Get list of checked baselines.
        /// </summary>
        /// <returns>
        /// List of checked baselines.
        /// </returns>
        public BaselineInfoArray GetCheckedBaselines() {
            // Read by the caller after the dialog returns OK.
            return mBaselineList.GetCheckedBaselines();
        }

        /// <summary>
        /// Get list of checked groups.
        /// </summary>
        /// <returns>
        /// List of checked groups.
        /// </returns>
        public BaselineGroupManager.BaselineGroupInfoArray
                GetCheckedGroups() {
            return mBaselineGroupList.GetCheckedGroups();
        }

        /// <summary>
        /// Enable/Disable controls.
        /// </summary>
        private void EnableControls() {
            BaselineInfoArray checkedBaselines
                = mBaselineList.GetCheckedBaselines();

            BaselineGroupManager.BaselineGroupInfoArray checkedGroups
                = mBaselineGroupList.GetCheckedGroups();

            // Attach closes the dialog with OK, so it is enabled only when at least one baseline
            // or group is checked. With none checked, the dialog can only be cancelled.
            mButtonAttach.Enabled =
                checkedBaselines.Count > 0 || checkedGroups.Count > 0;
        }

        /// <summary>
        /// Baseline group checked changed event handler.
        /// </summary>
        /// <param name="sender">
        /// Event sender.
        /// </param>
        /// <param name="e">
        /// Event data.
        /// </param>
        private void OnBaselineGroupsListCheckedChanged(
            object   sender,
            EventArgs e) {
            EnableControls();
        }

        /// <summary>
        /// Baseline checked changed event handler.
        /// </summary>
        /// <param name="sender">
        /// Event sender.
        /// </param>
        /// <param name="e">
        /// Event data.
        /// </param>
        private void OnBaselinesListCheckedChanged(
            object   sender,
            EventArgs e) {
            EnableControls();
        }

        /// <summary>
        /// Help button click event handler.
        /// </summary>
        /// <param name="sender">
        /// Event sender.
        /// </param>
        /// <param name="e">
        /// Event data.
        /// </param>
        private void OnButtonHelpClick(
            object        sender,
            EventArgs     e) {
            VUMUtils.OpenHelp(
                "VUM_0093",
                this);
        }

        /// <summary>
        /// Realese resources.
        /// </summary>
        /// <param name="disposing">
        /// Release caller switch.
        /// </param>
        protected override void Dispose(
            bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
