/*
 * Copies one precheck result into read-only strings for display. The cluster, host and VM names
 * are kept as given, and the problem and resolution arrays are each merged into one string by
 * StringUtils.MergeStringArray.
 */
using static Integrity.UpdateManager;
using VimIntegrityClient.Common.Utils;

namespace VimIntegrityClient.Remediation.RemediationWizard
{
   public class PrecheckResultPO
   {
      private readonly string mClusterName;
      public string ClusterName { get { return mClusterName; } }

      private readonly string mHostName;
      public string HostName { get { return mHostName; } }

      private readonly string mVMName;
      public string VmName { get { return mVMName; } }

      private readonly string mProblem;
      public string Problem { get { return mProblem; } }

      private readonly string mResolution;
      public string Resolution { get { return mResolution; } }

      /// <summary>
      /// The result must not be null because its members are read directly, and all values are
      /// taken once, here.
      /// </summary>
      public PrecheckResultPO(PrecheckResult result)
      {
         mClusterName = result.Cluster;
         mHostName = result.Host;
         mVMName = result.Vm;

         mProblem = StringUtils.MergeStringArray(result.Problems);
         mResolution = StringUtils.MergeStringArray(result.Resolutions);
      }
   }
}
