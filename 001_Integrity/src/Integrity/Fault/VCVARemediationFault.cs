/*
 * Serializable fault type under RemediateFailure that holds no data of its own, with every
 * constructor forwarding unchanged to the base constructor that has the same parameters.
 */
using Integrity;
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Integrity.Fault {
    [System.SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class VCVARemediationFault : global::Integrity.Fault.RemediateFailure {
        /// <summary>
        /// Creates the fault with no message, and is reachable only from this assembly or derived
        /// types.
        /// </summary>
        protected internal VCVARemediationFault() {
        }
        public VCVARemediationFault(string message)
            : base(message)
        {
        }
        protected VCVARemediationFault(string message, System.Exception inner)
            : base(message, inner)
        {
        }
        protected VCVARemediationFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
