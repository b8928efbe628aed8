using System;
using System.Windows.Forms;
using EvteTo.Presentation.DataLoaders;
using VimIntegrityClient.Common;
using Vmomi.Event;

namespace VimIntegrityClient.Events
{
   /// <summary>
   /// The Events tab: lists the latest management-server events that concern the update server.
   /// The event collector comes from the management server context; once it exists, an
   /// EventDataProvider reads its latest page and keeps the grid up to date.
   /// </summary>
   public partial class EventView : VpxClientCommon.ViewData, IIntegrityServerDependent, IQuickLinkView
   {
      public EventView()
      {
         InitializeComponent();

         mComplianceViewBtnTooltip.SetToolTip(mComplianceViewLinkLabel, Resources.StringResources.ComplianceViewBtn_Tooltip);

         mStringPropertyFilter = new EvteTo.Presentation.GridViewEx.Data.StringPropertyFilter();
         mFilterControl.StringPropertyFilter = mStringPropertyFilter;
         DataGridViewColumn[] filterableColumns = new DataGridViewColumn[]
                                                  {
                                                     mDescriptionColumn,
                                                     mTypeColumn,
                                                     mTimeColumn,
                                                     mTaskColumn,
                                                     mTargetColumn,
                                                     mUserColumn
                                                  };
         mFilterControl.SetFilterableColumns(filterableColumns);
         mFilterControl.SetActiveColumns(filterableColumns);

         mDataSourceStatusControl = new EvteTo.Presentation.OnTopStatusControl();
         mDataSourceStatusControl.TargetControl = mEventsGridViewEx;
      }

      public void SetRootView(TopLevelViews.RootView view)
      {
         this.mRootView = view;
      }

      #region IIntegrityServerDependent Members

      /// <summary>
      /// A null context or the context already shown is ignored. Otherwise the data of the previous
      /// server is dropped and the events of the new one are loaded.
      /// </summary>
      public void SetIntegrityServer(IntegrityServerContext context)
      {
         if (context == null || context == mServerContext)
         {
            return;
         }

         ReleaseDataSource();
         mServerContext = context;

         EventCollectorLoader collectorLoader = mServerContext.VCServerContext.EventCollectorLoader;
         mDataSourceStatusControl.Loaders = new ILoader[] { collectorLoader };
         if (collectorLoader.LoaderStatus == LoaderStatus.UpToDate)
         {
            BindEvents(collectorLoader.ObjectInstance);
         }
         else
         {
            // The collector is still being created on the server; the grid is bound once it is.
            mCollectorLoader = collectorLoader;
            mCollectorLoader.LoaderStatusChanged += OnCollectorLoaderStatusChanged;
         }
      }

      #endregion

      private void OnCollectorLoaderStatusChanged(ILoader sender, LoaderStatusChangedEventArgs e)
      {
         if (sender.LoaderStatus == LoaderStatus.UpToDate && sender == mCollectorLoader)
         {
            mCollectorLoader.LoaderStatusChanged -= OnCollectorLoaderStatusChanged;
            mCollectorLoader = null;
            BindEvents(((EventCollectorLoader)sender).ObjectInstance);
         }
      }

      private void BindEvents(EventHistoryCollector collector)
      {
         mEventProvider = new EventDataProvider(mServerContext, collector);
         mEventProvider.ServerContextDisposed += OnEventProviderServerContextDisposed;

         mEventsAdapter = new SortableBindingListAdapter<Event, EventDataPO>(mEventProvider, ConvertToEventDataPO);
         mDataSource = new EvteTo.Presentation.GridViewEx.Data.FilterableBindingList(mEventsAdapter.BindingList);

         // The filter instance is kept across server switches, so the typed filter text still
         // applies to the new list.
         mEventsGridViewEx.DataSource = mDataSource;
         mDataSource.Filter = mStringPropertyFilter;

         mDataSourceStatusControl.Loaders = new ILoader[] { mEventProvider };
         mEventProvider.LoadData();
      }

      private EventDataPO ConvertToEventDataPO(Event evt)
      {
         return new EventDataPO(evt, EventDataProvider.GetTaskDescription(evt), mEventProvider.TaskEventDictionary);
      }

      /// <summary>
      /// The server behind the provider went away: the grid is emptied until another server is
      /// set.
      /// </summary>
      private void OnEventProviderServerContextDisposed(object sender, EventArgs e)
      {
         ReleaseDataSource();
         mServerContext = null;
      }

      private void ReleaseDataSource()
      {
         if (mCollectorLoader != null)
         {
            mCollectorLoader.LoaderStatusChanged -= OnCollectorLoaderStatusChanged;
            mCollectorLoader = null;
         }

         mEventsGridViewEx.DataSource = null;
         if (mDataSource != null)
         {
            mDataSource.Dispose();
            mDataSource = null;
         }
         if (mEventsAdapter != null)
         {
            mEventsAdapter.Dispose();
            mEventsAdapter = null;
         }
         if (mEventProvider != null)
         {
            mEventProvider.ServerContextDisposed -= OnEventProviderServerContextDisposed;
            mEventProvider.Dispose();
            mEventProvider = null;
         }
      }

      private void OnComplianceViewLinkClicked(object sender, EventArgs e)
      {
         // This assumes SetRootView has been called before the link is used.
         mRootView.NavigateToLastComplianceView();
      }
   }
}
