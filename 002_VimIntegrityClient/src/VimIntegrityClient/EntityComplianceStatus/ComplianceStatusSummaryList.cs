/*
 * Shows a five-row grid that summarizes entity counts by compliance status. Each row is bound to
 * one presentation object, and the objects sit in a BindingList in a fixed order: all, not
 * compliant, incompatible, unknown, compliant. SelectedStatuses turns row selection back into
 * statuses by row index, so it depends on that order. UpdateForViewType relabels the headers and
 * the "all" row. UpdateEntitiesCount refills a list that ShowEmptyList emptied and writes the new
 * counts into the same five objects. An OnTopStatusControl laid over the grid shows loader state.
 */
using System.Collections.Generic;

using System.Windows.Forms;

using System.Drawing;
using System.ComponentModel;

using EvteTo.Presentation;
using EvteTo.Presentation.DataLoaders;
using EvteTo.Presentation.GridViewEx;

using VimIntegrityClient.Resources;
using VimIntegrityClient.EntityComplianceStatus.Data;

namespace VimIntegrityClient.EntityComplianceStatus
{
	public class ComplianceStatusSummaryList
		: GridViewEx
	{
		private ComplianceStatusSummaryPO mAllEntitiesPO;
		private ComplianceStatusSummaryPO mCompliantEntitiesPO;
		private ComplianceStatusSummaryPO mNotCompliantEntitiesPO;
		private ComplianceStatusSummaryPO mUnknownEntitiesPO;
		private ComplianceStatusSummaryPO mNotCompatibleEntitiesPO;
		private BindingList<ComplianceStatusSummaryPO> mBindingList;
		private OnTopStatusControl mDataSourceStatusControl;

		/// <summary>
		/// Selecting row 0 ("all") yields all four real statuses. Otherwise rows 1 to 4 each map to
		/// one status by position, so with rows 1 and 3 selected the result is [NotCompliant,
		/// Unknown]. AllStatuses itself is never returned. The code expects five rows whenever any
		/// row exists, which holds because AddItemsToBindingList always adds all five together.
		/// </summary>
		public List<EntityStatus> SelectedStatuses
		{
			get
			{
				List<EntityStatus> selectedStatuses = new List<EntityStatus>();

				if(Rows.Count > 0)
				{
					bool first = Rows[0].Selected;

					if(first || Rows[1].Selected)
						selectedStatuses.Add(EntityStatus.NotCompliant);
					if(first || Rows[2].Selected)
						selectedStatuses.Add(EntityStatus.Incompatible);
					if(first || Rows[3].Selected)
						selectedStatuses.Add(EntityStatus.Unknown);
					if(first || Rows[4].Selected)
						selectedStatuses.Add(EntityStatus.Compliant);
				}

				return selectedStatuses;
			}
		}

		/// <summary>
		/// Forwards to the overlay control, which reports the state of these loaders on top of the
		/// grid.
		/// </summary>
		public ILoader[] Loaders
		{
			get
			{
				return mDataSourceStatusControl.Loaders;
			}
			set
			{
				mDataSourceStatusControl.Loaders = value;
			}
		}

		/// <summary>
		/// The members follow the same order as the rows that AddItemsToBindingList builds.
		/// </summary>
		public enum EntityStatus
		{
			AllStatuses,
			NotCompliant,
			Incompatible,
			Unknown,
			Compliant
		};

		#region Public methods
		public ComplianceStatusSummaryList()
		{
			InitializeComponent();

			mBindingList = new BindingList<ComplianceStatusSummaryPO>();

			// These five instances persist for the life of the control, so later count updates
			// change the bound rows in place.
			mAllEntitiesPO = new ComplianceStatusSummaryPO(EntityStatus.AllStatuses);
			mCompliantEntitiesPO = new ComplianceStatusSummaryPO(EntityStatus.Compliant);
			mNotCompliantEntitiesPO = new ComplianceStatusSummaryPO(EntityStatus.NotCompliant);
			mUnknownEntitiesPO = new ComplianceStatusSummaryPO(EntityStatus.Unknown);
			mNotCompatibleEntitiesPO = new ComplianceStatusSummaryPO(EntityStatus.Incompatible);
			AddItemsToBindingList();

			DataSource = mBindingList;

			// The overlay is created after DataSource is set and is owned by this grid, which
			// disposes it.
			mDataSourceStatusControl = new OnTopStatusControl();
			mDataSourceStatusControl.TargetControl = this;
		}

		/// <summary>
		/// Selects the not compliant, incompatible and unknown rows and clears "all" and compliant,
		/// so SelectedStatuses returns exactly those three statuses.
		/// </summary>
		public void SetDefaultSelection()
		{
			if(Rows.Count > 0)
			{
				Rows[1].Selected = true;
				Rows[2].Selected = true;
				Rows[3].Selected = true;
				Rows[0].Selected = false;
				Rows[4].Selected = false;
			}
		}

		public void UpdateForViewType(ComplianceViewType viewType)
		{
			switch(viewType)
			{
				case ComplianceViewType.VA:
					Columns[0].HeaderText = StringResources.ComplianceView_UpgradeCompliance;
					Columns[1].HeaderText = StringResources.ComplianceView_VAUpgradesCount;
					mAllEntitiesPO.Text = StringResources.ComplianceView_AllApplicableVAUpgrades;
					mAllEntitiesPO.Icon = null;
					break;

				case ComplianceViewType.VM:
				case ComplianceViewType.VMVA:
					Columns[0].HeaderText = StringResources.ComplianceView_VmCompliance;
					Columns[1].HeaderText = StringResources.ComplianceView_VmCount;
					mAllEntitiesPO.Text = StringResources.ComplianceView_AllApplicableVMs;
					mAllEntitiesPO.Icon = ImageResources.virtualMachine;
					break;

				case ComplianceViewType.Host:
					Columns[0].HeaderText = StringResources.ComplianceView_HostCompliance;
					Columns[1].HeaderText = StringResources.ComplianceView_HostCount;
					mAllEntitiesPO.Text = StringResources.ComplianceView_AllApplicableHosts;
					mAllEntitiesPO.Icon = ImageResources.host;
					break;
			}
		}

		/// <summary>
		/// With no rows left, SelectedStatuses returns an empty list until UpdateEntitiesCount
		/// refills the list.
		/// </summary>
		public void ShowEmptyList()
		{
			mBindingList.Clear();
		}

		/// <summary>
		/// Re-adds the five rows if the list was cleared. The total is the plain sum of the four
		/// counts, for example 3 + 2 + 1 + 0 gives 6 on the "all" row.
		/// </summary>
		public void UpdateEntitiesCount(int compliant, int notCompliant, int unknown, int notCompatible)
		{
			if(mBindingList.Count == 0)
				AddItemsToBindingList();

			mAllEntitiesPO.EntitiesCount = compliant + notCompliant + unknown + notCompatible;
			mCompliantEntitiesPO.EntitiesCount = compliant;
			mNotCompliantEntitiesPO.EntitiesCount = notCompliant;
			mUnknownEntitiesPO.EntitiesCount = unknown;
			mNotCompatibleEntitiesPO.EntitiesCount = notCompatible;
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
				mDataSourceStatusControl.Dispose();

			base.Dispose(disposing);
		}

		#endregion Public methods

		#region Private Members
		/// <summary>
		/// This order is what SelectedStatuses and SetDefaultSelection rely on when they read or
		/// set rows by index.
		/// </summary>
		private void AddItemsToBindingList()
		{
			mBindingList.Add(mAllEntitiesPO);
			mBindingList.Add(mNotCompliantEntitiesPO);
			mBindingList.Add(mNotCompatibleEntitiesPO);
			mBindingList.Add(mUnknownEntitiesPO);
			mBindingList.Add(mCompliantEntitiesPO);
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ComplianceStatusSummaryList
			//
			this.AllowColumnReorder = false;
			this.RowTemplate.Height = 17;
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		#endregion Private Members
	}
}
