/*
 * Remediation fault carrying one integer error code; it is serializable and can be built from a
 * message, a message with an inner exception, or serialized state.
 */
using System;
using VirtualInfrastructure;

namespace Integrity.Fault {
   [SerializableAttribute, VmodlVersionAttribute("integrity.version.version1")]
   public class VAPreInstallScriptError : Integrity.Fault.RemediateFailure
   {
      /// <summary>
      /// Field initializers run before the base constructor call, so every constructor, the
      /// deserialization one included, leaves -1 here until the setter stores another value.
      /// </summary>
      protected int mErrorCode = -1;
      [FilteredAsAttribute("errorCode")]
      public int ErrorCode
      {
         get { return mErrorCode; }
         set { mErrorCode = (int)(value); }
      }
      protected internal VAPreInstallScriptError()
         : base()
      {
      }

      public VAPreInstallScriptError(string message)
         : base(message) {}

      protected VAPreInstallScriptError(string message, Exception inner)
         : base(message, inner) {}

      protected VAPreInstallScriptError(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base(info, context) {}
   }
}
