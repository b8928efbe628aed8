/*
 * Loads and caches the server's service-port options. DoLoad queries every option whose key starts
 * with the service-port prefix, passing LoadMethodHandler as the callback, and ProcessServerData
 * copies the recognised keys out of the returned OptionValueArray. Reset returns the cache to
 * empty defaults. Only the published IP can be written back, through SetPatchStoreIP; the port
 * setters change the local cache alone.
 */
using System;

using VirtualInfrastructure;
using EvteTo.Presentation.DataLoaders;

using VimIntegrityClient;
using VimIntegrityClient.Common;

namespace VimIntegrityClient.Settings
{
   public class PortSettingsLoader : AsyncMethodLoaderBase
   {
      // Constant strings for different fields
      private const String SERVICEPORT_ROOT = "registry.servicePorts.";
      /// <summary>
      /// Full keys are matched exactly in ProcessServerData; keys under the prefix with other names
      /// are skipped.
      /// </summary>
      private const String SERVICEPORT_SOAP = "registry.servicePorts.SoapPort";
      private const String SERVICEPORT_WEB = "registry.servicePorts.WebPort";
      private const String USE_OWN_MULTIPLEXER = "registry.servicePorts.UseOwnMultiplexer";
      private const String SERVICEPORT_WEB_IP = "registry.servicePorts.VUMServer";

      #region Fields and Properties
      private string mPatchStoreIP;
      public string PatchStoreIP
      {
         get
         {
            return mPatchStoreIP;
         }
      }

      private int mSoapPort;
      public int SoapPort
      {
         get
         {
            return mSoapPort;
         }
         set
         {
            mSoapPort = value;
         }
      }

      // Indicate which port the server listens on
      private int mWebPort;
      public int WebPort
      {
         get
         {
            return mWebPort;
         }
         set
         {
            mWebPort = value;
         }
      }

      // Indicate if use its own port multiplexer
      private bool mUseOwnMultiplexer;
      public bool UseOwnMultiplexer
      {
         get
         {
            return mUseOwnMultiplexer;
         }
      }
      #endregion

      protected override void DoLoad() {
         StringArray options = new StringArray();
         options.Append(SERVICEPORT_ROOT);

         ServerContext.IntegrityContent.OptionManager.QueryView(options, LoadMethodHandler);
      }

      /// <summary>
      /// Each value is cast to the type its key implies, so a value of another type throws
      /// InvalidCastException. Keys absent from the reply keep their earlier values.
      /// </summary>
      protected override void ProcessServerData(MethodInvocation mi)
      {
         Integrity.Option.OptionValueArray portSettings = (Integrity.Option.OptionValueArray)mi.ReturnValue;
         foreach (Integrity.Option.OptionValue option in portSettings) {
            switch (option.Key) {
               case SERVICEPORT_SOAP:
                  mSoapPort = (int)(option.Value);
                  break;

               case SERVICEPORT_WEB:
                  mWebPort = (int)(option.Value);
                  break;

               case USE_OWN_MULTIPLEXER:
                  mUseOwnMultiplexer = (bool)(option.Value);
                  break;

               case SERVICEPORT_WEB_IP:
                  mPatchStoreIP = (string)(option.Value);
                  break;
            }
         }
      }

      /// <summary>
      /// Defaults used before data arrives: an empty IP, zero ports and no own multiplexer.
      /// </summary>
      protected override void Reset() {
         mPatchStoreIP = string.Empty;
         mSoapPort = 0;
         mWebPort = 0;
         mUseOwnMultiplexer = false;
      }

      /// <summary>
      /// Compares ignoring case, so "Host-A" matches "host-a". Before loading completes, and for
      /// null or empty input, nothing matches.
      /// </summary>
      public bool SelectedHostIPEquals(string ip) {
         if (LoaderStatus != LoaderStatus.UpToDate) {
            return false;
         }

         if (string.IsNullOrEmpty(ip)) {
            return false;
         }

         return string.Compare(ip, mPatchStoreIP, true) == 0;
      }

      public void SetPatchStoreIP(string patchStoreIP) {
         Integrity.Option.OptionValueArray optionSettings = new Integrity.Option.OptionValueArray();

         // This check uses ordinal, case-sensitive equality, so "HOST-A" against a cached "host-a"
         // is still sent. The cache is updated before the server call.
         if (this.mPatchStoreIP != patchStoreIP) {
            Integrity.Option.OptionValue newOption = new Integrity.Option.OptionValue();
            newOption.Key = SERVICEPORT_WEB_IP;
            newOption.Value = patchStoreIP;
            optionSettings.Append(newOption);

            this.mPatchStoreIP = patchStoreIP;
         }

         // Nothing is sent when the IP is unchanged.
         if (optionSettings.Count > 0) {
            ServerContext.IntegrityContent.OptionManager.UpdateValue(optionSettings);
         }
      }
   }
}
