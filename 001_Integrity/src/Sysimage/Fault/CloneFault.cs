/*
 * Serializable fault type derived from UfaFault whose constructors only delegate to the base
 * constructors.
 */
using System;
using VI = VirtualInfrastructure;

namespace Sysimage.Fault{
    /// <summary>
    /// The version attribute is taken from the VirtualInfrastructure namespace through the VI
    /// alias.
    /// </summary>
    [Serializable, VI.VmodlVersion("sysimage.version.version1")]
    public class CloneFault : UfaFault {
        protected internal CloneFault() : base() { }
        public CloneFault(string message) : base(message) {}
        protected CloneFault(string message, System.Exception inner) : base(message, inner) {}
        protected CloneFault(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
