/*
 * A UfaFault that also carries FaultMsg, a free-form string held apart from the exception message
 * given at construction.
 */
using System;
using System.Runtime.Serialization;

namespace Sysimage.Fault {
   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   public class DiskLibConnectionFault : UfaFault {
      [VirtualInfrastructure.FilteredAsAttribute("faultMsg")]
      public string FaultMsg {
         get {
            return this.mFaultMsg;
         }
         set {
            this.mFaultMsg = value;
         }
      }
      /// <summary>
      /// Initialised to "" so an unset FaultMsg reads empty; the setter does not stop a caller
      /// storing null.
      /// </summary>
      protected string mFaultMsg = "";
      protected internal DiskLibConnectionFault()
         : base() {
      }
      public DiskLibConnectionFault(System.String message)
         : base(message) {
      }
      protected DiskLibConnectionFault(System.String message, System.Exception inner)
         : base(message, inner) {
      }
      /// <summary>
      /// Deserialisation constructor; it only chains to the base with the same info and context.
      /// </summary>
      protected DiskLibConnectionFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base(info, context) {
      }
   }
}
