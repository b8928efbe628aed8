/*
 * Defines a fault type derived from VcIntegrityFault that carries an optional error description
 * string beside the base message.
 */
namespace Integrity.Fault {
   using System;
   using System.Runtime.Serialization;
   using VirtualInfrastructure;

   [Serializable]
   [VirtualInfrastructure.VmodlVersion("integrity.version.version1")]
   public class OperationNotAllowed : VcIntegrityFault
   {
      #region Fields

      /// <summary>
      /// Backing store for ErrorDesc; it is separate from the base message and stays null unless
      /// the setter is called.
      /// </summary>
      protected string mErrorDesc;

      #endregion

      #region Properties

      [VirtualInfrastructure.FilteredAs("errorDesc")]
      [VirtualInfrastructure.Optional]
      public string ErrorDesc {
         get {
            return this.mErrorDesc;
         }
         set {
            this.mErrorDesc = value;
         }
      }

      #endregion

      #region Constructors

      protected internal OperationNotAllowed() {
      }

      /// <summary>
      /// Public constructor; the message is passed to the base class, and ErrorDesc is not derived
      /// from it.
      /// </summary>
      public OperationNotAllowed(string message) : base(message) {
      }

      protected OperationNotAllowed(string message, System.Exception inner) : base(message, inner) {
      }

      protected OperationNotAllowed(SerializationInfo info, StreamingContext context) : base(info, context) {
      }

      #endregion
   }
}
