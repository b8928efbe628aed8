/*
 * Declares a serializable fault type that adds nothing to VcIntegrityFault and serves as the base
 * of HostPatchUpgradeTaskTimedOutFailure, so a type check for this class also matches that
 * subclass.
 */
namespace Integrity.Fault
{
    using System;

    [VirtualInfrastructure.VmodlVersion("integrity.version.version1"), Serializable]
    public class HostPatchTaskTimedOutFailure : VcIntegrityFault
    {
        /// <summary>
        /// Reachable only inside this assembly or from subclasses, and sets no message.
        /// </summary>
        protected internal HostPatchTaskTimedOutFailure()
        {
        }

        public HostPatchTaskTimedOutFailure(string message) : base(message)
        {
        }

        protected HostPatchTaskTimedOutFailure(string message, Exception inner) : base(message, inner)
        {
        }

        protected HostPatchTaskTimedOutFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
}
