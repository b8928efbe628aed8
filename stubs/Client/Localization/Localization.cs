// Stand-in: the outside client framework's localization helpers (VpxClientCommon.Localization): the localized folder
// lookup and the framework's image resources, called members only.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace VpxClientCommon.Localization
{
   public static class I18N
   {
      /// <summary>The folder under appPath that holds the file for the current UI culture ("de-DE", then "de"),
      /// or appPath itself.</summary>
      public static string FindLocalizedDir(string fileName, string appPath)
      {
         CultureInfo culture = CultureInfo.CurrentUICulture;
         foreach (string name in new string[] { culture.Name, culture.TwoLetterISOLanguageName })
         {
            if (String.IsNullOrEmpty(name))
            {
               continue;
            }
            string dir = Path.Combine(appPath, name);
            if (File.Exists(Path.Combine(dir, fileName)))
            {
               return dir;
            }
         }
         return appPath;
      }
   }

   /// <summary>The framework's images by resource name ("inventory/Host"). The framework's art is not available: each
   /// name gets its own blank 16x16 image.</summary>
   public static class Resource
   {
      private static readonly Dictionary<string, Image> sImages = new Dictionary<string, Image>(StringComparer.Ordinal);

      public static Image GetImage(string name)
      {
         lock (sImages)
         {
            Image image;
            if (!sImages.TryGetValue(name, out image))
            {
               image = new Bitmap(16, 16);
               sImages[name] = image;
            }
            return image;
         }
      }
   }
}
