/*
 * Declares StringEncodingFault, a serializable fault type derived from UfaFault and tagged for
 * sysimage version1. Its public constructor takes a message, and the protected serialization
 * constructor rebuilds it from SerializationInfo and StreamingContext.
 */
using System;
using VI = VirtualInfrastructure;

namespace Sysimage.Fault{
    [Serializable, VI.VmodlVersion("sysimage.version.version1")]
    public class StringEncodingFault : UfaFault {
        protected internal StringEncodingFault() : base() { }
        public StringEncodingFault(string message) : base(message) {}
        protected StringEncodingFault(string message, System.Exception inner) : base(message, inner) {}
        protected StringEncodingFault(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
