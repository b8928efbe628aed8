/*
 * Declares a field-less IoError subtype, tagged with the sysimage version, that callers can catch
 * separately. Each constructor passes its arguments straight to IoError.
 */
using System;
using VI = VirtualInfrastructure;

namespace Sysimage.Fault{
    [Serializable, VI.VmodlVersion("sysimage.version.version1")]
    public class FileOpenError : IoError {
        protected internal FileOpenError() : base() { }
        public FileOpenError(string message) : base(message) {}
        protected FileOpenError(string message, System.Exception inner) : base(message, inner) {}
        protected FileOpenError(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
