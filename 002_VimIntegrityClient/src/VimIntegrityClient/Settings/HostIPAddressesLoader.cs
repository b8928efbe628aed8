/*
 * Loads host IP addresses from the integrity server asynchronously. DoLoad issues the call with
 * LoadMethodHandler as its callback. ProcessServerData swaps in the returned list, and Reset
 * empties whichever list is current.
 */
using VimIntegrityClient.Common;
using VirtualInfrastructure;

namespace VimIntegrityClient.Settings
{
   public class HostIPAddressesLoader : AsyncMethodLoaderBase
   {
      private StringArray mHostIPs;

      public StringArray HostIPs
      {
         get { return mHostIPs; }
      }


      public HostIPAddressesLoader()
      {
         mHostIPs = new StringArray();
      }

      protected override void DoLoad()
      {
         ServerContext.IntegrityInstance.RetrieveHostIPAddresses(
            new MethodInvocationReturnHandler(LoadMethodHandler));
      }

      protected override void ProcessServerData(MethodInvocation mi)
      {
         // The field is replaced, not filled in, so references taken earlier from HostIPs keep the
         // old list.
         mHostIPs = (StringArray)mi.ReturnValue;
      }

      protected override void Reset()
      {
         mHostIPs.Clear();
      }
   }
}
