/*
 * Defines serializable fault types in the Sysimage.Fault namespace, each derived from UfaFault,
 * plus typed collection wrappers built on ArrayObject. Each fault class adds one or two string
 * detail properties that start out as empty strings, tags them with a lowercase FilteredAs name,
 * and offers the same four constructors. Each collection class forwards storage to ArrayObject and
 * only adds typed constructors, a typed read indexer, an implicit conversion from a plain array,
 * and typed Append, Insert and Remove. Several wrappers hold fault types whose definitions are not
 * in this file, so the wrapper and its element type are kept apart.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using VirtualInfrastructure;

namespace Sysimage.Fault
{
   /// <summary>
   /// Fault that carries a share Path and a Username next to the base fault message; both details
   /// are plain settable strings and are not tied to the constructor's message argument.
   /// </summary>
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class NetworkShareNotFound: UfaFault
   {

      /// <summary>
      /// The FilteredAs tag gives this property the lowercase name "path", so the C# property name
      /// and the tagged name differ only in case. The setter stores whatever it is given, including
      /// null, with no check, and the getter hands back that same value.
      /// </summary>
      [FilteredAs("path")]
      public string Path
      {
         get
         {
            return mPath;
         }
         set
         {
            mPath = value;
         }
      }
   

      /// <summary>
      /// Tagged as "username"; like Path, it is a bare wrapper around its backing field, so a null
      /// assigned here comes back as null rather than as the empty default.
      /// </summary>
      [FilteredAs("username")]
      public string Username
      {
         get
         {
            return mUsername;
         }
         set
         {
            mUsername = value;
         }
      }
   

      /// <summary>
      /// Starts as an empty string, not null, so a fault built by any constructor reads Path as ""
      /// until a caller sets it. The field is protected, so a subclass can write it without going
      /// through the setter.
      /// </summary>
      protected string mPath = "";

      /// <summary>
      /// Same empty-string default as mPath; the two fields are independent, so setting one leaves
      /// the other at "".
      /// </summary>
      protected string mUsername = "";



      /// <summary>
      /// Parameterless constructor with protected internal access, so only code in this assembly or
      /// a subclass can build a fault with no message. The detail properties still hold their ""
      /// defaults afterwards.
      /// </summary>
      protected internal NetworkShareNotFound()
            : base()
      {
      }

      /// <summary>
      /// The only public way to create this fault from outside the assembly; the text goes to the
      /// UfaFault base, and Path and Username stay "" until they are assigned.
      /// </summary>
      public NetworkShareNotFound(string message)
            : base(message)
      {
      }

      /// <summary>
      /// Chains an inner exception through the base class; it is protected, so only subclasses can
      /// wrap an underlying error this way.
      /// </summary>
      protected NetworkShareNotFound(string message, Exception inner)
            : base(message, inner)
      {
      }
      
      /// <summary>
      /// Serialization constructor: passes the SerializationInfo and StreamingContext straight to
      /// UfaFault, and this class adds no reading of its own here.
      /// </summary>
      protected NetworkShareNotFound(SerializationInfo info, StreamingContext context) 
         : base(info, context) {
      }
   }

   /// <summary>
   /// Typed wrapper over ArrayObject for NetworkShareNotFound elements. Storage, ordering and
   /// capacity all belong to the base class, and this class only narrows the element type at its
   /// edges.
   /// </summary>
   [Serializable]
   public class NetworkShareNotFoundArray : ArrayObject
   {
      public NetworkShareNotFoundArray()
      {
      }

      public NetworkShareNotFoundArray(int capacity)
         : base(capacity)
      {
      }

      /// <summary>
      /// Builds the wrapper from an existing typed array by handing it to the ArrayObject
      /// constructor.
      /// </summary>
      public NetworkShareNotFoundArray(NetworkShareNotFound[] c)
         : base(c)
      {
      }

      /// <summary>
      /// Lets a NetworkShareNotFound[] be used wherever this wrapper type is expected. For example,
      /// assigning an array of two faults to a NetworkShareNotFoundArray variable calls this
      /// operator, which calls the array constructor above, which hands the same array to base(c).
      /// </summary>
      public static implicit operator NetworkShareNotFoundArray(NetworkShareNotFound[] rhs)
      {
         return new NetworkShareNotFoundArray(rhs);
      }

      /// <summary>
      /// Read-only typed indexer: it fetches the element through GetElement(index) and casts it. A
      /// null element comes back as null, and an element of another type makes the cast throw
      /// InvalidCastException. There is no setter, so changes go through Append, Insert and Remove.
      /// </summary>
      public NetworkShareNotFound this[int index]
      {
         get
         {
            return (NetworkShareNotFound) GetElement(index);
         }
      }

      /// <summary>
      /// The parameter type lets only NetworkShareNotFound values (or null) reach base.Append
      /// through this overload.
      /// </summary>
      public void Append(NetworkShareNotFound item)
      {
         base.Append(item);
      }

      /// <summary>
      /// Forwards the position and the item unchanged to the base Insert; any range check on index
      /// is done there.
      /// </summary>
      public void Insert(int index, NetworkShareNotFound val)
      {
         base.Insert(index, val);
      }

      public void Remove(NetworkShareNotFound item)
      {
         base.Remove(item);
      }
   }
}

namespace Sysimage.Fault
{
   /// <summary>
   /// Fault carrying a single FaultMsg detail string, which is stored separately from the message
   /// passed to the constructors.
   /// </summary>
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class NfcConnectionFault: UfaFault
   {

      /// <summary>
      /// Tagged as "faultMsg". Assigning here does not change the text given to the base class by
      /// the message constructor, so the two can differ.
      /// </summary>
      [FilteredAs("faultMsg")]
      public string FaultMsg
      {
         get
         {
            return mFaultMsg;
         }
         set
         {
            mFaultMsg = value;
         }
      }
   

      /// <summary>
      /// Empty-string default, so FaultMsg never reads as null unless null is assigned explicitly.
      /// </summary>
      protected string mFaultMsg = "";



      protected internal NfcConnectionFault()
            : base()
      {
      }

      public NfcConnectionFault(string message)
            : base(message)
      {
      }

      protected NfcConnectionFault(string message, Exception inner)
            : base(message, inner)
      {
      }
      
      protected NfcConnectionFault(SerializationInfo info, StreamingContext context) 
         : base(info, context) {
      }
   }

   /// <summary>
   /// Typed ArrayObject wrapper for NfcConnectionFault, built to the same pattern as
   /// NetworkShareNotFoundArray.
   /// </summary>
   [Serializable]
   public class NfcConnectionFaultArray : ArrayObject
   {
      public NfcConnectionFaultArray()
      {
      }

      public NfcConnectionFaultArray(int capacity)
         : base(capacity)
      {
      }

      public NfcConnectionFaultArray(NfcConnectionFault[] c)
         : base(c)
      {
      }

      public static implicit operator NfcConnectionFaultArray(NfcConnectionFault[] rhs)
      {
         return new NfcConnectionFaultArray(rhs);
      }

      public NfcConnectionFault this[int index]
      {
         get
         {
            // Cast of the base element; a stored object of another type throws
            // InvalidCastException here rather than when it was added.
            return (NfcConnectionFault) GetElement(index);
         }
      }

      public void Append(NfcConnectionFault item)
      {
         base.Append(item);
      }

      public void Insert(int index, NfcConnectionFault val)
      {
         base.Insert(index, val);
      }

      public void Remove(NfcConnectionFault item)
      {
         base.Remove(item);
      }
   }
}

namespace Sysimage.Fault
{
   /// <summary>
   /// Typed ArrayObject wrapper whose element type, NoDefaultDatastore, has no definition in this
   /// file; only the wrapper's forwarding and casting are given here.
   /// </summary>
   [Serializable]
   public class NoDefaultDatastoreArray : ArrayObject
   {
      public NoDefaultDatastoreArray()
      {
      }

      public NoDefaultDatastoreArray(int capacity)
         : base(capacity)
      {
      }

      public NoDefaultDatastoreArray(NoDefaultDatastore[] c)
         : base(c)
      {
      }

      /// <summary>
      /// Implicit conversion from a NoDefaultDatastore[]; it builds a new wrapper through the array
      /// constructor each time it is applied.
      /// </summary>
      public static implicit operator NoDefaultDatastoreArray(NoDefaultDatastore[] rhs)
      {
         return new NoDefaultDatastoreArray(rhs);
      }

      public NoDefaultDatastore this[int index]
      {
         get
         {
            return (NoDefaultDatastore) GetElement(index);
         }
      }

      public void Append(NoDefaultDatastore item)
      {
         base.Append(item);
      }

      public void Insert(int index, NoDefaultDatastore val)
      {
         base.Insert(index, val);
      }

      public void Remove(NoDefaultDatastore item)
      {
         base.Remove(item);
      }
   }
}

namespace Sysimage.Fault
{
   /// <summary>
   /// Typed ArrayObject wrapper for NoDefaultHost elements, with the same constructors, read
   /// indexer and forwarding methods as the other wrappers.
   /// </summary>
   [Serializable]
   public class NoDefaultHostArray : ArrayObject
   {
      public NoDefaultHostArray()
      {
      }

      public NoDefaultHostArray(int capacity)
         : base(capacity)
      {
      }

      public NoDefaultHostArray(NoDefaultHost[] c)
         : base(c)
      {
      }

      public static implicit operator NoDefaultHostArray(NoDefaultHost[] rhs)
      {
         return new NoDefaultHostArray(rhs);
      }

      public NoDefaultHost this[int index]
      {
         get
         {
            // Casts the stored element to NoDefaultHost; null elements pass through as null.
            return (NoDefaultHost) GetElement(index);
         }
      }

      public void Append(NoDefaultHost item)
      {
         base.Append(item);
      }

      public void Insert(int index, NoDefaultHost val)
      {
         base.Insert(index, val);
      }

      public void Remove(NoDefaultHost item)
      {
         base.Remove(item);
      }
   }
}

namespace Sysimage.Fault
{
   /// <summary>
   /// Typed ArrayObject wrapper for NoHostFound elements; Append, Insert and Remove just forward to
   /// the base class.
   /// </summary>
   [Serializable]
   public class NoHostFoundArray : ArrayObject
   {
      public NoHostFoundArray()
      {
      }

      public NoHostFoundArray(int capacity)
         : base(capacity)
      {
      }

      public NoHostFoundArray(NoHostFound[] c)
         : base(c)
      {
      }

      public static implicit operator NoHostFoundArray(NoHostFound[] rhs)
      {
         return new NoHostFoundArray(rhs);
      }

      public NoHostFound this[int index]
      {
         get
         {
            return (NoHostFound) GetElement(index);
         }
      }

      public void Append(NoHostFound item)
      {
         base.Append(item);
      }

      public void Insert(int index, NoHostFound val)
      {
         base.Insert(index, val);
      }

      public void Remove(NoHostFound item)
      {
         base.Remove(item);
      }
   }
}

namespace Sysimage.Fault
{
   /// <summary>
   /// Typed ArrayObject wrapper for NoOperationsRequested elements, built the same way as the other
   /// collection classes.
   /// </summary>
   [Serializable]
   public class NoOperationsRequestedArray : ArrayObject
   {
      public NoOperationsRequestedArray()
      {
      }

      public NoOperationsRequestedArray(int capacity)
         : base(capacity)
      {
      }

      public NoOperationsRequestedArray(NoOperationsRequested[] c)
         : base(c)
      {
      }

      public static implicit operator NoOperationsRequestedArray(NoOperationsRequested[] rhs)
      {
         return new NoOperationsRequestedArray(rhs);
      }

      public NoOperationsRequested this[int index]
      {
         get
         {
            return (NoOperationsRequested) GetElement(index);
         }
      }

      public void Append(NoOperationsRequested item)
      {
         base.Append(item);
      }

      public void Insert(int index, NoOperationsRequested val)
      {
         base.Insert(index, val);
      }

      public void Remove(NoOperationsRequested item)
      {
         base.Remove(item);
      }
   }
}

namespace Sysimage.Fault
{
   /// <summary>
   /// Fault that records the Name of a prerequisite as its only detail string.
   /// </summary>
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class NoPrerequisiteFault: UfaFault
   {

      /// <summary>
      /// Tagged as "name"; a bare field wrapper with no validation, so empty, null and repeated
      /// values are all stored as given.
      /// </summary>
      [FilteredAs("name")]
      public string Name
      {
         get
         {
            return mName;
         }
         set
         {
            mName = value;
         }
      }
   

      protected string mName = "";



      protected internal NoPrerequisiteFault()
            : base()
      {
      }

      public NoPrerequisiteFault(string message)
            : base(message)
      {
      }

      protected NoPrerequisiteFault(string message, Exception inner)
            : base(message, inner)
      {
      }
      
      protected NoPrerequisiteFault(SerializationInfo info, StreamingContext context) 
         : base(info, context) {
      }
   }

   /// <summary>
   /// Typed ArrayObject wrapper for NoPrerequisiteFault; the indexer casts elements back to that
   /// type on read.
   /// </summary>
   [Serializable]
   public class NoPrerequisiteFaultArray : ArrayObject
   {
      public NoPrerequisiteFaultArray()
      {
      }

      public NoPrerequisiteFaultArray(int capacity)
         : base(capacity)
      {
      }

      public NoPrerequisiteFaultArray(NoPrerequisiteFault[] c)
         : base(c)
      {
      }

      public static implicit operator NoPrerequisiteFaultArray(NoPrerequisiteFault[] rhs)
      {
         return new NoPrerequisiteFaultArray(rhs);
      }

      public NoPrerequisiteFault this[int index]
      {
         get
         {
            return (NoPrerequisiteFault) GetElement(index);
         }
      }

      public void Append(NoPrerequisiteFault item)
      {
         base.Append(item);
      }

      public void Insert(int index, NoPrerequisiteFault val)
      {
         base.Insert(index, val);
      }

      public void Remove(NoPrerequisiteFault item)
      {
         base.Remove(item);
      }
   }
}

namespace Sysimage.Fault
{
   /// <summary>
   /// Fault that carries the DiskFile string naming the disk concerned; it stays "" unless a caller
   /// assigns it.
   /// </summary>
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class NonExistentOrUnreachableDisk: UfaFault
   {

      /// <summary>
      /// Tagged as "diskFile". The value is kept as an opaque string; nothing here parses or checks
      /// it as a path.
      /// </summary>
      [FilteredAs("diskFile")]
      public string DiskFile
      {
         get
         {
            return mDiskFile;
         }
         set
         {
            mDiskFile = value;
         }
      }
   

      protected string mDiskFile = "";



      protected internal NonExistentOrUnreachableDisk()
            : base()
      {
      }

      public NonExistentOrUnreachableDisk(string message)
            : base(message)
      {
      }

      protected NonExistentOrUnreachableDisk(string message, Exception inner)
            : base(message, inner)
      {
      }
      
      protected NonExistentOrUnreachableDisk(SerializationInfo info, StreamingContext context) 
         : base(info, context) {
      }
   }

   /// <summary>
   /// Typed ArrayObject wrapper for NonExistentOrUnreachableDisk, with the usual implicit
   /// conversion from a plain array.
   /// </summary>
   [Serializable]
   public class NonExistentOrUnreachableDiskArray : ArrayObject
   {
      public NonExistentOrUnreachableDiskArray()
      {
      }

      public NonExistentOrUnreachableDiskArray(int capacity)
         : base(capacity)
      {
      }

      public NonExistentOrUnreachableDiskArray(NonExistentOrUnreachableDisk[] c)
         : base(c)
      {
      }

      public static implicit operator NonExistentOrUnreachableDiskArray(NonExistentOrUnreachableDisk[] rhs)
      {
         return new NonExistentOrUnreachableDiskArray(rhs);
      }

      public NonExistentOrUnreachableDisk this[int index]
      {
         get
         {
            return (NonExistentOrUnreachableDisk) GetElement(index);
         }
      }

      public void Append(NonExistentOrUnreachableDisk item)
      {
         base.Append(item);
      }

      public void Insert(int index, NonExistentOrUnreachableDisk val)
      {
         base.Insert(index, val);
      }

      public void Remove(NonExistentOrUnreachableDisk item)
      {
         base.Remove(item);
      }
   }
}

namespace Sysimage.Fault
{
   /// <summary>
   /// Typed ArrayObject wrapper for NotMounted elements; only the wrapper's forwarding to
   /// ArrayObject is given here.
   /// </summary>
   [Serializable]
   public class NotMountedArray : ArrayObject
   {
      public NotMountedArray()
      {
      }

      public NotMountedArray(int capacity)
         : base(capacity)
      {
      }

      public NotMountedArray(NotMounted[] c)
         : base(c)
      {
      }

      public static implicit operator NotMountedArray(NotMounted[] rhs)
      {
         return new NotMountedArray(rhs);
      }

      public NotMounted this[int index]
      {
         get
         {
            return (NotMounted) GetElement(index);
         }
      }

      public void Append(NotMounted item)
      {
         base.Append(item);
      }

      public void Insert(int index, NotMounted val)
      {
         base.Insert(index, val);
      }

      public void Remove(NotMounted item)
      {
         base.Remove(item);
      }
   }
}

namespace Sysimage.Fault
{
   /// <summary>
   /// Typed ArrayObject wrapper for NotSupportedVolume elements, following the same pattern as the
   /// other collection classes.
   /// </summary>
   [Serializable]
   public class NotSupportedVolumeArray : ArrayObject
   {
      public NotSupportedVolumeArray()
      {
      }

      public NotSupportedVolumeArray(int capacity)
         : base(capacity)
      {
      }

      public NotSupportedVolumeArray(NotSupportedVolume[] c)
         : base(c)
      {
      }

      public static implicit operator NotSupportedVolumeArray(NotSupportedVolume[] rhs)
      {
         return new NotSupportedVolumeArray(rhs);
      }

      public NotSupportedVolume this[int index]
      {
         get
         {
            return (NotSupportedVolume) GetElement(index);
         }
      }

      public void Append(NotSupportedVolume item)
      {
         base.Append(item);
      }

      public void Insert(int index, NotSupportedVolume val)
      {
         base.Insert(index, val);
      }

      public void Remove(NotSupportedVolume item)
      {
         base.Remove(item);
      }
   }
}

namespace Sysimage.Fault
{
   /// <summary>
   /// Fault with a single Why string explaining the failure, kept apart from the base message.
   /// </summary>
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class OsNotFound: UfaFault
   {

      /// <summary>
      /// Tagged as "why"; SSLCertificateError below uses the same tag for its own Why property, so
      /// the tag name alone does not identify the fault type.
      /// </summary>
      [FilteredAs("why")]
      public string Why
      {
         get
         {
            return mWhy;
         }
         set
         {
            mWhy = value;
         }
      }
   

      protected string mWhy = "";



      protected internal OsNotFound()
            : base()
      {
      }

      public OsNotFound(string message)
            : base(message)
      {
      }

      protected OsNotFound(string message, Exception inner)
            : base(message, inner)
      {
      }
      
      protected OsNotFound(SerializationInfo info, StreamingContext context) 
         : base(info, context) {
      }
   }

   /// <summary>
   /// Typed ArrayObject wrapper for OsNotFound; a wrong-typed element surfaces as
   /// InvalidCastException in the indexer.
   /// </summary>
   [Serializable]
   public class OsNotFoundArray : ArrayObject
   {
      public OsNotFoundArray()
      {
      }

      public OsNotFoundArray(int capacity)
         : base(capacity)
      {
      }

      public OsNotFoundArray(OsNotFound[] c)
         : base(c)
      {
      }

      public static implicit operator OsNotFoundArray(OsNotFound[] rhs)
      {
         return new OsNotFoundArray(rhs);
      }

      public OsNotFound this[int index]
      {
         get
         {
            return (OsNotFound) GetElement(index);
         }
      }

      public void Append(OsNotFound item)
      {
         base.Append(item);
      }

      public void Insert(int index, OsNotFound val)
      {
         base.Insert(index, val);
      }

      public void Remove(OsNotFound item)
      {
         base.Remove(item);
      }
   }
}

namespace Sysimage.Fault
{
   /// <summary>
   /// Typed ArrayObject wrapper for OsVersionNotFound elements; its forwarding and casting match
   /// the other wrappers.
   /// </summary>
   [Serializable]
   public class OsVersionNotFoundArray : ArrayObject
   {
      public OsVersionNotFoundArray()
      {
      }

      public OsVersionNotFoundArray(int capacity)
         : base(capacity)
      {
      }

      public OsVersionNotFoundArray(OsVersionNotFound[] c)
         : base(c)
      {
      }

      public static implicit operator OsVersionNotFoundArray(OsVersionNotFound[] rhs)
      {
         return new OsVersionNotFoundArray(rhs);
      }

      public OsVersionNotFound this[int index]
      {
         get
         {
            return (OsVersionNotFound) GetElement(index);
         }
      }

      public void Append(OsVersionNotFound item)
      {
         base.Append(item);
      }

      public void Insert(int index, OsVersionNotFound val)
      {
         base.Insert(index, val);
      }

      public void Remove(OsVersionNotFound item)
      {
         base.Remove(item);
      }
   }
}

namespace Sysimage.Fault
{
   /// <summary>
   /// Fault with two detail strings, FieldName and Message_. The second is a separate value from
   /// the message handed to the base constructor.
   /// </summary>
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class ParamValidationError: UfaFault
   {

      /// <summary>
      /// Tagged as "fieldName"; holds the field's name as a plain string that starts out as "".
      /// </summary>
      [FilteredAs("fieldName")]
      public string FieldName
      {
         get
         {
            return mFieldName;
         }
         set
         {
            mFieldName = value;
         }
      }
   

      /// <summary>
      /// The property name ends in an underscore while its tag is plain "message", so the tagged
      /// name differs from the C# name. Reading it returns only mMessage_, never the constructor's
      /// message text.
      /// </summary>
      [FilteredAs("message")]
      public string Message_
      {
         get
         {
            return mMessage_;
         }
         set
         {
            mMessage_ = value;
         }
      }
   

      protected string mFieldName = "";

      /// <summary>
      /// Backing field for Message_; it is filled only through the setter or by a subclass, never
      /// by any constructor here.
      /// </summary>
      protected string mMessage_ = "";



      protected internal ParamValidationError()
            : base()
      {
      }

      public ParamValidationError(string message)
            : base(message)
      {
      }

      protected ParamValidationError(string message, Exception inner)
            : base(message, inner)
      {
      }
      
      protected ParamValidationError(SerializationInfo info, StreamingContext context) 
         : base(info, context) {
      }
   }

   /// <summary>
   /// Typed ArrayObject wrapper for ParamValidationError, with the same members as the other
   /// collection classes.
   /// </summary>
   [Serializable]
   public class ParamValidationErrorArray : ArrayObject
   {
      public ParamValidationErrorArray()
      {
      }

      public ParamValidationErrorArray(int capacity)
         : base(capacity)
      {
      }

      public ParamValidationErrorArray(ParamValidationError[] c)
         : base(c)
      {
      }

      public static implicit operator ParamValidationErrorArray(ParamValidationError[] rhs)
      {
         return new ParamValidationErrorArray(rhs);
      }

      public ParamValidationError this[int index]
      {
         get
         {
            return (ParamValidationError) GetElement(index);
         }
      }

      public void Append(ParamValidationError item)
      {
         base.Append(item);
      }

      public void Insert(int index, ParamValidationError val)
      {
         base.Insert(index, val);
      }

      public void Remove(ParamValidationError item)
      {
         base.Remove(item);
      }
   }
}

namespace Sysimage.Fault
{
   /// <summary>
   /// Typed ArrayObject wrapper for RawDiskNotSupported elements; storage lives entirely in
   /// ArrayObject.
   /// </summary>
   [Serializable]
   public class RawDiskNotSupportedArray : ArrayObject
   {
      public RawDiskNotSupportedArray()
      {
      }

      public RawDiskNotSupportedArray(int capacity)
         : base(capacity)
      {
      }

      public RawDiskNotSupportedArray(RawDiskNotSupported[] c)
         : base(c)
      {
      }

      public static implicit operator RawDiskNotSupportedArray(RawDiskNotSupported[] rhs)
      {
         return new RawDiskNotSupportedArray(rhs);
      }

      public RawDiskNotSupported this[int index]
      {
         get
         {
            return (RawDiskNotSupported) GetElement(index);
         }
      }

      public void Append(RawDiskNotSupported item)
      {
         base.Append(item);
      }

      public void Insert(int index, RawDiskNotSupported val)
      {
         base.Insert(index, val);
      }

      public void Remove(RawDiskNotSupported item)
      {
         base.Remove(item);
      }
   }
}

namespace Sysimage.Fault
{
   /// <summary>
   /// Typed ArrayObject wrapper for ReconfigFault elements; its Remove passes the item itself to
   /// the base, so how a match is found depends on ArrayObject.
   /// </summary>
   [Serializable]
   public class ReconfigFaultArray : ArrayObject
   {
      public ReconfigFaultArray()
      {
      }

      public ReconfigFaultArray(int capacity)
         : base(capacity)
      {
      }

      public ReconfigFaultArray(ReconfigFault[] c)
         : base(c)
      {
      }

      public static implicit operator ReconfigFaultArray(ReconfigFault[] rhs)
      {
         return new ReconfigFaultArray(rhs);
      }

      public ReconfigFault this[int index]
      {
         get
         {
            return (ReconfigFault) GetElement(index);
         }
      }

      public void Append(ReconfigFault item)
      {
         base.Append(item);
      }

      public void Insert(int index, ReconfigFault val)
      {
         base.Insert(index, val);
      }

      public void Remove(ReconfigFault item)
      {
         base.Remove(item);
      }
   }
}

namespace Sysimage.Fault
{
   /// <summary>
   /// Typed ArrayObject wrapper for ReconfigPreparationFault, built to the same pattern as
   /// ReconfigFaultArray.
   /// </summary>
   [Serializable]
   public class ReconfigPreparationFaultArray : ArrayObject
   {
      public ReconfigPreparationFaultArray()
      {
      }

      public ReconfigPreparationFaultArray(int capacity)
         : base(capacity)
      {
      }

      public ReconfigPreparationFaultArray(ReconfigPreparationFault[] c)
         : base(c)
      {
      }

      public static implicit operator ReconfigPreparationFaultArray(ReconfigPreparationFault[] rhs)
      {
         return new ReconfigPreparationFaultArray(rhs);
      }

      public ReconfigPreparationFault this[int index]
      {
         get
         {
            return (ReconfigPreparationFault) GetElement(index);
         }
      }

      public void Append(ReconfigPreparationFault item)
      {
         base.Append(item);
      }

      public void Insert(int index, ReconfigPreparationFault val)
      {
         base.Insert(index, val);
      }

      public void Remove(ReconfigPreparationFault item)
      {
         base.Remove(item);
      }
   }
}

namespace Sysimage.Fault
{
   /// <summary>
   /// Fault with two detail strings, Why and Thumbprint, which are set independently of each other
   /// and of the message.
   /// </summary>
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class SSLCertificateError: UfaFault
   {

      /// <summary>
      /// Tagged as "why", the same tag used by OsNotFound.Why; the value is stored as given, with
      /// no check.
      /// </summary>
      [FilteredAs("why")]
      public string Why
      {
         get
         {
            return mWhy;
         }
         set
         {
            mWhy = value;
         }
      }
   

      /// <summary>
      /// Tagged as "thumbprint"; the string is kept verbatim, with no format or length check here.
      /// </summary>
      [FilteredAs("thumbprint")]
      public string Thumbprint
      {
         get
         {
            return mThumbprint;
         }
         set
         {
            mThumbprint = value;
         }
      }
   

      protected string mWhy = "";

      protected string mThumbprint = "";



      protected internal SSLCertificateError()
            : base()
      {
      }

      public SSLCertificateError(string message)
            : base(message)
      {
      }

      protected SSLCertificateError(string message, Exception inner)
            : base(message, inner)
      {
      }
      
      protected SSLCertificateError(SerializationInfo info, StreamingContext context) 
         : base(info, context) {
      }
   }

   /// <summary>
   /// Typed ArrayObject wrapper for SSLCertificateError; the implicit operator makes a new wrapper
   /// from a plain array.
   /// </summary>
   [Serializable]
   public class SSLCertificateErrorArray : ArrayObject
   {
      public SSLCertificateErrorArray()
      {
      }

      public SSLCertificateErrorArray(int capacity)
         : base(capacity)
      {
      }

      public SSLCertificateErrorArray(SSLCertificateError[] c)
         : base(c)
      {
      }

      public static implicit operator SSLCertificateErrorArray(SSLCertificateError[] rhs)
      {
         return new SSLCertificateErrorArray(rhs);
      }

      public SSLCertificateError this[int index]
      {
         get
         {
            return (SSLCertificateError) GetElement(index);
         }
      }

      public void Append(SSLCertificateError item)
      {
         base.Append(item);
      }

      public void Insert(int index, SSLCertificateError val)
      {
         base.Insert(index, val);
      }

      public void Remove(SSLCertificateError item)
      {
         base.Remove(item);
      }
   }
}

namespace Sysimage.Fault
{
   /// <summary>
   /// Fault naming a Service in one detail string next to the base message.
   /// </summary>
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class ServiceNotRunning: UfaFault
   {

      /// <summary>
      /// Tagged as "service"; a bare field wrapper that starts as "".
      /// </summary>
      [FilteredAs("service")]
      public string Service
      {
         get
         {
            return mService;
         }
         set
         {
            mService = value;
         }
      }
   

      protected string mService = "";



      protected internal ServiceNotRunning()
            : base()
      {
      }

      public ServiceNotRunning(string message)
            : base(message)
      {
      }

      protected ServiceNotRunning(string message, Exception inner)
            : base(message, inner)
      {
      }
      
      protected ServiceNotRunning(SerializationInfo info, StreamingContext context) 
         : base(info, context) {
      }
   }

   /// <summary>
   /// Typed ArrayObject wrapper for ServiceNotRunning, with a read-only typed indexer and
   /// forwarding mutators.
   /// </summary>
   [Serializable]
   public class ServiceNotRunningArray : ArrayObject
   {
      public ServiceNotRunningArray()
      {
      }

      public ServiceNotRunningArray(int capacity)
         : base(capacity)
      {
      }

      public ServiceNotRunningArray(ServiceNotRunning[] c)
         : base(c)
      {
      }

      public static implicit operator ServiceNotRunningArray(ServiceNotRunning[] rhs)
      {
         return new ServiceNotRunningArray(rhs);
      }

      public ServiceNotRunning this[int index]
      {
         get
         {
            return (ServiceNotRunning) GetElement(index);
         }
      }

      public void Append(ServiceNotRunning item)
      {
         base.Append(item);
      }

      public void Insert(int index, ServiceNotRunning val)
      {
         base.Insert(index, val);
      }

      public void Remove(ServiceNotRunning item)
      {
         base.Remove(item);
      }
   }
}

namespace Sysimage.Fault
{
   /// <summary>
   /// Typed ArrayObject wrapper for SlaveNotFound elements; only the wrapper itself is given here.
   /// </summary>
   [Serializable]
   public class SlaveNotFoundArray : ArrayObject
   {
      public SlaveNotFoundArray()
      {
      }

      public SlaveNotFoundArray(int capacity)
         : base(capacity)
      {
      }

      public SlaveNotFoundArray(SlaveNotFound[] c)
         : base(c)
      {
      }

      public static implicit operator SlaveNotFoundArray(SlaveNotFound[] rhs)
      {
         return new SlaveNotFoundArray(rhs);
      }

      public SlaveNotFound this[int index]
      {
         get
         {
            return (SlaveNotFound) GetElement(index);
         }
      }

      public void Append(SlaveNotFound item)
      {
         base.Append(item);
      }

      public void Insert(int index, SlaveNotFound val)
      {
         base.Insert(index, val);
      }

      public void Remove(SlaveNotFound item)
      {
         base.Remove(item);
      }
   }
}

namespace Sysimage.Fault
{
   /// <summary>
   /// Typed ArrayObject wrapper for StringEncodingFault elements, following the same forwarding
   /// pattern.
   /// </summary>
   [Serializable]
   public class StringEncodingFaultArray : ArrayObject
   {
      public StringEncodingFaultArray()
      {
      }

      public StringEncodingFaultArray(int capacity)
         : base(capacity)
      {
      }

      public StringEncodingFaultArray(StringEncodingFault[] c)
         : base(c)
      {
      }

      public static implicit operator StringEncodingFaultArray(StringEncodingFault[] rhs)
      {
         return new StringEncodingFaultArray(rhs);
      }

      public StringEncodingFault this[int index]
      {
         get
         {
            return (StringEncodingFault) GetElement(index);
         }
      }

      public void Append(StringEncodingFault item)
      {
         base.Append(item);
      }

      public void Insert(int index, StringEncodingFault val)
      {
         base.Insert(index, val);
      }

      public void Remove(StringEncodingFault item)
      {
         base.Remove(item);
      }
   }
}

namespace Sysimage.Fault
{
   /// <summary>
   /// Fault that records the CmdName of the command involved. Unlike the other fault classes with
   /// detail properties, it has no companion collection wrapper in this file.
   /// </summary>
   [Serializable]
   [VmodlVersion("sysimage.version.version1")]
   public class SysCommandError: UfaFault
   {

      /// <summary>
      /// Tagged as "cmdName"; holds the command name verbatim, with "" as the default.
      /// </summary>
      [FilteredAs("cmdName")]
      public string CmdName
      {
         get
         {
            return mCmdName;
         }
         set
         {
            mCmdName = value;
         }
      }
   

      protected string mCmdName = "";



      /// <summary>
      /// The protected internal parameterless constructor leaves CmdName at "", so code that reads
      /// it must treat the empty string as "not set".
      /// </summary>
      protected internal SysCommandError()
            : base()
      {
      }

      public SysCommandError(string message)
            : base(message)
      {
      }

      protected SysCommandError(string message, Exception inner)
            : base(message, inner)
      {
      }
      
      /// <summary>
      /// Serialization constructor: forwards both arguments to UfaFault and adds nothing of its
      /// own, like the other fault classes.
      /// </summary>
      protected SysCommandError(SerializationInfo info, StreamingContext context) 
         : base(info, context) {
      }
   }
}
