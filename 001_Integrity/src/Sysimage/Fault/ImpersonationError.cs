/*
 * A UfaFault subtype carrying one extra string, Why, held apart from the message given to its
 * constructors.
 */
using System;
using System.Runtime.Serialization;

namespace Sysimage.Fault {
   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   public class ImpersonationError : UfaFault {
      [VirtualInfrastructure.FilteredAsAttribute("why")]
      public string Why {
         get {
            return this.mWhy;
         }
         set {
            this.mWhy = value;
         }
      }
      /// <summary>
      /// Starts as "" so a fault whose Why was never set reads empty; the setter stores null
      /// unchecked.
      /// </summary>
      protected string mWhy = "";
      protected internal ImpersonationError()
         : base() {
      }
      public ImpersonationError(System.String message)
         : base(message) {
      }
      protected ImpersonationError(System.String message, System.Exception inner)
         : base(message, inner) {
      }
      /// <summary>
      /// Deserialisation constructor; it only chains to the base with the same info and context.
      /// </summary>
      protected ImpersonationError(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base(info, context) {
      }
   }
}
