/*
 * Declares a serializable fault that carries nothing beyond what VcIntegrityFault stores; the
 * constructors differ only in which base constructor they call.
 */
namespace Integrity.Fault
{
    using System;

    [VirtualInfrastructure.VmodlVersion("integrity.version.version1"), Serializable]
    public class HostUpgradeChecksumFailure : VcIntegrityFault
    {
        protected internal HostUpgradeChecksumFailure()
        {
        }

        /// <summary>
        /// The only public constructor, so code outside this assembly and its subclasses must
        /// supply a message.
        /// </summary>
        public HostUpgradeChecksumFailure(string message) : base(message)
        {
        }

        protected HostUpgradeChecksumFailure(string message, Exception inner) : base(message, inner)
        {
        }

        protected HostUpgradeChecksumFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
}
