/*
 * Declares a family of remediation fault types, each a thin subclass whose type name tells callers
 * which failure happened. All but the last derive from RemediateFailure, while
 * VMToolsNotInstalledOrUnmanagedFault derives from VMToolsRemediationFault instead. Every class
 * has the same Serializable and VmodlVersion attributes and the same four constructors, each of
 * which passes its arguments straight to the matching base constructor. Only the two
 * incompatibility faults carry extra data: an optional host name exposed through a plain property.
 */
using System;
using VirtualInfrastructure;

namespace Integrity.Fault {
   /// <summary>
   /// Fault for hardware that is incompatible with a host upgrade. Besides its type, it can record
   /// the name of the affected host.
   /// </summary>
   [System.Serializable()]
   [VmodlVersion("integrity.version.version1")]
   public class HostUpgradeIncompatibleHardware : RemediateFailure {
      /// <summary>
      /// Backing store for HostName. It is protected so subclasses can write it directly, and it
      /// stays null until set, because no constructor takes a host name.
      /// </summary>
      protected String mHostName;
      /// <summary>
      /// Optional marks the value as one that may be absent, and FilteredAs ties the property to
      /// the name hostName. The accessors pass the field through with no checks, so null or empty
      /// values are kept exactly as given.
      /// </summary>
      [Optional()]
      [FilteredAs("hostName")]
      public String HostName {
         get {
            return mHostName;
         }
         set {
            mHostName = value;
         }
      }
      /// <summary>
      /// Protected internal, so only this assembly or a subclass can create an instance with no
      /// message and fill in its properties afterwards.
      /// </summary>
      protected internal HostUpgradeIncompatibleHardware() {}
      /// <summary>
      /// The only public constructor. The message goes straight to the base, and HostName must be
      /// assigned separately.
      /// </summary>
      public HostUpgradeIncompatibleHardware(String message) : base(message) {}
      /// <summary>
      /// Keeps an underlying exception as the inner cause. It is protected, so only subclasses can
      /// reach it.
      /// </summary>
      protected HostUpgradeIncompatibleHardware(String message, System.Exception inner) : base(message, inner) {}
      /// <summary>
      /// Deserialization constructor in the usual ISerializable shape for a Serializable exception
      /// type; it forwards info and context to the base unchanged.
      /// </summary>
      protected HostUpgradeIncompatibleHardware(System.Runtime.Serialization.SerializationInfo info,      System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
   }
   /// <summary>
   /// Same layout as HostUpgradeIncompatibleHardware, but for an incompatible software
   /// configuration. The attribute order on HostName is swapped, which has no effect.
   /// </summary>
   [System.Serializable()]
   [VmodlVersion("integrity.version.version1")]
   public class HostUpgradeIncompatibleSoftwareConfig : RemediateFailure {
      protected String mHostName;
      [FilteredAs("hostName")]
      [Optional()]
      public String HostName {
         get {
            return mHostName;
         }
         set {
            mHostName = value;
         }
      }
      protected internal HostUpgradeIncompatibleSoftwareConfig() {}
      public HostUpgradeIncompatibleSoftwareConfig(String message) : base(message) {}
      protected HostUpgradeIncompatibleSoftwareConfig(String message, System.Exception inner) : base(message, inner) {}
      protected HostUpgradeIncompatibleSoftwareConfig(System.Runtime.Serialization.SerializationInfo info,      System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
   }
   /// <summary>
   /// From here on, no fault type declares fields, so the type alone identifies the failure. Each
   /// one repeats the four-constructor pattern, with only the message-taking constructor public.
   /// </summary>
   [System.Serializable()]
   [VmodlVersion("integrity.version.version1")]
   public class HostUpgradeNoRolledBack : RemediateFailure {
      /// <summary>
      /// Without a public parameterless constructor, outside code must supply a message to create
      /// this fault.
      /// </summary>
      protected internal HostUpgradeNoRolledBack() {}
      public HostUpgradeNoRolledBack(String message) : base(message) {}
      protected HostUpgradeNoRolledBack(String message, System.Exception inner) : base(message, inner) {}
      protected HostUpgradeNoRolledBack(System.Runtime.Serialization.SerializationInfo info,      System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
   }
   [System.Serializable()]
   [VmodlVersion("integrity.version.version1")]
   public class HostUpgradeRebootFailure : RemediateFailure {
      protected internal HostUpgradeRebootFailure() {}
      public HostUpgradeRebootFailure(String message) : base(message) {}
      protected HostUpgradeRebootFailure(String message, System.Exception inner) : base(message, inner) {}
      protected HostUpgradeRebootFailure(System.Runtime.Serialization.SerializationInfo info,      System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
   }
   [System.Serializable()]
   [VmodlVersion("integrity.version.version1")]
   public class HostUpgradeRolledBack : RemediateFailure {
      protected internal HostUpgradeRolledBack() {}
      public HostUpgradeRolledBack(String message) : base(message) {}
      protected HostUpgradeRolledBack(String message, System.Exception inner) : base(message, inner) {}
      protected HostUpgradeRolledBack(System.Runtime.Serialization.SerializationInfo info,      System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
   }
   [System.Serializable()]
   [VmodlVersion("integrity.version.version1")]
   public class HostUpgradeRunScriptFailure : RemediateFailure {
      protected internal HostUpgradeRunScriptFailure() {}
      public HostUpgradeRunScriptFailure(String message) : base(message) {}
      protected HostUpgradeRunScriptFailure(String message, System.Exception inner) : base(message, inner) {}
      protected HostUpgradeRunScriptFailure(System.Runtime.Serialization.SerializationInfo info,      System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
   }
   [System.Serializable()]
   [VmodlVersion("integrity.version.version1")]
   public class HostUpgradeStageFailure : RemediateFailure {
      protected internal HostUpgradeStageFailure() {}
      public HostUpgradeStageFailure(String message) : base(message) {}
      protected HostUpgradeStageFailure(String message, System.Exception inner) : base(message, inner) {}
      protected HostUpgradeStageFailure(System.Runtime.Serialization.SerializationInfo info,      System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
   }
   /// <summary>
   /// Timeout carries no duration or limit. Any such detail can travel only in the message text or
   /// the inner exception.
   /// </summary>
   [System.Serializable()]
   [VmodlVersion("integrity.version.version1")]
   public class HostUpgradeTimeout : RemediateFailure {
      protected internal HostUpgradeTimeout() {}
      public HostUpgradeTimeout(String message) : base(message) {}
      protected HostUpgradeTimeout(String message, System.Exception inner) : base(message, inner) {}
      protected HostUpgradeTimeout(System.Runtime.Serialization.SerializationInfo info,      System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
   }
   [System.Serializable()]
   [VmodlVersion("integrity.version.version1")]
   public class HostUpgradeUnexpectedHostVersion : RemediateFailure {
      protected internal HostUpgradeUnexpectedHostVersion() {}
      public HostUpgradeUnexpectedHostVersion(String message) : base(message) {}
      protected HostUpgradeUnexpectedHostVersion(String message, System.Exception inner) : base(message, inner) {}
      protected HostUpgradeUnexpectedHostVersion(System.Runtime.Serialization.SerializationInfo info,      System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
   }
   /// <summary>
   /// Unlike HostUpgradeUnsupportedDatastore below, it has no field naming the datastores involved.
   /// The two differ only by type.
   /// </summary>
   [System.Serializable()]
   [VmodlVersion("integrity.version.version1")]
   public class HostUpgradeUnsuitableDatastores : RemediateFailure {
      protected internal HostUpgradeUnsuitableDatastores() {}
      public HostUpgradeUnsuitableDatastores(String message) : base(message) {}
      protected HostUpgradeUnsuitableDatastores(String message, System.Exception inner) : base(message, inner) {}
      protected HostUpgradeUnsuitableDatastores(System.Runtime.Serialization.SerializationInfo info,      System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
   }
   [System.Serializable()]
   [VmodlVersion("integrity.version.version1")]
   public class HostUpgradeUnsupportedDatastore : RemediateFailure {
      protected internal HostUpgradeUnsupportedDatastore() {}
      public HostUpgradeUnsupportedDatastore(String message) : base(message) {}
      protected HostUpgradeUnsupportedDatastore(String message, System.Exception inner) : base(message, inner) {}
      protected HostUpgradeUnsupportedDatastore(System.Runtime.Serialization.SerializationInfo info,      System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
   }
   /// <summary>
   /// Fault for a remediation that finds more than one baseline attached. Like its neighbours, it
   /// still derives from RemediateFailure.
   /// </summary>
   [System.Serializable()]
   [VmodlVersion("integrity.version.version1")]
   public class MultipleBaselinesAttached : RemediateFailure {
      protected internal MultipleBaselinesAttached() {}
      public MultipleBaselinesAttached(String message) : base(message) {}
      protected MultipleBaselinesAttached(String message, System.Exception inner) : base(message, inner) {}
      protected MultipleBaselinesAttached(System.Runtime.Serialization.SerializationInfo info,      System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
   }
   /// <summary>
   /// This is the only type here that derives from VMToolsRemediationFault. Code matching on
   /// RemediateFailure catches it only if VMToolsRemediationFault itself derives from
   /// RemediateFailure.
   /// </summary>
   [System.Serializable()]
   [VmodlVersion("integrity.version.version1")]
   public class VMToolsNotInstalledOrUnmanagedFault : VMToolsRemediationFault {
      protected internal VMToolsNotInstalledOrUnmanagedFault() {}
      public VMToolsNotInstalledOrUnmanagedFault(String message) : base(message) {}
      protected VMToolsNotInstalledOrUnmanagedFault(String message, System.Exception inner) : base(message, inner) {}
      /// <summary>
      /// As in every class above, the serialization constructor adds nothing of its own and relies
      /// entirely on the base for restored state.
      /// </summary>
      protected VMToolsNotInstalledOrUnmanagedFault(System.Runtime.Serialization.SerializationInfo info,      System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
   }
}
