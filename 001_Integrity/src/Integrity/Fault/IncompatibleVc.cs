/*
 * Declares a fault type derived from VcIntegrityFault that adds no data of its own.
 */
namespace Integrity.Fault {
   using System;
   using System.Runtime.Serialization;
   using VirtualInfrastructure;

   [Serializable]
   [VirtualInfrastructure.VmodlVersion("integrity.version.version1")]
   public class IncompatibleVc : VcIntegrityFault
   {
      #region Constructors

      protected internal IncompatibleVc() {
      }

      public IncompatibleVc(string message) : base(message) {
      }

      /// <summary>
      /// Protected, so only subclasses can build this fault around an inner exception.
      /// </summary>
      protected IncompatibleVc(string message, System.Exception inner) : base(message, inner) {
      }

      protected IncompatibleVc(SerializationInfo info, StreamingContext context) : base(info, context) {
      }

      #endregion
   }
}
