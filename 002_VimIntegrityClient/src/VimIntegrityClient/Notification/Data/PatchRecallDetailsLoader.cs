/*
 * Loads the recall details for one recall id from the active server asynchronously, and reports
 * progress through the BaseLoader status events. The loader reports Loading when a request starts,
 * then UpToDate once data arrives, or Failed on an error or a null result. Each Load clears the
 * previous errors and result first.
 */
using VirtualInfrastructure;
using EvteTo.Presentation.DataLoaders;
using VimIntegrityClient.Common;
using Integrity;

namespace VimIntegrityClient.Notification.Data
{
   public class PatchRecallDetailsLoader : BaseLoader
   {
      private PatchRecallDetailInfo mPatchRecallDetailInfo;
      private MethodInvocation mMethodInvocation;

      public PatchRecallDetailInfo PatchRecallDetailInfo
      { 
         get{ return mPatchRecallDetailInfo; }
      }

      private void Reset()
      {
         LastCallErrors.Clear();
         mPatchRecallDetailInfo = null;
         mMethodInvocation = null;
      }

      public void Load(int recallId)
      {
         Reset();

         OnStatusChangedOrDataUpdated(LoaderStatus.Loading);
         mMethodInvocation = Globals.ActiveVumServer.UpdateManager.GetPatchRecallDetailInfo(recallId, 
                                                                                            OnPatchRecallDetailInfoRetrieved);               
      }

      private void OnPatchRecallDetailInfoRetrieved(MethodInvocation mi)
      {
         if (mi.Error != null)
         {
            LastCallErrors.Add(mi.Error);
            OnStatusChangedOrDataUpdated(LoaderStatus.Failed);
            return;
         }

         // Only the reply to the latest request is stored. A reply to an earlier Load, whose
         // invocation has since been replaced in mMethodInvocation, is dropped. Errors are
         // recorded before this check, so an error from an earlier call still sets the status to
         // Failed.
         if (mi == mMethodInvocation)
         {  
            mPatchRecallDetailInfo = (PatchRecallDetailInfo)mi.ReturnValue;
            if (mPatchRecallDetailInfo != null)
            {
               OnStatusChangedOrDataUpdated(LoaderStatus.UpToDate);
            }
            else
            {
               OnStatusChangedOrDataUpdated(LoaderStatus.Failed);
            }
         }
      }
   }
}
