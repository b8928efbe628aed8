/*
 * Declares a serializable fault that extends VcIntegrityFault with one optional string, Reason,
 * stored in a protected field. The constructors leave it null, and callers set it through the
 * property.
 */
namespace Integrity.Fault
{
    using System;

    [VirtualInfrastructure.VmodlVersion("integrity.version.version1"), Serializable]
    public class HostUpgradeConflictPackagesFailure : VcIntegrityFault
    {
        protected string mReason;

        protected internal HostUpgradeConflictPackagesFailure()
        {
        }

        public HostUpgradeConflictPackagesFailure(string message) : base(message)
        {
        }

        protected HostUpgradeConflictPackagesFailure(string message, Exception inner) : base(message, inner)
        {
        }

        protected HostUpgradeConflictPackagesFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// The attributes mark the property optional and tag it with the name "reason". The
        /// accessors do no validation, so null and empty strings pass through unchanged.
        /// </summary>
        [VirtualInfrastructure.FilteredAs("reason"), VirtualInfrastructure.Optional]
        public string Reason
        {
            get
            {
                return this.mReason;
            }
            set
            {
                this.mReason = value;
            }
        }
    }
}
