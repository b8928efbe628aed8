/*
 * Declares NoHostFound as a serializable UfaFault subclass tagged for sysimage version1. Outside
 * code can build it only with a message, while the serialization constructor restores it from
 * SerializationInfo and StreamingContext.
 */
using System;
using VI = VirtualInfrastructure;

namespace Sysimage.Fault{
    [Serializable, VI.VmodlVersion("sysimage.version.version1")]
    public class NoHostFound : UfaFault {
        protected internal NoHostFound() : base() { }
        public NoHostFound(string message) : base(message) {}
        protected NoHostFound(string message, System.Exception inner) : base(message, inner) {}
        protected NoHostFound(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
