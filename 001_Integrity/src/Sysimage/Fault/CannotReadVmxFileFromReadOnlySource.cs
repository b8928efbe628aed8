/*
 * Fault type derived from UnableToDetermineGuestOs that carries one extra string naming a
 * read-only file or directory. It adds no behaviour of its own, and every constructor only
 * forwards to the matching base constructor.
 */
namespace Sysimage.Fault
{
   using System;
   using System.Security.Permissions;
   using System.Runtime.Serialization;
   using VirtualInfrastructure;

   [VmodlVersionAttribute("sysimage.version.version1")]
   [Serializable]
   public class CannotReadVmxFileFromReadOnlySource : UnableToDetermineGuestOs
   {
      [FilteredAsAttribute("readOnlyFileOrDirName")]
      public string ReadOnlyFileOrDirName {
         set { mReadOnlyFileOrDirName = value; }
         get { return mReadOnlyFileOrDirName; }
      }

      /// <summary>
      /// Starts as an empty string, so a reader gets "" rather than null until some other value is
      /// assigned.
      /// </summary>
      protected string mReadOnlyFileOrDirName = "";

      // -------- Constructors ---------
      protected internal CannotReadVmxFileFromReadOnlySource() : base() {}

      public CannotReadVmxFileFromReadOnlySource(string message) : base(message) {}

      protected CannotReadVmxFileFromReadOnlySource(string message,
                                             Exception inner) : base(message, inner) {}

      protected
      CannotReadVmxFileFromReadOnlySource(SerializationInfo info,
                                   StreamingContext context)
         : base(info, context) {}
   }
}
