/*
 * Declares NotMounted as a serializable UfaFault subclass tagged for sysimage version1. Only the
 * message constructor is public, and the serialization constructor hands SerializationInfo and
 * context straight to the base.
 */
using System;
using VI = VirtualInfrastructure;

namespace Sysimage.Fault{
    [Serializable, VI.VmodlVersion("sysimage.version.version1")]
    public class NotMounted : UfaFault {
        protected internal NotMounted() : base() { }
        public NotMounted(string message) : base(message) {}
        protected NotMounted(string message, System.Exception inner) : base(message, inner) {}
        protected NotMounted(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
