/*
 * Declares a set of fault types that add no fields or logic of their own and differ only by type,
 * so callers tell failures apart by which class they catch. Every class repeats the same four
 * constructors, and each constructor hands its arguments straight to the base class. Most types
 * derive directly from UfaFault. CustomizationOsInfoFault derives from CustomizationFault, and
 * GuidPartitionTableUnimplemented derives from ComConfigError, so a handler for either parent also
 * receives those children. Every type carries the same version tag string.
 */
namespace Sysimage.Fault
{
   [System.Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   public class ClonePreparationFault : Sysimage.Fault.UfaFault
   {
      /// <summary>
      /// Protected internal means only this assembly or a subclass can build a fault with no
      /// message. Any other caller has to go through the public message constructor.
      /// </summary>
      protected internal ClonePreparationFault() { }

      public ClonePreparationFault(string message)
         : base(message)
      {
      }

      /// <summary>
      /// Only subclasses can attach an inner exception here. Outside code can raise this fault only
      /// with a message and no wrapped cause.
      /// </summary>
      protected ClonePreparationFault(string message, System.Exception inner)
         : base(message, inner)
      {
      }

      /// <summary>
      /// Serialization uses this constructor to rebuild a serialized instance. It passes the stored
      /// data to the base class, which restores the state, because this type holds nothing of its
      /// own.
      /// </summary>
      protected ClonePreparationFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base(info, context)
      {
      }
   }
}
namespace Sysimage.Fault
{
   /// <summary>
   /// ComConfigError is the parent of GuidPartitionTableUnimplemented. A catch clause for
   /// ComConfigError therefore also takes that subclass.
   /// </summary>
   [System.Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   public class ComConfigError : Sysimage.Fault.UfaFault
   {
      protected internal ComConfigError() { }

      public ComConfigError(string message)
         : base(message)
      {
      }

      protected ComConfigError(string message, System.Exception inner)
         : base(message, inner)
      {
      }

      /// <summary>
      /// Deserializing GuidPartitionTableUnimplemented also runs through this constructor on its
      /// way to UfaFault, so that subclass needs it to be reachable.
      /// </summary>
      protected ComConfigError(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base(info, context)
      {
      }
   }
}
namespace Sysimage.Fault
{
   /// <summary>
   /// CustomizationFault is the parent of CustomizationOsInfoFault. Catching CustomizationFault
   /// also catches that more specific fault.
   /// </summary>
   [System.Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   public class CustomizationFault : Sysimage.Fault.UfaFault
   {
      protected internal CustomizationFault() { }

      public CustomizationFault(string message)
         : base(message)
      {
      }

      protected CustomizationFault(string message, System.Exception inner)
         : base(message, inner)
      {
      }

      protected CustomizationFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base(info, context)
      {
      }
   }
}
namespace Sysimage.Fault
{
   /// <summary>
   /// When a try block catches both this type and CustomizationFault, this clause must come first.
   /// Otherwise the compiler rejects it as unreachable.
   /// </summary>
   [System.Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   public class CustomizationOsInfoFault : Sysimage.Fault.CustomizationFault
   {
      protected internal CustomizationOsInfoFault() { }

      public CustomizationOsInfoFault(string message)
         : base(message)
      {
      }

      protected CustomizationOsInfoFault(string message, System.Exception inner)
         : base(message, inner)
      {
      }

      /// <summary>
      /// Serialized data passes through CustomizationFault and then to UfaFault, because neither
      /// level adds state.
      /// </summary>
      protected CustomizationOsInfoFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base(info, context)
      {
      }
   }
}
namespace Sysimage.Fault
{
   [System.Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   public class DeviceAccessDenied : Sysimage.Fault.UfaFault
   {
      protected internal DeviceAccessDenied() { }

      /// <summary>
      /// The message is the only detail this fault carries. Any further context has to be written
      /// into that text.
      /// </summary>
      public DeviceAccessDenied(string message)
         : base(message)
      {
      }

      protected DeviceAccessDenied(string message, System.Exception inner)
         : base(message, inner)
      {
      }

      protected DeviceAccessDenied(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base(info, context)
      {
      }
   }
}
namespace Sysimage.Fault
{
   [System.Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   public class DiskNotSigned : Sysimage.Fault.UfaFault
   {
      protected internal DiskNotSigned() { }

      public DiskNotSigned(string message)
         : base(message)
      {
      }

      protected DiskNotSigned(string message, System.Exception inner)
         : base(message, inner)
      {
      }

      /// <summary>
      /// Like every sibling, this type relies entirely on the base class for serialized state.
      /// Adding a field here would mean also saving it and restoring it in this constructor.
      /// </summary>
      protected DiskNotSigned(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base(info, context)
      {
      }
   }
}
namespace Sysimage.Fault
{
   [System.Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   public class DynamicDiskCloneFault : Sysimage.Fault.UfaFault
   {
      protected internal DynamicDiskCloneFault() { }

      public DynamicDiskCloneFault(string message)
         : base(message)
      {
      }

      protected DynamicDiskCloneFault(string message, System.Exception inner)
         : base(message, inner)
      {
      }

      protected DynamicDiskCloneFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base(info, context)
      {
      }
   }
}
namespace Sysimage.Fault
{
   /// <summary>
   /// The name Empty describes nothing the code does. The class matches its siblings and is told
   /// apart only by its type.
   /// </summary>
   [System.Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   public class Empty : Sysimage.Fault.UfaFault
   {
      protected internal Empty() { }

      public Empty(string message)
         : base(message)
      {
      }

      protected Empty(string message, System.Exception inner)
         : base(message, inner)
      {
      }

      protected Empty(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base(info, context)
      {
      }
   }
}
namespace Sysimage.Fault
{
   [System.Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   public class GuestOsIdNotSupportedByProduct : Sysimage.Fault.UfaFault
   {
      protected internal GuestOsIdNotSupportedByProduct() { }

      /// <summary>
      /// Only the message says which identifier caused the failure, because the class stores no
      /// identifier field.
      /// </summary>
      public GuestOsIdNotSupportedByProduct(string message)
         : base(message)
      {
      }

      protected GuestOsIdNotSupportedByProduct(string message, System.Exception inner)
         : base(message, inner)
      {
      }

      protected GuestOsIdNotSupportedByProduct(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base(info, context)
      {
      }
   }
}
namespace Sysimage.Fault
{
   /// <summary>
   /// This type sits two levels below UfaFault. Handlers for UfaFault, ComConfigError or this type
   /// itself all catch it, and the most specific clause must be listed first.
   /// </summary>
   [System.Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   public class GuidPartitionTableUnimplemented : Sysimage.Fault.ComConfigError
   {
      protected internal GuidPartitionTableUnimplemented() { }

      public GuidPartitionTableUnimplemented(string message)
         : base(message)
      {
      }

      protected GuidPartitionTableUnimplemented(string message, System.Exception inner)
         : base(message, inner)
      {
      }

      /// <summary>
      /// The call chain runs through ComConfigError and then UfaFault.
      /// </summary>
      protected GuidPartitionTableUnimplemented(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base(info, context)
      {
      }
   }
}
