/*
 * Tracks one asynchronous server call and reports its outcome through the loader status. Status is
 * Loading on creation and whenever a different invocation is assigned, then Failed with the call's
 * error or UpToDate with its return value. The caller assigns MethodInvocation and routes the
 * completion to OnMethodReturn.
 */
using VirtualInfrastructure;
using EvteTo.Presentation.DataLoaders;
using VimIntegrityClient.Common;
namespace VimIntegrityClient.SyncCache
{
   public class AsyncMethodLoader : BaseLoader
   {
      private MethodInvocation mMethodInvocation;
      private object mResult;

      public AsyncMethodLoader()
      {
         OnStatusChangedOrDataUpdated(LoaderStatus.Loading);
      }

      public MethodInvocation MethodInvocation
      {
         get { return mMethodInvocation; }
         set
         {
            if (mMethodInvocation != value)
            {
               mMethodInvocation = value;
               OnStatusChangedOrDataUpdated(LoaderStatus.Loading);
            }
         }
      }

      public object Result
      {
         get { return mResult; }
         set { mResult = value; }
      }
      public void OnMethodReturn(MethodInvocation method)
      {
         // Replies from an invocation that was replaced before it returned are ignored, so a late
         // reply cannot overwrite the current one.
         if (mMethodInvocation == method)
         {
            if (method.Error != null)
            {
               // Clearing first leaves only this call's error in LastCallErrors.
               LastCallErrors.Clear();
               LastCallErrors.Add(method.Error);
               Log.Trace(method.Error);
               OnStatusChangedOrDataUpdated(LoaderStatus.Failed);
               return;
            }

            mResult = method.ReturnValue;
            OnStatusChangedOrDataUpdated(LoaderStatus.UpToDate);
         }
      }
   }
}
