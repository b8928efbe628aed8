/*
 * Declares WriteError as a serializable subclass of IoError tagged for sysimage version1, so a
 * catch of IoError also catches it. Only the message constructor is public.
 */
using System;
using VI = VirtualInfrastructure;

namespace Sysimage.Fault{
    [Serializable, VI.VmodlVersion("sysimage.version.version1")]
    public class WriteError : IoError {
        protected internal WriteError() : base() { }
        public WriteError(string message) : base(message) {}
        protected WriteError(string message, System.Exception inner) : base(message, inner) {}
        protected WriteError(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
