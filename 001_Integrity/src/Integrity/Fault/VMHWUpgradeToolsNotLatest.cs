/*
 * Serializable fault type deriving from RemediateFailure and carrying no fields of its own, so its
 * message and inner exception live in the base, set by the forwarding constructors.
 */
using Integrity;
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Integrity.Fault {
    [System.SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class VMHWUpgradeToolsNotLatest : global::Integrity.Fault.RemediateFailure {
        protected internal VMHWUpgradeToolsNotLatest() {
        }
        /// <summary>
        /// Public way to raise this fault, taking only a message.
        /// </summary>
        public VMHWUpgradeToolsNotLatest(string message)
            : base(message)
        {
        }
        protected VMHWUpgradeToolsNotLatest(string message, System.Exception inner)
            : base(message, inner)
        {
        }
        protected VMHWUpgradeToolsNotLatest(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
