namespace Integrity.Fault {
    [System.SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class EsxupdateErrorVibSigDigestFault : VcIntegrityFault {
        
        /// <summary>
        /// Only derived types and this assembly can construct this fault without arguments. Code
        /// elsewhere must use the message constructor. This type declares no data of its own, so
        /// the fault's meaning comes entirely from its type.
        /// </summary>
        protected internal EsxupdateErrorVibSigDigestFault() {
        }
        
        /// <summary>
        /// This is the only constructor reachable from outside this assembly and its derived types.
        /// The message goes to the base unchanged.
        /// </summary>
        public EsxupdateErrorVibSigDigestFault(string message) : 
                base(message) {
        }
        
        /// <summary>
        /// This constructor is protected, so only this type and derived fault types can attach an
        /// inner exception.
        /// </summary>
        protected EsxupdateErrorVibSigDigestFault(string message, System.Exception inner) : 
                base(message, inner) {
        }
        
        /// <summary>
        /// Deserialization rebuilds this fault through this constructor. Removing it or changing
        /// its parameters stops a serialized instance from being read back. It only forwards to the
        /// base and reads nothing itself.
        /// </summary>
        protected EsxupdateErrorVibSigDigestFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }
    
    [System.SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class EsxupdateErrorVibSigFormatFault : VcIntegrityFault {
        
        protected internal EsxupdateErrorVibSigFormatFault() {
        }
        
        public EsxupdateErrorVibSigFormatFault(string message) : 
                base(message) {
        }
        
        protected EsxupdateErrorVibSigFormatFault(string message, System.Exception inner) : 
                base(message, inner) {
        }
        
        protected EsxupdateErrorVibSigFormatFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }
    
    [System.SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class EsxupdateErrorVibSigInvalidFault : VcIntegrityFault {
        
        protected internal EsxupdateErrorVibSigInvalidFault() {
        }
        
        public EsxupdateErrorVibSigInvalidFault(string message) : 
                base(message) {
        }
        
        protected EsxupdateErrorVibSigInvalidFault(string message, System.Exception inner) : 
                base(message, inner) {
        }
        
        protected EsxupdateErrorVibSigInvalidFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }
    
    [System.SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class EsxupdateErrorVibSigMissingFault : VcIntegrityFault {
        
        protected internal EsxupdateErrorVibSigMissingFault() {
        }
        
        public EsxupdateErrorVibSigMissingFault(string message) : 
                base(message) {
        }
        
        protected EsxupdateErrorVibSigMissingFault(string message, System.Exception inner) : 
                base(message, inner) {
        }
        
        protected EsxupdateErrorVibSigMissingFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }
    
    [System.SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class EsxupdateErrorVibSigVersionFault : VcIntegrityFault {
        
        protected internal EsxupdateErrorVibSigVersionFault() {
        }
        
        public EsxupdateErrorVibSigVersionFault(string message) : 
                base(message) {
        }
        
        protected EsxupdateErrorVibSigVersionFault(string message, System.Exception inner) : 
                base(message, inner) {
        }
        
        protected EsxupdateErrorVibSigVersionFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }
    
    [System.SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class EsxupdateErrorVisorSetupFault : VcIntegrityFault {
        
        /// <summary>
        /// This class uses the same four-constructor pattern as the signature faults above.
        /// </summary>
        protected internal EsxupdateErrorVisorSetupFault() {
        }
        
        public EsxupdateErrorVisorSetupFault(string message) : 
                base(message) {
        }
        
        protected EsxupdateErrorVisorSetupFault(string message, System.Exception inner) : 
                base(message, inner) {
        }
        
        protected EsxupdateErrorVisorSetupFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }
    
    [System.SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class FileUploadInvalidPackage : VcIntegrityFault {
        
        /// <summary>
        /// This class has no data beyond the message, so the type name is the only detail a catcher
        /// gets.
        /// </summary>
        protected internal FileUploadInvalidPackage() {
        }
        
        public FileUploadInvalidPackage(string message) : 
                base(message) {
        }
        
        protected FileUploadInvalidPackage(string message, System.Exception inner) : 
                base(message, inner) {
        }
        
        protected FileUploadInvalidPackage(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }
    
    [System.SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class FileUploadNoSessionMatch : VcIntegrityFault {
        
        protected internal FileUploadNoSessionMatch() {
        }
        
        public FileUploadNoSessionMatch(string message) : 
                base(message) {
        }
        
        protected FileUploadNoSessionMatch(string message, System.Exception inner) : 
                base(message, inner) {
        }
        
        protected FileUploadNoSessionMatch(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }
    
    [System.SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class FileUploadNotEnoughSpace : VcIntegrityFault {
        
        protected internal FileUploadNotEnoughSpace() {
        }
        
        public FileUploadNotEnoughSpace(string message) : 
                base(message) {
        }
        
        protected FileUploadNotEnoughSpace(string message, System.Exception inner) : 
                base(message, inner) {
        }
        
        protected FileUploadNotEnoughSpace(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }
    
    [System.SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class FileUploadUnsupportedFileType : VcIntegrityFault {
        
        protected internal FileUploadUnsupportedFileType() {
        }
        
        public FileUploadUnsupportedFileType(string message) : 
                base(message) {
        }
        
        protected FileUploadUnsupportedFileType(string message, System.Exception inner) : 
                base(message, inner) {
        }
        
        protected FileUploadUnsupportedFileType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }
    
    [System.SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class GAInstallFailure : VcIntegrityFault {
        /// <summary>
        /// The backing field is protected, so derived types can set it directly without going
        /// through the property.
        /// </summary>
        protected Vmomi.ManagedEntity mEntity;
        /// <summary>
        /// Optional, so Entity may be null when this fault is raised.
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
        
        /// <summary>
        /// Parameterless construction leaves Entity null, which its OptionalAttribute allows.
        /// </summary>
        protected internal GAInstallFailure() {
        }
        
        public GAInstallFailure(string message) : 
                base(message) {
        }
        
        protected GAInstallFailure(string message, System.Exception inner) : 
                base(message, inner) {
        }
        
        protected GAInstallFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }
    
    [System.SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class HostCommunicationFault : VcIntegrityFault {
        /// <summary>
        /// This protected backing field is what the Host property reads and writes.
        /// </summary>
        protected Vmomi.ManagedEntity mHost;
        /// <summary>
        /// Unlike Entity on GAInstallFailure and the Reason properties, Host has no
        /// OptionalAttribute, so the type description treats it as required. The setter itself
        /// still accepts null and checks nothing.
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
        
        /// <summary>
        /// Parameterless construction leaves Host null, even though Host is not marked optional.
        /// </summary>
        protected internal HostCommunicationFault() {
        }
        
        public HostCommunicationFault(string message) : 
                base(message) {
        }
        
        protected HostCommunicationFault(string message, System.Exception inner) : 
                base(message, inner) {
        }
        
        protected HostCommunicationFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }
    
    [System.SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class HostGetInfoFailure : VcIntegrityFault {
        
        /// <summary>
        /// This class carries no host reference, unlike HostCommunicationFault.
        /// </summary>
        protected internal HostGetInfoFailure() {
        }
        
        public HostGetInfoFailure(string message) : 
                base(message) {
        }
        
        protected HostGetInfoFailure(string message, System.Exception inner) : 
                base(message, inner) {
        }
        
        protected HostGetInfoFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }
    
    [System.SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class HostPatchConflictDependenciesFailure : VcIntegrityFault {
        
        /// <summary>
        /// Unlike the packages, patches and VIBs conflict faults, this one has no Reason property.
        /// </summary>
        protected internal HostPatchConflictDependenciesFailure() {
        }
        
        public HostPatchConflictDependenciesFailure(string message) : 
                base(message) {
        }
        
        protected HostPatchConflictDependenciesFailure(string message, System.Exception inner) : 
                base(message, inner) {
        }
        
        protected HostPatchConflictDependenciesFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }
    
    [System.SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class HostPatchConflictPackagesFailure : VcIntegrityFault {
        /// <summary>
        /// The protected backing field lets derived types set Reason without using the property.
        /// </summary>
        protected string mReason;
        /// <summary>
        /// The filtered name "reason" is a string literal, so renaming the property does not change
        /// it. Because the property is optional, readers must handle a null Reason.
        /// </summary>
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
        
        /// <summary>
        /// Parameterless construction leaves Reason null, which its OptionalAttribute allows.
        /// </summary>
        protected internal HostPatchConflictPackagesFailure() {
        }
        
        public HostPatchConflictPackagesFailure(string message) : 
                base(message) {
        }
        
        protected HostPatchConflictPackagesFailure(string message, System.Exception inner) : 
                base(message, inner) {
        }
        
        protected HostPatchConflictPackagesFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }
    
    [System.SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class HostPatchConflictPatchesFailure : VcIntegrityFault {
        /// <summary>
        /// This class has the same Reason shape as HostPatchConflictPackagesFailure, and the same
        /// null rule applies.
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
        
        protected internal HostPatchConflictPatchesFailure() {
        }
        
        public HostPatchConflictPatchesFailure(string message) : 
                base(message) {
        }
        
        protected HostPatchConflictPatchesFailure(string message, System.Exception inner) : 
                base(message, inner) {
        }
        
        protected HostPatchConflictPatchesFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }
    
    [System.SerializableAttribute()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public partial class HostPatchConflictVibsFailure : VcIntegrityFault {
        /// <summary>
        /// This class has the same Reason shape as the other conflict faults, and the same null
        /// rule applies.
        /// </summary>
        protected string mReason;
        /// <summary>
        /// These are the same two attributes as on the other Reason properties, listed in the
        /// reverse order. Attribute order has no effect.
        /// </summary>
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
        
        protected internal HostPatchConflictVibsFailure() {
        }
        
        public HostPatchConflictVibsFailure(string message) : 
                base(message) {
        }
        
        protected HostPatchConflictVibsFailure(string message, System.Exception inner) : 
                base(message, inner) {
        }
        
        protected HostPatchConflictVibsFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }
}
