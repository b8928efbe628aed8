using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Integrity.Fault { 
   ///<summary>
   ///Fault returned waiting for a Stage task because null references are found in local metadata.
   ///</summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class HostPatchNullRefFailure : VcIntegrityFault { 

      #region Constructors

      /// <summary>
      /// Empty construction is assembly- and subclass-only; the fault has no own fields.
      /// </summary>
      protected internal HostPatchNullRefFailure() {}


      public HostPatchNullRefFailure(string message) : base(message) { }

      protected HostPatchNullRefFailure(string message, Exception inner) : base(message, inner) { }

      /// <summary>
      /// For deserialization; state reading is left to the base type.
      /// </summary>
      protected HostPatchNullRefFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

      #endregion

   }
}
