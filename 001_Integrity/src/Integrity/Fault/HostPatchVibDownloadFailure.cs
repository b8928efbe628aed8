/*
 * Declares a serializable fault type with no fields of its own; its constructors only hand a
 * message, an inner exception or serialization data to VcIntegrityFault.
 */
namespace Integrity.Fault
{
    using System;

    [Serializable, VirtualInfrastructure.VmodlVersion("integrity.version.version1")]
    public class HostPatchVibDownloadFailure : VcIntegrityFault
    {
        protected internal HostPatchVibDownloadFailure()
        {
        }

        public HostPatchVibDownloadFailure(string message) : base(message)
        {
        }

        /// <summary>
        /// Protected, so wrapping a cause is open only to subclasses; outside callers use the
        /// message-only constructor.
        /// </summary>
        protected HostPatchVibDownloadFailure(string message, Exception inner) : base(message, inner)
        {
        }

        protected HostPatchVibDownloadFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
}
