using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Integrity.Fault { 
   ///<summary>
   ///Fault returned waiting for a Scan task because the input bundle was recalled.
   ///</summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class HostPatchInputRecalledFailure : VcIntegrityFault { 

      #region Constructors

      /// <summary>
      /// Hidden from outside callers except subclasses; Reason is null after this.
      /// </summary>
      protected internal HostPatchInputRecalledFailure() {}


      public HostPatchInputRecalledFailure(string message) : base(message) { }

      /// <summary>
      /// Only subclasses can wrap an inner exception; outside code has just the message form.
      /// </summary>
      protected HostPatchInputRecalledFailure(string message, Exception inner) : base(message, inner) { }

      protected HostPatchInputRecalledFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

      #endregion

      #region Properties

      protected string mReason;
      /// <summary>
      ///String expressing the reason why input bundle is recalled.
      /// </summary>
      [VirtualInfrastructure.OptionalAttribute]
      [VirtualInfrastructure.FilteredAsAttribute("reason")]
      public String Reason {
         // Optional: a null Reason is valid, and values are kept exactly as set.
         get {
            return mReason;
         } set {
            mReason = value;
         }
      }


      #endregion
   }
}
