namespace EvteTo.Presentation.DataLoaders
{
   using System;
   using System.Collections.Generic;

   /// <summary>
   /// A data loader that reports the state of its communication with the back-end.
   /// </summary>
   public interface ILoader
   {
      /// <summary>
      /// Raised when LoaderStatus changes.
      /// </summary>
      event LoaderStatusChangedEventHandler LoaderStatusChanged;

      /// <summary>
      /// Raised when the loaded data has been updated.
      /// </summary>
      event EventHandler DataUpdated;

      /// <summary>
      /// The current status of the loader.
      /// </summary>
      LoaderStatus LoaderStatus { get; }

      /// <summary>
      /// The errors that occurred during the last invocation of the loader.
      /// </summary>
      List<Exception> LastCallErrors { get; }
   }
}
