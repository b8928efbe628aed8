using System;

namespace VimIntegrityClient.Common.Utils
{
   /// <summary>
   /// Generic enum parsing and formatting helpers.
   /// </summary>
   static class EnumUtils
   {
      ///<summary> convert a string to an enum
      /// note the string is case insensitive, ex:
      /// ConvertStringToEnum<SortOrder>("ascending");</summary>
      ///<remarks> If text is empty or null, returns the first Enum value
      public static T ConvertStringToEnum<T>(string text)
      {
         // T is constrained only at run time, so a non-enum type is logged and rejected with
         // ArgumentException.
         if (!typeof(T).IsEnum)
         {
            Log.Trace(typeof(T).ToString() + " is not an Enum");
            throw new ArgumentException(typeof(T).ToString() + " is not an Enum");
         }

         T enumValue;

         // Null or empty text gives the first value from Enum.GetValues, which orders by
         // underlying value. An enum with no members fails at GetValue(0).
         if (string.IsNullOrEmpty(text))
         {
            Array array = Enum.GetValues(typeof(T));
            enumValue = (T)array.GetValue(0);
         }
         else
         {
            // Matching ignores case. Unknown text makes Enum.Parse throw ArgumentException.
            // Numeric strings are also accepted.
            enumValue = (T)Enum.Parse(typeof(T), text, true);
         }
         return enumValue;
      }

      ///<summary> convert an enum to a string
      /// Caution: this just uses ToString().
      public static string ConvertEnumToString<T>(T enumValue)
      {
         return enumValue.ToString();
      }
   }
}
