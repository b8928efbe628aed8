/*
 * Loads, caches and writes the server's proxy options. DoLoad queries all options under the proxy
 * key prefix with LoadMethodHandler as the callback; ProcessServerData copies the five known keys
 * into fields exposed as read-only properties, and Reset sets them to empty defaults.
 * SetProxySettings is the only write path: it builds an OptionValueArray, updates the cache to
 * match, and sends the array with one UpdateValue call.
 */
using VirtualInfrastructure;
using EvteTo.Presentation.DataLoaders;

using VimIntegrityClient.Common;

namespace VimIntegrityClient.Settings
{
   internal class ProxySettingsLoader : AsyncMethodLoaderBase
   {
      /// <summary>
      /// These keys are matched exactly on load and used again on write; PROXY_ROOT_KEY is the
      /// prefix sent in the query.
      /// </summary>
      private const string USE_PROXY_KEY = "registry.proxy.UseProxy";
      private const string PROXY_SERVER_KEY = "registry.proxy.ProxyServer";
      private const string PROXY_PORT_KEY = "registry.proxy.ProxyPort";
      private const string PROXY_USERNAME_KEY = "registry.proxy.ProxyUserName";
      private const string PROXY_PASSWORD_KEY = "registry.proxy.ProxyPassword";
      private const string PROXY_ROOT_KEY = "registry.proxy.";

      #region Proxy Settings Fields and Properties
      private bool mUseProxy;
      public bool UseProxy
      {
         get { return mUseProxy; }
      }

      private string mProxyServer;
      public string ProxyServer
      {
         get { return mProxyServer; }
      }

      private int mProxyPort;
      public int ProxyPort
      {
         get { return mProxyPort; }
      }

      private string mProxyUsername;
      public string ProxyUsername
      {
         get { return mProxyUsername; }
      }

      private string mProxyPassword;
      public string ProxyPassword
      {
         get { return mProxyPassword; }
      }
      #endregion

      protected override void DoLoad() {
         StringArray options = new StringArray();
         options.Append(PROXY_ROOT_KEY);
         ServerContext.IntegrityContent.OptionManager.QueryView(options, LoadMethodHandler);
      }

      /// <summary>
      /// Casts follow each key's expected type, so a mismatched value throws InvalidCastException.
      /// Unknown keys under the prefix are ignored, and missing keys keep their previous values.
      /// </summary>
      protected override void ProcessServerData(MethodInvocation mi)
      {
         Integrity.Option.OptionValueArray proxySettings = (Integrity.Option.OptionValueArray)mi.ReturnValue;
         foreach (Integrity.Option.OptionValue option in proxySettings) {
            switch (option.Key) {
               case USE_PROXY_KEY:
                  mUseProxy = (bool)(option.Value);
                  break;

               case PROXY_SERVER_KEY:
                  mProxyServer = (string)(option.Value);
                  break;

               case PROXY_PORT_KEY:
                  mProxyPort = (int)(option.Value);
                  break;

               case PROXY_USERNAME_KEY:
                  mProxyUsername = (string)(option.Value);
                  break;

               case PROXY_PASSWORD_KEY:
                  mProxyPassword = (string)(option.Value);
                  break;
            }
         }
      }

      /// <summary>
      /// Empty defaults used before data arrives.
      /// </summary>
      protected override void Reset() {
         mUseProxy = false;
         mProxyServer = string.Empty;
         mProxyPort = 0;
         mProxyUsername = string.Empty;
         mProxyPassword = string.Empty;
      }

      public void SetProxySettings(bool useProxy,
                                   string proxyServer, int proxyPort,
                                   string proxyUsername, string proxyPassword) {
         // A capacity of 5 matches the most entries this method can append.
         Integrity.Option.OptionValueArray options = new Integrity.Option.OptionValueArray(5);
         Integrity.Option.OptionValue o = new Integrity.Option.OptionValue();

         // UseProxy is always sent, so turning the proxy off takes a single entry.
         o.Key = USE_PROXY_KEY;
         o.Value = useProxy;
         options.Append(o);
         mUseProxy = useProxy;

         // Server, port and credentials are sent only when the proxy is on. With useProxy false
         // the array holds only the UseProxy entry, and the cached server, port and credentials
         // keep their old values.
         if (useProxy) {
            o = new Integrity.Option.OptionValue();
            o.Key = PROXY_SERVER_KEY;
            o.Value = proxyServer;
            options.Append(o);
            mProxyServer = proxyServer;

            o = new Integrity.Option.OptionValue();
            o.Key = PROXY_PORT_KEY;
            o.Value = proxyPort;
            options.Append(o);
            mProxyPort = proxyPort;

            o = new Integrity.Option.OptionValue();
            o.Key = PROXY_USERNAME_KEY;
            o.Value = proxyUsername;
            options.Append(o);
            mProxyUsername = proxyUsername;

            o = new Integrity.Option.OptionValue();
            o.Key = PROXY_PASSWORD_KEY;
            o.Value = proxyPassword;
            options.Append(o);
            mProxyPassword = proxyPassword;
         }
         // The cache has already been updated before this call, so it holds the new values as soon
         // as the method runs.
         ServerContext.IntegrityContent.OptionManager.UpdateValue(options);
      }
   }
}
