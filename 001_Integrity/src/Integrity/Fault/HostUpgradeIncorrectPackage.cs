/*
 * Declares a serializable fault subtype of VcIntegrityFault that stores nothing extra, so callers
 * can tell it apart only by its type and its message.
 */
namespace Integrity.Fault
{
    using System;

    [VirtualInfrastructure.VmodlVersion("integrity.version.version1"), Serializable]
    public class HostUpgradeIncorrectPackage : VcIntegrityFault
    {
        protected internal HostUpgradeIncorrectPackage()
        {
        }

        public HostUpgradeIncorrectPackage(string message) : base(message)
        {
        }

        /// <summary>
        /// Protected, so only subclasses can attach an inner exception.
        /// </summary>
        protected HostUpgradeIncorrectPackage(string message, Exception inner) : base(message, inner)
        {
        }

        protected HostUpgradeIncorrectPackage(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
}
