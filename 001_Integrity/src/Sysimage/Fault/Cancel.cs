/*
 * Serializable fault type derived from UfaFault that adds no state; each constructor just forwards
 * its arguments to the matching base constructor.
 */
using System;
using VI = VirtualInfrastructure;

namespace Sysimage.Fault{
    [Serializable, VI.VmodlVersion("sysimage.version.version1")]
    public class Cancel : UfaFault {
        protected internal Cancel() : base() { }
        /// <summary>
        /// Outside its assembly, code that does not derive from this type can only use this
        /// constructor.
        /// </summary>
        public Cancel(string message) : base(message) {}
        protected Cancel(string message, System.Exception inner) : base(message, inner) {}
        protected Cancel(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
