/*
 * Declares Windows2000RegistryNotReadable as a subclass of WindowsRegistryNotReadable, so a
 * handler that catches the base type also catches it. It is serializable and tagged for sysimage
 * version1, and public code can construct it only with a message.
 */
using System;
using VI = VirtualInfrastructure;

namespace Sysimage.Fault{
    [Serializable, VI.VmodlVersion("sysimage.version.version1")]
    public class Windows2000RegistryNotReadable : WindowsRegistryNotReadable {
        protected internal Windows2000RegistryNotReadable() : base() { }
        public Windows2000RegistryNotReadable(string message) : base(message) {}
        protected Windows2000RegistryNotReadable(string message, System.Exception inner) : base(message, inner) {}
        protected Windows2000RegistryNotReadable(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
