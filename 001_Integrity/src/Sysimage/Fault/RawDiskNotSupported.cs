/*
 * Declares RawDiskNotSupported, a serializable fault type derived from UfaFault with the sysimage
 * version1 VMODL tag. Only its message constructor is public, and the serialization constructor
 * restores state through the base class.
 */
using System;
using VI = VirtualInfrastructure;

namespace Sysimage.Fault{
    [Serializable, VI.VmodlVersion("sysimage.version.version1")]
    public class RawDiskNotSupported : UfaFault {
        protected internal RawDiskNotSupported() : base() { }
        public RawDiskNotSupported(string message) : base(message) {}
        protected RawDiskNotSupported(string message, System.Exception inner) : base(message, inner) {}
        protected RawDiskNotSupported(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
