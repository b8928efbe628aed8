/*
 * Serializable fault derived from UfaFault with no fields of its own; its four constructors pass
 * their arguments unchanged to the base constructors.
 */
using System;
using VI = VirtualInfrastructure;

namespace Sysimage.Fault{
    [Serializable, VI.VmodlVersion("sysimage.version.version1")]
    public class CannotCreateVmSpecParser : UfaFault {
        protected internal CannotCreateVmSpecParser() : base() { }
        public CannotCreateVmSpecParser(string message) : base(message) {}
        protected CannotCreateVmSpecParser(string message, System.Exception inner) : base(message, inner) {}
        /// <summary>
        /// Rebuilds an instance from serialized data by handing the info and context straight to
        /// the base type.
        /// </summary>
        protected CannotCreateVmSpecParser(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
