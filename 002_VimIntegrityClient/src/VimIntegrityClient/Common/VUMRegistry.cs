namespace VimIntegrityClient.Common
{
   using System;
   using System.Collections.Generic;
   using System.IO;

   /// <summary>
   /// Per-user preferences of the plug-in, kept as "key=value" lines in a file under the user's
   /// application data folder. Each call reads or rewrites the whole file, so the values survive
   /// between client sessions.
   /// </summary>
   public static class VUMRegistry
   {
      private const string PREFERENCES_FOLDER = "EvteTo";
      private const string PREFERENCES_SUBFOLDER = "VIUM";
      private const string PREFERENCES_FILE = "preferences.txt";

      private static readonly object sLock = new object();

      /// <summary>
      /// Full path of the preferences file of the current user.
      /// </summary>
      public static string PreferencesFile
      {
         get
         {
            string folder = Path.Combine(
               Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
               Path.Combine(PREFERENCES_FOLDER, PREFERENCES_SUBFOLDER));
            return Path.Combine(folder, PREFERENCES_FILE);
         }
      }

      /// <summary>
      /// Reads a preference. The value is left unchanged when the key or the file does not exist.
      /// </summary>
      public static void GetPreferencesProp(string key, ref string value)
      {
         lock (sLock)
         {
            Dictionary<string, string> props = ReadPreferences();
            string stored;
            if (props.TryGetValue(key, out stored))
            {
               value = stored;
            }
         }
      }

      /// <summary>
      /// Stores a preference, replacing an earlier value of the same key.
      /// </summary>
      public static void SavePreferencesProp(string key, string value)
      {
         lock (sLock)
         {
            Dictionary<string, string> props = ReadPreferences();
            props[key] = value ?? string.Empty;

            string file = PreferencesFile;
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (StreamWriter writer = new StreamWriter(file, false))
            {
               foreach (KeyValuePair<string, string> prop in props)
               {
                  writer.WriteLine(prop.Key + "=" + prop.Value);
               }
            }
         }
      }

      private static Dictionary<string, string> ReadPreferences()
      {
         Dictionary<string, string> props = new Dictionary<string, string>();
         string file = PreferencesFile;
         if (!File.Exists(file))
         {
            return props;
         }

         foreach (string line in File.ReadAllLines(file))
         {
            int separator = line.IndexOf('=');
            if (separator > 0)
            {
               props[line.Substring(0, separator)] = line.Substring(separator + 1);
            }
         }
         return props;
      }
   }
}
