/*
 * Declares NoDefaultHost, a serializable fault type derived from UfaFault and tagged with the
 * sysimage version1 VMODL attribute. Only its message constructor is public, and the protected
 * serialization constructor rebuilds it from SerializationInfo.
 */
using System;
using VI = VirtualInfrastructure;

namespace Sysimage.Fault{
    [Serializable, VI.VmodlVersion("sysimage.version.version1")]
    public class NoDefaultHost : UfaFault {
        protected internal NoDefaultHost() : base() { }
        public NoDefaultHost(string message) : base(message) {}
        protected NoDefaultHost(string message, System.Exception inner) : base(message, inner) {}
        protected NoDefaultHost(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
