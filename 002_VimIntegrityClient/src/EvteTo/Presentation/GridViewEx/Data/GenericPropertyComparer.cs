namespace EvteTo.Presentation.GridViewEx.Data
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.ComponentModel;

   /// <summary>
   /// Sorts objects that expose one or more public properties.
   /// </summary>
   /// <typeparam name="T">Either a class or struct.</typeparam>
   internal class GenericPropertyComparer<T> : IComparer<T>, IComparer
   {
      /// <summary>
      /// property must not be null; it selects the value that is compared for each item.
      /// </summary>
      public GenericPropertyComparer(PropertyDescriptor property, ListSortDirection direction)
      {
         if (property == null)
         {
            throw new ArgumentNullException("property");
         }

         mProperty = property;
         mDirection = direction;
      }

      /// <summary>
      /// Compares two objects instances and returns a value indicating whether one is
      /// less than, equal to, or greater than the other.
      /// </summary>
      /// <param name="x">First object instance to be tested.</param>
      /// <param name="y">Second object instance to be tested.</param>
      /// <returns>Unless overridden by a derived class, the comparison is equal to:
      ///    -1 if (x is less than y) or (x==null and y!=null),
      ///     0 if x equals y or both x and y are null, 
      ///     1 if (x is greater than y) or (x!=null and y==null).</returns>
      public int Compare(T x, T y)
      {
         // Compares the property values of the two items, not the items themselves.
         object xValue = mProperty.GetValue(x);
         object yValue = mProperty.GetValue(y);

         return PerformCompare(xValue, yValue);
      }

      /// <summary>
      /// The non-generic overload compares its arguments as given, without reading the property.
      /// </summary>
      int IComparer.Compare(object x, object y)
      {
         return PerformCompare(x, y);
      }

      private int PerformCompare(object xValue, object yValue)
      {
         int CompareResult;
         if (mDirection == ListSortDirection.Ascending)
         {
            CompareResult = CompareAscending(xValue, yValue);
         }
         else
         {
            CompareResult = CompareDescending(xValue, yValue);
         }
         return CompareResult;
      }

      /// <summary>
      /// Nulls sort first in ascending order, and two nulls are equal.
      /// </summary>
      private static int CompareAscending(object xValue, object yValue)
      {
         if (xValue == null && yValue == null)
         {
            return 0;
         }

         if (xValue == null)
         {
            return -1;
         }

         if (yValue == null)
         {
            return 1;
         }

         int result;

         // IComparable is used when available. Mixed value types can make CompareTo throw.
         IComparable xValueAsIComparable = xValue as IComparable;
         if (xValueAsIComparable != null)
         {
            result = xValueAsIComparable.CompareTo(yValue);
         }
         else
         {
            // Values that are not IComparable fall back to Equals, and then to comparing their
            // ToString results.
            if (xValue.Equals(yValue))
            {
               result = 0;
            }
            else
            {
               string xValueString = xValue.ToString();
               string yValueString = yValue.ToString();
               result = xValueString.CompareTo(yValueString);
            }
         }
         return result;
      }

      /// <summary>
      /// Negation also moves nulls to the end. For example, (null, 5) gives -1 ascending and 1
      /// here.
      /// </summary>
      private static int CompareDescending(object xValue, object yValue)
      {
         // Immediately calls CompareAscending with the 
         // passed parameters and flips the sign of the result.
         return CompareAscending(xValue, yValue) * -1;
      }

      #region Non-public members

      // Holds the sort direction.
      private ListSortDirection mDirection;

      // Holds the PropertyDescriptor of the property that sorting occurs on.
      private System.ComponentModel.PropertyDescriptor mProperty;

      #endregion Non-public members
   }
}
