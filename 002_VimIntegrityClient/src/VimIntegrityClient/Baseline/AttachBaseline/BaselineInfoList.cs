/*
 * A WinForms control that shows the baselines a server offers for one managed entity. They appear
 * in a tree grid under bold group rows that are always expanded and have no checkbox, and the user
 * ticks baselines and reads them back as a list. Initialize must run first: it fills the shared
 * filter, applies permissions and binds a new tree list to the grid. The tree is filled only while
 * the server context's baseline loader is up to date, either at once or later from its DataUpdated
 * event. Each rebuild clears and refills both the tree and a map from rows back to BaselineInfo
 * objects, which GetCheckedBaselines reads.
 */
using System.Runtime.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Integrity;
using VimIntegrityClient.Baseline;
using VimIntegrityClient.Baseline.AttachBaseline;
using VimIntegrityClient.Baseline.NewBaseLineWizard;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Controls;
using EvteTo.Presentation.DataLoaders;
using EvteTo.Presentation.GridViewEx;
using EvteTo.Presentation.GridViewEx.ContextMenu;
using EvteTo.Presentation.GridViewEx.Data;
using EvteTo.Presentation.GridViewEx.Painters;
using EvteTo.Presentation.GridViewEx.Visuals;
using System.Drawing;
using EvteTo.Presentation.GridViewEx.Columns;

namespace VimIntegrityClient.Baseline.AttachBaseline
{
	public class BaselineInfoList : IntegrityServerUserControlBase
	{
		/// <summary>
		/// Backing delegate for CheckedBaselinesChanged; the synchronized accessors lock on this
		/// instance while adding or removing handlers.
		/// </summary>
		private EventHandler mCheckedBaselinesChanged;

		private BindingTreeList mGroupList;

		/// <summary>
		/// Holds only leaf rows that passed a converter, never group rows. It is cleared together
		/// with the tree on each rebuild so stale rows cannot map back to old baselines.
		/// </summary>
		private readonly global::System.Collections.Generic.Dictionary<AttachBaselinePO, global::Integrity.BaselineInfo> mPOToBaselineMap;

		/// <summary>
		/// Computed once in Initialize. ContextMenuManager_MenuInitializing reapplies it so the
		/// menu command keeps the same enabled state as the link label.
		/// </summary>
		private bool mIsCreatingBaselinesEnabled;

		private global::System.ComponentModel.IContainer components;

		protected global::EvteTo.Presentation.GridViewEx.GridViewEx mBaselinesGridViewEx;

		private global::System.Windows.Forms.Panel mTitlePanel;

		private global::System.Windows.Forms.LinkLabel mCreateBaselineLinkLabel;

		private global::EvteTo.Presentation.GridViewEx.ContextMenu.MenuCommand mNewBaselineCommand;

		private global::EvteTo.CustomControls.ViewIDObject viewIDObject1;

		private global::EvteTo.Presentation.GridViewEx.Columns.GridViewExTreeColumn mBaselineNameColumn;

		private global::EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mBaselineTypeColumn;

