/*
 * Defines a fault type derived from VcIntegrityFault that carries an optional folder string next
 * to the base message.
 */
namespace Integrity.Fault {
   using System;
   using System.Runtime.Serialization;
   using VirtualInfrastructure;

   [Serializable]
   [VirtualInfrastructure.VmodlVersion("integrity.version.version1")]
   public class IncompatibleUMDSFault : VcIntegrityFault
   {
      #region Fields

      protected string mFolder;

      #endregion

      #region Properties

      /// <summary>
      /// Get and set pass values straight through to mFolder with no checks, so null or empty
      /// strings are stored as given.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("folder")]
      [VirtualInfrastructure.Optional]
      public string Folder {
         get {
            return this.mFolder;
         }
         set {
            this.mFolder = value;
         }
      }

      #endregion

      #region Constructors

      protected internal IncompatibleUMDSFault() {
      }

      /// <summary>
      /// Public construction path; only the message reaches the base class, and Folder has to be
      /// set afterwards.
      /// </summary>
      public IncompatibleUMDSFault(string message) : base(message) {
      }

      protected IncompatibleUMDSFault(string message, System.Exception inner) : base(message, inner) {
      }

      protected IncompatibleUMDSFault(SerializationInfo info, StreamingContext context) : base(info, context) {
      }

      #endregion
   }
}
