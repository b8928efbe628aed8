using System;
using System.Collections.Generic;
using System.Linq;
using Vmomi;

namespace VimIntegrityClient.Common.Utils
{
   /// <summary>
   /// Copy and compare helpers for dictionaries, entity arrays and lists. Each copy method returns
   /// a new array sized from the source count.
   /// </summary>
   internal static class CollectionUtils
   {
      ///<summary> Creates a new array of the keys in the dictionary
      /// </summary>
      public static U[] CopyKeysToArray<U, T>(IDictionary<U, T> dict)
      {
         // The array length is fixed from Count before enumerating. The dictionary must not change
         // during the loop, or the foreach throws.
         U[] keys = new U[dict.Count];
         int i = 0;
         foreach (var entry in dict) {
            keys[i] = entry.Key;
            i++;
         }
         return keys;
      }

      ///<summary> Creates a new array of the values in the dictionary
      /// </summary>
      public static T[] CopyValuesToArray<U, T>(Dictionary<U, T> dict)
      {
         // The order of the values follows the dictionary's enumeration order. It need not match
         // any insertion order the caller expects.
         T[] vals = new T[dict.Count];
         int i = 0;
         foreach (KeyValuePair<U, T> entry in dict) {
            vals[i] = entry.Value;
            i++;
         }
         return vals;
      }

      ///<summary> Creates a new array of the ManagedEntities
      /// </summary>
      public static ManagedEntity[] ConvertToArrayOfManagedEntities(ManagedEntityArray entities)
      {
         // Copies by index so the result is a plain array sized exactly to entities.Count.
         ManagedEntity[] mes = new ManagedEntity[entities.Count];
         for (int i = 0; i < entities.Count; i++) {
            mes[i] = entities[i];
         }
         return mes;
      }

      ///<summary> Checks if 2 lists contains the same objects
      /// (order of elements is not important)
      /// </summary>
      /// <param name="firstList"> First List </param>
      /// <param name="secondList"> Second List </param>
      public static bool ListsContainsTheSameElements<T>(List<T> firstList, List<T> secondList)
      {
         // Equal counts are checked first because Contains only tests membership. Without this
         // check, {a} and {a, b} would pass.
         if (firstList.Count != secondList.Count) {
            return false;
         }
         bool retVal = true;
         // Duplicates are not counted. With equal lengths, {a, a, b} and {a, b, b} still compare
         // as equal. Each Contains call is a linear scan, so the whole comparison is O(n²).
         foreach (T x in firstList) {
            if (!secondList.Contains(x)) {
               retVal = false;
               break;
            }
         }
         return retVal;
      }/// <summary>
      /// Overloaded ListsContainsTheSameElements taking IEnumerable
      /// </summary>
      public static bool ListsContainsTheSameElements<T>(IEnumerable<T> firstArray, IEnumerable<T> secondArray)
      {
         // Two nulls count as equal. A null on either side with a non-null on the other returns
         // false.
         if (firstArray == null && secondArray == null) {
            return true;
         } else if ((firstArray != null && secondArray == null) || firstArray == null) {
            return false;
         }

         // Both sequences are materialised into lists so they get Count and Contains, and each is
         // enumerated only once.
         List<T> firstList = new List<T>(firstArray);
         List<T> secondList = new List<T>(secondArray);
         return ListsContainsTheSameElements(firstList, secondList);
      }
   }
}
