/*
 * Declares a serializable fault type that carries only what VcIntegrityFault holds; all four
 * constructors forward to the base with no extra work.
 */
namespace Integrity.Fault
{
    using System;

    [Serializable, VirtualInfrastructure.VmodlVersion("integrity.version.version1")]
    public class HostUpgradeLicenseFault : VcIntegrityFault
    {
        protected internal HostUpgradeLicenseFault()
        {
        }

        /// <summary>
        /// Public entry point; the message is handed to the base unchanged.
        /// </summary>
        public HostUpgradeLicenseFault(string message) : base(message)
        {
        }

        protected HostUpgradeLicenseFault(string message, Exception inner) : base(message, inner)
        {
        }

        protected HostUpgradeLicenseFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
}
