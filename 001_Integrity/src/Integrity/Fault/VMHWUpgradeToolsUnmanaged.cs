/*
 * Serializable fault deriving from RemediateFailure, with no state of its own; its constructors
 * relay the message, inner exception or serialization data to the base.
 */
using Integrity;
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Integrity.Fault {
    [System.SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class VMHWUpgradeToolsUnmanaged : global::Integrity.Fault.RemediateFailure {
        /// <summary>
        /// Lets code in this assembly and subclasses create the fault without supplying a message.
        /// </summary>
        protected internal VMHWUpgradeToolsUnmanaged() {
        }
        public VMHWUpgradeToolsUnmanaged(string message)
            : base(message)
        {
        }
        protected VMHWUpgradeToolsUnmanaged(string message, System.Exception inner)
            : base(message, inner)
        {
        }
        protected VMHWUpgradeToolsUnmanaged(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
