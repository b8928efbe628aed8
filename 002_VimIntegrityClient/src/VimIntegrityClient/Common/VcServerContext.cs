/*
 * Wraps a vCenter server that is given as ServerInfo. The constructor reuses a matching VcService
 * or else creates one connected with the session cookie, and records whether it owns that service.
 * Init loads the service instance content, either from the service at once or through an
 * asynchronous RetrieveContent, and reports Loading, UpToDate or Failed through BaseLoader. Every
 * service event except SESSION_RESTORED raises SessionLost, and Dispose detaches the handler and
 * disposes the service only when this context created it.
 */
using System;
using EvteTo.VIClient.Plugins2;
using Vmomi;
using VmomiSupport;
using VirtualInfrastructure;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Events;
using EvteTo.Presentation.DataLoaders;

namespace VimIntegrityClient.Common
{
    public class VcServerContext : BaseLoader, ServerInfo
    {
        private ServerInfo mServer;
        private ServiceInstance mServiceInstance;
        private VcService mVcService;
        /// <summary>
        /// Null when there is no user session.
        /// </summary>
        public System.Net.Cookie Cookie
        {
            get { return UserSession != null ? UserSession.SessionCookie : null; }
        }

        public string ServiceUrl
        {
            get { return mServer.ServiceUrl; }
        }

        public string ServerUuid
        {
            get { return mServer.ServiceInstance.ServerUuid; }
        }

        public UserSession UserSession
        {
            get { return mServer.UserSession; }
        }

        public VmomiSupport.Service VcService
        {
            get { return mVcService; }
        }

        public ManagedObjectReference ServiceInstance
        {
            get { return mServer.ServiceInstance; }
        }

        private ServiceInstanceContent mServiceInstanceContent;
        public ServiceInstanceContent ServiceInstanceContent
        {
            //Note: ServiceInstanceContent instance is always null unless Init() method is used. 
            get { return mServiceInstanceContent; }
        }

        public ServerInfo ServerInfo
        {
            get { return mServer; }
        }

        public event SessionLostHandler SessionLost;
        public delegate void SessionLostHandler(VcServerContext context);


        private EventCollectorLoader mEventCollectorLoader;
        public EventCollectorLoader EventCollectorLoader
        {
            get { return mEventCollectorLoader; }
        }

        event UserSessionDelegate EvteTo.VIClient.Plugins2.ServerInfo.UserSessionEvent
        {
            add { throw new System.Exception("The method or operation is not implemented."); }
            remove { throw new System.Exception("The method or operation is not implemented."); }
        }

        /// <summary>
        /// True only when the constructor created the service. A reused service is shared with its
        /// other users, so Dispose leaves it running.
        /// </summary>
        private bool mVcServiceCreated;

        private string mFriendlyServerName;
        /// <summary>
        /// The Uri constructor throws on a malformed ServiceUrl, and that happens before any
        /// service is looked up.
        /// </summary>
        public VcServerContext(ServerInfo server)
        {
            mServer = server;
            Uri serverUri = new Uri(server.ServiceUrl);
            mFriendlyServerName = String.Format("[{0}:{1}]", serverUri.Host, serverUri.Port);

            //try to locate a vcService with the url of interest
            foreach (VcService vc in VimServiceManager.AllServices)
            {
                // The first existing service whose connection URL equals the server URI is reused,
                // and the search stops there.
                if (vc.ConnectionInfo.Url == serverUri)
                {
                    mVcService = vc;
                    break;
                }
            }

            if (mVcService == null)
            {
                ClientSpec specs = ServiceManager.NewClientSpec();
                specs.ProductName = "vSphere Client";
                specs.VersionNumber = "5.5.0";
                specs.SoapServiceInfo = new VirtualInfrastructure.Soap.SoapServiceInfo(null);
                mVcService = ServiceManager.NewVcService(specs);

                ConnectionSpec serviceSpecs = ServiceManager.NewConnectionSpec();
                serviceSpecs.Url = serverUri;
                // The new connection reuses the existing session cookie, so no login happens here.
                serviceSpecs.Cookie = mServer.UserSession.SessionCookie;
                mVcService.EstablishConnection(serviceSpecs);

                mVcServiceCreated = true;
            }

            VpxDebug.Assert(mVcService != null, "There should be a valid VcService instance");

            mVcService.EventListeners += this.OnVcServiceEvent;
            // Converts the reference against the chosen service, so RetrieveContent and
            // CurrentTime go through that service.
            mServiceInstance = (ServiceInstance)ManagedObjectUtils.ToManagedObject(server.ServiceInstance, mVcService);
        }

