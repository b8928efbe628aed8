/*
 * Declares a serializable fault that extends VcIntegrityFault with one optional string, HostName,
 * kept in a protected field and exposed through a plain property.
 */
namespace Integrity.Fault
{
    using System;

    [VirtualInfrastructure.VmodlVersion("integrity.version.version1"), Serializable]
    public class HostUpgradeNfcCopyFailure : VcIntegrityFault
    {
        /// <summary>
        /// Null after any constructor; it is set only through HostName or by a subclass.
        /// </summary>
        protected string mHostName;

        protected internal HostUpgradeNfcCopyFailure()
        {
        }

        public HostUpgradeNfcCopyFailure(string message) : base(message)
        {
        }

        protected HostUpgradeNfcCopyFailure(string message, Exception inner) : base(message, inner)
        {
        }

        protected HostUpgradeNfcCopyFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Tagged "hostName" by FilteredAs and marked optional; the setter accepts any string, null
        /// included.
        /// </summary>
        [VirtualInfrastructure.FilteredAs("hostName"), VirtualInfrastructure.Optional]
        public string HostName
        {
            get
            {
                return this.mHostName;
            }
            set
            {
                this.mHostName = value;
            }
        }
    }
}
