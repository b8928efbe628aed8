/*
 * Declares a fault type derived from VcIntegrityFault that adds no fields of its own.
 */
namespace Integrity.Fault {
   using System;
   using System.Runtime.Serialization;
   using VirtualInfrastructure;

   [Serializable]
   [VirtualInfrastructure.VmodlVersion("integrity.version.version1")]
   public class NotApplicableEulaState : VcIntegrityFault
   {
      #region Constructors

      protected internal NotApplicableEulaState() {
      }

      public NotApplicableEulaState(string message) : base(message) {
      }

      protected NotApplicableEulaState(string message, System.Exception inner) : base(message, inner) {
      }

      /// <summary>
      /// Deserialization constructor that hands info and context to the base class without reading
      /// anything extra.
      /// </summary>
      protected NotApplicableEulaState(SerializationInfo info, StreamingContext context) : base(info, context) {
      }

      #endregion
   }
}
