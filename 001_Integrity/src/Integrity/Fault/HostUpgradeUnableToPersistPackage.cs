/*
 * Declares a serializable fault type derived from VcIntegrityFault that adds no state. The message
 * constructor is its only public one; the other three are restricted to subclasses, or to this
 * assembly and subclasses for the parameterless one.
 */
namespace Integrity.Fault
{
    using System;

    [Serializable, VirtualInfrastructure.VmodlVersion("integrity.version.version1")]
    public class HostUpgradeUnableToPersistPackage : VcIntegrityFault
    {
        protected internal HostUpgradeUnableToPersistPackage()
        {
        }

        public HostUpgradeUnableToPersistPackage(string message) : base(message)
        {
        }

        protected HostUpgradeUnableToPersistPackage(string message, Exception inner) : base(message, inner)
        {
        }

        protected HostUpgradeUnableToPersistPackage(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
}
