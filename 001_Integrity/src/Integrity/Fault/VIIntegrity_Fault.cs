/*
 * Declares seventeen exception types that differ only in their class name, so a caller can tell
 * failure kinds apart by catching the specific type rather than reading a message. Each derives
 * from VcIntegrityFault, is marked serializable, carries the same VmodlVersionAttribute string,
 * and forwards its constructor arguments unchanged to the base class without adding fields or
 * logic. Each has the same four constructors: a parameterless one limited to subclasses and this
 * assembly, a public message-only one, and protected cause-wrapping and serialization ones.
 * Because no type keeps extra state, any message or cause lives entirely in what the base class
 * stores.
 */
namespace Integrity.Fault {

    /// <summary>
    /// The type name is all that separates this fault from its siblings, so a handler that wants
    /// only this case must catch it before any VcIntegrityFault handler.
    /// </summary>
    [System.Serializable()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public class EsxupdateErrorDependencyFault : VcIntegrityFault {
        /// <summary>
        /// Not public, so outside this assembly only a subclass can create an instance without a
        /// message; the message then stays whatever the base parameterless constructor sets.
        /// </summary>
        protected internal EsxupdateErrorDependencyFault() {
        }

        /// <summary>
        /// The only public way to create this fault; the text goes straight to the base constructor
        /// with no check, so a null or empty message is passed on as given.
        /// </summary>
        public EsxupdateErrorDependencyFault(string message) : 
                base(message) {
        }

        /// <summary>
        /// Protected, so attaching a lower-level exception as the cause is open only to subclasses;
        /// the inner exception reaches the base unchanged.
        /// </summary>
        protected EsxupdateErrorDependencyFault(string message, System.Exception inner) : 
                base(message, inner) {
        }

        /// <summary>
        /// This is the signature .NET serialization calls when rebuilding an ISerializable
        /// exception from a stream; a serializable subclass without it cannot be deserialized. All
        /// state is restored by the base, since this class declares no fields.
        /// </summary>
        protected EsxupdateErrorDependencyFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }

    /// <summary>
    /// Same four-constructor shape as the fault above; catch blocks must name this type explicitly
    /// to treat it apart from other VcIntegrityFault subclasses.
    /// </summary>
    [System.Serializable()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public class EsxupdateErrorFileIOFault : VcIntegrityFault {
        protected internal EsxupdateErrorFileIOFault() {
        }

        public EsxupdateErrorFileIOFault(string message) : 
                base(message) {
        }

        protected EsxupdateErrorFileIOFault(string message, System.Exception inner) : 
                base(message, inner) {
        }

        /// <summary>
        /// Restores an instance purely from base state, as this type adds nothing to write or read.
        /// </summary>
        protected EsxupdateErrorFileIOFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }

    /// <summary>
    /// Ordering catch clauses so this type comes before a VcIntegrityFault clause is what lets it
    /// be handled separately.
    /// </summary>
    [System.Serializable()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public class EsxupdateErrorInvalidOptionFault : VcIntegrityFault {
        protected internal EsxupdateErrorInvalidOptionFault() {
        }

        public EsxupdateErrorInvalidOptionFault(string message) : 
                base(message) {
        }

        /// <summary>
        /// With this constructor protected, a public caller cannot attach an inner exception to
        /// this fault directly.
        /// </summary>
        protected EsxupdateErrorInvalidOptionFault(string message, System.Exception inner) : 
                base(message, inner) {
        }

        protected EsxupdateErrorInvalidOptionFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }

    /// <summary>
    /// Another field-free subclass; a field added here would not survive serialization unless it
    /// were written and read explicitly, since the constructor below leaves everything to the base.
    /// </summary>
    [System.Serializable()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public class EsxupdateErrorLockingFault : VcIntegrityFault {
        protected internal EsxupdateErrorLockingFault() {
        }

        public EsxupdateErrorLockingFault(string message) : 
                base(message) {
        }

        protected EsxupdateErrorLockingFault(string message, System.Exception inner) : 
                base(message, inner) {
        }

        /// <summary>
        /// Passes info and context straight through; nothing is read here.
        /// </summary>
        protected EsxupdateErrorLockingFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }

    /// <summary>
    /// Tagged with the same version string as every other fault in this namespace.
    /// </summary>
    [System.Serializable()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public class EsxupdateErrorMaintenanceModeFault : VcIntegrityFault {
        /// <summary>
        /// Parameterless creation is limited to this assembly and subclasses.
        /// </summary>
        protected internal EsxupdateErrorMaintenanceModeFault() {
        }

        public EsxupdateErrorMaintenanceModeFault(string message) : 
                base(message) {
        }

        protected EsxupdateErrorMaintenanceModeFault(string message, System.Exception inner) : 
                base(message, inner) {
        }

        protected EsxupdateErrorMaintenanceModeFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }

    /// <summary>
    /// Behaves exactly like its siblings; the message given at construction is the only information
    /// it carries to a handler.
    /// </summary>
    [System.Serializable()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public class EsxupdateErrorMetadataDownloadFault : VcIntegrityFault {
        protected internal EsxupdateErrorMetadataDownloadFault() {
        }

        public EsxupdateErrorMetadataDownloadFault(string message) : 
                base(message) {
        }

        protected EsxupdateErrorMetadataDownloadFault(string message, System.Exception inner) : 
                base(message, inner) {
        }

        /// <summary>
        /// Needed so this fault can be rebuilt after crossing a serialization boundary.
        /// </summary>
        protected EsxupdateErrorMetadataDownloadFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }

    /// <summary>
    /// Identical in shape to the other faults; only catching by this exact type singles it out.
    /// </summary>
    [System.Serializable()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public class EsxupdateErrorMetadataFormatFault : VcIntegrityFault {
        protected internal EsxupdateErrorMetadataFormatFault() {
        }

        public EsxupdateErrorMetadataFormatFault(string message) : 
                base(message) {
        }

        protected EsxupdateErrorMetadataFormatFault(string message, System.Exception inner) : 
                base(message, inner) {
        }

        protected EsxupdateErrorMetadataFormatFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }

    /// <summary>
    /// Carries no match details of its own; any specifics must be put into the message text.
    /// </summary>
    [System.Serializable()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public class EsxupdateErrorNoMatchFault : VcIntegrityFault {
        protected internal EsxupdateErrorNoMatchFault() {
        }

        public EsxupdateErrorNoMatchFault(string message) : 
                base(message) {
        }

        protected EsxupdateErrorNoMatchFault(string message, System.Exception inner) : 
                base(message, inner) {
        }

        protected EsxupdateErrorNoMatchFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }

    /// <summary>
    /// The name is used as it stands; the code adds nothing beyond the shared constructors.
    /// </summary>
    [System.Serializable()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public class EsxupdateErrorNotRootErrorFault : VcIntegrityFault {
        protected internal EsxupdateErrorNotRootErrorFault() {
        }

        /// <summary>
        /// Public entry point; the message is forwarded as given.
        /// </summary>
        public EsxupdateErrorNotRootErrorFault(string message) : 
                base(message) {
        }

        protected EsxupdateErrorNotRootErrorFault(string message, System.Exception inner) : 
                base(message, inner) {
        }

        protected EsxupdateErrorNotRootErrorFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }

    /// <summary>
    /// A handler catching VcIntegrityFault also receives this type, since it is a direct subclass.
    /// </summary>
    [System.Serializable()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public class EsxupdateErrorPackageManagerFault : VcIntegrityFault {
        protected internal EsxupdateErrorPackageManagerFault() {
        }

        public EsxupdateErrorPackageManagerFault(string message) : 
                base(message) {
        }

        protected EsxupdateErrorPackageManagerFault(string message, System.Exception inner) : 
                base(message, inner) {
        }

        protected EsxupdateErrorPackageManagerFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }

    /// <summary>
    /// Same constructors and attributes as the rest, with no added members.
    /// </summary>
    [System.Serializable()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public class EsxupdateErrorPostScriptFault : VcIntegrityFault {
        protected internal EsxupdateErrorPostScriptFault() {
        }

        public EsxupdateErrorPostScriptFault(string message) : 
                base(message) {
        }

        protected EsxupdateErrorPostScriptFault(string message, System.Exception inner) : 
                base(message, inner) {
        }

        protected EsxupdateErrorPostScriptFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }

    /// <summary>
    /// Despite the name, it holds a reference to another exception only when a subclass uses the
    /// protected cause constructor below.
    /// </summary>
    [System.Serializable()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public class EsxupdateErrorUnhandledExceptionFault : VcIntegrityFault {
        protected internal EsxupdateErrorUnhandledExceptionFault() {
        }

        public EsxupdateErrorUnhandledExceptionFault(string message) : 
                base(message) {
        }

        /// <summary>
        /// The only path by which an inner exception can be set on this type.
        /// </summary>
        protected EsxupdateErrorUnhandledExceptionFault(string message, System.Exception inner) : 
                base(message, inner) {
        }

        protected EsxupdateErrorUnhandledExceptionFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }

    /// <summary>
    /// Adds no list of dependencies; anything a handler needs must be in the message.
    /// </summary>
    [System.Serializable()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public class EsxupdateErrorUnsatisfiedDependenciesFault : VcIntegrityFault {
        protected internal EsxupdateErrorUnsatisfiedDependenciesFault() {
        }

        public EsxupdateErrorUnsatisfiedDependenciesFault(string message) : 
                base(message) {
        }

        protected EsxupdateErrorUnsatisfiedDependenciesFault(string message, System.Exception inner) : 
                base(message, inner) {
        }

        protected EsxupdateErrorUnsatisfiedDependenciesFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }

    /// <summary>
    /// Shares the standard shape; only its type distinguishes it for catch clauses.
    /// </summary>
    [System.Serializable()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public class EsxupdateErrorUnsupportedCommandFault : VcIntegrityFault {
        protected internal EsxupdateErrorUnsupportedCommandFault() {
        }

        public EsxupdateErrorUnsupportedCommandFault(string message) : 
                base(message) {
        }

        protected EsxupdateErrorUnsupportedCommandFault(string message, System.Exception inner) : 
                base(message, inner) {
        }

        protected EsxupdateErrorUnsupportedCommandFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }

    /// <summary>
    /// Another message-only fault with no extra fields.
    /// </summary>
    [System.Serializable()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public class EsxupdateErrorVibDownloadFault : VcIntegrityFault {
        protected internal EsxupdateErrorVibDownloadFault() {
        }

        public EsxupdateErrorVibDownloadFault(string message) : 
                base(message) {
        }

        protected EsxupdateErrorVibDownloadFault(string message, System.Exception inner) : 
                base(message, inner) {
        }

        protected EsxupdateErrorVibDownloadFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }

    /// <summary>
    /// Same forwarding constructors as its siblings.
    /// </summary>
    [System.Serializable()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public class EsxupdateErrorVibFormatFault : VcIntegrityFault {
        protected internal EsxupdateErrorVibFormatFault() {
        }

        public EsxupdateErrorVibFormatFault(string message) : 
                base(message) {
        }

        protected EsxupdateErrorVibFormatFault(string message, System.Exception inner) : 
                base(message, inner) {
        }

        protected EsxupdateErrorVibFormatFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }

    /// <summary>
    /// Last of the seventeen types; like the others it adds no members beyond constructors that
    /// forward to VcIntegrityFault.
    /// </summary>
    [System.Serializable()]
    [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
    public class EsxupdateErrorVibIOFault : VcIntegrityFault {
        protected internal EsxupdateErrorVibIOFault() {
        }

        public EsxupdateErrorVibIOFault(string message) : 
                base(message) {
        }

        protected EsxupdateErrorVibIOFault(string message, System.Exception inner) : 
                base(message, inner) {
        }

        /// <summary>
        /// Serialization constructor, kept for the same reason as in every other fault here.
        /// </summary>
        protected EsxupdateErrorVibIOFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }
}
