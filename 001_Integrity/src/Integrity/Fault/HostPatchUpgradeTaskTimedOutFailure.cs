/*
 * Declares a serializable fault that derives from HostPatchTaskTimedOutFailure rather than
 * directly from VcIntegrityFault, so it passes any type test for the timed-out fault while staying
 * distinguishable by its own type.
 */
namespace Integrity.Fault
{
    using System;

    [VirtualInfrastructure.VmodlVersion("integrity.version.version1"), Serializable]
    public class HostPatchUpgradeTaskTimedOutFailure : HostPatchTaskTimedOutFailure
    {
        protected internal HostPatchUpgradeTaskTimedOutFailure()
        {
        }

        /// <summary>
        /// The message travels up both levels of the hierarchy before reaching VcIntegrityFault.
        /// </summary>
        public HostPatchUpgradeTaskTimedOutFailure(string message) : base(message)
        {
        }

        protected HostPatchUpgradeTaskTimedOutFailure(string message, Exception inner) : base(message, inner)
        {
        }

        protected HostPatchUpgradeTaskTimedOutFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
}
