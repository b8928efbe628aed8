/*
 * Declares OsVersionNotFound as a serializable UfaFault subclass tagged for sysimage version1. Its
 * one public constructor takes a message, and every other constructor passes its arguments
 * unchanged to the base class.
 */
using System;
using VI = VirtualInfrastructure;

namespace Sysimage.Fault{
    [Serializable, VI.VmodlVersion("sysimage.version.version1")]
    public class OsVersionNotFound : UfaFault {
        protected internal OsVersionNotFound() : base() { }
        public OsVersionNotFound(string message) : base(message) {}
        protected OsVersionNotFound(string message, System.Exception inner) : base(message, inner) {}
        protected OsVersionNotFound(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
