/*
 * Declares ReconfigFault as a serializable UfaFault subclass tagged for sysimage version1. Public
 * code builds it from a message alone, while the wrapping and serialization constructors are
 * protected and forward to the base.
 */
using System;
using VI = VirtualInfrastructure;

namespace Sysimage.Fault{
    [Serializable, VI.VmodlVersion("sysimage.version.version1")]
    public class ReconfigFault : UfaFault {
        protected internal ReconfigFault() : base() { }
        public ReconfigFault(string message) : base(message) {}
        protected ReconfigFault(string message, System.Exception inner) : base(message, inner) {}
        protected ReconfigFault(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
