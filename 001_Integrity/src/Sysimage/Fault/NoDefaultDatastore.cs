/*
 * Adds a UfaFault subtype with no state of its own, tagged with the sysimage version. Its
 * constructors only forward the message, inner exception or serialization data to UfaFault.
 */
using System;
using VI = VirtualInfrastructure;

namespace Sysimage.Fault{
    [Serializable, VI.VmodlVersion("sysimage.version.version1")]
    public class NoDefaultDatastore : UfaFault {
        protected internal NoDefaultDatastore() : base() { }
        public NoDefaultDatastore(string message) : base(message) {}
        protected NoDefaultDatastore(string message, System.Exception inner) : base(message, inner) {}
        protected NoDefaultDatastore(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
