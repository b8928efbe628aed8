/*
 * Shows a server's notifications in a filterable, sortable grid and opens a detail dialog for the
 * selected row. The constructor connects a shared string filter and a loading-status overlay to
 * the grid. SetIntegrityServer must then run to bind the server's notification loader, adapted
 * into NotificationPO rows, as the grid's data source. UpdateDataBeforeShow stores the previous
 * run time of the notification schedule task, and the cell formatter compares each row's last
 * update time against it to bold newer rows. A double-click and the context menu command both lead
 * to ShowNotificationDetailsForm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Notification.Data;

namespace VimIntegrityClient.Notification
{
    public partial class NotificationView : VpxClientCommon.ViewData, IIntegrityServerDependent, IQuickLinkView
    {
        public NotificationView()
        {
            InitializeComponent();

            mComplianceViewBtnTooltip.SetToolTip(mComplianceViewLinkLabel, Resources.StringResources.ComplianceViewBtn_Tooltip);

            // A single filter instance is created here and attached to every data source built in
            // SetIntegrityServer, so each new list uses the same filter that the filter control
            // edits.
            mStringPropertyFilter = new EvteTo.Presentation.GridViewEx.Data.StringPropertyFilter();
            mFilterControl.StringPropertyFilter = mStringPropertyFilter;
            DataGridViewColumn[] filterableColumns = new DataGridViewColumn[]
                                                     {
                                                        mTypeColumn,
                                                        mNameColumn,
                                                        mCategoryColumn,
                                                        mTimeColumn,
                                                        mVendorColumn,
                                                        mVendorIdColumn,
                                                        mProductColumn
                                                     };
            // All seven columns are both filterable and active from the start.
            mFilterControl.SetFilterableColumns(filterableColumns);
            mFilterControl.SetActiveColumns(filterableColumns);

            // The overlay is tied to the grid now, but it has no loaders to track until a server
            // context arrives.
            mDataSourceStatusControl = new EvteTo.Presentation.OnTopStatusControl();
            mDataSourceStatusControl.TargetControl = mNotificationGridViewEx;

            //n.b. The font family and size of the gridview can only be taken after the InterializeComponent() call!
            mBoldFont = new Font(mNotificationGridViewEx.DefaultCellStyle.Font.FontFamily,
                                 mNotificationGridViewEx.DefaultCellStyle.Font.Size,
                                 FontStyle.Bold);

            mNotificationGridViewEx.CellFormatting +=
               new DataGridViewCellFormattingEventHandler(OnNotificationGridViewExCellFormatting);
        }

        public void SetRootView(TopLevelViews.RootView view)
        {
            this.mRootView = view;
        }

        #region IIntegrityServerDependent Members

        public void SetIntegrityServer(IntegrityServerContext context)
        {
            // A null context or a repeat of the current one returns early, so the grid is rebound
            // only when the server actually changes.
            if (context == null || context == mServerContext)
            {
                return;
            }

            // The previous list is disposed before it is replaced; on the first call there is no
            // prior context, so nothing is disposed.
            if (mServerContext != null && mDataSource != null)
            {
               mDataSource.Dispose();
            }
            mServerContext = context;

            mCheckNotificationLinkLabel.Enabled = Globals.PermissionManager.IsConfigurationEnabled();

            // The adapter turns each NotificationInfo from the loader into a NotificationPO
            // through ConvertToNotificationPO, and the filterable list wraps the adapter's binding
            // list.
            EvteTo.Presentation.DataLoaders.SortableBindingListAdapter<Integrity.NotificationInfo, NotificationPO> notificationAdapter =
                new EvteTo.Presentation.DataLoaders.SortableBindingListAdapter<Integrity.NotificationInfo, NotificationPO>(
                    mServerContext.NotificationLoader,
                    ConvertToNotificationPO);

            mDataSource = new EvteTo.Presentation.GridViewEx.Data.FilterableBindingList(
                notificationAdapter.BindingList);

            mNotificationGridViewEx.DataSource = mDataSource;
            mDataSource.Filter = mStringPropertyFilter;

            mDataSourceStatusControl.Loaders =
                new EvteTo.Presentation.DataLoaders.ILoader[] { mServerContext.NotificationLoader };
        }

        public void UpdateDataBeforeShow()
        {
            // Used to bold all updates from last service run
            Vmomi.Scheduler.ScheduledTaskInfo task = VUMUtils.GetNotificationScheduleTaskInfo();
            // When no schedule task is found, the earlier cutoff is kept, or stays null so that no
            // rows are bolded.
            if (task != null)
            {
                this.mLastRunUpdatedTaskDateTime = task.PrevRunTime;
            }
        }

        #endregion

        private
        void ShowNotificationDetailsForm()
        {
            // Only the first selected item is used, and the grid's MultiSelect is off. An empty
            // selection opens nothing.
            object[] selectedItems = mNotificationGridViewEx.GetSelectedItems();
            if (selectedItems.Length > 0)
            {
                NotificationPO notification = (NotificationPO)(selectedItems[0]);
                // Alarm notifications open the recall form from the full info object, and other
                // notifications open the details form by key. Each form is disposed once its modal
                // dialog closes.
                if (notification.IsAlarm)
                {
                    using (PatchRecallDetailsForm form = new PatchRecallDetailsForm(notification.NotificationInfo))
                    {
                        UiCommands.ShowDialog(form);
                    }
                }
                else
                {
                    using (NotificationDetailsForm form = new NotificationDetailsForm(notification.Key))
                    {
                        UiCommands.ShowDialog(form);
                    }
                }
            }
        }

        private
        NotificationPO ConvertToNotificationPO(Integrity.NotificationInfo notification)
        {
            return new NotificationPO(notification);
        }

        private
        void OnComplianceViewLinkClicked(object sender, EventArgs e)
        {
            mRootView.NavigateToLastComplianceView();
        }

        private
        void OnCheckNotificationLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The bold cutoff is reread right after the check is requested.
            mServerContext.UpdateManager.CheckNotifications(null);
            this.UpdateDataBeforeShow();
        }

        private
        void OnNotificationGridViewExCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header, so double-clicking a header opens no dialog.
            if (e.RowIndex != -1)
            {
                ShowNotificationDetailsForm();
            }
        }

        private
        void OnShowDetailCommandExecuted(object sender, EventArgs e)
        {
            ShowNotificationDetailsForm();
        }


        private
        void OnNotificationGridViewExCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Runs for every cell, so each cell in a qualifying row gets the bold font and the
            // whole row looks bold.
            DataGridViewColumn column = mNotificationGridViewEx.Columns[e.ColumnIndex];

            // Skips setting any cell in a Link Column b/c it overrides the specific look of the Link.
            if (column is EvteTo.Presentation.GridViewEx.Columns.GridViewExLinkColumn)
            {
                return;
            }

            DataGridViewRow row = mNotificationGridViewEx.Rows[e.RowIndex];
            NotificationPO notification = (NotificationPO)(row.DataBoundItem);

            // If either time is null, the cell keeps the default font.
            if (mLastRunUpdatedTaskDateTime != null && notification.LastUpdateTime != null)
            {
                // The comparison is strictly later. With a cutoff of 10:00, a row updated at 10:05
                // gives a positive result and is bolded, while one updated at exactly 10:00 gives
                // 0 and stays normal.
                if (DateTime.Compare(notification.LastUpdateTime.Value, this.mLastRunUpdatedTaskDateTime.Value) > 0)
                {
                    e.CellStyle.Font = mBoldFont;
                }
            }
        }
    }
}
