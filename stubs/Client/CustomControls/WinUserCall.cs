// Stand-in: the outside custom controls library's Win32 wrappers (EvteTo.CustomControls.Win32.WinUserCall), called members
// only. There is no Win32 loader under Mono: "loading" a module finds the file in the DLL directory (or the application
// directory) and remembers where it is, so that res://<module>/<page> addresses can be read from it.
using System;
using System.Collections.Generic;
using System.IO;

namespace EvteTo.CustomControls.Win32
{
   public static class WinUserCall
   {
      private static readonly Dictionary<string, string> sModules = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
      private static string sDllDirectory;
      private static int sNextHandle = 0x1000;

      /// <summary>Sets the extra directory searched by LoadLibrary; null restores the default search.</summary>
      public static bool SetDllDirectory(string path)
      {
         sDllDirectory = path;
         return true;
      }

      /// <summary>Finds the module file; returns a handle, or IntPtr.Zero when there is no such file.</summary>
      public static IntPtr LoadLibrary(string fileName)
      {
         string path = FindFile(fileName);
         if (path == null)
         {
            return IntPtr.Zero;
         }
         lock (sModules)
         {
            sModules[Path.GetFileName(fileName)] = path;
            sNextHandle += 0x10;
            return new IntPtr(sNextHandle);
         }
      }

      /// <summary>Full path of a module loaded before, or of the file found by the same search; null if none.</summary>
      public static string GetModulePath(string fileName)
      {
         lock (sModules)
         {
            string path;
            if (sModules.TryGetValue(Path.GetFileName(fileName), out path))
            {
               return path;
            }
         }
         return FindFile(fileName);
      }

      private static string FindFile(string fileName)
      {
         if (String.IsNullOrEmpty(fileName))
         {
            return null;
         }
         if (Path.IsPathRooted(fileName))
         {
            return File.Exists(fileName) ? fileName : null;
         }
         List<string> dirs = new List<string>();
         if (!String.IsNullOrEmpty(sDllDirectory))
         {
            dirs.Add(sDllDirectory);
         }
         dirs.Add(AppDomain.CurrentDomain.BaseDirectory);
         foreach (string dir in dirs)
         {
            string candidate = Path.Combine(dir, fileName);
            if (File.Exists(candidate))
            {
               return candidate;
            }
         }
         return null;
      }
   }
}
