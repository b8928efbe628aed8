/*
 * Orders ComplianceStatusPO rows for a grid sort on the property named by SortPropertyCore. Both
 * status columns sort by status rank and then by name. BaselineType sorts by type text, then
 * status, then name. A row whose ShowingAll is true goes first. Any other property name leaves the
 * rows equal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using EvteTo.Presentation.GridViewEx.Data;

namespace VimIntegrityClient.EntityComplianceStatus.Data
{
   internal class ComplianceStatusPOComparer : IPropertySortComparer<ComplianceStatusPO>, IComparer<ComplianceStatusPO>
   {
      /// <summary>
      /// Set through the interface properties before sorting. Compare reads mSortPropertyCore.Name
      /// for any two rows that are not ==, so it must not be null by then.
      /// </summary>
      private PropertyDescriptor mSortPropertyCore;
      private ListSortDirection mSortDirectionCore;

      public PropertyDescriptor SortPropertyCore
      {
         get { return mSortPropertyCore; }
         set { mSortPropertyCore = value; }
      }

      public ListSortDirection SortDirectionCore
      {
         get { return mSortDirectionCore; }
         set { mSortDirectionCore = value; }
      }

      public int Compare(ComplianceStatusPO x, ComplianceStatusPO y)
      {
         int result = 0;

         // Rows for which x == y holds compare as equal without reading the sort property.
         if (x == y)
         {
            result = 0;
         }
         else
         {
            switch (mSortPropertyCore.Name)
            {
               case "BaselineNameStatus":
               case "BaselineGroupNameStatus":
                  if (x.ShowingAll)
                  {
                     result = -1;
                  }
                  else
                  {
                     if (y.ShowingAll)
                     {
                        result = 1;
                     }
                     else
                     {
                        result = CompareByStatus(x, y);
                     }
                  }

                  // Tie-break example: two NotCompliant rows named "A" and "B" give a status
                  // result of 0 and a name result of -1, so "A" comes first when ascending and "B"
                  // first when descending.
                  if (result == 0)
                  {
                     result = CompareByName(x, y);
                  }
                  break;

               case "BaselineType":
                  if (x.ShowingAll)
                  {
                     result = -1;
                  }
                  else
                  {
                     if (y.ShowingAll)
                     {
                        result = 1;
                     }
                     else
                     {
                        result = CompareByType(x, y);
                     }
                  }
                 
                  if (result == 0)
                  {
                     result = CompareByStatus(x, y);
                  }

                  if (result == 0)
                  {
                     result = CompareByName(x, y);
                  }
                  break;
            }
         }

         // The direction is applied only when neither row is "show all", so such a row stays first when
         // sorting is descending.
         if (!x.ShowingAll && !y.ShowingAll)
         {
            result = AdjustOrdering(result);
         }

         return result;
      }

      /// <summary>
      /// Worked example: x Compliant against y Unknown matches no case, so the result becomes 1.
      /// Equal statuses return 0.
      /// </summary>
      private static int CompareByStatus(ComplianceStatusPO x, ComplianceStatusPO y)
      {
         int result = 0;

         // Status rank: Incompatible, then Unknown, then NotCompliant, then Compliant and any
         // other status. Any pair not ranked lower returns 1.
         if (x.Status != y.Status)
         {
            switch (x.Status)
            {
               case Integrity.BaselineComplianceStatus.Status.Incompatible:
                  result = -1;
                  break;
               case Integrity.BaselineComplianceStatus.Status.Unknown:
                  if (y.Status != Integrity.BaselineComplianceStatus.Status.Incompatible)
                  {
                     result = -1;
                  }
                  break;
               case Integrity.BaselineComplianceStatus.Status.NotCompliant:
                  if (y.Status == Integrity.BaselineComplianceStatus.Status.Compliant)
                  {
                     result = -1;
                  }
                  break;
            }
            if (result == 0)
            {
               result = 1;
            }
         }

         return result;
      }

      /// <summary>
      /// Baseline names are used only when both rows have one. Otherwise group names are compared
      /// if both rows have one, and in any other case the rows are equal. Example: x has only a
      /// baseline name and y only a group name, which gives 0.
      /// </summary>
      private static int CompareByName(ComplianceStatusPO x, ComplianceStatusPO y)
      {
         if (!string.IsNullOrEmpty(x.BaselineName) && !string.IsNullOrEmpty(y.BaselineName))
         {
            return x.BaselineName.CompareTo(y.BaselineName);
         }
         if (!string.IsNullOrEmpty(x.BaselineGroupName) && !string.IsNullOrEmpty(y.BaselineGroupName))
         {
            return x.BaselineGroupName.CompareTo(y.BaselineGroupName);
         }

         return 0;
      }

      private static int CompareByType(ComplianceStatusPO x, ComplianceStatusPO y)
      {
         // Orders by the type's Text value using CompareTo.
         return x.BaselineType.Text.CompareTo(y.BaselineType.Text);
      }

      private int AdjustOrdering(int value)
      {
         // Any direction other than Ascending negates the result; for example, -1 becomes 1 when
         // descending, and 0 stays 0.
         return (this.mSortDirectionCore != ListSortDirection.Ascending) ? (-value) : value;
      }
      /// <summary>
      /// Accepts every property; names that Compare does not handle yield 0, so the existing order
      /// is left unchanged.
      /// </summary>
      bool IPropertySortComparer<ComplianceStatusPO>.CanCompare(PropertyDescriptor propDescriptor)
      {
         return true;
      }
   }
}
