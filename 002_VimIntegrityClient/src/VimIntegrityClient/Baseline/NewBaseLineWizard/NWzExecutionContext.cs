/*
 * Holds the target type and baseline type picked in the new-baseline wizard, plus the list of
 * execution contexts the wizard may offer. Callers either pass that list to the constructor or
 * fill it with one of the SetAllowedExecutionContext overloads. Both overloads only append and
 * never clear, so calling them twice adds duplicate entries. The default constructor starts from a
 * host patch baseline.
 */
using System.Collections.Generic;

using Integrity;

using VimIntegrityClient.Common;

namespace VimIntegrityClient.Baseline.NewBaseLineWizard
{
    public class NWzExecutionContext
    {
        /// <summary>
        /// Execution contexts a baseline can run in. A VA target maps only to VAUpgrade; a host
        /// target maps to one or more of the three Host values.
        /// </summary>
        public enum ExecutionContextType
        {
            HostPatch = 0,
            HostExtension = 1,
            HostUpgrade = 2,
            VAUpgrade = 3
        }

        private SoftwareUpdateInfo.TargetType mBaselineTargetType;
        public SoftwareUpdateInfo.TargetType BaselineTargetType
        {
            get { return mBaselineTargetType; }
            set { mBaselineTargetType = value; }
        }

        private BaselineAttribute.BaselineType mBaselineType;
        public BaselineAttribute.BaselineType BaselineType
        {
            get { return mBaselineType; }
            set { mBaselineType = value; }
        }

        /// <summary>
        /// Starts as an empty list so the Set overloads can append with no null check. The setter
        /// and the three-argument constructor replace it with the caller's own list object, which
        /// is shared from then on.
        /// </summary>
        private List<ExecutionContextType> mAllowedExecutionContext = new List<ExecutionContextType>();
        public List<ExecutionContextType> AllowedExecutionContext
        {
            get { return mAllowedExecutionContext; }
            set { mAllowedExecutionContext = value; }
        }

        public NWzExecutionContext()
        {
            mBaselineTargetType = SoftwareUpdateInfo.TargetType.HOST;
            mBaselineType = BaselineAttribute.BaselineType.Patch;
        }

        public NWzExecutionContext(SoftwareUpdateInfo.TargetType baselineTargetType, BaselineAttribute.BaselineType baselineType)
        {
            mBaselineTargetType = baselineTargetType;
            mBaselineType = baselineType;
        }

        /// <summary>
        /// Runs the two-argument constructor first to set both types, then swaps the empty default
        /// list for the caller's list.
        /// </summary>
        public NWzExecutionContext(List<ExecutionContextType> allowedExecutionContext, SoftwareUpdateInfo.TargetType baselineTargetType, BaselineAttribute.BaselineType baselineType)
            : this(baselineTargetType, baselineType)
        {
            mAllowedExecutionContext = allowedExecutionContext;
        }

        /// <summary>
        /// Adds a single context and leaves both properties as they were. A VA target wins over the
        /// baseline type, so (VA, Patch) adds only VAUpgrade. For a non-VA target, a baseline type
        /// other than Patch, Extension or Upgrade adds nothing.
        /// </summary>
        public void SetAllowedExecutionContext(SoftwareUpdateInfo.TargetType baselineTargetType, BaselineAttribute.BaselineType baselineType)
        {
            if (baselineTargetType == SoftwareUpdateInfo.TargetType.VA)
            {
                mAllowedExecutionContext.Add(ExecutionContextType.VAUpgrade);
                return;
            }

            switch (baselineType)
            {
                case BaselineAttribute.BaselineType.Patch:
                    mAllowedExecutionContext.Add(ExecutionContextType.HostPatch);
                    break;
                case BaselineAttribute.BaselineType.Extension:
                    mAllowedExecutionContext.Add(ExecutionContextType.HostExtension);
                    break;
                case BaselineAttribute.BaselineType.Upgrade:
                    mAllowedExecutionContext.Add(ExecutionContextType.HostUpgrade);
                    break;
            }
        }

        /// <summary>
        /// Adds every context the target allows, whatever the baseline type. HOST adds HostPatch,
        /// HostExtension and HostUpgrade in that order, VA adds only VAUpgrade, and any other value
        /// adds nothing. A VM target trips a debug assertion.
        /// </summary>
        public void SetAllowedExecutionContext(SoftwareUpdateInfo.TargetType baselineTargetType)
        {
            VpxDebug.Assert(baselineTargetType != SoftwareUpdateInfo.TargetType.VM);

            if (baselineTargetType == SoftwareUpdateInfo.TargetType.VA)
            {
                mAllowedExecutionContext.Add(ExecutionContextType.VAUpgrade);
                return;
            }

            if (baselineTargetType == SoftwareUpdateInfo.TargetType.HOST)
            {
                mAllowedExecutionContext.Add(ExecutionContextType.HostPatch);
                mAllowedExecutionContext.Add(ExecutionContextType.HostExtension);
                mAllowedExecutionContext.Add(ExecutionContextType.HostUpgrade);
            }
        }
    }
}
