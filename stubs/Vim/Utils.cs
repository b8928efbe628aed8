// Stand-in: the outside runtime's small utilities (command line, logger, trace, string maps, asserts).
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace VirtualInfrastructure.Utils
{
   /// <summary>Parsed client command line: "-name value" / "--name=value" options and plain arguments.</summary>
   public class CommandLine
   {
      private readonly Dictionary<string, string> mOptions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
      private readonly List<string> mArguments = new List<string>();

      public CommandLine(string[] args)
      {
         if (args == null)
            return;
         for (int i = 0; i < args.Length; i++)
         {
            string a = args[i];
            if (a.StartsWith("-") || a.StartsWith("/"))
            {
               string name = a.TrimStart('-', '/');
               string value = "";
               int eq = name.IndexOf('=');
               if (eq >= 0)
               {
                  value = name.Substring(eq + 1);
                  name = name.Substring(0, eq);
               }
               else if (i + 1 < args.Length && !args[i + 1].StartsWith("-"))
               {
                  value = args[++i];
               }
               mOptions[name] = value;
            }
            else
            {
               mArguments.Add(a);
            }
         }
      }

      public bool Has(string name) { return mOptions.ContainsKey(name); }

      public string this[string name]
      {
         get { string v; return mOptions.TryGetValue(name, out v) ? v : null; }
      }

      public IList<string> Arguments { get { return mArguments; } }
   }

   /// <summary>A named logger writing to the trace listeners.</summary>
   public class Logger
   {
      public Logger(string name) { Name = name; }

      public string Name { get; private set; }

      public void Write(string message) { Trace.WriteLine(Name + ": " + message); }

      public void Write(Exception ex) { Trace.WriteLine(Name + ": " + ex); }
   }

   /// <summary>Process-wide trace output.</summary>
   public static class Log
   {
      public static void Trace(string message)
      {
         System.Diagnostics.Trace.WriteLine(message);
      }

      public static void Trace(Exception ex)
      {
         System.Diagnostics.Trace.WriteLine(ex == null ? "" : ex.ToString());
      }

      public static void Trace(string format, params object[] args)
      {
         System.Diagnostics.Trace.WriteLine(args == null || args.Length == 0 ? format : string.Format(format, args));
      }
   }

   public class String2String : Dictionary<string, string>
   {
      public new string this[string key]
      {
         get { string v; return TryGetValue(key, out v) ? v : null; }
         set { base[key] = value; }
      }
   }

   public class String2StringArray : Dictionary<string, string[]>
   {
      public new string[] this[string key]
      {
         get { string[] v; return TryGetValue(key, out v) ? v : null; }
         set { base[key] = value; }
      }
   }

   /// <summary>Debug checks of one connection; a failed check is traced with its stack.</summary>
   public class Diagnostics
   {
      public static readonly Diagnostics Unknown = new Diagnostics("unknown");

      public Diagnostics(string name)
      {
         Name = name;
      }

      public string Name { get; private set; }

      public void Assert(bool condition)
      {
         Assert(condition, null, null);
      }

      public void Assert(bool condition, string message)
      {
         Assert(condition, message, null);
      }

      public void Assert(bool condition, string message, string detail)
      {
         if (!condition)
            Log.Trace("Assertion failed (" + Name + "): " + message + (detail == null ? "" : " " + detail) + Environment.NewLine + new StackTrace(1, true));
      }
   }
}
