/*
 * Declares a serializable fault derived directly from VcIntegrityFault with no added fields; the
 * constructors pass their arguments straight to the base.
 */
namespace Integrity.Fault
{
    using System;

    [VirtualInfrastructure.VmodlVersion("integrity.version.version1"), Serializable]
    public class HostUpgradeInvalidPackage : VcIntegrityFault
    {
        /// <summary>
        /// Protected internal, so creating one without a message is limited to this assembly and
        /// subclasses.
        /// </summary>
        protected internal HostUpgradeInvalidPackage()
        {
        }

        public HostUpgradeInvalidPackage(string message) : base(message)
        {
        }

        protected HostUpgradeInvalidPackage(string message, Exception inner) : base(message, inner)
        {
        }

        protected HostUpgradeInvalidPackage(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
}
