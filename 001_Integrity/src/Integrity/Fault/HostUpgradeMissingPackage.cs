/*
 * Declares a serializable fault with the same members as HostUpgradeConflict: VcIntegrityFault
 * plus optional Host and Version strings in protected fields. The two are separate types, so a
 * type check for one never matches the other. The constructors never set Host or Version, which
 * leaves both null until they are assigned.
 */
namespace Integrity.Fault
{
    using System;

    [Serializable, VirtualInfrastructure.VmodlVersion("integrity.version.version1")]
    public class HostUpgradeMissingPackage : VcIntegrityFault
    {
        /// <summary>
        /// Shared with subclasses through protected access, and read and written by the properties
        /// below.
        /// </summary>
        protected string mHost;
        protected string mVersion;

        protected internal HostUpgradeMissingPackage()
        {
        }

        public HostUpgradeMissingPackage(string message) : base(message)
        {
        }

        protected HostUpgradeMissingPackage(string message, Exception inner) : base(message, inner)
        {
        }

        protected HostUpgradeMissingPackage(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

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

        [VirtualInfrastructure.Optional, VirtualInfrastructure.FilteredAs("version")]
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
