using System;
using Integrity;
using VirtualInfrastructure;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Resources;
using Vmomi;

namespace VimIntegrityClient.EntityComplianceStatus.Data
{
    /// <summary>
    ///  Base entity PO class, which contains the compliance information of an entity
    /// </summary>
    public class BaseEntityComplianceStatusPO : POBase
    {
        //Entity name
        protected string mUnitName;

        //Entity type
        protected string mType;

        //Depending on the backing entity this will be HostSystem or VirtualMachine
        protected ManagedEntity mManagedEntity;

        //Last Scan Time for the entity
        protected DateTime? mLastScanTime;

        //Show that Tools will upgrade on power cycle
        protected string mToolsUpgradeOnPowerCycleString;
        protected bool mToolsUpgradeOnPowerCycle;

        //The baselines for which this there is compliance information for this entity
        protected IntArray mBaselineIds;

        //Combination status
        protected BaselineComplianceStatus.Status mStatus;

        //patch status
        protected BaselineComplianceStatus.Status mPatchStatus;

        //Extension status
        protected BaselineComplianceStatus.Status mExtensionStatus;

        //Upgrade status
        protected BaselineComplianceStatus.Status mUpgradeStatus;

        // VUM entity type
        protected VUMEntityType mVUMEntityType;

        //Tools upgrade policy
        private Vmomi.Vm.ToolsConfigInfo.UpgradePolicy mUpgradePolicy;


        #region Public properties
       
        /// <summary>
        /// The name of the unit - Neccessary for POBase implementation
        /// </summary>
        public string UnitName
        {
            get
            {
               return mUnitName;
            }
        }

        public ManagedEntity ManagedEntity
        {
            get
            {
                return mManagedEntity;
            }
        }

        public VirtualInfrastructure.IntArray BaselineIds
        {
            get
            {
                return mBaselineIds;
            }
        }

        /// <summary>
        /// returns the status of the PO for the current baselines filtering
        /// </summary>
        public BaselineComplianceStatus.Status Status
        {
            get
            {
               return mStatus;
            }
        }

        /// <summary>
        /// returns the upgrade status
        /// </summary>
        public BaselineComplianceStatus.Status UpgradeStatus
        {
            get
            {
                return mUpgradeStatus;
            }
        }

        /// <summary>
        /// returns true if the current PO is a va
        /// this is necessary because it is not possible
        /// to perform an upgrade on va
        /// </summary>
        public bool IsVA
        {
            get
            {
                return mVUMEntityType == VUMEntityType.entityVA;
            }
        }

        /// <summary>
        /// returns the last entity scan time
        /// </summary>
        public DateTime? ScanTime
        {
            get
            {
               return mLastScanTime;
            }
        }

        public String ToolsUpgradeOnPowerCycleString
        {
            get
            {
               return mToolsUpgradeOnPowerCycleString;
            }

            private set
            {
               mToolsUpgradeOnPowerCycleString = value;
               RaisePropertyChanged("ToolsUpgradeOnPowerCycleString");
            }
        }

        /// <summary>
        /// boolean value showing whether the Tools will be upgraded the next time the
        /// VM is rebooted
        /// </summary>
        public bool ToolsUpgradeOnPowerCycle
        {
            get { return mToolsUpgradeOnPowerCycle; }
            set
            {
               mToolsUpgradeOnPowerCycle = value;
               
               ToolsUpgradeOnPowerCycleString = (mToolsUpgradeOnPowerCycle) ? StringResources.ToolsUpgradeOnNextReboot_Enabled : StringResources.ToolsUpgradeOnNextReboot_Disabled;

               RaisePropertyChanged("ToolsUpgradeOnPowerCycle");
            }
        }


        /// <summary>
        /// The display type of the entity (host or virtual machine)
        /// </summary>
        public String Type
        {
            get
            {
                return mType;
            }

            protected set
            {
                mType = value;
                RaisePropertyChanged("Type");
            }
        }

        public Vmomi.Vm.ToolsConfigInfo.UpgradePolicy ToolsUpgradePolicy
        {
            get
            {
                return mUpgradePolicy;
            }
        }

        #endregion Public properties

