using System;
using System.Drawing;
using System.Text;
using VirtualInfrastructure;

namespace VimIntegrityClient.Common.Utils
{
   /// <summary>
   /// String and font helpers shared by the grids, forms and wizard pages.
   /// </summary>
   static class StringUtils
   {
      private const string DEFAULT_SEPARATOR = ", ";

      /// <summary>
      /// Joins the strings of the array with ", "; a null or empty array gives an empty string.
      /// </summary>
      public static string MergeStringArray(StringArray array)
      {
         return MergeStringArray(array, DEFAULT_SEPARATOR);
      }

      /// <summary>
      /// Joins the strings of the array with the given separator; null entries are skipped.
      /// </summary>
      public static string MergeStringArray(StringArray array, string separator)
      {
         StringBuilder builder = new StringBuilder();
         if (array != null)
         {
            for (int i = 0; i < array.Count; i++)
            {
               Append(builder, array[i], separator);
            }
         }
         return builder.ToString();
      }

      /// <summary>
      /// Joins the messages of the array with ", ".
      /// </summary>
      public static string MergeStringArray(Vmomi.LocalizableMessageArray messages)
      {
         return MergeStringArray(messages, DEFAULT_SEPARATOR);
      }

      /// <summary>
      /// Joins the messages of the array with the given separator; a message without text shows
      /// its key instead.
      /// </summary>
      public static string MergeStringArray(Vmomi.LocalizableMessageArray messages, string separator)
      {
         StringBuilder builder = new StringBuilder();
         if (messages != null)
         {
            for (int i = 0; i < messages.Count; i++)
            {
               Vmomi.LocalizableMessage message = messages[i];
               if (message != null)
               {
                  Append(builder, String.IsNullOrEmpty(message.Message) ? message.Key : message.Message, separator);
               }
            }
         }
         return builder.ToString();
      }

      public static Font CreateItalicFont(Font font)
      {
         return new Font(font, font.Style | FontStyle.Italic);
      }

      public static Font CreateBoldFont(Font font)
      {
         return new Font(font, font.Style | FontStyle.Bold);
      }

      /// <summary>
      /// Turns every line ending ("\r\n", "\n" or "\r") into Environment.NewLine, so text from the
      /// server shows line breaks in a TextBox.
      /// </summary>
      public static string NormalizeLineEndings(string text)
      {
         if (text == null)
         {
            return null;
         }
         return text.Replace("\r\n", "\n").Replace('\r', '\n').Replace("\n", Environment.NewLine);
      }

      private static void Append(StringBuilder builder, string value, string separator)
      {
         if (value == null)
         {
            return;
         }
         if (builder.Length > 0)
         {
            builder.Append(separator);
         }
         builder.Append(value);
      }
   }
}
