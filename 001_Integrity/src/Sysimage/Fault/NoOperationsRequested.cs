/*
 * Declares NoOperationsRequested, a serializable fault type deriving from UfaFault and tagged for
 * sysimage version1. Its public constructor takes just a message, and the inner-exception and
 * serialization constructors stay protected for subclasses and deserialization.
 */
using System;
using VI = VirtualInfrastructure;

namespace Sysimage.Fault{
    [Serializable, VI.VmodlVersion("sysimage.version.version1")]
    public class NoOperationsRequested : UfaFault {
        protected internal NoOperationsRequested() : base() { }
        public NoOperationsRequested(string message) : base(message) {}
        protected NoOperationsRequested(string message, System.Exception inner) : base(message, inner) {}
        protected NoOperationsRequested(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
