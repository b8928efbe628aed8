/*
 * Declares a serializable fault that extends VcIntegrityFault with two optional string properties,
 * Host and Version, each a plain wrapper over a protected field. No constructor sets them, so a
 * caller assigns them after construction, and they stay null otherwise.
 */
namespace Integrity.Fault
{
    using System;

    [Serializable, VirtualInfrastructure.VmodlVersion("integrity.version.version1")]
    public class HostUpgradeConflict : VcIntegrityFault
    {
        /// <summary>
        /// Protected, so subclasses can read or write the values without going through the property
        /// setters.
        /// </summary>
        protected string mHost;
        protected string mVersion;

        protected internal HostUpgradeConflict()
        {
        }

        public HostUpgradeConflict(string message) : base(message)
        {
        }

        protected HostUpgradeConflict(string message, Exception inner) : base(message, inner)
        {
        }

        protected HostUpgradeConflict(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// The setter stores any value, including null or empty, without checks.
        /// </summary>
        [VirtualInfrastructure.FilteredAs("host"), VirtualInfrastructure.Optional]
        public string Host
        {
            get
            {
                return this.mHost;
            }
            set
            {
                this.mHost = value;
            }
        }

        [VirtualInfrastructure.FilteredAs("version"), VirtualInfrastructure.Optional]
        public string Version
        {
            get
            {
                return this.mVersion;
            }
            set
            {
                this.mVersion = value;
            }
        }
    }
}
