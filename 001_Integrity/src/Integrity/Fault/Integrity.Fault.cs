/*
 * Declares the fault types for integrity failures, each a VcIntegrityFault subclass told apart
 * mainly by its type, so a catch block can separate, say, a missing VIB signature from a bad
 * digest without reading any data. Every class except the four FileUpload faults carries the
 * version attribute "integrity.version.version1". A few add one value, either a managed entity or
 * a free-text reason. That value is kept in a protected field behind a plain property, and the
 * property's FilteredAsAttribute gives the name it is filtered under. Only
 * HostPatchConflictVibsFailure declares constructors and the Serializable attribute.
 */
namespace Integrity.Fault {
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class EsxupdateErrorVibSigDigestFault : VcIntegrityFault {
        
    }
    
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class EsxupdateErrorVibSigFormatFault : VcIntegrityFault {
        
    }
    
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class EsxupdateErrorVibSigInvalidFault : VcIntegrityFault {
        
    }
    
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class EsxupdateErrorVibSigMissingFault : VcIntegrityFault {
        
    }
    
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class EsxupdateErrorVibSigVersionFault : VcIntegrityFault {
        
    }
    
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class EsxupdateErrorVisorSetupFault : VcIntegrityFault {
        
    }
    
    public partial class FileUploadInvalidPackage : VcIntegrityFault {
        
    }
    
    public partial class FileUploadNoSessionMatch : VcIntegrityFault {
        
    }
    
    public partial class FileUploadNotEnoughSpace : VcIntegrityFault {
        
    }
    
    public partial class FileUploadUnsupportedFileType : VcIntegrityFault {
        
    }
    
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class GAInstallFailure : VcIntegrityFault {
        /// <summary>
        /// Protected so subclasses can set the entity directly; the property does no checking, so
        /// null or any entity is stored and returned unchanged.
        /// </summary>
        protected Vmomi.ManagedEntity mEntity;
        /// <summary>
        /// Marked optional here, unlike HostCommunicationFault.Host, so a GAInstallFailure may
        /// leave the entity unset.
        /// </summary>
        [VirtualInfrastructure.OptionalAttribute()]
        [VirtualInfrastructure.FilteredAsAttribute("entity")]
        public Vmomi.ManagedEntity Entity {
            get {
                return this.mEntity;
            }
            set {
                this.mEntity = value;
            }
        }
        
    }
    
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class HostCommunicationFault : VcIntegrityFault {
        /// <summary>
        /// The host tied to the communication failure; it is typed as a general ManagedEntity, so
        /// nothing here limits it to host objects.
        /// </summary>
        protected Vmomi.ManagedEntity mHost;
        /// <summary>
        /// Carries no OptionalAttribute, unlike the Entity and Reason properties elsewhere in this
        /// file.
        /// </summary>
        [VirtualInfrastructure.FilteredAsAttribute("host")]
        public Vmomi.ManagedEntity Host {
            get {
                return this.mHost;
            }
            set {
                this.mHost = value;
            }
        }
        
    }
    
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class HostGetInfoFailure : VcIntegrityFault {
        
    }
    
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class HostPatchConflictDependenciesFailure : VcIntegrityFault {
        
    }
    
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class HostPatchConflictPackagesFailure : VcIntegrityFault {
        /// <summary>
        /// Free-text explanation of the package conflict, stored as given; null or empty passes
        /// through unchanged.
        /// </summary>
        protected string mReason;
        [VirtualInfrastructure.OptionalAttribute()]
        [VirtualInfrastructure.FilteredAsAttribute("reason")]
        public string Reason {
            get {
                return this.mReason;
            }
            set {
                this.mReason = value;
            }
        }
        
    }
    
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class HostPatchConflictPatchesFailure : VcIntegrityFault {
        /// <summary>
        /// Same optional reason shape as the package-conflict fault, kept as a separate type so the
        /// two cases can be caught apart.
        /// </summary>
        protected string mReason;
        [VirtualInfrastructure.OptionalAttribute()]
        [VirtualInfrastructure.FilteredAsAttribute("reason")]
        public string Reason {
            get {
                return this.mReason;
            }
            set {
                this.mReason = value;
            }
        }
        
    }
    
    [System.SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class HostPatchConflictVibsFailure : VcIntegrityFault {
        /// <summary>
        /// Reason for the VIB conflict; the attribute order differs from the sibling faults, which
        /// has no effect on how attributes apply.
        /// </summary>
        protected string mReason;
        [VirtualInfrastructure.FilteredAsAttribute("reason")]
        [VirtualInfrastructure.OptionalAttribute()]
        public string Reason {
            get {
                return this.mReason;
            }
            set {
                this.mReason = value;
            }
        }
        
        /// <summary>
        /// Parameterless constructor reachable only from this assembly or subclasses, so outside
        /// code must go through the message constructor.
        /// </summary>
        protected internal HostPatchConflictVibsFailure() {
        }
        
        /// <summary>
        /// The only public constructor; it hands the message straight to the base fault and leaves
        /// Reason unset until assigned.
        /// </summary>
        public HostPatchConflictVibsFailure(string message) : 
                base(message) {
        }
        
        /// <summary>
        /// Wraps an underlying exception as the inner cause, with both arguments passed unchanged
        /// to the base.
        /// </summary>
        protected HostPatchConflictVibsFailure(string message, System.Exception inner) : 
                base(message, inner) {
        }
        
        /// <summary>
        /// Serialization constructor that passes info and context to the base unchanged and reads
        /// no values of its own.
        /// </summary>
        protected HostPatchConflictVibsFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }
}
