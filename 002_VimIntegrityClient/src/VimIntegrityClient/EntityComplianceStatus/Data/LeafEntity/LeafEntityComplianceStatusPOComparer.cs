namespace VimIntegrityClient.EntityComplianceStatus.Data.LeafEntity {
   using System.ComponentModel;

   using EvteTo.Presentation.GridViewEx.Data;

   /// <summary>
   /// For some columns the sorting by property descriptor name is not enough.
   /// An example is the patches column, 
   /// where we want to put the results in different order.
   /// Thus we need custom sorting for this.
   /// </summary>
   internal class LeafEntityComplianceStatusPOComparer :
      IPropertySortComparer<LeafComplianceStatusPO> {
      #region Consts

      private const string PATCHES_PROPERTY_NAME = "Patches";

      #endregion

      #region Fields

      private PropertyDescriptor mSortPropertyCore;
      private ListSortDirection mSortDirectionCore;

      #endregion

      #region Properties

      public PropertyDescriptor SortPropertyCore {
         get {
            return mSortPropertyCore;
         }
         set {
            mSortPropertyCore = value;
         }
      }

      public ListSortDirection SortDirectionCore {
         get {
            return mSortDirectionCore;
         }
         set {
            mSortDirectionCore = value;
         }
      }

      #endregion

      #region IComparer<LeafComplianceStatusPO> Members

      /// <summary>
      /// For Patches, rows sort first by status rank and then by patch count. For any other
      /// property, or when x and y are the same reference, the result is 0.
      /// </summary>
      public int Compare(LeafComplianceStatusPO x, LeafComplianceStatusPO y) {
         int returnValue = 0;
         if (x == y) {
            returnValue = 0;
         } else if (mSortPropertyCore.Name == PATCHES_PROPERTY_NAME) {
            returnValue = CompareByStatus(x, y);
            if (returnValue == 0) {
               if (x.DisplayedPatchesCount > y.DisplayedPatchesCount) {
                  returnValue = 1;
               } else if (x.DisplayedPatchesCount < y.DisplayedPatchesCount) {
                  returnValue = -1;
               }
            }
         }

         returnValue = AdjustOrdering(returnValue);

         return returnValue;
      }

      /// <summary>
      /// Rank order is Incompatible &lt; Unknown &lt; every other status. Two distinct statuses
      /// that are neither of these also return 1, so their order depends on the argument order.
      /// </summary>
      private static int CompareByStatus(BaseEntityComplianceStatusPO x, BaseEntityComplianceStatusPO y) {
         int returnValue = 0;

         // put the incompatible rows first
         if (x.Status != y.Status) {
            if (x.Status == Integrity.BaselineComplianceStatus.Status.Incompatible) {
               returnValue = -1;
            } else if (x.Status == Integrity.BaselineComplianceStatus.Status.Unknown &&
                       y.Status != Integrity.BaselineComplianceStatus.Status.Incompatible
                ) {
               returnValue = -1;
            } else {
               returnValue = 1;
            }
         }

         return returnValue;
      }

      /// <summary>
      /// Descending order only flips the sign. For example, 1 becomes -1. Equal rows stay equal.
      /// </summary>
      private int AdjustOrdering(int value) {
         if (mSortDirectionCore == ListSortDirection.Descending) {
            return -value;
         }

         return value;
      }

      #endregion

      #region IPropertySortComparer<LeafComplianceStatusPO> Members

      /// <summary>
      /// Only the Patches column uses this comparer. Other columns fall back to sorting by property
      /// descriptor.
      /// </summary>
      bool IPropertySortComparer<LeafComplianceStatusPO>.CanCompare(PropertyDescriptor propDescriptor) {
         return (propDescriptor.Name == PATCHES_PROPERTY_NAME);
      }

      #endregion
   }
}
