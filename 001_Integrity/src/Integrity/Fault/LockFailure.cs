/*
 * Declares a fault type derived from VcIntegrityFault with no extra fields.
 */
namespace Integrity.Fault {
   using System;
   using System.Runtime.Serialization;
   using VirtualInfrastructure;

   [Serializable]
   [VirtualInfrastructure.VmodlVersion("integrity.version.version1")]
   public class LockFailure : VcIntegrityFault
   {
      #region Constructors

      /// <summary>
      /// Parameterless form, limited to this assembly and subclasses; callers elsewhere use the
      /// message constructor.
      /// </summary>
      protected internal LockFailure() {
      }

      public LockFailure(string message) : base(message) {
      }

      protected LockFailure(string message, System.Exception inner) : base(message, inner) {
      }

      protected LockFailure(SerializationInfo info, StreamingContext context) : base(info, context) {
      }

      #endregion
   }
}
