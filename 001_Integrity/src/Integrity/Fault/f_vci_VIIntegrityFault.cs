/*
 * Defines serializable exception types, each deriving from VcIntegrityFault, that carry failure
 * details such as a file path, package name, VM identifier or error text, plus one typed list
 * wrapper per fault built on ArrayObject. A fault is created with a message, its detail properties
 * are then filled in through setters, and it is thrown or stored. Its string fields start at ""
 * and its bool field at false, so an unset detail reads back as empty rather than null. Each
 * wrapper only narrows the base list's element type: its constructors, Append, Insert and Remove
 * forward to ArrayObject, and its read-only indexer casts what GetElement returns back to the
 * fault type. A plain fault array converts implicitly into its wrapper, so code expecting the
 * wrapper can be given an array directly.
 */
namespace Integrity.Fault {
using System;
using VirtualInfrastructure;

/* GENERATED: VCI VIIntegrity fault classes */
#pragma warning disable 1591


   /// <summary>
   /// File download failure exception
   /// </summary>
   [Serializable]
   [VmodlVersion("integrity.version.version1")]
   public class FileDownloadFailure : VcIntegrityFault {
      /// <summary>
      /// FilteredAs pairs this property with the name "filePath". Every detail property in these
      /// classes follows that pattern, with the attribute string equal to the property name apart
      /// from the case of its first letter.
      /// </summary>
      [FilteredAs("filePath")]
      public string FilePath {
         // Returns the backing field as it stands, so a fault whose path was never assigned yields
         // "" rather than null.
         get {return mFilePath;}
         // Nothing is checked here: null, empty or relative paths are all stored as given, and
         // FilePath later returns exactly the last value assigned.
         set {mFilePath = value;}
      }
      /// <summary>
      /// Protected rather than private, so subclasses can read or set the path without going
      /// through the property.
      /// </summary>
      protected string mFilePath = "";

      /// <summary>
      /// Reachable only from this assembly and from subclasses. It passes no message to the base
      /// and leaves FilePath at "".
      /// </summary>
      protected internal FileDownloadFailure() {}

      /// <summary>
      /// The usual public way to build this fault. Only the message reaches VcIntegrityFault; the
      /// path has to be set afterwards, e.g. new FileDownloadFailure("download failed") { FilePath
      /// = path }.
      /// </summary>
      public FileDownloadFailure(string message) : base (message) {
      }

      /// <summary>
      /// Chains an underlying exception as the inner cause. Because it is protected, only
      /// subclasses can build the fault this way.
      /// </summary>
      protected FileDownloadFailure(string message, Exception inner) : base (message, inner) {
      }

      /// <summary>
      /// Serialization constructor that the runtime calls to rebuild the exception from a
      /// SerializationInfo. It hands both arguments to the base and adds nothing here.
      /// </summary>
      protected FileDownloadFailure(System.Runtime.Serialization.SerializationInfo info, 
                           System.Runtime.Serialization.StreamingContext context) : base (info, context) {
      }
   }

   /// <summary>
   /// Vim.Fault.FileDownloadFailure[]
   /// </summary>
   [Serializable]
   public class FileDownloadFailureArray : VirtualInfrastructure.ArrayObject {
      /// <summary>
      /// Creates an empty wrapper; elements are added later with Append or Insert.
      /// </summary>
      public FileDownloadFailureArray() {}
      /// <summary>
      /// capacity goes to ArrayObject unchanged, and any handling of zero or negative values is
      /// left to the base.
      /// </summary>
      public FileDownloadFailureArray(int capacity) : base(capacity) {}
      /// <summary>
      /// The array reaches the base as an ICollection. Every C# array implements that interface, so
      /// the cast itself never fails, and a null array is passed on as null.
      /// </summary>
      public FileDownloadFailureArray(FileDownloadFailure[] c) : base((System.Collections.ICollection) c) {
      }

      /// <summary>
      /// Lets a FileDownloadFailure[] stand wherever this wrapper is expected, e.g.
      /// FileDownloadFailureArray list = new FileDownloadFailure[2];. Each conversion builds a new
      /// wrapper through the array constructor.
      /// </summary>
      public static implicit operator FileDownloadFailureArray(FileDownloadFailure[] rhs)
      {
         return new FileDownloadFailureArray(rhs);
      }

