using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Integrity.Fault { 
   ///<summary>
   ///Fault returned waiting for a Stage task because esx update failed.
   ///</summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class HostPatchESXUpdateFailure : VcIntegrityFault { 

      #region Constructors

      /// <summary>
      /// Assembly- and subclass-only constructor; ErrorCodes remains null until assigned.
      /// </summary>
      protected internal HostPatchESXUpdateFailure() {}


      /// <summary>
      /// The message and ErrorCodes are independent; setting one does not fill the other.
      /// </summary>
      public HostPatchESXUpdateFailure(string message) : base(message) { }

      protected HostPatchESXUpdateFailure(string message, Exception inner) : base(message, inner) { }

      protected HostPatchESXUpdateFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

      #endregion

      #region Properties

      protected string mErrorCodes;
      /// <summary>
      ///A string expressing the current/known esx update error codes.
      /// </summary>
      [VirtualInfrastructure.FilteredAsAttribute("errorCodes")]
      [VirtualInfrastructure.OptionalAttribute]
      public String ErrorCodes {
         // Held as one optional string, not a list; callers must handle null.
         get {
            return mErrorCodes;
         } set {
            mErrorCodes = value;
         }
      }


      #endregion
   }
}
