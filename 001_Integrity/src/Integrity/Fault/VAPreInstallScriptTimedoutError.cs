/*
 * Defines a serializable fault type derived from VcIntegrityFault and tagged with the
 * integrity.version.version1 version attribute; it adds no fields, so each constructor only
 * forwards its arguments to the base.
 */
using Integrity;
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Integrity.Fault {
    [System.SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class VAPreInstallScriptTimedoutError : global::Integrity.Fault.VcIntegrityFault {
        /// <summary>
        /// Protected internal, so only this assembly or subclasses can create an instance without a
        /// message.
        /// </summary>
        protected internal VAPreInstallScriptTimedoutError() {
        }
        public VAPreInstallScriptTimedoutError(string message)
            : base(message)
        {
        }
        protected VAPreInstallScriptTimedoutError(string message, System.Exception inner)
            : base(message, inner)
        {
        }
        protected VAPreInstallScriptTimedoutError(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
