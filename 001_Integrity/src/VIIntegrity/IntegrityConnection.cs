/*
 * Opens and tears down a SOAP session with the integrity service. Init tunes the process-wide HTTP
 * connection settings, builds an IntegrityClientSpec, connects, looks up the root managed object,
 * and starts an asynchronous request for its content. The callback stores either the content or
 * the error, and then raises ConnectionInitialized in both cases. Callers should check
 * RetrieveContentError or IntegrityContent after that event, not straight after Init returns.
 * Dispose logs out through the content's session manager and releases the service.
 */
using System;

using Integrity;

using VirtualInfrastructure;
using VirtualInfrastructure.Soap;
using VirtualInfrastructure.Utils;

using VmomiSupport;

namespace VIIntegrity
{
   public class IntegrityConnection : IDisposable
   {
      /// <summary>
      /// Raised once the content request completes, whether it succeeded or failed.
      /// </summary>
      public delegate void ConnectionInitializedHandler();
      public event ConnectionInitializedHandler ConnectionInitialized;

      private global::Integrity.VcIntegrity mIntegrity;
      public global::Integrity.VcIntegrity Integrity
      {
         get { return mIntegrity; }
      }

      private global::Integrity.VcIntegrityContent mIntegrityContent;
      public global::Integrity.VcIntegrityContent IntegrityContent
      {
         get { return mIntegrityContent; }
      }

      private VmomiSupport.Service mVIService;
      public VmomiSupport.Service VIService
      {
         get { return mVIService; }
      }

      /// <summary>
      /// Kept so that the callback can tell the current request apart from any other invocation
      /// that reaches the same handler.
      /// </summary>
      private MethodInvocation mRetrieveContentInvocation = null;

      /// <summary>
      /// Stays null on success; the callback sets it when the content request fails.
      /// </summary>
      private System.Exception mRetrieveContentError = null;
      public System.Exception RetrieveContentError
      {
         get { return mRetrieveContentError; }
      }

      /// <summary>
      /// Returns before the content arrives, because RetrieveVcIntegrityContent only starts the
      /// call and the result comes back through OnIntegrityContentRetrieved.
      /// </summary>
      public void Init(string url)
      {
         // Fix slow web server access
         System.Net.ServicePointManager.MaxServicePointIdleTime = 100000;

         // Need to increase connection limit, the framework's default is two
         // on a client, so requests can get blocked here when the server is busy.
         // DefaultConnectionLimit only works before any service points are created,
         // it is ignored afterwards.
         System.Net.ServicePointManager.DefaultConnectionLimit = 100;

         // now establish it
         ConnectionSpec cs = ServiceManager.NewConnectionSpec();
         cs.Url = new Uri(url);
         ClientSpec clientSpec = new IntegrityClientSpec();
         clientSpec.ProductName = global::Integrity.Version.ProductName;
         clientSpec.VersionNumber = global::Integrity.Version.VersionNumber;
         // An empty argument array gives the spec a command line with no options.
         clientSpec.CommandLineOptions = new CommandLine(new string[] { });
         clientSpec.Log = new VirtualInfrastructure.Utils.Logger(global::Integrity.Version.ProductName);
         // The SOAP info is built from the assembly that holds CombinedNameMap, so the types in
         // that assembly are used for the SOAP mapping.
         clientSpec.SoapServiceInfo = new SoapServiceInfo(CombinedNameMap.Instance.VmodlAssembly);
         clientSpec.SoapServiceInfo.SoapServiceId = "integrity";
         clientSpec.SoapServiceInfo.SoapVersionId = "1.0";

         Service service = ServiceManager.NewExtensionService(clientSpec);
         // Set before EstablishConnection, so the 60 second limit also applies to the connect
         // call.
         service.DefaultTimeoutSecs = 60; // Set default timeout for http connnections to 60s
         service.EstablishConnection(cs);
         mVIService = service;
         // obtain the managed object reference to the integrity root
         mIntegrity = service.ManagedObjects.GetObject<VcIntegrity>("Integrity.VcIntegrity");
         // The returned invocation is stored before the callback compares against it in
         // OnIntegrityContentRetrieved.
         mRetrieveContentInvocation = mIntegrity.RetrieveVcIntegrityContent(new MethodInvocationReturnHandler(OnIntegrityContentRetrieved));
      }

      private void RaiseConnectionInitialized()
      {
         if (ConnectionInitialized != null)
            ConnectionInitialized();
      }

      void OnIntegrityContentRetrieved(MethodInvocation mi)
      {
         // On error only the exception is recorded; IntegrityContent stays null, and property
         // updates are not enabled.
         if (mi.Error != null)
            mRetrieveContentError = mi.Error;
         else if (object.ReferenceEquals(mRetrieveContentInvocation, mi))
         {
            mIntegrityContent = (VcIntegrityContent)mi.ReturnValue;
            // Updates are pointed at the service's own property collector before they are turned
            // on.
            mVIService.UpdatesManager.PropertyCollector = mIntegrityContent.PropertyCollector;
            mVIService.UpdatesManager.Enabled = true;
         }
         // Raised even after an error or a non-matching invocation, so subscribers are always
         // notified once the callback runs.
         RaiseConnectionInitialized();
      }

      public void Dispose()
      {
         // A failed logout is traced and swallowed, so the service below is still disposed.
         try
         {
            if (IntegrityContent != null)
               IntegrityContent.SessionManager.Logout();
         }
         catch (Exception ex)
         {
            VirtualInfrastructure.Utils.Log.Trace(ex);
         }
         // The IsDisposed check lets Dispose run more than once without disposing the service
         // twice.
         if (mVIService != null && !(mVIService.IsDisposed))
            mVIService.Dispose();
         // The Integrity and VIService properties read null after this, but IntegrityContent keeps
         // its value.
         mIntegrity = null;
         mVIService = null;
      }
   }
}
