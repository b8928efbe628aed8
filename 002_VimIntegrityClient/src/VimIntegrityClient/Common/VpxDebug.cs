using VirtualInfrastructure.Utils;

namespace VimIntegrityClient.Common
{
   /// <summary>
   /// Routes debug assertions to the diagnostics of the active update server's VI service, so they
   /// report through that connection.
   /// </summary>
   internal class VpxDebug
   {
      /// <summary>
      /// Re-resolved on every call, so assertions follow whichever server is active at that moment.
      /// </summary>
      private static Diagnostics VIDebug
      {
         get
         {
            if (Globals.ActiveVumServer != null &&
                  Globals.ActiveVumServer.VIService != null)
            {
               return Globals.ActiveVumServer.VIService.VIDebug;
            }
            // With no active server or no VI service, assertions go to Diagnostics.Unknown instead
            // of failing on a null reference.
            return Diagnostics.Unknown;
         }
      }

      /// <summary>
      ///  <b>Assert</b>
      ///  <p>Call this function to verify a condition.</p>
      ///</summary>
      ///<param name="condition">
      /// A true/false condition that is asserted.
      ///</param>
      public static void Assert(bool condition)
      {
         VIDebug.Assert(condition);
      }

      /// <summary>
      ///  <b>Assert</b>
      ///  <p>Call this function to verify a condition, with a message for when it fails.</p>
      ///</summary>
      ///<param name="condition">
      /// A true/false condition that is asserted.
      ///</param>
      ///<param name="message">
      /// The assertion message.
      ///</param>
      public static void Assert(bool condition, string message)
      {
         VIDebug.Assert(condition, message);
      }

      /// <summary>
      ///  <b>Assert</b>
      ///  <p>Call this function to verify a condition, with a message and detail message for when it fails.</p>
      ///</summary>
      ///<param name="condition">
      /// A true/false condition that is asserted.
      ///</param>
      ///<param name="message">
      /// The assertion message.
      ///</param>
      ///<param name="detailMessage">
      /// Detail information about this assertion.
      ///</param>
      public static void Assert(bool condition, string message, string detailMessage)
      {
         VIDebug.Assert(condition, message, detailMessage);
      }
   }
}
