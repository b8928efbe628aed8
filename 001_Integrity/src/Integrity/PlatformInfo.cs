/*
 * Data record for a platform, described by four strings: family, display name, version and locale.
 * It also nests an OsFamily enum and its array wrapper. Family is stored as a string, so no link
 * to the enum is made or checked by this code. PlatformInfoArray gives typed access over
 * ArrayObject.
 */
using Vmomi;
using VirtualInfrastructure;
using VmomiSupport;
namespace Integrity {
   [System.Serializable]
   [VmodlVersion("integrity.version.version1")]
   public class PlatformInfo : DynamicData {
      public static PlatformInfo NewInstance() {
         return (PlatformInfo) DataObject.New(typeof(PlatformInfo));
      }
      [FilteredAs("family")]
      public string Family {
         get { return this.mFamily; }
         set { this.mFamily = value; }
      }
      [FilteredAs("displayName")]
      public string DisplayName {
         get { return this.mDisplayName; }
         set { this.mDisplayName = value; }
      }
      [FilteredAs("version")]
      public string Version {
         get { return this.mVersion; }
         set { this.mVersion = value; }
      }
      [FilteredAs("locale")]
      public string Locale {
         get { return this.mLocale; }
         set { this.mLocale = value; }
      }
      /// <summary>
      /// Values run from NO_OS = 0 to OTHER = 5 in declaration order, so default(OsFamily) is
      /// NO_OS; inserting a member shifts the number of every member after it.
      /// </summary>
      public enum OsFamily {
         NO_OS,
         WINDOWS,
         LINUX,
         ESX,
         EESX,
         OTHER,
      }
      /// <summary>
      /// All four strings start as "", so an unset field reads as empty and not null.
      /// </summary>
      protected string mFamily = "";
      protected string mDisplayName = "";
      protected string mVersion = "";
      protected string mLocale = "";
      [System.Serializable]
      public class OsFamilyArray : ArrayObject {
         public OsFamilyArray() {
         }
         public OsFamilyArray(int capacity) : base(capacity) {
         }
         public OsFamilyArray(PlatformInfo.OsFamily[] c) : base(c) {
         }
         public static implicit operator PlatformInfo.OsFamilyArray( PlatformInfo.OsFamily[] rhs ) {
            return new PlatformInfo.OsFamilyArray(rhs);
         }
         new public PlatformInfo.OsFamily this[int index] {
            // Elements are unboxed to OsFamily, so a null element or one of another type throws
            // when read.
            get { return (PlatformInfo.OsFamily) this.GetElement(index); }
         }
         new public void Append( PlatformInfo.OsFamily item ) {
            this.Append( (System.Object) item);
         }
         new public void Insert( int index, PlatformInfo.OsFamily val ) {
            this.Insert( index, (System.Object) val);
         }
         new public void Remove( PlatformInfo.OsFamily item ) {
            this.Remove( (System.Object) item);
         }
      }
      /// <summary>
      /// The public constructor leaves every string as "", the same state DataObject.New gives
      /// through NewInstance.
      /// </summary>
      public PlatformInfo () {}
   }
   [System.Serializable]
   public class PlatformInfoArray : ArrayObject {
      public PlatformInfoArray() {
      }
      public PlatformInfoArray(int capacity) : base(capacity) {
      }
      public PlatformInfoArray(PlatformInfo[] c) : base(c) {
      }
      public static implicit operator PlatformInfoArray( PlatformInfo[] rhs ) {
         return new PlatformInfoArray(rhs);
      }
      new public PlatformInfo this[int index] {
         // The typed getter casts the stored object to PlatformInfo, so an element added through
         // the untyped API with another type throws here.
         get { return (PlatformInfo) this.GetElement(index); }
      }
      new public void Append( PlatformInfo item ) {
         this.Append( (System.Object) item);
      }
      new public void Insert( int index, PlatformInfo val ) {
         this.Insert( index, (System.Object) val);
      }
      new public void Remove( PlatformInfo item ) {
         this.Remove( (System.Object) item);
      }
   }
}
