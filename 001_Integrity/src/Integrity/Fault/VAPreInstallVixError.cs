/*
 * Declares a serializable RemediateFailure subtype with no state of its own; all four constructors
 * pass straight to the matching base constructor, and the version attribute marks it with
 * integrity.version.version1.
 */
using Integrity;
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Integrity.Fault {
    [System.SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class VAPreInstallVixError : global::Integrity.Fault.RemediateFailure {
        protected internal VAPreInstallVixError() {
        }
        public VAPreInstallVixError(string message)
            : base(message)
        {
        }
        protected VAPreInstallVixError(string message, System.Exception inner)
            : base(message, inner)
        {
        }
        /// <summary>
        /// Invoked by runtime serialization to rebuild the fault from its stored data.
        /// </summary>
        protected VAPreInstallVixError(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
