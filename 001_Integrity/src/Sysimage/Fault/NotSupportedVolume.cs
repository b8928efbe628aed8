/*
 * Declares NotSupportedVolume, a serializable fault type derived from UfaFault and carrying the
 * sysimage version1 VMODL tag. Callers outside the hierarchy construct it with a message only,
 * while deserialization goes through the protected constructor.
 */
using System;
using VI = VirtualInfrastructure;

namespace Sysimage.Fault{
    [Serializable, VI.VmodlVersion("sysimage.version.version1")]
    public class NotSupportedVolume : UfaFault {
        protected internal NotSupportedVolume() : base() { }
        public NotSupportedVolume(string message) : base(message) {}
        protected NotSupportedVolume(string message, System.Exception inner) : base(message, inner) {}
        protected NotSupportedVolume(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
