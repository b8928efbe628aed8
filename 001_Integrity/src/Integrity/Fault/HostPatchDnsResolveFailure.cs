using System;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Integrity.Fault { 
   ///<summary>
   ///Fault returned waiting for a Stage task because the host patch does not have the right gateway/DNS names to source patches from VUM server.
   ///</summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class HostPatchDnsResolveFailure : VcIntegrityFault { 

      #region Constructors

      /// <summary>
      /// Only this assembly and subclasses can call this; Reason starts out null.
      /// </summary>
      protected internal HostPatchDnsResolveFailure() {}


      public HostPatchDnsResolveFailure(string message) : base(message) { }

      protected HostPatchDnsResolveFailure(string message, Exception inner) : base(message, inner) { }

      /// <summary>
      /// Runtime serialization entry; all reading from the stream is delegated to the base fault.
      /// </summary>
      protected HostPatchDnsResolveFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

      #endregion

      #region Properties

      protected string mReason;
      /// <summary>
      ///String expressing the reason why DNS resolution fails.
      /// </summary>
      [VirtualInfrastructure.FilteredAsAttribute("reason")]
      [VirtualInfrastructure.OptionalAttribute]
      public String Reason {
         // Optional field: null means no reason was supplied, and no validation is done on set.
         get {
            return mReason;
         } set {
            mReason = value;
         }
      }


      #endregion
   }
}