      /// <summary>
      /// Hides the base indexer with a typed, get-only one. Code holding this wrapper type
      /// therefore cannot assign by index and must change contents with Append, Insert or Remove.
      /// </summary>
      public new FileDownloadFailure this [int index] {
         get {
            // Casts the stored object back to FileDownloadFailure. A null element comes back as
            // null, and an element of any other type throws InvalidCastException here.
            return (FileDownloadFailure) base.GetElement(index);
         }
      }
      /// <summary>
      /// Typed overload: when called through this class, only FileDownloadFailure instances (or
      /// subclasses) compile as arguments. It then forwards to the base Append.
      /// </summary>
      public void Append(FileDownloadFailure item) {
         base.Append(item);
      }
      /// <summary>
      /// index is not checked here; range handling is left entirely to ArrayObject.Insert.
      /// </summary>
      public void Insert(int index, FileDownloadFailure val) {
         base.Insert(index, val);
      }
      /// <summary>
      /// Forwards to the base Remove, which alone decides how the item is matched and what happens
      /// when it appears twice or not at all.
      /// </summary>
      public void Remove(FileDownloadFailure item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// An error caused by an invalid package extracted from the metadata zip bundle
   /// </summary>
   [Serializable]
   [VmodlVersion("integrity.version.version1")]
   public partial class FileUploadInvalidPackage : VcIntegrityFault {
      /// <summary>
      /// The package name is the only detail this fault carries, so a handler sees "" whenever the
      /// thrower did not assign it.
      /// </summary>
      [FilteredAs("packageName")]
      public string PackageName {
         get {return mPackageName;}
         set {mPackageName = value;}
      }
      /// <summary>
      /// Starts as "" so PackageName never reads back as null unless null is explicitly assigned.
      /// </summary>
      protected string mPackageName = "";

      protected internal FileUploadInvalidPackage() {}

      /// <summary>
      /// Only the message is set here; PackageName stays "" until assigned separately.
      /// </summary>
      public FileUploadInvalidPackage(string message) : base (message) {
      }

      protected FileUploadInvalidPackage(string message, Exception inner) : base (message, inner) {
      }

      /// <summary>
      /// Rebuilds the fault during deserialization by passing both arguments straight to
      /// VcIntegrityFault.
      /// </summary>
      protected FileUploadInvalidPackage(System.Runtime.Serialization.SerializationInfo info, 
                           System.Runtime.Serialization.StreamingContext context) : base (info, context) {
      }
   }

   /// <summary>
   /// Vim.Fault.FileUploadInvalidPackage[]
   /// </summary>
   [Serializable]
   public class FileUploadInvalidPackageArray : VirtualInfrastructure.ArrayObject {
      public FileUploadInvalidPackageArray() {}
      public FileUploadInvalidPackageArray(int capacity) : base(capacity) {}
      /// <summary>
      /// Wraps an existing FileUploadInvalidPackage[]. The implicit operator below also routes
      /// through this constructor.
      /// </summary>
      public FileUploadInvalidPackageArray(FileUploadInvalidPackage[] c) : base((System.Collections.ICollection) c) {
      }

      /// <summary>
      /// Allows, for example, FileUploadInvalidPackageArray a = new FileUploadInvalidPackage[0];
      /// giving an empty wrapper.
      /// </summary>
      public static implicit operator FileUploadInvalidPackageArray(FileUploadInvalidPackage[] rhs)
      {
         return new FileUploadInvalidPackageArray(rhs);
      }

      public new FileUploadInvalidPackage this [int index] {
         get {
            // Throws InvalidCastException if the slot holds an object that is not a
            // FileUploadInvalidPackage; null passes through as null.
            return (FileUploadInvalidPackage) base.GetElement(index);
         }
      }
      /// <summary>
      /// Appends through the base after the compiler has restricted the argument to
      /// FileUploadInvalidPackage.
      /// </summary>
      public void Append(FileUploadInvalidPackage item) {
         base.Append(item);
      }
      /// <summary>
      /// Insert position rules, including the valid range for index, belong to ArrayObject.
      /// </summary>
      public void Insert(int index, FileUploadInvalidPackage val) {
         base.Insert(index, val);
      }
      public void Remove(FileUploadInvalidPackage item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// An error caused by uploading depots <code>noSessionFile</code> to the media pull URL.
   /// </summary>
   [Serializable]
   [VmodlVersion("integrity.version.version1")]
   public partial class FileUploadNoSessionMatch : VcIntegrityFault {
      /// <summary>
      /// Exposes the noSessionFile value named in the class summary, under the attribute name
      /// "noSessionFile".
      /// </summary>
      [FilteredAs("noSessionFile")]
      public string NoSessionFile {
         get {return mNoSessionFile;}
         set {mNoSessionFile = value;}
      }
      /// <summary>
      /// Empty-string default, so a fault raised without naming the file reports "" instead of
      /// null.
      /// </summary>
      protected string mNoSessionFile = "";

      protected internal FileUploadNoSessionMatch() {}

      /// <summary>
      /// The message alone goes to the base, so set NoSessionFile afterwards when the file is
      /// known.
      /// </summary>
      public FileUploadNoSessionMatch(string message) : base (message) {
      }

      protected FileUploadNoSessionMatch(string message, Exception inner) : base (message, inner) {
      }

      /// <summary>
      /// Deserialization constructor; it forwards both arguments to the base and adds nothing here.
      /// </summary>
      protected FileUploadNoSessionMatch(System.Runtime.Serialization.SerializationInfo info, 
                           System.Runtime.Serialization.StreamingContext context) : base (info, context) {
      }
   }

   /// <summary>
   /// Vim.Fault.FileUploadNoSessionMatch[]
   /// </summary>
   [Serializable]
   public class FileUploadNoSessionMatchArray : VirtualInfrastructure.ArrayObject {
      public FileUploadNoSessionMatchArray() {}
      public FileUploadNoSessionMatchArray(int capacity) : base(capacity) {}
      /// <summary>
      /// Copies nothing itself: the array is handed to ArrayObject as an ICollection.
      /// </summary>
      public FileUploadNoSessionMatchArray(FileUploadNoSessionMatch[] c) : base((System.Collections.ICollection) c) {
      }

      /// <summary>
      /// Implicit conversion from FileUploadNoSessionMatch[]; each use creates a fresh wrapper.
      /// </summary>
      public static implicit operator FileUploadNoSessionMatchArray(FileUploadNoSessionMatch[] rhs)
      {
         return new FileUploadNoSessionMatchArray(rhs);
      }

      /// <summary>
      /// Get-only typed indexer that replaces the base indexer for callers using this class.
      /// </summary>
      public new FileUploadNoSessionMatch this [int index] {
         get {
            // A wrong-typed element in the underlying list surfaces here as InvalidCastException.
            return (FileUploadNoSessionMatch) base.GetElement(index);
         }
      }
      public void Append(FileUploadNoSessionMatch item) {
         base.Append(item);
      }
      public void Insert(int index, FileUploadNoSessionMatch val) {
         base.Insert(index, val);
      }
      /// <summary>
      /// Removal is delegated unchanged; matching and missing-item behaviour are the base's.
      /// </summary>
      public void Remove(FileUploadNoSessionMatch item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// Cannot save file because there is not enough space
   /// </summary>
   [Serializable]
   [VmodlVersion("integrity.version.version1")]
   public partial class FileUploadNotEnoughSpace : VcIntegrityFault {
      /// <summary>
      /// Path of the file that could not be saved, exposed under the attribute name "filePath" like
      /// FileDownloadFailure.FilePath. The two are separate properties on unrelated classes,
      /// though.
      /// </summary>
      [FilteredAs("filePath")]
      public string FilePath {
         get {return mFilePath;}
         set {mFilePath = value;}
      }
      /// <summary>
      /// Defaults to "" so an unset path is empty, never null.
      /// </summary>
      protected string mFilePath = "";

      protected internal FileUploadNotEnoughSpace() {}

      /// <summary>
      /// Construct with a message, then assign FilePath; the constructor does not take the path.
      /// </summary>
      public FileUploadNotEnoughSpace(string message) : base (message) {
      }

      protected FileUploadNotEnoughSpace(string message, Exception inner) : base (message, inner) {
      }

      /// <summary>
      /// Standard ISerializable-style constructor forwarding to VcIntegrityFault.
      /// </summary>
      protected FileUploadNotEnoughSpace(System.Runtime.Serialization.SerializationInfo info, 
                           System.Runtime.Serialization.StreamingContext context) : base (info, context) {
      }
   }

   /// <summary>
   /// Vim.Fault.FileUploadNotEnoughSpace[]
   /// </summary>
   [Serializable]
   public class FileUploadNotEnoughSpaceArray : VirtualInfrastructure.ArrayObject {
      public FileUploadNotEnoughSpaceArray() {}
      public FileUploadNotEnoughSpaceArray(int capacity) : base(capacity) {}
      /// <summary>
      /// Array-based constructor, also used by the implicit operator below.
      /// </summary>
      public FileUploadNotEnoughSpaceArray(FileUploadNotEnoughSpace[] c) : base((System.Collections.ICollection) c) {
      }

      /// <summary>
      /// FileUploadNotEnoughSpace[] converts to this wrapper automatically where the wrapper type
      /// is required.
      /// </summary>
      public static implicit operator FileUploadNotEnoughSpaceArray(FileUploadNotEnoughSpace[] rhs)
      {
         return new FileUploadNotEnoughSpaceArray(rhs);
      }

      public new FileUploadNotEnoughSpace this [int index] {
         get {
            // Casting here is where a foreign element type in the list would surface, as
            // InvalidCastException.
            return (FileUploadNotEnoughSpace) base.GetElement(index);
         }
      }
      /// <summary>
      /// Typed Append that forwards to the base.
      /// </summary>
      public void Append(FileUploadNotEnoughSpace item) {
         base.Append(item);
      }
      public void Insert(int index, FileUploadNotEnoughSpace val) {
         base.Insert(index, val);
      }
      public void Remove(FileUploadNotEnoughSpace item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// Unsupported file type uploaded to update server
   /// </summary>
   [Serializable]
   [VmodlVersion("integrity.version.version1")]
   public partial class FileUploadUnsupportedFileType : VcIntegrityFault {
      /// <summary>
      /// One of two details on this fault; the other, FileType, records the kind of file that was
      /// rejected.
      /// </summary>
      [FilteredAs("filePath")]
      public string FilePath {
         get {return mFilePath;}
         set {mFilePath = value;}
      }
      protected string mFilePath = "";

      /// <summary>
      /// VmodlNamespace("InfraIntegrity") applies only to this enum-typed property; the string
      /// properties in these classes carry FilteredAs alone.
      /// </summary>
      [FilteredAs("fileType")]
      [VmodlNamespace("InfraIntegrity")]
      public FileType FileType {
         get {return mFileType;}
         set {mFileType = value;}
      }
      /// <summary>
      /// Starts at FileType.Unknown, so a fault raised without classifying the file reports Unknown
      /// rather than the enum's zero value, should those differ.
      /// </summary>
      protected FileType mFileType = FileType.Unknown;

      protected internal FileUploadUnsupportedFileType() {}

      /// <summary>
      /// Only the message is set; FilePath stays "" and FileType stays Unknown until assigned.
      /// </summary>
      public FileUploadUnsupportedFileType(string message) : base (message) {
      }

      protected FileUploadUnsupportedFileType(string message, Exception inner) : base (message, inner) {
      }

      /// <summary>
      /// Deserialization constructor that delegates wholly to the base.
      /// </summary>
      protected FileUploadUnsupportedFileType(System.Runtime.Serialization.SerializationInfo info, 
                           System.Runtime.Serialization.StreamingContext context) : base (info, context) {
      }
   }

   /// <summary>
   /// Vim.Fault.FileUploadUnsupportedFileType[]
   /// </summary>
   [Serializable]
   public class FileUploadUnsupportedFileTypeArray : VirtualInfrastructure.ArrayObject {
      public FileUploadUnsupportedFileTypeArray() {}
      public FileUploadUnsupportedFileTypeArray(int capacity) : base(capacity) {}
      /// <summary>
      /// Hands the supplied array to ArrayObject as an ICollection.
      /// </summary>
      public FileUploadUnsupportedFileTypeArray(FileUploadUnsupportedFileType[] c) : base((System.Collections.ICollection) c) {
      }

      public static implicit operator FileUploadUnsupportedFileTypeArray(FileUploadUnsupportedFileType[] rhs)
      {
         return new FileUploadUnsupportedFileTypeArray(rhs);
      }

      /// <summary>
      /// Typed, get-only indexer; assigning by index is not available through this class.
      /// </summary>
      public new FileUploadUnsupportedFileType this [int index] {
         get {
            // A null slot yields null; a slot holding another type throws InvalidCastException.
            return (FileUploadUnsupportedFileType) base.GetElement(index);
         }
      }
      public void Append(FileUploadUnsupportedFileType item) {
         base.Append(item);
      }
      /// <summary>
      /// Inserts through the base; index validation happens there, not here.
      /// </summary>
      public void Insert(int index, FileUploadUnsupportedFileType val) {
         base.Insert(index, val);
      }
      public void Remove(FileUploadUnsupportedFileType item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// Guest agent install failure exception
   /// </summary>
   [Serializable]
   public partial class GAInstallFailure : VcIntegrityFault {
      /// <summary>
      /// Unlike the file faults above, this class carries no VmodlVersion attribute. This property
      /// records whether the VM was powered off when the install failed.
      /// </summary>
      [FilteredAs("isVMInPoweredOffState")]
      public bool IsVMInPoweredOffState {
         get {return mIsVMInPoweredOffState;}
         set {mIsVMInPoweredOffState = value;}
      }
      /// <summary>
      /// A fault built without setting this reports false, so false also covers "never set".
      /// </summary>
      protected bool mIsVMInPoweredOffState = false;

      /// <summary>
      /// Free-form error text kept apart from the exception message; it defaults to "" until
      /// assigned.
      /// </summary>
      [FilteredAs("errorString")]
      public string ErrorString {
         get {return mErrorString;}
         set {mErrorString = value;}
      }
      protected string mErrorString = "";

      protected internal GAInstallFailure() {}

      /// <summary>
      /// Sets only the message; IsVMInPoweredOffState and ErrorString must be assigned afterwards.
      /// </summary>
      public GAInstallFailure(string message) : base (message) {
      }

      protected GAInstallFailure(string message, Exception inner) : base (message, inner) {
      }

      /// <summary>
      /// Rebuilds the fault from serialized data via the base constructor only.
      /// </summary>
      protected GAInstallFailure(System.Runtime.Serialization.SerializationInfo info, 
                           System.Runtime.Serialization.StreamingContext context) : base (info, context) {
      }
   }

   /// <summary>
   /// Vim.Fault.GAInstallFailure[]
   /// </summary>
   [Serializable]
   public class GAInstallFailureArray : VirtualInfrastructure.ArrayObject {
      public GAInstallFailureArray() {}
      public GAInstallFailureArray(int capacity) : base(capacity) {}
      /// <summary>
      /// Builds the wrapper from a GAInstallFailure[] passed to the base as an ICollection.
      /// </summary>
      public GAInstallFailureArray(GAInstallFailure[] c) : base((System.Collections.ICollection) c) {
      }

      /// <summary>
      /// Lets GAInstallFailure[] values flow into parameters of this wrapper type.
      /// </summary>
      public static implicit operator GAInstallFailureArray(GAInstallFailure[] rhs)
      {
         return new GAInstallFailureArray(rhs);
      }

      public new GAInstallFailure this [int index] {
         get {
            // Casts each element back to GAInstallFailure; a mismatched element throws
            // InvalidCastException.
            return (GAInstallFailure) base.GetElement(index);
         }
      }
      public void Append(GAInstallFailure item) {
         base.Append(item);
      }
      public void Insert(int index, GAInstallFailure val) {
         // Forwards to the base; out-of-range behaviour for index is the base's.
         base.Insert(index, val);
      }
      public void Remove(GAInstallFailure item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// Getting VM info failure exception. It base protected base class so that derive class of VM is still
   /// mapped to the same fault type on client side.
   /// </summary>
   [Serializable]
   [VmodlVersion("integrity.version.version1")]
   public class GuestInfoFault : VcIntegrityFault {
      /// <summary>
      /// Identifies the VM the lookup was about, as a string under the attribute name "vm"; empty
      /// until set.
      /// </summary>
      [FilteredAs("vm")]
      public string Vm {
         get {return mVm;}
         set {mVm = value;}
      }
      protected string mVm = "";

      /// <summary>
      /// Assembly- and subclass-only parameterless constructor; Vm stays "".
      /// </summary>
      protected internal GuestInfoFault() {}

      /// <summary>
      /// Pass the message here, then set Vm; the constructor does not accept the VM.
      /// </summary>
      public GuestInfoFault(string message) : base (message) {
      }

      protected GuestInfoFault(string message, Exception inner) : base (message, inner) {
      }

      /// <summary>
      /// Deserialization constructor delegating to VcIntegrityFault.
      /// </summary>
      protected GuestInfoFault(System.Runtime.Serialization.SerializationInfo info, 
                           System.Runtime.Serialization.StreamingContext context) : base (info, context) {
      }
   }

   /// <summary>
   /// Vim.Fault.GuestInfoFault[]
   /// </summary>
   [Serializable]
   public class GuestInfoFaultArray : VirtualInfrastructure.ArrayObject {
      public GuestInfoFaultArray() {}
      public GuestInfoFaultArray(int capacity) : base(capacity) {}
      /// <summary>
      /// Array constructor shared with the implicit conversion below.
      /// </summary>
      public GuestInfoFaultArray(GuestInfoFault[] c) : base((System.Collections.ICollection) c) {
      }

      public static implicit operator GuestInfoFaultArray(GuestInfoFault[] rhs)
      {
         return new GuestInfoFaultArray(rhs);
      }

      public new GuestInfoFault this [int index] {
         get {
            // Any GuestInfoFault subclass stored in the list is returned through this cast
            // unchanged, since the cast accepts derived types.
            return (GuestInfoFault) base.GetElement(index);
         }
      }
      /// <summary>
      /// Accepts GuestInfoFault and its subclasses, then appends through the base.
      /// </summary>
      public void Append(GuestInfoFault item) {
         base.Append(item);
      }
      public void Insert(int index, GuestInfoFault val) {
         base.Insert(index, val);
      }
      public void Remove(GuestInfoFault item) {
         base.Remove(item);
      }
   }

   [Serializable]
   public partial class HostCommunicationFault : VcIntegrityFault {
      /// <summary>
      /// Carries no fields of its own; a handler learns only what the message and inner exception
      /// held by the base provide.
      /// </summary>
      protected internal HostCommunicationFault() {}

      /// <summary>
      /// The only public constructor: the message goes to the base and nothing else is recorded.
      /// </summary>
      public HostCommunicationFault(string message) : base (message) {
      }

      protected HostCommunicationFault(string message, Exception inner) : base (message, inner) {
      }

      /// <summary>
      /// Deserialization constructor forwarding to the base.
      /// </summary>
      protected HostCommunicationFault(System.Runtime.Serialization.SerializationInfo info, 
                           System.Runtime.Serialization.StreamingContext context) : base (info, context) {
      }
   }

   /// <summary>
   /// Vim.Fault.HostCommunicationFault[]
   /// </summary>
   [Serializable]
   public class HostCommunicationFaultArray : VirtualInfrastructure.ArrayObject {
      public HostCommunicationFaultArray() {}
      public HostCommunicationFaultArray(int capacity) : base(capacity) {}
      /// <summary>
      /// Wraps a HostCommunicationFault[] by passing it to the base as an ICollection.
      /// </summary>
      public HostCommunicationFaultArray(HostCommunicationFault[] c) : base((System.Collections.ICollection) c) {
      }

      public static implicit operator HostCommunicationFaultArray(HostCommunicationFault[] rhs)
      {
         return new HostCommunicationFaultArray(rhs);
      }

      public new HostCommunicationFault this [int index] {
         get {
            // Typed read of one element; a foreign type in the list throws InvalidCastException
            // here.
            return (HostCommunicationFault) base.GetElement(index);
         }
      }
      public void Append(HostCommunicationFault item) {
         base.Append(item);
      }
      public void Insert(int index, HostCommunicationFault val) {
         // Delegates insertion, including any index checks, to ArrayObject.
         base.Insert(index, val);
      }
      public void Remove(HostCommunicationFault item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// Host Information Retrieve  failure.
   /// </summary>
   [Serializable]
   public partial class HostGetInfoFailure : VcIntegrityFault {
      /// <summary>
      /// No detail fields: the type itself and the message identify the host-information failure.
      /// </summary>
      protected internal HostGetInfoFailure() {}

      /// <summary>
      /// Public constructor taking only the message.
      /// </summary>
      public HostGetInfoFailure(string message) : base (message) {
      }

      protected HostGetInfoFailure(string message, Exception inner) : base (message, inner) {
      }

      protected HostGetInfoFailure(System.Runtime.Serialization.SerializationInfo info, 
                           System.Runtime.Serialization.StreamingContext context) : base (info, context) {
      }
   }

   /// <summary>
   /// Vim.Fault.HostGetInfoFailure[]
   /// </summary>
   [Serializable]
   public class HostGetInfoFailureArray : VirtualInfrastructure.ArrayObject {
      public HostGetInfoFailureArray() {}
      public HostGetInfoFailureArray(int capacity) : base(capacity) {}
      /// <summary>
      /// Array-based constructor, also reached through the implicit operator.
      /// </summary>
      public HostGetInfoFailureArray(HostGetInfoFailure[] c) : base((System.Collections.ICollection) c) {
      }

      public static implicit operator HostGetInfoFailureArray(HostGetInfoFailure[] rhs)
      {
         return new HostGetInfoFailureArray(rhs);
      }

      public new HostGetInfoFailure this [int index] {
         get {
            // Returns the element cast to HostGetInfoFailure, or null for a null slot.
            return (HostGetInfoFailure) base.GetElement(index);
         }
      }
      public void Append(HostGetInfoFailure item) {
         base.Append(item);
      }
      public void Insert(int index, HostGetInfoFailure val) {
         base.Insert(index, val);
      }
      /// <summary>
      /// Removal rules, such as which of two equal entries goes, are the base's.
      /// </summary>
      public void Remove(HostGetInfoFailure item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// Failure when a patch has a conflicting dependency on a package on the host.  That is,
   /// the5 service console or vmkernel util in the patch has a conflicting dependency on the
   /// installed packages.
   /// </summary>
   [Serializable]
   public partial class HostPatchConflictDependenciesFailure : VcIntegrityFault {
      /// <summary>
      /// Has no fields. The three HostPatchConflict faults all derive from VcIntegrityFault
      /// directly, so each has to be caught by its own type or by the base.
      /// </summary>
      protected internal HostPatchConflictDependenciesFailure() {}

      /// <summary>
      /// Only the message records which dependency conflicted; no structured field exists for it.
      /// </summary>
      public HostPatchConflictDependenciesFailure(string message) : base (message) {
      }

      protected HostPatchConflictDependenciesFailure(string message, Exception inner) : base (message, inner) {
      }

      protected HostPatchConflictDependenciesFailure(System.Runtime.Serialization.SerializationInfo info, 
                           System.Runtime.Serialization.StreamingContext context) : base (info, context) {
      }
   }

   /// <summary>
   /// Vim.Fault.HostPatchConflictDependenciesFailure[]
   /// </summary>
   [Serializable]
   public class HostPatchConflictDependenciesFailureArray : VirtualInfrastructure.ArrayObject {
      public HostPatchConflictDependenciesFailureArray() {}
      public HostPatchConflictDependenciesFailureArray(int capacity) : base(capacity) {}
      /// <summary>
      /// Wraps the given array for the base list.
      /// </summary>
      public HostPatchConflictDependenciesFailureArray(HostPatchConflictDependenciesFailure[] c) : base((System.Collections.ICollection) c) {
      }

      public static implicit operator HostPatchConflictDependenciesFailureArray(HostPatchConflictDependenciesFailure[] rhs)
      {
         return new HostPatchConflictDependenciesFailureArray(rhs);
      }

      public new HostPatchConflictDependenciesFailure this [int index] {
         get {
            // Casts the stored element back; a mismatched element throws InvalidCastException.
            return (HostPatchConflictDependenciesFailure) base.GetElement(index);
         }
      }
      public void Append(HostPatchConflictDependenciesFailure item) {
         base.Append(item);
      }
      public void Insert(int index, HostPatchConflictDependenciesFailure val) {
         base.Insert(index, val);
      }
      public void Remove(HostPatchConflictDependenciesFailure item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// Failure when a patch has a conflict with a package on the host.  That means the same
   /// package name exists in both the host and patch but with a different version.
   /// </summary>
   [Serializable]
   public partial class HostPatchConflictPackagesFailure : VcIntegrityFault {
      /// <summary>
      /// Field-less fault; the version clash it reports is described only through the message.
      /// </summary>
      protected internal HostPatchConflictPackagesFailure() {}

      /// <summary>
      /// Public constructor; the message is the sole payload.
      /// </summary>
      public HostPatchConflictPackagesFailure(string message) : base (message) {
      }

      protected HostPatchConflictPackagesFailure(string message, Exception inner) : base (message, inner) {
      }

      protected HostPatchConflictPackagesFailure(System.Runtime.Serialization.SerializationInfo info, 
                           System.Runtime.Serialization.StreamingContext context) : base (info, context) {
      }
   }

   /// <summary>
   /// Vim.Fault.HostPatchConflictPackagesFailure[]
   /// </summary>
   [Serializable]
   public class HostPatchConflictPackagesFailureArray : VirtualInfrastructure.ArrayObject {
      public HostPatchConflictPackagesFailureArray() {}
      public HostPatchConflictPackagesFailureArray(int capacity) : base(capacity) {}
      /// <summary>
      /// Passes the supplied array to ArrayObject as an ICollection.
      /// </summary>
      public HostPatchConflictPackagesFailureArray(HostPatchConflictPackagesFailure[] c) : base((System.Collections.ICollection) c) {
      }

      public static implicit operator HostPatchConflictPackagesFailureArray(HostPatchConflictPackagesFailure[] rhs)
      {
         return new HostPatchConflictPackagesFailureArray(rhs);
      }

      public new HostPatchConflictPackagesFailure this [int index] {
         get {
            // Typed element read with an InvalidCastException on a foreign type.
            return (HostPatchConflictPackagesFailure) base.GetElement(index);
         }
      }
      public void Append(HostPatchConflictPackagesFailure item) {
         base.Append(item);
      }
      public void Insert(int index, HostPatchConflictPackagesFailure val) {
         base.Insert(index, val);
      }
      public void Remove(HostPatchConflictPackagesFailure item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// Failure when a patch has a conflict with a patch on the host.  That means the same
   /// package name exists and is installed in both the host and the patch but with
   /// a different version.
   /// </summary>
   [Serializable]
   public partial class HostPatchConflictPatchesFailure : VcIntegrityFault {
      /// <summary>
      /// Field-less like its two sibling conflict faults, and unrelated to them by inheritance.
      /// </summary>
      protected internal HostPatchConflictPatchesFailure() {}

      /// <summary>
      /// The message is the only detail this fault keeps.
      /// </summary>
      public HostPatchConflictPatchesFailure(string message) : base (message) {
      }

      protected HostPatchConflictPatchesFailure(string message, Exception inner) : base (message, inner) {
      }

      protected HostPatchConflictPatchesFailure(System.Runtime.Serialization.SerializationInfo info, 
                           System.Runtime.Serialization.StreamingContext context) : base (info, context) {
      }
   }

   /// <summary>
   /// Vim.Fault.HostPatchConflictPatchesFailure[]
   /// </summary>
   [Serializable]
   public class HostPatchConflictPatchesFailureArray : VirtualInfrastructure.ArrayObject {
      public HostPatchConflictPatchesFailureArray() {}
      public HostPatchConflictPatchesFailureArray(int capacity) : base(capacity) {}
      /// <summary>
      /// Array constructor, shared with the implicit operator below.
      /// </summary>
      public HostPatchConflictPatchesFailureArray(HostPatchConflictPatchesFailure[] c) : base((System.Collections.ICollection) c) {
      }

      public static implicit operator HostPatchConflictPatchesFailureArray(HostPatchConflictPatchesFailure[] rhs)
      {
         return new HostPatchConflictPatchesFailureArray(rhs);
      }

      public new HostPatchConflictPatchesFailure this [int index] {
         get {
            // Casts the element back to HostPatchConflictPatchesFailure.
            return (HostPatchConflictPatchesFailure) base.GetElement(index);
         }
      }
      public void Append(HostPatchConflictPatchesFailure item) {
         base.Append(item);
      }
      public void Insert(int index, HostPatchConflictPatchesFailure val) {
         base.Insert(index, val);
      }
      public void Remove(HostPatchConflictPatchesFailure item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// esxupdate command error exception.
   /// </summary>
   [Serializable]
   public class EsxupdateErrorFault : VcIntegrityFault {
      /// <summary>
      /// Not partial and without fields. The VibSig and VisorSetup faults below derive from
      /// VcIntegrityFault directly, not from this class, so a catch for EsxupdateErrorFault does
      /// not catch them.
      /// </summary>
      protected internal EsxupdateErrorFault() {}

      /// <summary>
      /// Public constructor; the message alone describes the command error.
      /// </summary>
      public EsxupdateErrorFault(string message) : base (message) {
      }

      protected EsxupdateErrorFault(string message, Exception inner) : base (message, inner) {
      }

      protected EsxupdateErrorFault(System.Runtime.Serialization.SerializationInfo info, 
                           System.Runtime.Serialization.StreamingContext context) : base (info, context) {
      }
   }

   /// <summary>
   /// Vim.Fault.EsxupdateErrorFault[]
   /// </summary>
   [Serializable]
   public class EsxupdateErrorFaultArray : VirtualInfrastructure.ArrayObject {
      public EsxupdateErrorFaultArray() {}
      public EsxupdateErrorFaultArray(int capacity) : base(capacity) {}
      /// <summary>
      /// Wraps an EsxupdateErrorFault[]; the other Esxupdate fault types cannot be placed in it
      /// through the typed methods, since they are not subclasses.
      /// </summary>
      public EsxupdateErrorFaultArray(EsxupdateErrorFault[] c) : base((System.Collections.ICollection) c) {
      }

      public static implicit operator EsxupdateErrorFaultArray(EsxupdateErrorFault[] rhs)
      {
         return new EsxupdateErrorFaultArray(rhs);
      }

      public new EsxupdateErrorFault this [int index] {
         get {
            // Typed read; elements of the other Esxupdate fault types would throw
            // InvalidCastException here.
            return (EsxupdateErrorFault) base.GetElement(index);
         }
      }
      /// <summary>
      /// Only EsxupdateErrorFault and its subclasses compile as arguments here.
      /// </summary>
      public void Append(EsxupdateErrorFault item) {
         base.Append(item);
      }
      public void Insert(int index, EsxupdateErrorFault val) {
         base.Insert(index, val);
      }
      public void Remove(EsxupdateErrorFault item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// Esxupdate command vibsig-digest error exception.
   /// </summary>
   [Serializable]
   public partial class EsxupdateErrorVibSigDigestFault : VcIntegrityFault {
      /// <summary>
      /// Field-less; the digest case is identified by this type alone.
      /// </summary>
      protected internal EsxupdateErrorVibSigDigestFault() {}

      /// <summary>
      /// Public constructor carrying only the message.
      /// </summary>
      public EsxupdateErrorVibSigDigestFault(string message) : base (message) {
      }

      protected EsxupdateErrorVibSigDigestFault(string message, Exception inner) : base (message, inner) {
      }

      protected EsxupdateErrorVibSigDigestFault(System.Runtime.Serialization.SerializationInfo info, 
                           System.Runtime.Serialization.StreamingContext context) : base (info, context) {
      }
   }

   /// <summary>
   /// Vim.Fault.EsxupdateErrorVibSigDigestFault[]
   /// </summary>
   [Serializable]
   public class EsxupdateErrorVibSigDigestFaultArray : VirtualInfrastructure.ArrayObject {
      public EsxupdateErrorVibSigDigestFaultArray() {}
      public EsxupdateErrorVibSigDigestFaultArray(int capacity) : base(capacity) {}
      /// <summary>
      /// Builds the wrapper from an array handed to the base as an ICollection.
      /// </summary>
      public EsxupdateErrorVibSigDigestFaultArray(EsxupdateErrorVibSigDigestFault[] c) : base((System.Collections.ICollection) c) {
      }

      public static implicit operator EsxupdateErrorVibSigDigestFaultArray(EsxupdateErrorVibSigDigestFault[] rhs)
      {
         return new EsxupdateErrorVibSigDigestFaultArray(rhs);
      }

      public new EsxupdateErrorVibSigDigestFault this [int index] {
         get {
            // Casts back to EsxupdateErrorVibSigDigestFault; a foreign element throws
            // InvalidCastException.
            return (EsxupdateErrorVibSigDigestFault) base.GetElement(index);
         }
      }
      public void Append(EsxupdateErrorVibSigDigestFault item) {
         base.Append(item);
      }
      public void Insert(int index, EsxupdateErrorVibSigDigestFault val) {
         base.Insert(index, val);
      }
      public void Remove(EsxupdateErrorVibSigDigestFault item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// Esxupdate command vibsig-format error exception.
   /// </summary>
   [Serializable]
   public partial class EsxupdateErrorVibSigFormatFault : VcIntegrityFault {
      /// <summary>
      /// Field-less; the format case is told apart from its siblings only by its type.
      /// </summary>
      protected internal EsxupdateErrorVibSigFormatFault() {}

      /// <summary>
      /// Public constructor; no structured detail beyond the message.
      /// </summary>
      public EsxupdateErrorVibSigFormatFault(string message) : base (message) {
      }

      protected EsxupdateErrorVibSigFormatFault(string message, Exception inner) : base (message, inner) {
      }

      protected EsxupdateErrorVibSigFormatFault(System.Runtime.Serialization.SerializationInfo info, 
                           System.Runtime.Serialization.StreamingContext context) : base (info, context) {
      }
   }

   /// <summary>
   /// Vim.Fault.EsxupdateErrorVibSigFormatFault[]
   /// </summary>
   [Serializable]
   public class EsxupdateErrorVibSigFormatFaultArray : VirtualInfrastructure.ArrayObject {
      public EsxupdateErrorVibSigFormatFaultArray() {}
      public EsxupdateErrorVibSigFormatFaultArray(int capacity) : base(capacity) {}
      /// <summary>
      /// Array constructor reused by the implicit conversion below.
      /// </summary>
      public EsxupdateErrorVibSigFormatFaultArray(EsxupdateErrorVibSigFormatFault[] c) : base((System.Collections.ICollection) c) {
      }

      public static implicit operator EsxupdateErrorVibSigFormatFaultArray(EsxupdateErrorVibSigFormatFault[] rhs)
      {
         return new EsxupdateErrorVibSigFormatFaultArray(rhs);
      }

      public new EsxupdateErrorVibSigFormatFault this [int index] {
         get {
            // Typed element access with a cast that rejects other fault types.
            return (EsxupdateErrorVibSigFormatFault) base.GetElement(index);
         }
      }
      public void Append(EsxupdateErrorVibSigFormatFault item) {
         base.Append(item);
      }
      public void Insert(int index, EsxupdateErrorVibSigFormatFault val) {
         base.Insert(index, val);
      }
      public void Remove(EsxupdateErrorVibSigFormatFault item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// Esxupdate command vibsig-invalid error exception.
   /// </summary>
   [Serializable]
   public partial class EsxupdateErrorVibSigInvalidFault : VcIntegrityFault {
      /// <summary>
      /// Field-less; represents the invalid-signature case purely by type.
      /// </summary>
      protected internal EsxupdateErrorVibSigInvalidFault() {}

      /// <summary>
      /// Only the message is recorded.
      /// </summary>
      public EsxupdateErrorVibSigInvalidFault(string message) : base (message) {
      }

      protected EsxupdateErrorVibSigInvalidFault(string message, Exception inner) : base (message, inner) {
      }

      protected EsxupdateErrorVibSigInvalidFault(System.Runtime.Serialization.SerializationInfo info, 
                           System.Runtime.Serialization.StreamingContext context) : base (info, context) {
      }
   }

   /// <summary>
   /// Vim.Fault.EsxupdateErrorVibSigInvalidFault[]
   /// </summary>
   [Serializable]
   public class EsxupdateErrorVibSigInvalidFaultArray : VirtualInfrastructure.ArrayObject {
      public EsxupdateErrorVibSigInvalidFaultArray() {}
      public EsxupdateErrorVibSigInvalidFaultArray(int capacity) : base(capacity) {}
      /// <summary>
      /// Hands the array to ArrayObject as an ICollection.
      /// </summary>
      public EsxupdateErrorVibSigInvalidFaultArray(EsxupdateErrorVibSigInvalidFault[] c) : base((System.Collections.ICollection) c) {
      }

      public static implicit operator EsxupdateErrorVibSigInvalidFaultArray(EsxupdateErrorVibSigInvalidFault[] rhs)
      {
         return new EsxupdateErrorVibSigInvalidFaultArray(rhs);
      }

      public new EsxupdateErrorVibSigInvalidFault this [int index] {
         get {
            // Casts the element back to EsxupdateErrorVibSigInvalidFault.
            return (EsxupdateErrorVibSigInvalidFault) base.GetElement(index);
         }
      }
      public void Append(EsxupdateErrorVibSigInvalidFault item) {
         base.Append(item);
      }
      public void Insert(int index, EsxupdateErrorVibSigInvalidFault val) {
         base.Insert(index, val);
      }
      public void Remove(EsxupdateErrorVibSigInvalidFault item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// Esxupdate command vibsig-missing error exception.
   /// </summary>
   [Serializable]
   public partial class EsxupdateErrorVibSigMissingFault : VcIntegrityFault {
      /// <summary>
      /// Field-less; the missing-signature case is carried by the type and message alone.
      /// </summary>
      protected internal EsxupdateErrorVibSigMissingFault() {}

      /// <summary>
      /// Public constructor with message only.
      /// </summary>
      public EsxupdateErrorVibSigMissingFault(string message) : base (message) {
      }

      protected EsxupdateErrorVibSigMissingFault(string message, Exception inner) : base (message, inner) {
      }

      protected EsxupdateErrorVibSigMissingFault(System.Runtime.Serialization.SerializationInfo info, 
                           System.Runtime.Serialization.StreamingContext context) : base (info, context) {
      }
   }

   /// <summary>
   /// Vim.Fault.EsxupdateErrorVibSigMissingFault[]
   /// </summary>
   [Serializable]
   public class EsxupdateErrorVibSigMissingFaultArray : VirtualInfrastructure.ArrayObject {
      public EsxupdateErrorVibSigMissingFaultArray() {}
      public EsxupdateErrorVibSigMissingFaultArray(int capacity) : base(capacity) {}
      /// <summary>
      /// Array-based constructor for this wrapper.
      /// </summary>
      public EsxupdateErrorVibSigMissingFaultArray(EsxupdateErrorVibSigMissingFault[] c) : base((System.Collections.ICollection) c) {
      }

      public static implicit operator EsxupdateErrorVibSigMissingFaultArray(EsxupdateErrorVibSigMissingFault[] rhs)
      {
         return new EsxupdateErrorVibSigMissingFaultArray(rhs);
      }

      public new EsxupdateErrorVibSigMissingFault this [int index] {
         get {
            // Typed read that throws InvalidCastException on a mismatched element.
            return (EsxupdateErrorVibSigMissingFault) base.GetElement(index);
         }
      }
      public void Append(EsxupdateErrorVibSigMissingFault item) {
         base.Append(item);
      }
      public void Insert(int index, EsxupdateErrorVibSigMissingFault val) {
         base.Insert(index, val);
      }
      public void Remove(EsxupdateErrorVibSigMissingFault item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// Esxupdate command vibsig-version error exception.
   /// </summary>
   [Serializable]
   public partial class EsxupdateErrorVibSigVersionFault : VcIntegrityFault {
      /// <summary>
      /// Field-less; signals the version case through its type.
      /// </summary>
      protected internal EsxupdateErrorVibSigVersionFault() {}

      /// <summary>
      /// Public constructor; the message is the only payload.
      /// </summary>
      public EsxupdateErrorVibSigVersionFault(string message) : base (message) {
      }

      protected EsxupdateErrorVibSigVersionFault(string message, Exception inner) : base (message, inner) {
      }

      protected EsxupdateErrorVibSigVersionFault(System.Runtime.Serialization.SerializationInfo info, 
                           System.Runtime.Serialization.StreamingContext context) : base (info, context) {
      }
   }

   /// <summary>
   /// Vim.Fault.EsxupdateErrorVibSigVersionFault[]
   /// </summary>
   [Serializable]
   public class EsxupdateErrorVibSigVersionFaultArray : VirtualInfrastructure.ArrayObject {
      public EsxupdateErrorVibSigVersionFaultArray() {}
      public EsxupdateErrorVibSigVersionFaultArray(int capacity) : base(capacity) {}
      /// <summary>
      /// Wraps the supplied array for the base list.
      /// </summary>
      public EsxupdateErrorVibSigVersionFaultArray(EsxupdateErrorVibSigVersionFault[] c) : base((System.Collections.ICollection) c) {
      }

      public static implicit operator EsxupdateErrorVibSigVersionFaultArray(EsxupdateErrorVibSigVersionFault[] rhs)
      {
         return new EsxupdateErrorVibSigVersionFaultArray(rhs);
      }

      public new EsxupdateErrorVibSigVersionFault this [int index] {
         get {
            // Casts the stored element back to EsxupdateErrorVibSigVersionFault.
            return (EsxupdateErrorVibSigVersionFault) base.GetElement(index);
         }
      }
      public void Append(EsxupdateErrorVibSigVersionFault item) {
         base.Append(item);
      }
      public void Insert(int index, EsxupdateErrorVibSigVersionFault val) {
         base.Insert(index, val);
      }
      public void Remove(EsxupdateErrorVibSigVersionFault item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// Esxupdate command visor setup error exception.
   /// </summary>
   [Serializable]
   public partial class EsxupdateErrorVisorSetupFault : VcIntegrityFault {
      /// <summary>
      /// Field-less, and like the other Esxupdate faults a direct subclass of VcIntegrityFault.
      /// </summary>
      protected internal EsxupdateErrorVisorSetupFault() {}

      /// <summary>
      /// Public constructor taking just the message.
      /// </summary>
      public EsxupdateErrorVisorSetupFault(string message) : base (message) {
      }

      protected EsxupdateErrorVisorSetupFault(string message, Exception inner) : base (message, inner) {
      }

      /// <summary>
      /// Deserialization constructor delegating entirely to the base.
      /// </summary>
      protected EsxupdateErrorVisorSetupFault(System.Runtime.Serialization.SerializationInfo info, 
                           System.Runtime.Serialization.StreamingContext context) : base (info, context) {
      }
   }

   /// <summary>
   /// Vim.Fault.EsxupdateErrorVisorSetupFault[]
   /// </summary>
   [Serializable]
   public class EsxupdateErrorVisorSetupFaultArray : VirtualInfrastructure.ArrayObject {
      public EsxupdateErrorVisorSetupFaultArray() {}
      public EsxupdateErrorVisorSetupFaultArray(int capacity) : base(capacity) {}
      /// <summary>
      /// Passes the array to ArrayObject as an ICollection.
      /// </summary>
      public EsxupdateErrorVisorSetupFaultArray(EsxupdateErrorVisorSetupFault[] c) : base((System.Collections.ICollection) c) {
      }

      /// <summary>
      /// Implicit conversion from EsxupdateErrorVisorSetupFault[], building a new wrapper on each
      /// use.
      /// </summary>
      public static implicit operator EsxupdateErrorVisorSetupFaultArray(EsxupdateErrorVisorSetupFault[] rhs)
      {
         return new EsxupdateErrorVisorSetupFaultArray(rhs);
      }

      public new EsxupdateErrorVisorSetupFault this [int index] {
         get {
            // Casts back to EsxupdateErrorVisorSetupFault; a foreign element throws
            // InvalidCastException.
            return (EsxupdateErrorVisorSetupFault) base.GetElement(index);
         }
      }
      public void Append(EsxupdateErrorVisorSetupFault item) {
         base.Append(item);
      }
      public void Insert(int index, EsxupdateErrorVisorSetupFault val) {
         // Insertion and its index checks are left to the base.
         base.Insert(index, val);
      }
      public void Remove(EsxupdateErrorVisorSetupFault item) {
         // Forwards removal unchanged to ArrayObject.
         base.Remove(item);
      }
   }
}