        #region Constructors
       public BaseEntityComplianceStatusPO(ManagedEntity managedEntity)
        {
            mManagedEntity = managedEntity;
                // Name and type are set from the entity at construction; SetEntityName can be
                // overridden, so a subclass override runs before the subclass's own constructor
                // body.
                mUnitName = ManagedObjectUtils.GetManagedEntityName(mManagedEntity);
            mBaselineIds = new IntArray();
            // The overall status starts as COMPLIANT, the lowest severity, and nothing here lowers
            // it; subclasses must raise it.
            mStatus = BaselineComplianceStatus.Status.Compliant;
            
            SetEntityName();
            SetEntityType();
           
        }
        #endregion Constructors

        #region PublicMethods

        /// <summary>
        /// the method is invoked from the model for the statuses
        /// to updated them when the ids of theq baselines changes
        /// </summary>
        public virtual void ResetStatuses()
        {
            // COMPLIANT is the neutral starting value for severity merging, so any later worse
            // status wins.
            mPatchStatus = BaselineComplianceStatus.Status.Compliant;
            mUpgradeStatus = BaselineComplianceStatus.Status.Compliant;
            mExtensionStatus = BaselineComplianceStatus.Status.Compliant;
        }

        public virtual void UpdateForNoBaselines()
        {
            // A fresh empty array is assigned instead of clearing, so code holding the old
            // BaselineIds array keeps its contents.
            mBaselineIds = new IntArray();
            ResetStatuses();
            // These notifications name properties that subclasses are expected to expose for
            // binding.
            RaisePropertyChanged("Patches");
            RaisePropertyChanged("Extensions");
            RaisePropertyChanged("UpgradesTextWithImage");
            RaisePropertyChanged("ScanTime");
        }

        public virtual void UpdateTypeForEntity(VUMEntityType type)
        {
            Log.Trace(string.Format("UpdateTypeForEntity!!: mVUMEntityType {0}", type));
            mVUMEntityType = type;
        }

