/*
 * Declares a serializable RemediateFailure subclass tagged with the integrity.version.version1
 * attribute; each constructor hands its arguments to the base unchanged and adds no behavior.
 */
using Integrity;
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Integrity.Fault {
    [System.SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class VMHWUpgradeToolsUnknown : global::Integrity.Fault.RemediateFailure {
        protected internal VMHWUpgradeToolsUnknown() {
        }
        public VMHWUpgradeToolsUnknown(string message)
            : base(message)
        {
        }
        /// <summary>
        /// Protected: only subclasses may build the fault around a caught inner exception, which is
        /// kept as the cause.
        /// </summary>
        protected VMHWUpgradeToolsUnknown(string message, System.Exception inner)
            : base(message, inner)
        {
        }
        protected VMHWUpgradeToolsUnknown(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
