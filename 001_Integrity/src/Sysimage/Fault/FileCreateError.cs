/*
 * Adds an IoError subtype with no fields of its own, tagged with the sysimage version, so callers
 * can catch it apart from other IoError faults. Its constructors only forward their arguments.
 */
using System;
using VI = VirtualInfrastructure;

namespace Sysimage.Fault{
    [Serializable, VI.VmodlVersion("sysimage.version.version1")]
    public class FileCreateError : IoError {
        protected internal FileCreateError() : base() { }
        public FileCreateError(string message) : base(message) {}
        protected FileCreateError(string message, System.Exception inner) : base(message, inner) {}
        protected FileCreateError(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
