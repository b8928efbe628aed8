/*
 * Declares a serializable fault type with no state of its own. It is a distinct type derived from
 * VcIntegrityFault and is built through one of four forwarding constructors.
 */
namespace Integrity.Fault
{
    using System;

    [VirtualInfrastructure.VmodlVersion("integrity.version.version1"), Serializable]
    public class HostUpgradeDuplicatePackage : VcIntegrityFault
    {
        protected internal HostUpgradeDuplicatePackage()
        {
        }

        public HostUpgradeDuplicatePackage(string message) : base(message)
        {
        }

        protected HostUpgradeDuplicatePackage(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Used when deserializing; it defers entirely to the base.
        /// </summary>
        protected HostUpgradeDuplicatePackage(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
}
