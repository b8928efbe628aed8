/*
 * Serializable UfaFault subtype that holds no extra state, so it differs from its base only in its
 * type and the version attribute.
 */
using System;
using VI = VirtualInfrastructure;

namespace Sysimage.Fault{
    [Serializable, VI.VmodlVersion("sysimage.version.version1")]
    public class CannotFindSystemVolume : UfaFault {
        protected internal CannotFindSystemVolume() : base() { }
        public CannotFindSystemVolume(string message) : base(message) {}
        /// <summary>
        /// Protected, so only derived types can supply an inner exception as the cause.
        /// </summary>
        protected CannotFindSystemVolume(string message, System.Exception inner) : base(message, inner) {}
        protected CannotFindSystemVolume(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
