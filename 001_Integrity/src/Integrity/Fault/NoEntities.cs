/*
 * Declares a fault type derived from VcIntegrityFault that holds no data beyond what the base
 * class keeps.
 */
namespace Integrity.Fault {
   using System;
   using System.Runtime.Serialization;
   using VirtualInfrastructure;

   [Serializable]
   [VirtualInfrastructure.VmodlVersion("integrity.version.version1")]
   public class NoEntities : VcIntegrityFault
   {
      #region Constructors

      protected internal NoEntities() {
      }

      /// <summary>
      /// Only public constructor, so outside this assembly a message is always required to create
      /// the fault.
      /// </summary>
      public NoEntities(string message) : base(message) {
      }

      protected NoEntities(string message, System.Exception inner) : base(message, inner) {
      }

      protected NoEntities(SerializationInfo info, StreamingContext context) : base(info, context) {
      }

      #endregion
   }
}
