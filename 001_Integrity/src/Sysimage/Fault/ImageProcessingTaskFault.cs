/*
 * A UfaFault subtype carrying one extra string, Reason, separate from the exception message; each
 * constructor only chains to the matching base constructor.
 */
using System;
using System.Runtime.Serialization;

namespace Sysimage.Fault {
   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   public class ImageProcessingTaskFault : UfaFault {
      [VirtualInfrastructure.FilteredAsAttribute("reason")]
      public string Reason {
         get {
            return this.mReason;
         }
         set {
            this.mReason = value;
         }
      }
      /// <summary>
      /// Defaults to "" so an unset Reason reads empty instead of null; the setter accepts any
      /// value, null included.
      /// </summary>
      protected string mReason = "";
      /// <summary>
      /// Protected internal, so only this assembly or a subclass can create one without a message.
      /// </summary>
      protected internal ImageProcessingTaskFault()
         : base() {
      }
      public ImageProcessingTaskFault(System.String message)
         : base(message) {
      }
      protected ImageProcessingTaskFault(System.String message, System.Exception inner)
         : base(message, inner) {
      }
      protected ImageProcessingTaskFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base(info, context) {
      }
   }
}
