namespace VimIntegrityClient.Common
{
   using System;
   using System.Diagnostics;
   using System.Text;
   using System.IO;
   using VimIntegrityClient.Common;
   using VirtualInfrastructure;

   /// <summary>
   /// A class to write to log files.
   /// </summary>
   public class Log
   {
      /// <summary>
      /// Each level of trace output has a bit position in "Enabled" that the user
      /// will set to determine what gets logged.
      /// </summary>
      [Flags]
      public enum TraceType
      {
         None                = 0,        // Nothing is logged (maybe useful for generating release build with logging disabled)
         Error               = 0x1,      // Error - fatal exceptions, unrecoverable erorrs)
         Warning             = 0x2,      // Warning - recoverable problems that demand further looking at
         CriticalInfo        = 0x4,      // CriticalInfo -  information that's useful for fixing a customers problem
         QuickInfo           = 0x8,      // QuickInfo - one liner useful tracing information with low cost to log
         ServerMessages      = 0x10,     // ServerMessages - server request and responses, use this only with errrors
         ChannelMessages     = 0x20,     // ChannelMessages - trace what messages are sent on what channel
         Profiling           = 0x40,     // Profiling - trace performance statistics locally or on the server
         DetailedInfo        = 0x80      // DetailedInfo - can only be called if Enabled != 0, but log the message ONLY if specified
      }

      /// <summary>
      /// Indices run from 0 to 9, so at most ten log files exist and the oldest is reused.
      /// </summary>
      private const int MAX_LOG_FILES = 10;
      private const string LOG_FILE_INDEX_REG_KEY = "LOG_FILE_INDEX";
      private const string LOG_FOLDER = @"\EvteTo\vpx\Logs";
      public static readonly string LOG_FILE_STARTUP_PATH = Environment.GetFolderPath( Environment.SpecialFolder.LocalApplicationData );

      /* default Enabled type (driven by the design doc) */
      private static TraceType msEnabled = TraceType.Error | TraceType.Warning
              | TraceType.CriticalInfo | TraceType.QuickInfo;

      /// <remarks>
      /// Level of logging that will be output from client
      /// </remarks>
      public static TraceType Enabled
      {
         get
         {
            return msEnabled;
         }
         set
         {
            msEnabled = value;
         }
      }

      private static string NEW_LINE = Environment.NewLine;

      private static string mFilename = null;
      static object mQueueLock = new Object();


      /* initialize logging at a Client Level - global to all servers
       * and connections
       */
      public static void InitLogs()
      {
         // create log directory at well known location, rotating through a fixed number of log files

         string index = null;
         // The index stored by the previous start; when it is missing or unreadable it stays -1,
         // so this run writes file 0.
         VUMRegistry.GetPreferencesProp( LOG_FILE_INDEX_REG_KEY, ref index );
         int nextIndex = -1;
         if ( index != null && index != string.Empty )
         {
            try
            {
               nextIndex = Convert.ToInt32( index );
            }
            catch ( Exception e )
            {
               // Runs before Init has set a file name, so LogLine drops this message.
               Trace( e,string.Format("Index registry key {0} can't be converted to int.",index) );
            }
         }

         nextIndex++;
         // Wraps 9 back to 0, e.g. stored 9 gives file 0.
         nextIndex = nextIndex % Log.MAX_LOG_FILES;

         // Saved before the file is opened, so a start that fails still moves the next run on to
         // the following slot.
         VUMRegistry.SavePreferencesProp( LOG_FILE_INDEX_REG_KEY, nextIndex.ToString() );

         string directory = LOG_FILE_STARTUP_PATH + LOG_FOLDER;
         if ( !Directory.Exists( directory ) )
         {
            Directory.CreateDirectory( directory );
         }

         Init( directory + @"\vmum-Client-" + nextIndex + ".log" );
      }

      /// <summary>
      /// Initialize the log so that trace() will filter messages and log them to the
      /// specified filename.
      /// </summary>
      private static void Init( string filename )
      {
         mFilename = filename;

         if ( File.Exists( mFilename ) )
         {
            // Deleting first means the reused slot holds only this run's output and not the one
            // from ten starts ago.
            File.Delete( mFilename );
         }

         string message = "Log for " + Integrity.Version.ProductName + ", pid=" + Process.GetCurrentProcess().Id +
             ", version=" + Integrity.Version.VersionNumber + ", build=build-"+Integrity.Version.BuildNumber +", option=" + Integrity.Version.CompilationOption; 

          
         // CriticalInfo is in the default mask, so this header line is written unless Enabled has
         // been narrowed.
         Log.Trace( message, "startup", Log.TraceType.CriticalInfo );
      }

