/*
 * Defines a fault type derived from VcIntegrityFault that adds an optional site string to the base
 * message.
 */
namespace Integrity.Fault {
   using System;
   using System.Runtime.Serialization;
   using VirtualInfrastructure;

   [Serializable]
   [VirtualInfrastructure.VmodlVersion("integrity.version.version1")]
   public class NoSignatureSiteConnection : VcIntegrityFault
   {
      #region Fields

      protected string mSite;

      #endregion

      #region Properties

      /// <summary>
      /// Reads and writes mSite directly with no checks; a fault built without setting it reports
      /// null here.
      /// </summary>
      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("site")]
      public string Site {
         get {
            return this.mSite;
         }
         set {
            this.mSite = value;
         }
      }

      #endregion

      #region Constructors

      protected internal NoSignatureSiteConnection() {
      }

      /// <summary>
      /// Public construction path; the message goes to the base class, and Site must be assigned
      /// afterwards if it is wanted.
      /// </summary>
      public NoSignatureSiteConnection(string message) : base(message) {
      }

      protected NoSignatureSiteConnection(string message, System.Exception inner) : base(message, inner) {
      }

      protected NoSignatureSiteConnection(SerializationInfo info, StreamingContext context) : base(info, context) {
      }

      #endregion
   }
}
