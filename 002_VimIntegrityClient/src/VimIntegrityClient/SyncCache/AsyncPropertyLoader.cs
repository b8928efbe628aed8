/*
 * Holds the outcome of one asynchronous property call and reports it through the base loader's
 * status. The loader starts in Loading, and assigning a different PropertyInvocation resets it to
 * Loading. OnPropertyReturn is then given the finished call and records either its return value
 * (UpToDate) or its error (Failed).
 */
using VirtualInfrastructure;
using EvteTo.Presentation.DataLoaders;
using VimIntegrityClient.Common.Data;

namespace VimIntegrityClient.SyncCache
{
   public class AsyncPropertyLoader : BaseLoader
   {
      public AsyncPropertyLoader()
      {
         OnStatusChangedOrDataUpdated(LoaderStatus.Loading);
      }


      private PropertyInvocation mPropertyInvocation;
      public PropertyInvocation PropertyInvocation
      {
         get { return mPropertyInvocation; }
         set
         {
            if (mPropertyInvocation != value)
            {
               mPropertyInvocation = value;
               OnStatusChangedOrDataUpdated(LoaderStatus.Loading);
            }
         }
      }


      private object mResult;
      public object Result
      {
         get { return mResult; }
         set { mResult = value; }
      }

      public void OnPropertyReturn(PropertyInvocation property)
      {
         // Replies for any invocation other than the current one are ignored, so a late reply to a
         // replaced call cannot overwrite the state.
         if (mPropertyInvocation == property)
         {
            if (property.Error != null)
            {
               // Only the latest error is kept, and mResult keeps the value of an earlier success.
               LastCallErrors.Clear();
               LastCallErrors.Add(property.Error);

               Common.Log.Trace(property.Error);
               OnStatusChangedOrDataUpdated(LoaderStatus.Failed);
            }
            else
            {
               mResult = property.ReturnValue;
               OnStatusChangedOrDataUpdated(LoaderStatus.UpToDate);
            }
         }
      }
   }
}
