/*
 * Lets the user choose host remediation schedule options in a wizard page and run a
 * pre-remediation check report. All options live in the shared RemediationWizardData's
 * HostRemediateScheduleOption. On page load the server configuration is loaded, blocking behind a
 * dialog if needed, and copied into both the wizard data and the controls; after that each
 * control's change handler writes its value back. Report generation runs asynchronously: a
 * precheck call creates a task, progress callbacks update the report control and record the task's
 * state for cancelling, and on success the task details are fetched and shown in a dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VirtualInfrastructure;
using Vmomi;
using Integrity;
using EvteTo.Presentation.DataLoaders;
using VpxClientCommon;
using VpxClientCommon.Util;
using VpxClientCommon.WizardFramework;

using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Controls;
using VimIntegrityClient.Remediation.Data;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.Remediation.RemediationWizard
{
    public class PreRemediationPage : TocWzPage
    {
        private readonly RemediationWizardData mWizardData;
        /// <summary>
        /// Set back to null in OnGenerateReport, so a cancel issued before the new task reports any
        /// progress does not act on the previous run's task.
        /// </summary>
        private TaskInfo mRemediationCheckTaskInfo;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel mRadioFlowPanel;
        private System.Windows.Forms.RadioButton mRadioAutomaticClusterSize;
        private System.Windows.Forms.RadioButton mRadioManualClusterSize;
        private System.Windows.Forms.NumericUpDown mNumMaxConcurrentHosts;
        private System.Windows.Forms.CheckBox mMovePoweredOffVMsCheckBox;
        private System.Windows.Forms.CheckBox mParallelRemediationCheckBox;
        private GenerateReportControl mGenerateReportControl;
        private System.Windows.Forms.PictureBox mInfoIcon;
        private System.Windows.Forms.CheckBox mFTCheckBox;
        private System.Windows.Forms.CheckBox mHACCheckBox;
        private System.Windows.Forms.CheckBox mDPMCheckBox;

        // Default Constructor so that designer loads properly
        public PreRemediationPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run before the event subscriptions below, because it creates
        /// mGenerateReportControl.
        /// </summary>
        public PreRemediationPage(TocWizard parent, RemediationWizardData wizardData) : base(parent)
        {
            if (wizardData == null)
                throw new ArgumentNullException("wizardData");

            InitializeComponent();

            mWizardData = wizardData;

            mTitle = VimIntegrityClient.Resources.StringResources.RWz_PreRemediationPage_Title;
            mSubtitle = VimIntegrityClient.Resources.StringResources.RWz_PreRemediationPage_SubTitle;
            mTocEntry = VimIntegrityClient.Resources.StringResources.RWz_PreRemediationPage_TocEntry;

            mInfoIcon.Image = SystemIcons.Information.ToBitmap();

            mGenerateReportControl.GenerateReport += OnGenerateReport;
            mGenerateReportControl.CancelGenerateReport += OnCancelGenerateReport;
        }

        #region Events

        /// <summary>
        /// Only the five check boxes follow ConfigurationEnabled here; the radio panel and the
        /// host-count box get their enabled state from the parallel check box and radio handlers.
        /// </summary>
        public override void OnActivate()
        {
            bool enabled = mWizardData.ConfigurationEnabled;
            mDPMCheckBox.Enabled              = enabled;
            mHACCheckBox.Enabled              = enabled;
            mFTCheckBox.Enabled               = enabled;
            mMovePoweredOffVMsCheckBox.Enabled = enabled;
            mParallelRemediationCheckBox.Enabled = enabled;
            base.OnActivate();
        }

        /// <summary>
        /// Copies the nullable options into the wizard data unchanged, then maps null to false for
        /// the check boxes. Setting Checked raises a handler only when the value actually changes,
        /// so a null option starting on an unchecked box stays null in the wizard data.
        /// </summary>
        private void LoadSpec(ConfigSpec spec)
        {
            mWizardData.HostRemediateScheduleOption.DisableDpm             = spec.HostRemediationScheduleOption.DisableDpm;
            mWizardData.HostRemediateScheduleOption.DisableHac             = spec.HostRemediationScheduleOption.DisableHac;
            mWizardData.HostRemediateScheduleOption.DisableFt              = spec.HostRemediationScheduleOption.DisableFt;
            mWizardData.HostRemediateScheduleOption.ConcurrentRemediationInCluster           = spec.HostRemediationScheduleOption.ConcurrentRemediationInCluster;
            mWizardData.HostRemediateScheduleOption.MaxHostsForParallelRemediationInCluster  = spec.HostRemediationScheduleOption.MaxHostsForParallelRemediationInCluster;
            mWizardData.HostRemediateScheduleOption.EvacuateOfflineVMs     = spec.HostRemediationScheduleOption.EvacuateOfflineVMs;

            mDPMCheckBox.Checked                       = spec.HostRemediationScheduleOption.DisableDpm ?? false;
            mHACCheckBox.Checked                       = spec.HostRemediationScheduleOption.DisableHac ?? false;
            mFTCheckBox.Checked                        = spec.HostRemediationScheduleOption.DisableFt ?? false;
            mParallelRemediationCheckBox.Checked       = spec.HostRemediationScheduleOption.ConcurrentRemediationInCluster ?? false;
            mMovePoweredOffVMsCheckBox.Checked         = spec.HostRemediationScheduleOption.EvacuateOfflineVMs ?? false;
            int? maxHosts = spec.HostRemediationScheduleOption.MaxHostsForParallelRemediationInCluster;
            // Only a count within the box's range (1 to 32) switches to manual. Example: 4 checks
            // the manual radio, whose handler first writes the box's current value (2 by default),
            // then setting Value writes 4. A value of -1, 0 or 40 leaves the radios untouched,
            // while the wizard data keeps the spec value. The radio is checked before Value is set
            // so the assert in the ValueChanged handler holds.
            if (maxHosts != null &&
                maxHosts.Value >= mNumMaxConcurrentHosts.Minimum &&
                maxHosts.Value <= mNumMaxConcurrentHosts.Maximum)
            {
                mRadioManualClusterSize.Checked            = true;
                mNumMaxConcurrentHosts.Value               = maxHosts.Value;
            }
        }

        /// <summary>
        /// Clears GeneratingReport so the report control leaves its busy state after any failure.
        /// </summary>
        private void ShowException(Exception ex)
        {
            Dialogs.ShowError(mWizard, ex.Message);
            mGenerateReportControl.GeneratingReport = false;
        }

        /// <summary>
        /// The status is checked again after each step rather than with else-if, so the blocking
        /// wait can end in Failed or UpToDate and be handled. Any other status leaves the designer
        /// defaults in place.
        /// </summary>
        void OnPageLoad(object sender, EventArgs e)
        {
            VpxDebug.Assert(mWizardData.HostRemediateScheduleOption != null,
                            "Should have host remediation options at this point.");

            if (Globals.ActiveVumServer.ConfigurationLoader.LoaderStatus == LoaderStatus.Initial ||
               (Globals.ActiveVumServer.ConfigurationLoader.LoaderStatus == LoaderStatus.Loading))
            {
                LoadingForm.ShowDialogWithBlockWaitOnLoadable((ILoader)Globals.ActiveVumServer.ConfigurationLoader);
            }
            if (Globals.ActiveVumServer.ConfigurationLoader.LoaderStatus == LoaderStatus.Failed)
            {
                DialogBox.ShowError(StringResources.Loader_StatusFailed_ErrorMessage, StringResources.Common_Util_Error);
            }
            if (Globals.ActiveVumServer.ConfigurationLoader.LoaderStatus == LoaderStatus.UpToDate)
            {
                LoadSpec(Globals.ActiveVumServer.ConfigurationLoader.ConfigSpec);
            }
        }
        private void OnDPMCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            mWizardData.HostRemediateScheduleOption.DisableDpm = mDPMCheckBox.Checked;
        }

        private void OnHACCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            mWizardData.HostRemediateScheduleOption.DisableHac = mHACCheckBox.Checked;
        }

        private void OnFTCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            mWizardData.HostRemediateScheduleOption.DisableFt = mFTCheckBox.Checked;
        }

        private void OnParallelRemediationCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            mWizardData.HostRemediateScheduleOption.ConcurrentRemediationInCluster = mParallelRemediationCheckBox.Checked;
            // The automatic/manual choice and host count only matter for parallel remediation, so
            // the whole panel follows this check box.
            mRadioFlowPanel.Enabled = mParallelRemediationCheckBox.Checked;
        }

        /// <summary>
        /// Wired to both radios, so one selection raises it twice: once for the radio being
        /// cleared, once for the one being checked. Only the checked radio writes. Automatic stores
        /// -1; manual stores the box's value, for example 2.
        /// </summary>
        private void OnRadioClusterSize_CheckedChanged(object sender, EventArgs e)
        {
            var radioButton = (RadioButton) sender;

            if (radioButton.Checked)
            {
                mWizardData.HostRemediateScheduleOption.MaxHostsForParallelRemediationInCluster =
                    sender == mRadioAutomaticClusterSize
                        ? -1
                        : (int) mNumMaxConcurrentHosts.Value;
            }

            // enable edit text control only if we have 'manual' cluster size
            mNumMaxConcurrentHosts.Enabled = mRadioManualClusterSize.Checked;
        }

        private void OnNumMaxConcurrentHosts_ValueChanged(object sender, EventArgs e)
        {
            // The box is enabled only in manual mode, and LoadSpec checks the manual radio before
            // setting Value, so changes should arrive only with manual selected.
            VpxDebug.Assert(mRadioManualClusterSize.Checked,
                            "Limit for concurently remediated hosts should not change if manual option is not selected");
            
            mWizardData.HostRemediateScheduleOption.MaxHostsForParallelRemediationInCluster = (int)mNumMaxConcurrentHosts.Value;
        }
        
        private void OnMovePoweredOffVMsCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            mWizardData.HostRemediateScheduleOption.EvacuateOfflineVMs = mMovePoweredOffVMsCheckBox.Checked;
        }

        private void OnGenerateReport(object sender, EventArgs e)
        {
            mRemediationCheckTaskInfo = null;
            // Returns before the task exists; OnPrecheckTaskCreation receives the created task or
            // the error.
            Globals.ActiveVumServer.UpdateManager.RemediatePrecheck(mWizardData.RemediatingEntities.ToArray(), OnPrecheckTaskCreation);
        }

        private void OnPrecheckTaskCreation(MethodInvocation mi)
        {
            if (mi.Error != null)
            {
                // something went wrong!
                ShowException(mi.Error);
                return;
            }

            var taskMor             = (Task)mi.ReturnValue;
            // The task returned by the update manager is resolved against the vCenter service
            // before TaskMonitor watches it.
            var taskOnVcServiceAddr = (Task)ManagedObjectUtils.GetManagedObjectFromService(taskMor, Globals.ActiveVcServer.VcService);
            TaskMonitor.Watch(taskOnVcServiceAddr, OnGenerateReportProgress);
        }

        private void OnCancelGenerateReport(object sender, EventArgs e)
        {
            // Cancels only a known, cancelable, not-yet-cancelled task. Otherwise it just resets
            // the control, for example when no progress has arrived yet.
            if ((mRemediationCheckTaskInfo != null) && (mRemediationCheckTaskInfo.Cancelable) &&
                (!mRemediationCheckTaskInfo.Cancelled))
            {
                mRemediationCheckTaskInfo.Task.Cancel(OnCancelComplete);
            }
            else
            {
                mGenerateReportControl.GeneratingReport = false;
            }
        }

        private void OnCancelComplete(MethodInvocation mi)
        {
            // Resets the control whether or not the cancel call reported an error.
            mGenerateReportControl.GeneratingReport = false;
        }

        /// <summary>
        /// Called repeatedly as the watched task changes. Example: a success update with Progress
        /// 95 is shown as 100, and a running update with no Progress is shown as 0. An error state
        /// reports the task's error and skips the progress update.
        /// </summary>
        private void OnGenerateReportProgress(TaskMonitor monitor)
        {
            int progress;

            // Keeps the latest TaskInfo seen so OnCancelGenerateReport has a task to cancel. It
            // stays null until the first progress callback arrives.
            mRemediationCheckTaskInfo = monitor.TaskInfo;

            if (monitor.TaskInfo.State_ == TaskInfo.State.error)
            {
                ShowException(monitor.TaskInfo.Error);
                return;
            }
            
            progress = monitor.TaskInfo.Progress ?? 0;
            if (monitor.TaskInfo.State_ == TaskInfo.State.success)
            {
                progress = 100; //override anything the server gave us
            }

            mGenerateReportControl.UpdateProgress(progress);

            if (monitor.TaskInfo.State_ == TaskInfo.State.success)
            {
                // The precheck results come only from the VUM task details, fetched once the task
                // succeeds.
                Globals.ActiveVumServer.VUMTaskManager.GetVUMTaskInfo(
                    monitor.TaskInfo.Task, OnVumTaskDetailsReturn);
            }
        }

        private void OnVumTaskDetailsReturn(MethodInvocation mi)
        {
            if (mi.Error != null)
            {
                // something went wrong!
                ShowException(mi.Error);
                return;
            }

            // Now display anything in results
            var vumInfo = (VUMTaskManager.VUMTaskInfo)mi.ReturnValue;
            // A null results array shows no dialog and is only traced. The dialog is modal and is
            // disposed when it closes.
            var results = (Integrity.UpdateManager.PrecheckResults) vumInfo.Result;
            var resultsArray = results.Results;
            if (resultsArray != null)
            {
                using (PreremediationCheckDetailsForm prc = 
                    new PreremediationCheckDetailsForm(resultsArray, mWizardData.IsInScheduleTasks))
                {
                    UiCommands.ShowDialog(prc);
                }
            }
            else
            {
                Log.Trace("GetVUMTaskInfo did not return any data");
            }
        }
        #endregion Events

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components; the child controls are disposed by the
            // base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout; texts and positions come from the resource file. Defaults:
        /// automatic radio checked, host count 2 within 1 to 32, GeneratingReport off. The
        /// automatic radio's Checked and the box's Value are set before their handlers are
        /// attached, so construction writes nothing to the wizard data and raises no assert. Load
        /// is hooked to OnPageLoad.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label sFTDescriptionLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreRemediationPage));
            this.mRadioFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.mRadioAutomaticClusterSize = new System.Windows.Forms.RadioButton();
            this.mRadioManualClusterSize = new System.Windows.Forms.RadioButton();
            this.mNumMaxConcurrentHosts = new System.Windows.Forms.NumericUpDown();
            this.mMovePoweredOffVMsCheckBox = new System.Windows.Forms.CheckBox();
            this.mParallelRemediationCheckBox = new System.Windows.Forms.CheckBox();
            this.mInfoIcon = new System.Windows.Forms.PictureBox();
            this.mFTCheckBox = new System.Windows.Forms.CheckBox();
            this.mHACCheckBox = new System.Windows.Forms.CheckBox();
            this.mDPMCheckBox = new System.Windows.Forms.CheckBox();
            this.mGenerateReportControl = new GenerateReportControl();
            sFTDescriptionLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label sHostsDescriptionLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label mDescriptionLabel = new System.Windows.Forms.Label();
            this.mRadioFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mNumMaxConcurrentHosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInfoIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // sFTDescriptionLabel
            // 
            resources.ApplyResources(sFTDescriptionLabel, "sFTDescriptionLabel");
            sFTDescriptionLabel.Name = "sFTDescriptionLabel";
            // 
            // sHostsDescriptionLabel
            // 
            resources.ApplyResources(sHostsDescriptionLabel, "sHostsDescriptionLabel");
            sHostsDescriptionLabel.Name = "sHostsDescriptionLabel";
            // 
            // mDescriptionLabel
            // 
            resources.ApplyResources(mDescriptionLabel, "mDescriptionLabel");
            mDescriptionLabel.Name = "mDescriptionLabel";
            // 
            // mRadioFlowPanel
            // 
            this.mRadioFlowPanel.Controls.Add(this.mRadioAutomaticClusterSize);
            this.mRadioFlowPanel.Controls.Add(this.mRadioManualClusterSize);
            this.mRadioFlowPanel.Controls.Add(this.mNumMaxConcurrentHosts);
            resources.ApplyResources(this.mRadioFlowPanel, "mRadioFlowPanel");
            this.mRadioFlowPanel.Name = "mRadioFlowPanel";
            // 
            // mRadioAutomaticClusterSize
            // 
            resources.ApplyResources(this.mRadioAutomaticClusterSize, "mRadioAutomaticClusterSize");
            this.mRadioAutomaticClusterSize.Checked = true;
            this.mRadioFlowPanel.SetFlowBreak(this.mRadioAutomaticClusterSize, true);
            this.mRadioAutomaticClusterSize.Name = "mRadioAutomaticClusterSize";
            this.mRadioAutomaticClusterSize.TabStop = true;
            this.mRadioAutomaticClusterSize.UseVisualStyleBackColor = true;
            this.mRadioAutomaticClusterSize.CheckedChanged += new System.EventHandler(this.OnRadioClusterSize_CheckedChanged);
            // 
            // mRadioManualClusterSize
            // 
            resources.ApplyResources(this.mRadioManualClusterSize, "mRadioManualClusterSize");
            this.mRadioManualClusterSize.Name = "mRadioManualClusterSize";
            this.mRadioManualClusterSize.UseVisualStyleBackColor = true;
            this.mRadioManualClusterSize.CheckedChanged += new System.EventHandler(this.OnRadioClusterSize_CheckedChanged);
            // 
            // mNumMaxConcurrentHosts
            // 
            resources.ApplyResources(this.mNumMaxConcurrentHosts, "mNumMaxConcurrentHosts");
            this.mNumMaxConcurrentHosts.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.mNumMaxConcurrentHosts.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mNumMaxConcurrentHosts.Name = "mNumMaxConcurrentHosts";
            this.mNumMaxConcurrentHosts.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.mNumMaxConcurrentHosts.ValueChanged += new System.EventHandler(this.OnNumMaxConcurrentHosts_ValueChanged);
            // 
            // mMovePoweredOffVMsCheckBox
            // 
            resources.ApplyResources(this.mMovePoweredOffVMsCheckBox, "mMovePoweredOffVMsCheckBox");
            this.mMovePoweredOffVMsCheckBox.Name = "mMovePoweredOffVMsCheckBox";
            this.mMovePoweredOffVMsCheckBox.UseVisualStyleBackColor = true;
            this.mMovePoweredOffVMsCheckBox.CheckedChanged += new System.EventHandler(this.OnMovePoweredOffVMsCheckBoxCheckedChanged);
            // 
            // mParallelRemediationCheckBox
            // 
            resources.ApplyResources(this.mParallelRemediationCheckBox, "mParallelRemediationCheckBox");
            this.mParallelRemediationCheckBox.Name = "mParallelRemediationCheckBox";
            this.mParallelRemediationCheckBox.UseVisualStyleBackColor = true;
            this.mParallelRemediationCheckBox.CheckedChanged += new System.EventHandler(this.OnParallelRemediationCheckBoxCheckedChanged);
            // 
            // mInfoIcon
            // 
            resources.ApplyResources(this.mInfoIcon, "mInfoIcon");
            this.mInfoIcon.Name = "mInfoIcon";
            this.mInfoIcon.TabStop = false;
            // 
            // mFTCheckBox
            // 
            resources.ApplyResources(this.mFTCheckBox, "mFTCheckBox");
            this.mFTCheckBox.Name = "mFTCheckBox";
            this.mFTCheckBox.UseVisualStyleBackColor = true;
            this.mFTCheckBox.CheckedChanged += new System.EventHandler(this.OnFTCheckBoxCheckedChanged);
            // 
            // mHACCheckBox
            // 
            resources.ApplyResources(this.mHACCheckBox, "mHACCheckBox");
            this.mHACCheckBox.Name = "mHACCheckBox";
            this.mHACCheckBox.UseVisualStyleBackColor = true;
            this.mHACCheckBox.CheckedChanged += new System.EventHandler(this.OnHACCheckBoxCheckedChanged);
            // 
            // mDPMCheckBox
            // 
            resources.ApplyResources(this.mDPMCheckBox, "mDPMCheckBox");
            this.mDPMCheckBox.Name = "mDPMCheckBox";
            this.mDPMCheckBox.UseVisualStyleBackColor = true;
            this.mDPMCheckBox.CheckedChanged += new System.EventHandler(this.OnDPMCheckBoxCheckedChanged);
            // 
            // mGenerateReportControl
            // 
            resources.ApplyResources(this.mGenerateReportControl, "mGenerateReportControl");
            this.mGenerateReportControl.GeneratingReport = false;
            this.mGenerateReportControl.Name = "mGenerateReportControl";
            // 
            // PreRemediationPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mRadioFlowPanel);
            this.Controls.Add(this.mMovePoweredOffVMsCheckBox);
            this.Controls.Add(this.mParallelRemediationCheckBox);
            this.Controls.Add(this.mGenerateReportControl);
            this.Controls.Add(sFTDescriptionLabel);
            this.Controls.Add(this.mInfoIcon);
            this.Controls.Add(this.mFTCheckBox);
            this.Controls.Add(this.mHACCheckBox);
            this.Controls.Add(this.mDPMCheckBox);
            this.Controls.Add(sHostsDescriptionLabel);
            this.Controls.Add(mDescriptionLabel);
            this.Name = "PreRemediationPage";
            this.Load += new System.EventHandler(this.OnPageLoad);
            this.mRadioFlowPanel.ResumeLayout(false);
            this.mRadioFlowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mNumMaxConcurrentHosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInfoIcon)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
