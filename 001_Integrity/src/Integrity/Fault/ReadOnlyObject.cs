/*
 * Defines a fault type derived from VcIntegrityFault that carries an optional object string next
 * to the base message.
 */
namespace Integrity.Fault {
   using System;
   using System.Runtime.Serialization;
   using VirtualInfrastructure;

   [Serializable]
   [VirtualInfrastructure.VmodlVersion("integrity.version.version1")]
   public class ReadOnlyObject : VcIntegrityFault
   {
      #region Fields

      protected string mObj;

      #endregion

      #region Properties

      /// <summary>
      /// Pass-through accessor for mObj with no validation, so null and empty values are stored as
      /// given.
      /// </summary>
      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("obj")]
      public string Obj {
         get {
            return this.mObj;
         }
         set {
            this.mObj = value;
         }
      }

      #endregion

      #region Constructors

      protected internal ReadOnlyObject() {
      }

      public ReadOnlyObject(string message) : base(message) {
      }

      protected ReadOnlyObject(string message, System.Exception inner) : base(message, inner) {
      }

      /// <summary>
      /// Streaming constructor for deserialization; it only forwards info and context to the base
      /// class.
      /// </summary>
      protected ReadOnlyObject(SerializationInfo info, StreamingContext context) : base(info, context) {
      }

      #endregion
   }
}
