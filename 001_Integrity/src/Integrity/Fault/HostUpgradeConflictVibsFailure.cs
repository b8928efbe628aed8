/*
 * Declares a serializable fault with the same shape as HostUpgradeConflictPackagesFailure:
 * VcIntegrityFault plus a single optional Reason string held in a protected field.
 */
namespace Integrity.Fault
{
    using System;

    [VirtualInfrastructure.VmodlVersion("integrity.version.version1"), Serializable]
    public class HostUpgradeConflictVibsFailure : VcIntegrityFault
    {
        /// <summary>
        /// Starts null; no constructor assigns it, so it holds a value only after the Reason setter
        /// runs.
        /// </summary>
        protected string mReason;

        protected internal HostUpgradeConflictVibsFailure()
        {
        }

        public HostUpgradeConflictVibsFailure(string message) : base(message)
        {
        }

        protected HostUpgradeConflictVibsFailure(string message, Exception inner) : base(message, inner)
        {
        }

        protected HostUpgradeConflictVibsFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Plain pass-through accessors with no checks.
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
