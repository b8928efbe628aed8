/*
 * Proxy for a remote object whose single operation, ImportFile, takes a FileUploadSpec and returns
 * a Vmomi.Task. The blocking form casts the object returned by InvokeMethod, and the async form
 * returns the MethodInvocation after passing the handler on. FileUploadSpec and FileUploadResponse
 * are DynamicData records whose properties carry FilteredAs names. The two nested enums list
 * values for a file's functional type and an operation type. The array classes wrap ArrayObject so
 * each element comes back already cast to its own type.
 */
using Vmomi;
using VirtualInfrastructure;
using VmomiSupport;
using MetaTypes = VmomiSupport.MetaTypes;
namespace Integrity {
   [System.Serializable]
   [VmodlVersion("integrity.version.version1")]
   public class FileUploadManager : ManagedObject {
      [RequiresPrivilege("VcIntegrity.FileUpload.com.evteto.vcIntegrity.ImportFile")]
      public Vmomi.Task ImportFile(
         FileUploadSpec fileSpec
      ) {
         // The spec is sent as a single positional argument, and both overloads build the same
         // one-element array.
         object[] _args = new object[] {
            fileSpec
         };
         object _result = this.InvokeMethod(MetaTypes.Integrity.FileUploadManager.ImportFile, _args);
         // A reference cast: a null result stays null, and a non-Task result throws
         // InvalidCastException.
         return (Vmomi.Task) _result;
      }
      [Async]
      [RequiresPrivilege("VcIntegrity.FileUpload.com.evteto.vcIntegrity.ImportFile")]
      public MethodInvocation ImportFile(
         FileUploadSpec fileSpec, MethodInvocationReturnHandler h
      ) {
         object[] _args = new object[] {
            fileSpec
         };
         return this.InvokeMethod(h, MetaTypes.Integrity.FileUploadManager.ImportFile, _args);
      }
      /// <summary>
      /// Values are 0 to 2 in declaration order, with default being Upgrade. Nothing in this class
      /// links the enum to FileUploadSpec, whose FileFunctionalType property is a plain string.
      /// </summary>
      public enum FileFunctionalType {
         Upgrade,
         Patch,
         StateElement,
      }
      /// <summary>
      /// Values run from Upload = 0 to Cancel = 3, so default(OperationType) is Upload. OpType on
      /// the spec is a string and is not checked against this enum here.
      /// </summary>
      public enum OperationType {
         Upload,
         Confirm,
         UploadAndConfirm,
         Cancel,
      }
      [System.Serializable]
      [VmodlVersion("integrity.version.version1")]
      public class FileUploadSpec : DynamicData {
         /// <summary>
         /// Creation goes through DataObject.New with the runtime type and casts the result back,
         /// so the factory and the public constructor are both ways to get an instance.
         /// </summary>
         public static FileUploadSpec NewInstance() {
            return (FileUploadSpec) DataObject.New(typeof(FileUploadSpec));
         }
         /// <summary>
         /// Each FilteredAs string gives the property's lower-camel name; the property name and
         /// that string must be kept in step when either is renamed.
         /// </summary>
         [FilteredAs("fileFunctionalType")]
         public string FileFunctionalType {
            get { return this.mFileFunctionalType; }
            set { this.mFileFunctionalType = value; }
         }
         [FilteredAs("filePath")]
         public string FilePath {
            get { return this.mFilePath; }
            set { this.mFilePath = value; }
         }
         [FilteredAs("opType")]
         public string OpType {
            get { return this.mOpType; }
            set { this.mOpType = value; }
         }
         /// <summary>
         /// The spec and the response both carry a SessionId string, and the code here does nothing
         /// to tie one value to the other.
         /// </summary>
         [FilteredAs("sessionId")]
         public string SessionId {
            get { return this.mSessionId; }
            set { this.mSessionId = value; }
         }
         /// <summary>
         /// All four string fields start as "", so an unset property reads as an empty string
         /// instead of null; a setter can still store null.
         /// </summary>
         protected string mFileFunctionalType = "";
         protected string mFilePath = "";
         protected string mOpType = "";
         protected string mSessionId = "";
         public FileUploadSpec () {}
      }
      [System.Serializable]
      public class FileUploadSpecArray : ArrayObject {
         public FileUploadSpecArray() {
         }
         public FileUploadSpecArray(int capacity) : base(capacity) {
         }
         public FileUploadSpecArray(FileUploadManager.FileUploadSpec[] c) : base(c) {
         }
         public static implicit operator FileUploadManager.FileUploadSpecArray( FileUploadManager.FileUploadSpec[] rhs ) {
            return new FileUploadManager.FileUploadSpecArray(rhs);
         }
         new public FileUploadManager.FileUploadSpec this[int index] {
            get { return (FileUploadManager.FileUploadSpec) this.GetElement(index); }
         }
         new public void Append( FileUploadManager.FileUploadSpec item ) {
            this.Append( (System.Object) item);
         }
         new public void Insert( int index, FileUploadManager.FileUploadSpec val ) {
            this.Insert( index, (System.Object) val);
         }
         new public void Remove( FileUploadManager.FileUploadSpec item ) {
            this.Remove( (System.Object) item);
         }
      }
      [System.Serializable]
      [VmodlVersion("integrity.version.version1")]
      public class FileUploadResponse : DynamicData {
         public static FileUploadResponse NewInstance() {
            return (FileUploadResponse) DataObject.New(typeof(FileUploadResponse));
         }
         /// <summary>
         /// Type is a string, not one of the nested enums, so its allowed values are not limited by
         /// this code.
         /// </summary>
         [FilteredAs("type")]
         public string Type {
            get { return this.mType; }
            set { this.mType = value; }
         }
         [FilteredAs("sessionId")]
         public string SessionId {
            get { return this.mSessionId; }
            set { this.mSessionId = value; }
         }
         /// <summary>
         /// Details is typed as object and is the only [Optional] member of the response. Its field
         /// has no initializer, so it is null until something sets it.
         /// </summary>
         [Optional]
         [FilteredAs("details")]
         public object Details {
            get { return this.mDetails; }
            set { this.mDetails = value; }
         }
         /// <summary>
         /// mType and mSessionId default to "" while mDetails defaults to null, so an empty string
         /// cannot be used to tell an unset string property from a blank one.
         /// </summary>
         protected string mType = "";
         protected string mSessionId = "";
         protected object mDetails;
         public FileUploadResponse () {}
      }
      [System.Serializable]
      public class FileUploadResponseArray : ArrayObject {
         public FileUploadResponseArray() {
         }
         public FileUploadResponseArray(int capacity) : base(capacity) {
         }
         public FileUploadResponseArray(FileUploadManager.FileUploadResponse[] c) : base(c) {
         }
         public static implicit operator FileUploadManager.FileUploadResponseArray( FileUploadManager.FileUploadResponse[] rhs ) {
            return new FileUploadManager.FileUploadResponseArray(rhs);
         }
         new public FileUploadManager.FileUploadResponse this[int index] {
            // The getter casts the element back to FileUploadResponse, so a null element returns
            // null and an element of another type throws InvalidCastException.
            get { return (FileUploadManager.FileUploadResponse) this.GetElement(index); }
         }
         new public void Append( FileUploadManager.FileUploadResponse item ) {
            this.Append( (System.Object) item);
         }
         new public void Insert( int index, FileUploadManager.FileUploadResponse val ) {
            this.Insert( index, (System.Object) val);
         }
         new public void Remove( FileUploadManager.FileUploadResponse item ) {
            this.Remove( (System.Object) item);
         }
      }
      [System.Serializable]
      public class FileFunctionalTypeArray : ArrayObject {
         public FileFunctionalTypeArray() {
         }
         public FileFunctionalTypeArray(int capacity) : base(capacity) {
         }
         public FileFunctionalTypeArray(FileUploadManager.FileFunctionalType[] c) : base(c) {
         }
         public static implicit operator FileUploadManager.FileFunctionalTypeArray( FileUploadManager.FileFunctionalType[] rhs ) {
            return new FileUploadManager.FileFunctionalTypeArray(rhs);
         }
         new public FileUploadManager.FileFunctionalType this[int index] {
            // These values are unboxed, so a null or non-enum element throws when read through
            // this indexer.
            get { return (FileUploadManager.FileFunctionalType) this.GetElement(index); }
         }
         new public void Append( FileUploadManager.FileFunctionalType item ) {
            this.Append( (System.Object) item);
         }
         new public void Insert( int index, FileUploadManager.FileFunctionalType val ) {
            this.Insert( index, (System.Object) val);
         }
         new public void Remove( FileUploadManager.FileFunctionalType item ) {
            this.Remove( (System.Object) item);
         }
      }
      [System.Serializable]
      public class OperationTypeArray : ArrayObject {
         public OperationTypeArray() {
         }
         public OperationTypeArray(int capacity) : base(capacity) {
         }
         public OperationTypeArray(FileUploadManager.OperationType[] c) : base(c) {
         }
         public static implicit operator FileUploadManager.OperationTypeArray( FileUploadManager.OperationType[] rhs ) {
            return new FileUploadManager.OperationTypeArray(rhs);
         }
         new public FileUploadManager.OperationType this[int index] {
            get { return (FileUploadManager.OperationType) this.GetElement(index); }
         }
         new public void Append( FileUploadManager.OperationType item ) {
            // Boxing to object sends the call to the base ArrayObject.Append, not to this hiding
            // method, which avoids infinite recursion.
            this.Append( (System.Object) item);
         }
         new public void Insert( int index, FileUploadManager.OperationType val ) {
            this.Insert( index, (System.Object) val);
         }
         new public void Remove( FileUploadManager.OperationType item ) {
            this.Remove( (System.Object) item);
         }
      }
      /// <summary>
      /// The constructor is protected internal, so code outside the assembly cannot create a proxy
      /// directly.
      /// </summary>
      protected internal FileUploadManager () {}
   }
   [System.Serializable]
   public class FileUploadManagerArray : ArrayObject {
      public FileUploadManagerArray() {
      }
      public FileUploadManagerArray(int capacity) : base(capacity) {
      }
      public FileUploadManagerArray(FileUploadManager[] c) : base(c) {
      }
      /// <summary>
      /// Implicit conversion passes the raw array to the base constructor, so a FileUploadManager[]
      /// can be used where the wrapper type is expected.
      /// </summary>
      public static implicit operator FileUploadManagerArray( FileUploadManager[] rhs ) {
         return new FileUploadManagerArray(rhs);
      }
      new public FileUploadManager this[int index] {
         get { return (FileUploadManager) this.GetElement(index); }
      }
      new public void Append( FileUploadManager item ) {
         this.Append( (System.Object) item);
      }
      new public void Insert( int index, FileUploadManager val ) {
         this.Insert( index, (System.Object) val);
      }
      new public void Remove( FileUploadManager item ) {
         this.Remove( (System.Object) item);
      }
   }
}
