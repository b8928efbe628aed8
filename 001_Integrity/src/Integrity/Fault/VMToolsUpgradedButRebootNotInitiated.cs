/*
 * Serializable fault type deriving from VMToolsRemediationFault rather than RemediateFailure, so
 * handlers of VMToolsRemediationFault catch it; it holds no fields and every constructor forwards
 * to the base.
 */
using Integrity;
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Integrity.Fault {
    [System.SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class VMToolsUpgradedButRebootNotInitiated : global::Integrity.Fault.VMToolsRemediationFault {
        protected internal VMToolsUpgradedButRebootNotInitiated() {
        }
        public VMToolsUpgradedButRebootNotInitiated(string message)
            : base(message)
        {
        }
        protected VMToolsUpgradedButRebootNotInitiated(string message, System.Exception inner)
            : base(message, inner)
        {
        }
        /// <summary>
        /// Rebuilds the fault from serialized data by passing info and context to the base
        /// constructor.
        /// </summary>
        protected VMToolsUpgradedButRebootNotInitiated(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
