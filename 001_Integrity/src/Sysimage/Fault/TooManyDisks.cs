/*
 * Declares TooManyDisks, a serializable fault type deriving from UfaFault with the sysimage
 * version1 VMODL tag. Only the message constructor is public, and deserialization goes through the
 * protected SerializationInfo constructor.
 */
using System;
using VI = VirtualInfrastructure;

namespace Sysimage.Fault{
    [Serializable, VI.VmodlVersion("sysimage.version.version1")]
    public class TooManyDisks : UfaFault {
        protected internal TooManyDisks() : base() { }
        public TooManyDisks(string message) : base(message) {}
        protected TooManyDisks(string message, System.Exception inner) : base(message, inner) {}
        protected TooManyDisks(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
