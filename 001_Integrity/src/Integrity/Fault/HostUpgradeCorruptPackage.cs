/*
 * Declares a serializable fault type that adds no members to VcIntegrityFault; each constructor is
 * an empty body around a call to the matching base constructor.
 */
namespace Integrity.Fault
{
    using System;

    [Serializable, VirtualInfrastructure.VmodlVersion("integrity.version.version1")]
    public class HostUpgradeCorruptPackage : VcIntegrityFault
    {
        /// <summary>
        /// Leaves the message at whatever the base parameterless constructor sets.
        /// </summary>
        protected internal HostUpgradeCorruptPackage()
        {
        }

        public HostUpgradeCorruptPackage(string message) : base(message)
        {
        }

        protected HostUpgradeCorruptPackage(string message, Exception inner) : base(message, inner)
        {
        }

        protected HostUpgradeCorruptPackage(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
}