        public void Init()
        {
            LoadServiceContent();
        }

        /// <summary>
        /// If the service already holds content, that content is used at once and UpToDate is
        /// raised synchronously. Otherwise Loading is raised and the work continues in
        /// OnServerContentLoaded. Both paths set the property collector and create the event
        /// collector loader, which stays null until then.
        /// </summary>
        private void LoadServiceContent()
        {
            mServiceInstanceContent = mVcService.ServiceInstanceContent;
            if (mServiceInstanceContent == null)
            {
                OnStatusChangedOrDataUpdated(LoaderStatus.Loading);
                mServiceInstance.RetrieveContent(this.OnServerContentLoaded);
            }
            else
            {
                mVcService.UpdatesManager.PropertyCollector = mServiceInstanceContent.PropertyCollector;
                mEventCollectorLoader = new EventCollectorLoader(this);
                OnStatusChangedOrDataUpdated(LoaderStatus.UpToDate);
            }
        }

        /// <summary>
        /// On error, the content and the event collector loader stay null, the error is recorded
        /// and Failed is raised.
        /// </summary>
        private void OnServerContentLoaded(MethodInvocation mi)
        {
            if (mi.Error != null)
            {
                this.LastCallErrors.Add(mi.Error);
                OnStatusChangedOrDataUpdated(LoaderStatus.Failed);
                return;
            }

            mServiceInstanceContent = (ServiceInstanceContent)mi.ReturnValue;
            mVcService.UpdatesManager.PropertyCollector = mServiceInstanceContent.PropertyCollector;
            // Create the eventCollector load to query event list.
            mEventCollectorLoader = new EventCollectorLoader(this);
            OnStatusChangedOrDataUpdated(LoaderStatus.UpToDate);
        }

        /// <summary>
        /// Any event type other than SESSION_RESTORED raises SessionLost, whether or not it reports
        /// a failure. Each such event raises it again.
        /// </summary>
        private void OnVcServiceEvent(ServiceEventArgs args)
        {
            // Retrieve the message and error respectively
            if (args.Message != null)
            {
                Log.Trace(args.Message);
            }
            if (args.Error != null)
            {
                Log.Trace(args.Error);
            }

            // Check the event type
            if (args.EventType != VmomiSupport.ServiceEventType.SESSION_RESTORED)
            {
                RaiseSessionLost();
            }
        }

        private void RaiseSessionLost()
        {
            if (SessionLost != null)
            {
                SessionLost(this);
            }
        }

        /// <summary>
        /// Clearing mVcServiceCreated means a second call does not dispose the service again.
        /// </summary>
        public void Dispose()
        {
            mVcService.EventListeners -= this.OnVcServiceEvent;
            if (mVcServiceCreated)
            {
                ((IDisposable)mVcService).Dispose();
                mVcServiceCreated = false;
            }
        }

        /// <summary>
        /// Blocking call to the vCenter server through the service instance.
        /// </summary>
        public DateTime GetCurrentTime()
        {
            return mServiceInstance.CurrentTime();
        }

        /// <summary>
        /// Host and port taken from the server URL in the constructor, for example "[server:443]".
        /// </summary>
        public override string ToString()
        {
            return mFriendlyServerName;
        }
    }
}
