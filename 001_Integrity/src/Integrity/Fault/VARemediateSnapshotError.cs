/*
 * Serializable fault deriving from RemediateFailure, with no extra fields; its message, inner
 * exception and serialized state are all held by the base through the forwarding constructors.
 */
using Integrity;
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Integrity.Fault {
    [System.SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class VARemediateSnapshotError : global::Integrity.Fault.RemediateFailure {
        protected internal VARemediateSnapshotError() {
        }
        public VARemediateSnapshotError(string message)
            : base(message)
        {
        }
        /// <summary>
        /// Protected, so only subclasses can wrap another exception in this fault.
        /// </summary>
        protected VARemediateSnapshotError(string message, System.Exception inner)
            : base(message, inner)
        {
        }
        protected VARemediateSnapshotError(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
