using System;
using System.Collections;

namespace VimIntegrityClient.Baseline.BaselineGroups
{
   /// <summary>
   /// Sorts grid cells that hold numbers as text by their value ("9" before "10"). Texts that are
   /// not numbers come after the numbers and are compared as text; null and empty come first.
   /// </summary>
   public class IntFromStringComparer : IComparer
   {
      public int Compare(object x, object y)
      {
         string left = x == null ? null : x.ToString();
         string right = y == null ? null : y.ToString();

         if (String.IsNullOrEmpty(left) || String.IsNullOrEmpty(right))
         {
            return String.IsNullOrEmpty(left) ? (String.IsNullOrEmpty(right) ? 0 : -1) : 1;
         }

         int leftValue;
         int rightValue;
         bool leftIsNumber = Int32.TryParse(left, out leftValue);
         bool rightIsNumber = Int32.TryParse(right, out rightValue);

         if (leftIsNumber && rightIsNumber)
         {
            return leftValue.CompareTo(rightValue);
         }
         if (leftIsNumber != rightIsNumber)
         {
            return leftIsNumber ? -1 : 1;
         }
         return String.Compare(left, right, StringComparison.CurrentCulture);
      }
   }
}
