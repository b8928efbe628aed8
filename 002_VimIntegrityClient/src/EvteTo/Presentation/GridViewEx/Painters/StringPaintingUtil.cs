/*
 * Binary search for the longest prefix of s that still measures no wider than width once "..." is
 * appended. attemptStringLength is the index of the prefix's last character. Fitting tries raise
 * maxSuccess and move left up, too-wide tries move right down, and an exact fit stops the search.
 * For a nonempty string where nothing fits, the first character plus the dots is returned.
 */
using System.Drawing;

namespace EvteTo.Presentation.GridViewEx.Painters
{
   internal static class StringPaintingUtil
   {
      public static string CalculateMaxStringWithThreePoints(Graphics graphics, Font font, string s, int width)
      {
         int maxSuccess = 0;
         int left = 0;
         int right = s.Length - 1;
         while (left <= right)
         {
            int attemptStringLength = (left + right) / 2;
            string attemptString = s.Substring(0, attemptStringLength + 1) + "...";
            int actualLength = (int)(graphics.MeasureString(attemptString, font).Width);
            if (actualLength > width)
            {
               right = attemptStringLength - 1;
            }
            else if (actualLength < width)
            {
               if (attemptStringLength > maxSuccess)
               {
                  maxSuccess = attemptStringLength;
               }
               left = attemptStringLength + 1;
            }
            else
            {
               if (attemptStringLength > maxSuccess)
               {
                  maxSuccess = attemptStringLength;
               }
               break;
            }
         }
         return s.Substring(0, maxSuccess + 1) + "...";
      }
   }
}
