/*
 * A UfaFault subtype carrying one extra string, SourceVm, shaped like the other ImportSource
 * faults in this namespace; each constructor only chains to the base.
 */
using System;
using System.Runtime.Serialization;

namespace Sysimage.Fault {
   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   public class ImportSourceV2iPassword : UfaFault {
      [VirtualInfrastructure.FilteredAsAttribute("sourceVm")]
      public string SourceVm {
         get {
            return this.mSourceVm;
         }
         set {
            this.mSourceVm = value;
         }
      }
      /// <summary>
      /// Starts as "" so an unset SourceVm reads empty; the setter stores any value, null included.
      /// </summary>
      protected string mSourceVm = "";
      protected internal ImportSourceV2iPassword()
         : base() {
      }
      public ImportSourceV2iPassword(System.String message)
         : base(message) {
      }
      protected ImportSourceV2iPassword(System.String message, System.Exception inner)
         : base(message, inner) {
      }
      /// <summary>
      /// Deserialisation constructor forwarding info and context to the base unchanged.
      /// </summary>
      protected ImportSourceV2iPassword(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base(info, context) {
      }
   }
}
