/*
 * A UfaFault subtype carrying SourceVm, a string set apart from the exception message;
 * ImportSourceNotFound, ImportSourceNotRecognized, ImportSourcePoweredOn and
 * ImportSourceV2iPassword have the same shape.
 */
using System;
using System.Runtime.Serialization;

namespace Sysimage.Fault {
   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   public class ImportSourceNoPermission : UfaFault {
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
      /// Defaults to "" so an unset SourceVm reads empty rather than null; null can still be
      /// assigned through the setter.
      /// </summary>
      protected string mSourceVm = "";
      protected internal ImportSourceNoPermission()
         : base() {
      }
      public ImportSourceNoPermission(System.String message)
         : base(message) {
      }
      protected ImportSourceNoPermission(System.String message, System.Exception inner)
         : base(message, inner) {
      }
      protected ImportSourceNoPermission(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base(info, context) {
      }
   }
}
