/*
 * Declares a serializable fault type with no members beyond its constructors, each of which
 * forwards to the VcIntegrityFault constructor with the same parameters.
 */
namespace Integrity.Fault
{
    using System;

    [VirtualInfrastructure.VmodlVersion("integrity.version.version1"), Serializable]
    public class HostUpgradeNotEnoughSpace : VcIntegrityFault
    {
        protected internal HostUpgradeNotEnoughSpace()
        {
        }

        public HostUpgradeNotEnoughSpace(string message) : base(message)
        {
        }

        protected HostUpgradeNotEnoughSpace(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Serialization constructor; it restores only what the base saved, since this type adds no
        /// fields.
        /// </summary>
        protected HostUpgradeNotEnoughSpace(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
}