		public event EventHandler CheckedBaselinesChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.mCheckedBaselinesChanged += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.mCheckedBaselinesChanged -= value;
			}
		}

		/// <summary>
		/// The grid is the control the base class overlays with loader status, since the baseline
		/// loader is registered as its only loader.
		/// </summary>
		protected override global::System.Windows.Forms.Control OnTopStatusControlTarget
		{
			get
			{
				return this.mBaselinesGridViewEx;
			}
		}

		/// <summary>
		/// Shared by all three converters through PassFilter, and read by OnNewBaseline for the
		/// target types; both fields are set in Initialize.
		/// </summary>
		private readonly AttachBaselineFilter mBaselineFilter = new AttachBaselineFilter();

		public BaselineInfoList()
		{
			this.InitializeComponent();
			this.mPOToBaselineMap = new global::System.Collections.Generic.Dictionary<AttachBaselinePO, global::Integrity.BaselineInfo>();
			// The map is created here rather than in Initialize, so a rebuild never sees it null
			// even before Initialize runs.
			this.mBaselinesGridViewEx.ContextMenuManager.MenuInitializing += new global::EvteTo.Presentation.GridViewEx.ContextMenu.MenuInitializingEventHandler(this.ContextMenuManager_MenuInitializing);
		}

		public void Initialize(global::Vmomi.ManagedEntity entity, global::Integrity.SoftwareUpdateInfo.TargetType[] targetTypes)
		{
			this.mBaselineFilter.ManagedEntity = entity;
			this.mBaselineFilter.BaselineTargetTypes = targetTypes;
			// Creation is disabled only when VA is the sole target type. For example, {VA} turns
			// it off, while {HOST, VA} still allows it if the user may manage baselines.
			bool flag = targetTypes.Length == 1 && targetTypes[0] == global::Integrity.SoftwareUpdateInfo.TargetType.VA;
			this.mIsCreatingBaselinesEnabled = !flag && global::VimIntegrityClient.Common.Globals.PermissionManager.IsManageBaselinesEnabled();
			this.mCreateBaselineLinkLabel.Enabled = this.mIsCreatingBaselinesEnabled;
			this.mNewBaselineCommand.Enabled = this.mIsCreatingBaselinesEnabled;
			// Checking baselines is gated separately, by the assign permission for this specific
			// entity.
			this.mBaselinesGridViewEx.Enabled = global::VimIntegrityClient.Common.Globals.PermissionManager.IsAssignBaselinesEnabled(entity);
			this.mGroupList = new BindingTreeList();
			this.mGroupList.NodeType = typeof(AttachBaselinePO);
			this.mGroupList.Sortable = false;
			this.mGroupList.SortNestedCollections = true;
			this.mGroupList.AutoUpdateNodesCheckState = true;
			// Check changes on rows arrive here as list changes and are turned into
			// CheckedBaselinesChanged.
			this.mGroupList.ListChanged += new global::System.ComponentModel.ListChangedEventHandler(this.OnBindingListChanged);
			this.mBaselinesGridViewEx.DataSource = this.mGroupList;
			// If the context is missing or the loader is still loading, the tree stays empty until
			// OnBaselineLoaderDataUpdated triggers the rebuild.
			if (this.mServerContext != null && this.mServerContext.BaselineLoader.LoaderStatus == LoaderStatus.UpToDate)
			{
				this.RebuildBaselinesList();
			}
		}

		protected override void OnServerContextChanged()
		{
			base.OnServerContextChanged();
			// Paired with the removal in DetachFromServerContext. Removing works with a fresh
			// delegate because delegates compare equal by target and method.
			this.mServerContext.BaselineLoader.DataUpdated += new global::System.EventHandler(this.OnBaselineLoaderDataUpdated);
			this.mOnTopStatusControl.Loaders = new global::EvteTo.Presentation.DataLoaders.ILoader[]
			{
				this.mServerContext.BaselineLoader
			};
		}

		protected override void DetachFromServerContext()
		{
			base.DetachFromServerContext();
			this.mServerContext.BaselineLoader.DataUpdated -= new global::System.EventHandler(this.OnBaselineLoaderDataUpdated);
		}

		private void OnBaselineLoaderDataUpdated(object sender, EventArgs args)
		{
			this.RebuildBaselinesList();
		}

		private void RebuildBaselinesList()
		{
			// Without a server context there is no loader to read, so the current tree is left
			// untouched.
			if (this.mServerContext != null)
			{
				// BeginUpdate and EndUpdate batch the clear and the refill. The map is cleared in
				// the same step so it matches the tree.
				this.mGroupList.BeginUpdate();
				this.mGroupList.Clear();
				this.mPOToBaselineMap.Clear();
				// Patch and extension groups appear only in the hosts-and-clusters view. The
				// upgrade group is added in every view.
				if (global::VimIntegrityClient.Common.Globals.InventoryViewStyle == global::VimIntegrityClient.Common.Globals.ViewStyle.HostAndClusters)
				{
					AttachBaselinePO attachBaselinePO = this.CreateGroupPO(global::VimIntegrityClient.Resources.StringResources.BaselineGroupView_PatchBaselineGroup);
					this.mGroupList.Add(attachBaselinePO);
					// The loader collections are keyed by int; only their values are copied out,
					// in the order of the collection's values.
					global::Integrity.UpdateBaselineInfo[] array = CollectionUtils.CopyValuesToArray<int, global::Integrity.UpdateBaselineInfo>(this.mServerContext.BaselineLoader.PatchBaselines);
					global::Integrity.UpdateBaselineInfo[] array2 = array;
					for (int i = 0; i < array2.Length; i++)
					{
						global::Integrity.UpdateBaselineInfo baselineInfo = array2[i];
						// The patch converter drops any baseline whose attribute type is
						// Extension, so the two groups never share a baseline.
						this.AddBaselinePO(attachBaselinePO, baselineInfo, new BaselineInfoList.BaselineToPOConvertDelegate(this.ConvertToPatchBaselinePO));
					}
					attachBaselinePO = this.CreateGroupPO(global::VimIntegrityClient.Resources.StringResources.BaselineGroupView_ExtensionBaselineGroup);
					this.mGroupList.Add(attachBaselinePO);
					global::Integrity.UpdateBaselineInfo[] array3 = CollectionUtils.CopyValuesToArray<int, global::Integrity.UpdateBaselineInfo>(this.mServerContext.BaselineLoader.ExtensionBaselines);
					global::Integrity.UpdateBaselineInfo[] array4 = array3;
					for (int i = 0; i < array4.Length; i++)
					{
						global::Integrity.UpdateBaselineInfo baselineInfo2 = array4[i];
						this.AddBaselinePO(attachBaselinePO, baselineInfo2, new BaselineInfoList.BaselineToPOConvertDelegate(this.ConvertToExtensionBaselinePO));
					}
				}
				// This one group collects both host upgrade baselines and VA upgrade baselines,
				// using the same converter.
				AttachBaselinePO attachBaselinePO2 = this.CreateGroupPO(global::VimIntegrityClient.Resources.StringResources.BaselineGroupView_UpgradeBaselineGroup);
				this.mGroupList.Add(attachBaselinePO2);
				global::Integrity.UpgradeBaselineInfo[] array5 = CollectionUtils.CopyValuesToArray<int, global::Integrity.UpgradeBaselineInfo>(this.mServerContext.BaselineLoader.UpgradeBaselines);
				global::Integrity.UpgradeBaselineInfo[] array6 = array5;
				for (int i = 0; i < array6.Length; i++)
				{
					global::Integrity.UpgradeBaselineInfo baselineInfo3 = array6[i];
					this.AddBaselinePO(attachBaselinePO2, baselineInfo3, new BaselineInfoList.BaselineToPOConvertDelegate(this.ConvertToUpgradeBaselinePO));
				}
				global::Integrity.Va.UpgradeBaselineInfo[] array7 = CollectionUtils.CopyValuesToArray<int, global::Integrity.Va.UpgradeBaselineInfo>(this.mServerContext.BaselineLoader.VAUpgradeBaselines);
				global::Integrity.Va.UpgradeBaselineInfo[] array8 = array7;
				for (int i = 0; i < array8.Length; i++)
				{
					global::Integrity.Va.UpgradeBaselineInfo baselineInfo4 = array8[i];
					this.AddBaselinePO(attachBaselinePO2, baselineInfo4, new BaselineInfoList.BaselineToPOConvertDelegate(this.ConvertToUpgradeBaselinePO));
				}
				// Listeners are notified after every rebuild, because the adds and clears above do
				// not raise ItemChanged in OnBindingListChanged.
				this.mGroupList.EndUpdate(true);
				this.RaiseCheckedBaselinesChanged();
			}
		}

		/// <summary>
		/// Group rows get no checkbox and a bold copy of their default font. They never enter the
		/// map, so they cannot be returned as checked.
		/// </summary>
		private AttachBaselinePO CreateGroupPO(string text)
		{
			AttachBaselinePO groupPO = new AttachBaselinePO(text);
			groupPO.CheckStyle = global::EvteTo.Presentation.GridViewEx.Data.CheckStyle.None;
			groupPO.IsExpanded = true;
			groupPO.FontInfo = new FontInfo(groupPO.FontInfo.Face, groupPO.FontInfo.Size, global::System.Drawing.FontStyle.Bold);
			return groupPO;
		}

		/// <summary>
		/// A null from the converter means the baseline was filtered out; then nothing is added to
		/// the tree or the map.
		/// </summary>
		private void AddBaselinePO(AttachBaselinePO parentGroup, global::Integrity.BaselineInfo baseline, BaselineInfoList.BaselineToPOConvertDelegate convertDel)
		{
			AttachBaselinePO attachBaselinePO = convertDel(baseline);
			if (attachBaselinePO != null)
			{
				attachBaselinePO.CheckStyle = global::EvteTo.Presentation.GridViewEx.Data.CheckStyle.CheckBox;
				this.mPOToBaselineMap[attachBaselinePO] = baseline;
				parentGroup.Children.Add(attachBaselinePO);
			}
		}

		/// <summary>
		/// Accepts an update baseline that passes the filter and whose attribute type string parses
		/// to Extension.
		/// </summary>
		private AttachBaselinePO ConvertToExtensionBaselinePO(BaselineInfo baselineInfo)
		{
			AttachBaselinePO result = null;
			if (baselineInfo is UpdateBaselineInfo && this.mBaselineFilter != null && this.mBaselineFilter.PassFilter(baselineInfo) && BaselineAttribute.BaselineType.Extension == EnumUtils.ConvertStringToEnum<BaselineAttribute.BaselineType>(baselineInfo.Spec.Attribute.Type))
			{
				result = new AttachBaselinePO(baselineInfo);
			}
			return result;
		}

		/// <summary>
		/// Mirror of the extension test: same filter, but the parsed attribute type must not be
		/// Extension.
		/// </summary>
		private AttachBaselinePO ConvertToPatchBaselinePO(BaselineInfo baselineInfo)
		{
			AttachBaselinePO result = null;
			if (baselineInfo is UpdateBaselineInfo && this.mBaselineFilter != null && this.mBaselineFilter.PassFilter(baselineInfo) && BaselineAttribute.BaselineType.Extension != EnumUtils.ConvertStringToEnum<BaselineAttribute.BaselineType>(baselineInfo.Spec.Attribute.Type))
			{
				result = new AttachBaselinePO(baselineInfo);
			}
			return result;
		}

		private AttachBaselinePO ConvertToUpgradeBaselinePO(BaselineInfo baselineInfo)
		{
			AttachBaselinePO result = null;
			// Accepts either upgrade type. The filter is applied only after the type check
			// succeeds.
			if (baselineInfo is UpgradeBaselineInfo || baselineInfo is Integrity.Va.UpgradeBaselineInfo)
			{
				if (this.mBaselineFilter != null && this.mBaselineFilter.PassFilter(baselineInfo))
				{
					result = new AttachBaselinePO(baselineInfo);
				}
			}
			return result;
		}

		private void RaiseCheckedBaselinesChanged()
		{
			// The delegate is null when no handler is attached, so the call is skipped.
			if (this.mCheckedBaselinesChanged != null)
			{
				this.mCheckedBaselinesChanged(this, EventArgs.Empty);
			}
		}

		private void OnNewBaseline()
		{
			NWzExecutionContext nWzExecutionContext = new NWzExecutionContext();
			// VA takes precedence over HOST. For {HOST, VA} the wizard opens for VA, and only for
			// {HOST} alone does it open for HOST.
			if (Array.IndexOf<SoftwareUpdateInfo.TargetType>(this.mBaselineFilter.BaselineTargetTypes, SoftwareUpdateInfo.TargetType.VA) != -1)
			{
				nWzExecutionContext.BaselineTargetType = SoftwareUpdateInfo.TargetType.VA;
				nWzExecutionContext.SetAllowedExecutionContext(SoftwareUpdateInfo.TargetType.VA);
			}
			else
			{
				if (Array.IndexOf<SoftwareUpdateInfo.TargetType>(this.mBaselineFilter.BaselineTargetTypes, SoftwareUpdateInfo.TargetType.HOST) != -1)
				{
					nWzExecutionContext.BaselineTargetType = SoftwareUpdateInfo.TargetType.HOST;
					nWzExecutionContext.SetAllowedExecutionContext(SoftwareUpdateInfo.TargetType.HOST);
				}
				else
				{
					VpxDebug.Assert(true, "Creating VM baselines should be impossible!");
				}
			}
			UiCommands.BaselineManager.NewBaseline(nWzExecutionContext);
		}

		/// <summary>
		/// Walks exactly two levels, groups then their children. A child counts only if it is
		/// checked and is in the map, which skips any row not built by AddBaselinePO.
		/// </summary>
		public BaselineInfoArray GetCheckedBaselines()
		{
			BaselineInfoArray baselineInfoArray = new BaselineInfoArray();
			foreach (AttachBaselinePO groupPO in this.mGroupList)
			{
				foreach (AttachBaselinePO attachBaselinePO in groupPO.Children)
				{
					BaselineInfo value;
					if (attachBaselinePO.CheckState == global::System.Windows.Forms.CheckState.Checked && this.mPOToBaselineMap.TryGetValue(attachBaselinePO, out value))
					{
						baselineInfoArray.Append(value);
					}
				}
			}
			return baselineInfoArray;
		}

		private void OnBindingListChanged(object sender, ListChangedEventArgs e)
		{
			// Only ItemChanged raises the event; additions, deletions and resets are ignored here.
			if (e.ListChangedType == ListChangedType.ItemChanged)
			{
				this.RaiseCheckedBaselinesChanged();
			}
		}

		private void NewBaselineCommand_Executed(object sender, EventArgs e)
		{
			this.OnNewBaseline();
		}

		private void ContextMenuManager_MenuInitializing(object sender, MenuInitializingEventArgs e)
		{
			MenuDisplayMode displayMode = e.DisplayMode;
			// Only the menu shown with no row selected is adjusted, because that is where the
			// new-baseline command is registered.
			if (displayMode != MenuDisplayMode.NoSelection)
			{
				return;
			}
			this.mNewBaselineCommand.Enabled = this.mIsCreatingBaselinesEnabled;
		}

		private void OnCreateBaselineLinkLabelClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.OnNewBaseline();
		}

		/// <summary>
		/// Disposes the designer container when called from Dispose(), then lets the base class
		/// release the control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(BaselineInfoList));
			this.mBaselinesGridViewEx = new global::EvteTo.Presentation.GridViewEx.GridViewEx();
			this.mBaselineNameColumn = new global::EvteTo.Presentation.GridViewEx.Columns.GridViewExTreeColumn();
			this.mBaselineTypeColumn = new global::EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
			this.mNewBaselineCommand = new global::EvteTo.Presentation.GridViewEx.ContextMenu.MenuCommand();
			this.mTitlePanel = new global::System.Windows.Forms.Panel();
			this.mCreateBaselineLinkLabel = new global::System.Windows.Forms.LinkLabel();
			this.viewIDObject1 = new global::EvteTo.CustomControls.ViewIDObject();
			Label label = new Label();
			((global::System.ComponentModel.ISupportInitialize)this.mBaselinesGridViewEx).BeginInit();
			this.mTitlePanel.SuspendLayout();
			base.SuspendLayout();
			componentResourceManager.ApplyResources(label, "sTitleLabel");
			label.Name = "sTitleLabel";
			this.mBaselinesGridViewEx.AllowUserToAddRows = false;
			this.mBaselinesGridViewEx.AllowUserToDeleteRows = false;
			this.mBaselinesGridViewEx.AllowUserToResizeRows = false;
			this.mBaselinesGridViewEx.BackgroundColor = global::System.Drawing.Color.White;
			this.mBaselinesGridViewEx.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			this.mBaselinesGridViewEx.CellBorderStyle = global::System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.mBaselinesGridViewEx.ColumnHeadersDefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle
			{
				Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
				BackColor = global::System.Drawing.Color.Transparent,
				Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 204),
				ForeColor = global::System.Drawing.SystemColors.WindowText,
				SelectionBackColor = global::System.Drawing.SystemColors.Highlight,
				SelectionForeColor = global::System.Drawing.SystemColors.HighlightText,
				WrapMode = global::System.Windows.Forms.DataGridViewTriState.True
			};
			componentResourceManager.ApplyResources(this.mBaselinesGridViewEx, "mBaselinesGridViewEx");
			this.mBaselinesGridViewEx.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[]
			{
				this.mBaselineNameColumn,
				this.mBaselineTypeColumn
			});
			this.mBaselinesGridViewEx.ContextMenuManager.ColumnCommandsVisibility = global::EvteTo.Presentation.GridViewEx.ContextMenu.ColumnCommandsVisibility.None;
			this.mBaselinesGridViewEx.ContextMenuManager.NoSelectionCommands.Add(this.mNewBaselineCommand);
			this.mBaselinesGridViewEx.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle
			{
				Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
				BackColor = global::System.Drawing.SystemColors.Window,
				Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 204),
				ForeColor = global::System.Drawing.SystemColors.ControlText,
				SelectionBackColor = global::System.Drawing.SystemColors.Highlight,
				SelectionForeColor = global::System.Drawing.Color.Black,
				WrapMode = global::System.Windows.Forms.DataGridViewTriState.False
			};
			this.mBaselinesGridViewEx.GroupIndent = 21;
			this.mBaselinesGridViewEx.Name = "mBaselinesGridViewEx";
			this.mBaselinesGridViewEx.RowBackgroundColorActive = global::System.Drawing.SystemColors.Window;
			this.mBaselinesGridViewEx.RowBackgroundColorDisabled = global::System.Drawing.SystemColors.Control;
			this.mBaselinesGridViewEx.RowBackgroundColorInactive = global::System.Drawing.SystemColors.Window;
			this.mBaselinesGridViewEx.RowHeadersDefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle
			{
				Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
				BackColor = global::System.Drawing.SystemColors.Control,
				Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0),
				ForeColor = global::System.Drawing.SystemColors.WindowText,
				SelectionBackColor = global::System.Drawing.SystemColors.Highlight,
				SelectionForeColor = global::System.Drawing.SystemColors.HighlightText,
				WrapMode = global::System.Windows.Forms.DataGridViewTriState.True
			};
			this.mBaselinesGridViewEx.RowHeadersVisible = false;
			this.mBaselinesGridViewEx.RowSelectedBorderColorActive = global::System.Drawing.Color.FromArgb(70, 130, 180);
			this.mBaselinesGridViewEx.RowSelectedBorderColorInactive = global::System.Drawing.Color.FromArgb(76, 134, 183);
			this.mBaselinesGridViewEx.RowTemplate.Height = 17;
			this.mBaselinesGridViewEx.SelectedCellBorderColor = global::System.Drawing.Color.FromArgb(0, 0, 255);
			this.mBaselinesGridViewEx.SelectedRowBackgroundColorActive = global::System.Drawing.Color.FromArgb(176, 196, 222);
			this.mBaselinesGridViewEx.SelectedRowBackgroundColorInactive = global::System.Drawing.Color.FromArgb(235, 240, 247);
			this.mBaselinesGridViewEx.SortColumnBackgroundColor = global::System.Drawing.Color.FromArgb(245, 245, 245);
			this.mBaselineNameColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.mBaselineNameColumn.DataPropertyName = "TextImage";
			this.mBaselineNameColumn.DisplayTreeLines = false;
			this.mBaselineNameColumn.FillWeight = 70f;
			componentResourceManager.ApplyResources(this.mBaselineNameColumn, "mBaselineNameColumn");
			this.mBaselineNameColumn.Indent = 12;
			this.mBaselineNameColumn.Name = "mBaselineNameColumn";
			this.mBaselineTypeColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.mBaselineTypeColumn.DataPropertyName = "Type";
			this.mBaselineTypeColumn.FillWeight = 30f;
			componentResourceManager.ApplyResources(this.mBaselineTypeColumn, "mBaselineTypeColumn");
			this.mBaselineTypeColumn.ImagePosition = global::EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
			this.mBaselineTypeColumn.Name = "mBaselineTypeColumn";
			this.mBaselineTypeColumn.TextPosition = global::EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
			componentResourceManager.ApplyResources(this.mNewBaselineCommand, "mNewBaselineCommand");
			this.mNewBaselineCommand.Executed += new global::System.EventHandler(this.NewBaselineCommand_Executed);
			this.mTitlePanel.Controls.Add(label);
			this.mTitlePanel.Controls.Add(this.mCreateBaselineLinkLabel);
			componentResourceManager.ApplyResources(this.mTitlePanel, "mTitlePanel");
			this.mTitlePanel.Name = "mTitlePanel";
			componentResourceManager.ApplyResources(this.mCreateBaselineLinkLabel, "mCreateBaselineLinkLabel");
			this.mCreateBaselineLinkLabel.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.mCreateBaselineLinkLabel.LinkBehavior = global::System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.mCreateBaselineLinkLabel.Name = "mCreateBaselineLinkLabel";
			((global::System.Windows.Forms.Label)this.mCreateBaselineLinkLabel).TabStop = true;
			this.mCreateBaselineLinkLabel.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnCreateBaselineLinkLabelClicked);
			this.viewIDObject1.ViewID = global::EvteTo.CustomControls.ViewID.DEFAULT;
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.mBaselinesGridViewEx);
			base.Controls.Add(this.mTitlePanel);
			base.Name = "BaselineInfoList";
			((global::System.ComponentModel.ISupportInitialize)this.mBaselinesGridViewEx).EndInit();
			this.mTitlePanel.ResumeLayout(false);
			this.mTitlePanel.PerformLayout();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Signature shared by the three converters, letting AddBaselinePO handle every group the
		/// same way.
		/// </summary>
		private delegate AttachBaselinePO BaselineToPOConvertDelegate(global::Integrity.BaselineInfo info);
	}
}