        /// <summary>
        /// compares two POs and returns true if they are equal
        /// --- compares the ids of the managed entities
        /// </summary>
        /// <param name="obj"> the object to be compared with the current PO</param>
        /// <returns>returns true if both POs refer to the same managed entity, false if not</returns>
       public override bool Equals(object obj)
        {
            BaseEntityComplianceStatusPO other = obj as BaseEntityComplianceStatusPO;
            // Equality uses only the managed object id, compared without case, so two POs for the
            // same entity are equal whatever their statuses. GetHashCode hashes the id with case,
            // so ids that differ only in case compare equal but can hash differently.
            return other != null && String.Equals(mManagedEntity.Id, other.ManagedEntity.Id, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// gets a tools upgrade policy from an UpgradePolicy enumeration
        /// and sets the appropriate property values
        /// </summary>
        /// <param name="toolsPolicy">the parameter to be parsed in the UpgradePolicy enumeration</param>
        public void SetToolsUpgradePolicy(string toolsPolicy)
        {
            mUpgradePolicy = EnumUtils.ConvertStringToEnum<Vmomi.Vm.ToolsConfigInfo.UpgradePolicy>(toolsPolicy);
            // Only upgradeAtPowerCycle turns the flag on; the property setter also refreshes the
            // display string and raises both change events.
            ToolsUpgradeOnPowerCycle = mUpgradePolicy == Vmomi.Vm.ToolsConfigInfo.UpgradePolicy.upgradeAtPowerCycle;
        }

       /// <summary>
       /// Returns a hash code for the internal managed entity.
       /// </summary>
       /// <returns>Hash code of the internal managed entity.</returns>
        public override int GetHashCode()
        {
           return mManagedEntity.Id.GetHashCode();
        }

        #endregion PublicMethods

        #region PrivateMethods

        /// <summary>
        /// Returns the compliance status based on the compliance state of an entity's patches, 
        /// upgrades, and extensions.
        /// Not compliant, if there is at least one not compliant status;
        /// Not Compatible, if there is no not compliant and at least one not compatible status;
        /// Unknown, if there is no not compliant, nor not compatible, and at least one unknown status;
        /// Compliant, if none of the above.
        /// </summary>
        /// <param name="hasNotCompliant">True if at least one baseline with notCompliant status was found</param>
        /// <param name="hasNotCompatible">True if at least one baseline with notCompatible status was found</param>
        /// <param name="hasUnknown">True if at least one baseline with Unknown status was found</param>
        /// <returns>BaselineComplianceStatus.Status based on given parameters</returns>
        protected static BaselineComplianceStatus.Status GetStatus(bool hasNotCompliant, bool hasNotCompatible, bool hasUnknown)
        {
            BaselineComplianceStatus.Status status;
            if (hasNotCompliant)
            { 
                status = BaselineComplianceStatus.Status.NotCompliant; 
            }
            else if (hasNotCompatible)
            { 
                status = BaselineComplianceStatus.Status.Incompatible; 
            }
            else if (hasUnknown)
            { 
                status = BaselineComplianceStatus.Status.Unknown; 
            } 
            else
            { 
                status = BaselineComplianceStatus.Status.Compliant; 
            }
            
            return status;
        }

        /// <summary>
        /// Gets the combined status of the entity's patches, extensions and upgrades
        /// </summary>
        /// <param name="patchStatus">The combination status for the patches of the entity</param>
        /// <param name="extensionStatus">The combination status for the extensions of the entity</param>
        /// <param name="upgradeStatus">The combination status for the upgrades of the entity</param>
        /// <returns>
        /// Not compliant, if there is at least one not compliant status;
        /// Not Compatible, if there is no not compliant and at least one not compatible status;
        /// Unknown, if there is no not compliant, nor not compatible, and at least one unknown status;
        /// Compliant, if none of the above.
        /// </returns>
        protected static BaselineComplianceStatus.Status GetStatus(BaselineComplianceStatus.Status patchStatus, 
                                                                   BaselineComplianceStatus.Status extensionStatus, 
                                                                   BaselineComplianceStatus.Status upgradeStatus)
        {
            // Merges the three categories with the same severity order. For example, patch
            // COMPLIANT, extension UNKNOWN and upgrade NOT_COMPATIBLE give NOT_COMPATIBLE.
            bool hasNotCompliant = (patchStatus == BaselineComplianceStatus.Status.NotCompliant || 
                                    extensionStatus == BaselineComplianceStatus.Status.NotCompliant || 
                                    upgradeStatus == BaselineComplianceStatus.Status.NotCompliant);
            bool hasNotCompatible = (patchStatus == BaselineComplianceStatus.Status.Incompatible || 
                                     extensionStatus == BaselineComplianceStatus.Status.Incompatible || 
                                     upgradeStatus == BaselineComplianceStatus.Status.Incompatible);
            bool hasUnknown = (patchStatus == BaselineComplianceStatus.Status.Unknown || 
                     extensionStatus == BaselineComplianceStatus.Status.Unknown || 
                     upgradeStatus == BaselineComplianceStatus.Status.Unknown);

            return GetStatus(hasNotCompliant, hasNotCompatible, hasUnknown);
        }
        

        /// <summary>
        /// Set the name of the entity
        /// </summary>
        protected virtual void SetEntityName()
        {

        }

        /// <summary>
        /// Sets the type of the entity
        /// </summary>
        protected void SetEntityType()
        {
            // Entities that are neither hosts, compute resources nor VMs keep entityNone, and
            // mType stays null.
            mVUMEntityType = VUMEntityType.entityNone;

            // A cluster (ComputeResource) is shown with the host type label.
            if(mManagedEntity is HostSystem || mManagedEntity is ComputeResource)
            { 
                mType = StringResources.EntityComplianceStatusPO_HOSTType;
                mVUMEntityType = VUMEntityType.entityHost;
            }
            else if (mManagedEntity is VirtualMachine)
            {          
                mType = StringResources.EntityComplianceStatusPO_VMType;    
                   mVUMEntityType = VUMEntityType.entityVM;
                   // A virtual appliance keeps the VM display type, but its entity type becomes
                   // entityVA, which IsVA checks to keep upgrades off.
                   if(VUMUtils.IsVirtualAppliance(mManagedEntity))
                   {
                      mVUMEntityType = VUMEntityType.entityVA; 
                }
            }
        }

        /// <summary>
        /// Refreshes the entity name of the PO.
        /// </summary>
        public void UpdateEntityImage()
        {
            // SetEntityName is used to refresh the image here.
            SetEntityName();
        }
        #endregion PrivateMethods
    }
}
