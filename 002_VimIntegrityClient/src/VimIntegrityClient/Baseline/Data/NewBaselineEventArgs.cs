/*
 * Event data that carries a single BaselineInfo, set once in the constructor and exposed read-only
 * through NewBaselineInfo.
 */
using System;
using Integrity;

namespace VimIntegrityClient.Baseline.Data
{
   public class NewBaselineEventArgs : EventArgs
   {
      private readonly BaselineInfo mNewBaselineInfo;

      public NewBaselineEventArgs(BaselineInfo b)
      {
         mNewBaselineInfo = b;
      }

      public BaselineInfo NewBaselineInfo
      {
         get { return mNewBaselineInfo; }
      }
   }
}
