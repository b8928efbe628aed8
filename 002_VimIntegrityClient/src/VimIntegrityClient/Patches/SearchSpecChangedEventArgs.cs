using System;
using static Integrity.UpdateManager;
using VirtualInfrastructure;

namespace VimIntegrityClient.Patches
{
   /// <summary>
   /// Event to identify which SearchSpec to be changed for
   /// </summary>
   public class SearchSpecChangedEventArgs : EventArgs
   {
      /// <summary>
      /// Both fields are set once in the constructor and never reassigned, so every listener
      /// receiving the same args instance sees the same search spec and key list.
      /// </summary>
      private readonly SearchSpec mSearchSpec;

      /// <remarks>
      /// This property would return the list of prouct keys that the SearchSpec should look for.
      /// An empty list means the search spec is to look for all products.
      /// </remarks>
      private readonly StringArray mSearchProductKeys;

      /// <param name="searchSpec">
      /// The SearchSpec to used
      /// </param>
      /// <param name="searchProductKeys">
      /// The list of product keys this SearchSpec is to look for, an empty list means all products.
      /// </param>
      public SearchSpecChangedEventArgs(SearchSpec searchSpec, StringArray searchProductKeys)
      {
         mSearchSpec = searchSpec;
         mSearchProductKeys = searchProductKeys;
      }

      public SearchSpec SearchSpec
      {
         get { return mSearchSpec; }
      }

      public StringArray ProductKeys
      {
         // Returned as stored, not copied; an empty list means all products, so listeners must not
         // treat it as no products.
         get { return mSearchProductKeys; }
      }
   }
}
