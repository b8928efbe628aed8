/*
 * Represents a remediation failure as a serializable subtype of RemediateFailure, version-tagged
 * integrity.version.version1; it declares no members beyond constructors that forward to the base.
 */
using Integrity;
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Integrity.Fault {
    [System.SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class VMHWUpgradeToolsNotInstalled : global::Integrity.Fault.RemediateFailure {
        protected internal VMHWUpgradeToolsNotInstalled() {
        }
        public VMHWUpgradeToolsNotInstalled(string message)
            : base(message)
        {
        }
        protected VMHWUpgradeToolsNotInstalled(string message, System.Exception inner)
            : base(message, inner)
        {
        }
        /// <summary>
        /// Required for a serialized instance of this type to be rebuilt; it forwards the stored
        /// data to the base.
        /// </summary>
        protected VMHWUpgradeToolsNotInstalled(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
