using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Integrity.Fault { 
   ///<summary>
   ///Fault if the host version is not yet supported by host patch service. Host upgrade may be required.
   ///</summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class HostPatchNotSupportedHostVersionFailure : VcIntegrityFault { 

      #region Constructors

      /// <summary>
      /// Restricted to this assembly and subclasses; nothing further to initialise.
      /// </summary>
      protected internal HostPatchNotSupportedHostVersionFailure() {}


      /// <summary>
      /// Public constructor; with no detail field, any specifics go in the message.
      /// </summary>
      public HostPatchNotSupportedHostVersionFailure(string message) : base(message) { }

      protected HostPatchNotSupportedHostVersionFailure(string message, Exception inner) : base(message, inner) { }

      protected HostPatchNotSupportedHostVersionFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

      #endregion

   }
}
