/*
 * Declares Windows2003RegistryNotReadable, deriving from WindowsRegistryNotReadable so that
 * handlers for the base type catch it too. It is serializable and tagged for sysimage version1,
 * and only its message constructor is public.
 */
using System;
using VI = VirtualInfrastructure;

namespace Sysimage.Fault{
    [Serializable, VI.VmodlVersion("sysimage.version.version1")]
    public class Windows2003RegistryNotReadable : WindowsRegistryNotReadable {
        protected internal Windows2003RegistryNotReadable() : base() { }
        public Windows2003RegistryNotReadable(string message) : base(message) {}
        protected Windows2003RegistryNotReadable(string message, System.Exception inner) : base(message, inner) {}
        protected Windows2003RegistryNotReadable(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
