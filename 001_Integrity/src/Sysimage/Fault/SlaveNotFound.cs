/*
 * Declares SlaveNotFound as a serializable UfaFault subclass carrying the sysimage version1 VMODL
 * tag. It is publicly constructed with a message only, and each of its constructors forwards its
 * arguments to the base unchanged.
 */
using System;
using VI = VirtualInfrastructure;

namespace Sysimage.Fault{
    [Serializable, VI.VmodlVersion("sysimage.version.version1")]
    public class SlaveNotFound : UfaFault {
        protected internal SlaveNotFound() : base() { }
        public SlaveNotFound(string message) : base(message) {}
        protected SlaveNotFound(string message, System.Exception inner) : base(message, inner) {}
        protected SlaveNotFound(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
