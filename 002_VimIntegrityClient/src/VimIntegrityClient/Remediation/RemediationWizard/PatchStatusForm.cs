/*
 * Shows one patch's or extension's update status for each entity in a filterable, sortable grid,
 * with a legend of how many entities fall into each status. The constructor places a sortable list
 * under a filterable list, makes the filterable list the grid's data source, and shares one string
 * filter between the filter control and that list. Initialize must then be called: it picks
 * header, title and summary text from the target type and extension flag, and stores the map.
 * PopulateEntities then adds the rows and tallies the statuses, and AddStatusLabels lays out
 * legend entries only for statuses with a nonzero count.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Controls;
using EvteTo.Presentation.GridViewEx.Data;
using VsiResources = VimIntegrityClient.Resources;
using VimIntegrityClient.Remediation.Data;

namespace VimIntegrityClient.Remediation.RemediationWizard
{
    public partial class PatchStatusForm : Form
    {
        #region Constants

        /// <summary>
        /// Each legend entry uses two table columns, an icon panel and a count label, and entries
        /// come two to a column group. Groups start three columns apart, and entries fill rows 1
        /// and 2. Row 0 holds the summary panel, and rows 4 and 5 hold the filter control and the
        /// grid.
        /// </summary>
        const int COLUMN_OFFSET_INDEX = 3;
        const int FIRST_ROW_INDEX = 1;
        const int LAST_ROW_INDEX = 2;

        #endregion

        #region Private Members

        /// <summary>
        /// The same instance goes to the filter control and to the filterable list, so text entered
        /// in the control narrows the rows the grid shows.
        /// </summary>
        private readonly StringPropertyFilter mStringFilter = new StringPropertyFilter();
        private readonly SortableBindingList<EntityStatusPO> mSortableBindingList;
        /// <summary>
        /// Wraps the sortable list and is what the grid binds to. Rows are added to the sortable
        /// list and appear through this filtered view.
        /// </summary>
        private readonly FilterableBindingList mFilterableBindingList;
        /// <summary>
        /// Null until Initialize stores the caller's map; PopulateEntities reads it.
        /// </summary>
        private Dictionary<Vmomi.ManagedEntity, Integrity.ComplianceStatusManager.UpdateStatus> mEntityStatusMap;

        /// <summary>
        /// Per-status tallies, filled by PopulateEntities and read by AddStatusLabels; a count of
        /// zero keeps that status out of the legend.
        /// </summary>
        private int mConflictingStatusCount = 0;
        private int mUnknownStatusCount = 0;
        private int mNotApplicableStatusCount = 0;
        private int mStagedStatusCount = 0;
        private int mMissingStatusCount = 0;

        #endregion

        #region Constructors

        public PatchStatusForm()
        {
            InitializeComponent();

            Icon = Resources.ImageResources.PluginIcon;

            mSortableBindingList = new SortableBindingList<EntityStatusPO>();
            mFilterableBindingList = new FilterableBindingList(mSortableBindingList);

            mContentGridViewEx.DataSource = mFilterableBindingList;
            mFilterControl.GridViewEx = mContentGridViewEx;
            mFilterControl.StringPropertyFilter = mStringFilter;

            mFilterableBindingList.Filter = mStringFilter;

            SetLabelsIcons();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// The not-applicable legend entry has no picture box; its panel shows a dashes label
        /// instead.
        /// </summary>
        private void SetLabelsIcons()
        {
            sMissingPictureBox.Image = Resources.ImageResources.non_compliant_12x;
            sConflictingPictureBox.Image = Resources.ImageResources.warning;
            sUnknownPictureBox.Image = Resources.ImageResources.unknown_12x;
            sStagedPictureBox.Image = Resources.ImageResources.staged_update;
        }

        #endregion

        #region Public methods

        public void Initialize(string patchName, Dictionary<Vmomi.ManagedEntity, Integrity.ComplianceStatusManager.UpdateStatus> entityStatusMap,
                               RemediationTargetType targetType, bool isExtension)
        {
            // Host wording is the default, and only the VirtualMachine target type replaces it.
            mNameColumn.HeaderText = VsiResources.StringResources.EntityStatusForm_NameColumn_Host;

            string summaryLabel_Suffix = VsiResources.StringResources.EntityStatusForm_SummaryLabel_HostSuffix;
            if (targetType == RemediationTargetType.VirtualMachine)
            {
                mNameColumn.HeaderText = VsiResources.StringResources.EntityStatusForm_NameColumn_VM;
                summaryLabel_Suffix = VsiResources.StringResources.EntityStatusForm_SummaryLabel_VMSuffix;
            }

            mFilterControl.SetFilterableColumns(new DataGridViewColumn[] { mNameColumn, mStatusColumn });
            mFilterControl.SetActiveColumns(new DataGridViewColumn[] { mNameColumn, mStatusColumn });

            this.Text = isExtension ? VimIntegrityClient.Resources.StringResources.EntityStatusForm_Text_ForExtension :
                VimIntegrityClient.Resources.StringResources.EntityStatusForm_Text_ForPatch;

            string summaryLabel_Prefix = isExtension ? VsiResources.StringResources.EntityStatusForm_SummaryLabel_ExtensionPrefix :
                VsiResources.StringResources.EntityStatusForm_SummaryLabel_PatchPrefix;

            // The map must not be null, since its key count is read here. The patch name, the
            // entity count and the suffix are format arguments 0, 1 and 2; a map of 3 hosts passes
            // 3.
            mSummaryLabel.Text = string.Format(summaryLabel_Prefix, patchName, entityStatusMap.Keys.Count, summaryLabel_Suffix);

            mEntityStatusMap = entityStatusMap;
            PopulateEntities();
        }

        private void PopulateEntities()
        {
            // Notifications are turned off for the bulk add and turned back on before the legend
            // is built.
            this.mSortableBindingList.RaiseListChangedEventsEx = false;

            foreach (var entity in mEntityStatusMap)
            {
                var item = new EntityStatusPO(entity.Key, entity.Value);
                this.mSortableBindingList.Add(item);

                // Incompatible entries count as conflicting.
                // Statuses not listed here, such as compliant ones, still get a grid row
                // but add to no count.
                switch (entity.Value)
                {
                    case Integrity.ComplianceStatusManager.UpdateStatus.IncompatibleHardware:
                    case Integrity.ComplianceStatusManager.UpdateStatus.Conflict:
                    case Integrity.ComplianceStatusManager.UpdateStatus.ConflictingNewModule:
                        mConflictingStatusCount++;
                        break;
                    case Integrity.ComplianceStatusManager.UpdateStatus.Unknown:
                        mUnknownStatusCount++;
                        break;
                    case Integrity.ComplianceStatusManager.UpdateStatus.NotApplicable:
                        mNotApplicableStatusCount++;
                        break;
                    case Integrity.ComplianceStatusManager.UpdateStatus.Staged:
                        mStagedStatusCount++;
                        break;
                    case Integrity.ComplianceStatusManager.UpdateStatus.Missing:
                        mMissingStatusCount++;
                        break;
                }
            }
            this.mSortableBindingList.RaiseListChangedEventsEx = true;

            AddStatusLabels();
        }

        /// <summary>
        /// Entries are placed in a fixed order: missing, conflicting, unknown, staged, not
        /// applicable. With counts of missing 2, conflicting 1, unknown 0 and staged 4, missing
        /// goes to column 0 row 1, conflicting to column 0 row 2, and staged to column 3 row 1.
        /// Unknown is skipped, and each count label sits one column to the right of its panel.
        /// </summary>
        private void AddStatusLabels()
        {
            int currentColumnIndex = 0;
            int currentRowIndex = FIRST_ROW_INDEX;

            if (mMissingStatusCount > 0)
            {
                mMissingLabel.Text = mMissingStatusCount.ToString();
                sTopTablePanel.Controls.Add(sMissingPanel, currentColumnIndex, currentRowIndex);
                sTopTablePanel.Controls.Add(mMissingLabel, currentColumnIndex + 1, currentRowIndex);
                UpdateStatusLabelsIndexes(ref currentColumnIndex, ref currentRowIndex);
            }

            if (mConflictingStatusCount > 0)
            {
                mConflictingLabel.Text = mConflictingStatusCount.ToString();
                sTopTablePanel.Controls.Add(sConflictPanel, currentColumnIndex, currentRowIndex);
                sTopTablePanel.Controls.Add(mConflictingLabel, currentColumnIndex + 1, currentRowIndex);
                UpdateStatusLabelsIndexes(ref currentColumnIndex, ref currentRowIndex);
            }

            if (mUnknownStatusCount > 0)
            {
                mUnknownLabel.Text = mUnknownStatusCount.ToString();
                sTopTablePanel.Controls.Add(sUnknownPanel, currentColumnIndex, currentRowIndex);
                sTopTablePanel.Controls.Add(mUnknownLabel, currentColumnIndex + 1, currentRowIndex);
                UpdateStatusLabelsIndexes(ref currentColumnIndex, ref currentRowIndex);
            }

            if (mStagedStatusCount > 0)
            {
                mStagedLabel.Text = mStagedStatusCount.ToString();
                sTopTablePanel.Controls.Add(sStagedPanel, currentColumnIndex, currentRowIndex);
                sTopTablePanel.Controls.Add(mStagedLabel, currentColumnIndex + 1, currentRowIndex);
                UpdateStatusLabelsIndexes(ref currentColumnIndex, ref currentRowIndex);
            }

            if (mNotApplicableStatusCount > 0)
            {
                mNotApplicableLabel.Text = mNotApplicableStatusCount.ToString();
                sTopTablePanel.Controls.Add(sNotApplicablePanel, currentColumnIndex, currentRowIndex);
                sTopTablePanel.Controls.Add(mNotApplicableLabel, currentColumnIndex + 1, currentRowIndex);
                UpdateStatusLabelsIndexes(ref currentColumnIndex, ref currentRowIndex);
            }
        }

        /// <summary>
        /// Moves from row 1 to row 2 in the same group; from row 2 it goes back to row 1 three
        /// columns further on. Five entries land at columns 0, 0, 3, 3, 6, with count labels up to
        /// column 7.
        /// </summary>
        private void UpdateStatusLabelsIndexes(ref int currentColumnIndex, ref int currentRowIndex)
        {
            if (currentRowIndex == LAST_ROW_INDEX)
            {
                currentRowIndex = FIRST_ROW_INDEX;
                currentColumnIndex += COLUMN_OFFSET_INDEX;
            }
            else
            {
                currentRowIndex++;
            }
        }
        #endregion

        /// <summary>
        /// Releases the designer's component container, if any, before the base form disposes its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
