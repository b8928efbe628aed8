/*
 * Declares ThinProvisioningNotSupported as a serializable UfaFault subclass tagged for sysimage
 * version1. Public code can construct it only with a message, while the inner-exception and
 * serialization constructors are protected and forward to the base class.
 */
using System;
using VI = VirtualInfrastructure;

namespace Sysimage.Fault{
    [Serializable, VI.VmodlVersion("sysimage.version.version1")]
    public class ThinProvisioningNotSupported : UfaFault {
        protected internal ThinProvisioningNotSupported() : base() { }
        public ThinProvisioningNotSupported(string message) : base(message) {}
        protected ThinProvisioningNotSupported(string message, System.Exception inner) : base(message, inner) {}
        protected ThinProvisioningNotSupported(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
