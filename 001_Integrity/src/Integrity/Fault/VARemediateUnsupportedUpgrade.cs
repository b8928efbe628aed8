/*
 * A RemediateFailure subclass marked serializable and versioned as integrity.version.version1; it
 * only relays constructor arguments to its base, so a handler catching RemediateFailure also
 * catches this type.
 */
using Integrity;
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Integrity.Fault {
    [System.SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class VARemediateUnsupportedUpgrade : global::Integrity.Fault.RemediateFailure {
        protected internal VARemediateUnsupportedUpgrade() {
        }
        /// <summary>
        /// The public constructor takes only a message, so other callers cannot attach an inner
        /// exception.
        /// </summary>
        public VARemediateUnsupportedUpgrade(string message)
            : base(message)
        {
        }
        protected VARemediateUnsupportedUpgrade(string message, System.Exception inner)
            : base(message, inner)
        {
        }
        protected VARemediateUnsupportedUpgrade(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
