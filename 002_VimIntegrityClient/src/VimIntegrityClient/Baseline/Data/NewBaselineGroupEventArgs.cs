/*
 * Event data carrying one BaselineGroupManager.BaselineGroupInfo, supplied to the constructor and
 * exposed read-only through NewBaselineGroupInfo.
 */
using System;
using Integrity;

namespace VimIntegrityClient.Baseline.Data
{
   public class NewBaselineGroupEventArgs : EventArgs
   {
      private readonly Integrity.BaselineGroupManager.BaselineGroupInfo mNewBaselineGroupInfo;

      public NewBaselineGroupEventArgs(BaselineGroupManager.BaselineGroupInfo group)
      {
         mNewBaselineGroupInfo = group;
      }

      public Integrity.BaselineGroupManager.BaselineGroupInfo NewBaselineGroupInfo
      {
         get { return mNewBaselineGroupInfo; }
      }
   }
}