      /// <summary>
      /// Allows querying and setting of the log file
      /// </summary>
      public static string FileName
      {
         get
         {
            return mFilename;
         }
         set
         {
            // Setting the file name deletes any existing file at that path and writes a new
            // header.
            Init( value );
         }
      }

      /// <summary>
      /// Add a simple message to the trace log
      /// </summary>
      /// <param name="text">message to be logged</param>
      public static void Trace( string text )
      {
         Trace( text, TraceType.QuickInfo.ToString(), TraceType.QuickInfo );
      }

      /// <summary>
      /// Add a simple message to the trace log
      /// </summary>
      /// <param name="text">message to be logged</param>
      /// <param name="caption">caption to be logged</param>
      public static void Trace( string text, string caption )
      {
         Trace( text, caption, TraceType.QuickInfo );
      }

      /// <summary>
      /// Trace an exception 
      /// </summary>
      /// <param name="exp">Exception to be recorded</param>
      /// <remarks>Inner exceptions are recorded recursively</remarks>
      public static void TraceException( StringBuilder sb, Exception exp )
      {
         // Called recursively on InnerException, so the chain ends here.
         if ( null == exp )
            return;

         sb.AppendFormat( "{0}: {1}", exp.GetType().FullName, exp.Message );
         sb.Append( NEW_LINE );

         if ( null != exp.InnerException )
         {
            sb.Append( " " );
            TraceException( sb, exp.InnerException );
            sb.Append( NEW_LINE );
            sb.Append( "   --- End of inner exception stack trace ---" );
            sb.Append( NEW_LINE );
         }

         sb.Append( exp.StackTrace );
      }

      public static void Trace( string message, Exception e, string caption )
      {
         StringBuilder sb = new StringBuilder();
         sb.Append( message );
         sb.Append( NEW_LINE );
         TraceException( sb, e );
         Trace( sb.ToString(), caption, TraceType.Error );
      }

      public static void Trace( Exception e, string caption )
      {
         StringBuilder sb = new StringBuilder();
         TraceException( sb, e );
         Trace( sb.ToString(), caption, TraceType.Error );
      }

      public static void Trace( Exception e )
      {
         Trace( e, TraceType.Error.ToString() );
      }

      /// <summary>
      /// Add a message to the trace log
      /// </summary>
      /// <param name="text">message to be logged</param>
      public static void Trace( string text, TraceType type )
      {
         Trace( text, type.ToString(), type );
      }

      /// <summary>
      /// Add a message to the trace log
      /// </summary>
      /// <param name="text">message to be logged</param>
      /// <param name="caption">caption to be logged</param>
      public static void Trace( string text, string caption, TraceType type )
      {
         // A message is written only when its type shares a bit with Enabled.
         if ( ( msEnabled & type ) == 0 )
         {
            // trace not enabled
            return;
         }

         // make the caption exactly 8 characters long (padded or truncated)
         if ( caption.Length < 8 )
            caption = caption.PadRight( 8, ' ' );
         else
            caption = caption.Substring( 0, 8 );

         // enable miliseconds if this is a Profiling type
         string timeFormat = ( ( type & TraceType.Profiling ) != 0 ) ? "yyyy-MM-dd HH:mm:ss.fff" : "yyyy-MM-dd HH:mm:ss";

         string msg = "[" + caption + "] "
                 + DateTime.Now.ToString( timeFormat )
                 + "  " + text;
         LogLine( msg );
      }

      internal static void LogLine( string line )
      {
         lock ( mQueueLock )
         {
            if ( mFilename == null )
               return;

            // The file is opened and closed on every line, so no handle stays open between writes;
            // the lock keeps concurrent writers out of each other's way.
            FileStream fs = new FileStream( mFilename, FileMode.Append );
            StreamWriter sw = new StreamWriter( fs );
            sw.WriteLine( line );
            sw.Close();
         }
      }

      internal static bool CanLog
      {
         get
         {
            // Server message tracing needs both a log file and the ServerMessages bit set.
            return mFilename != null && ( msEnabled & TraceType.ServerMessages ) != 0;
         }
      }
   }
}
