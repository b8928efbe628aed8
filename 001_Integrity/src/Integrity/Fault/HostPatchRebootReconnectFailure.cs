/*
 * Declares a serializable fault type with no state of its own beyond VcIntegrityFault; every
 * constructor forwards its arguments unchanged to the matching base constructor.
 */
namespace Integrity.Fault
{
    using System;

    [Serializable, VirtualInfrastructure.VmodlVersion("integrity.version.version1")]
    public class HostPatchRebootReconnectFailure : VcIntegrityFault
    {
        protected internal HostPatchRebootReconnectFailure()
        {
        }

        public HostPatchRebootReconnectFailure(string message) : base(message)
        {
        }

        protected HostPatchRebootReconnectFailure(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Deserialization path: the base restores whatever state it stored.
        /// </summary>
        protected HostPatchRebootReconnectFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
}
