using VirtualInfrastructure;

namespace VimIntegrityClient.Common
{
   /// <summary>
   /// Completion handlers for asynchronous server calls whose outcome the user is not told about.
   /// </summary>
   public static class AsyncError
   {
      /// <summary>
      /// Swallows the result of the call; an error is only written to the log.
      /// </summary>
      public static void SilentHandler(MethodInvocation mi)
      {
         if (mi != null && mi.Error != null)
         {
            Log.Trace(mi.Error, "Asynchronous call failed");
         }
      }
   }
}
