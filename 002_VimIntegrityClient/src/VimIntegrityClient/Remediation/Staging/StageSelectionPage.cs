using System;
using System.Windows.Forms;
using System.Collections.Generic;

using Integrity;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Resources;
using VpxClientCommon.WizardFramework;
using VirtualInfrastructure;
using VimIntegrityClient.Remediation.RemediationWizard;
using VimIntegrityClient.Remediation.Data;

namespace VimIntegrityClient.Remediation.Staging
{
    public partial class StageSelectionPage : SelectionPage
    {
        /// <summary>
        /// Ctor
        /// </summary>
        public StageSelectionPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used by the remediation wizard - initializes the UI
        /// </summary>
        public StageSelectionPage(TocWizard myBoss, StagingWizardData wizardData)
            : base(myBoss, wizardData)
        {
            // Must run before any control is touched below, since the controls are set up here.
            InitializeComponent();

            mTocEntry = StringResources.StagingWz_SelectionPage_PageTitle;
            mSubtitle = StringResources.StagingWz_SelectionPage_PageSubtitle;
            mTitle = StringResources.StagingWz_SelectionPage_PageTitle;

            // So far there will be no notion of staging groups. When called from Standalone this control will hide it.
            mBaselineGroupsGridView.Visible = false;
            mBaselineGroupsLabel.Visible = false;
            // Collapsing the groups panel gives its space to the baselines grid.
            mBaselinesToGroupsSplitter.Panel1Collapsed = true;
            ShowBaselinesCheckBoxColumn();
        }

        // No staging groups are implemented, so there are no baseline groups to populate.
        protected override void PopulateBaselineGroups()
        {
        }

        protected override void PopulateBaselinesForSelectedGroup()
        {
            // populate grid considering baselines count and limits
            List<int> allowedBaselines = new List<int>();
            // Patch baseline ids come first, then extension ids; an id found in both lists is kept
            // twice.
            allowedBaselines.AddRange(mAllowedPatchBaselinesIds);
            allowedBaselines.AddRange(mAllowedExtensionBaselinesIds);

            PopulateBaselinesList((IntArray)allowedBaselines.ToArray());
        }

        // Since staging does not work with upgrades we should not check for upgrades upon selecting VM Upgrade baseline.
        // The method has been already implemented as virtual so override it.
        protected override void ShowHostsColumn()
        {
            // The base builds the hosts columns first, so the upgrades column can only be removed
            // after this call.
            base.ShowHostsColumn();
            // Remove only when the base actually added the upgrades column, so a column set
            // without it is left as it is.
            if (mEntitiesGridView.Columns.Contains(mUpgradesColumn))
            {
                mEntitiesGridView.Columns.Remove(mUpgradesColumn);
            }
        }

        // Only entities that are connected and allow staging are displayed in the entities grid.
        protected override bool IsEntityGoodToBeAdded(ComplianceStatusManager.EntityComplianceStatus entityStatus)
        {
            // An entity is listed once only: the key check skips any later status for the same
            // entity, and every condition must hold, including at least one baseline.
            return entityStatus.Baseline.Count > 0
                && IsEntityFromCorrectType(entityStatus.Entity)
                    && !mEntities.ContainsKey(entityStatus.Entity)
                        && Globals.PermissionManager.IsStageEnabled(entityStatus.Entity)
                            && ManagedObjectUtils.IsEntityConnected(entityStatus.Entity);
        }
    }
}
