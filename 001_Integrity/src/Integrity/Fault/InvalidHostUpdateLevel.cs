/*
 * Defines a fault type derived from VcIntegrityFault that carries an optional host string beside
 * the base message.
 */
namespace Integrity.Fault {
   using System;
   using System.Runtime.Serialization;
   using VirtualInfrastructure;

   [Serializable]
   [VirtualInfrastructure.VmodlVersion("integrity.version.version1")]
   public class InvalidHostUpdateLevel : VcIntegrityFault
   {
      #region Fields

      /// <summary>
      /// Holds the Host value; no constructor sets it, so it is null until assigned through the
      /// property.
      /// </summary>
      protected string mHost;

      #endregion

      #region Properties

      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("host")]
      public string Host {
         get {
            return this.mHost;
         }
         set {
            this.mHost = value;
         }
      }

      #endregion

      #region Constructors

      protected internal InvalidHostUpdateLevel() {
      }

      public InvalidHostUpdateLevel(string message) : base(message) {
      }

      protected InvalidHostUpdateLevel(string message, System.Exception inner) : base(message, inner) {
      }

      /// <summary>
      /// Deserialization constructor; info and context go unchanged to the base class, and this
      /// class reads no extra entries from them.
      /// </summary>
      protected InvalidHostUpdateLevel(SerializationInfo info, StreamingContext context) : base(info, context) {
      }

      #endregion
   }
}
