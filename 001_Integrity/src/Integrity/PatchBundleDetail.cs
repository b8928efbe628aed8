/*
 * Data record pairing a description string with a SoftwareUpdateInfoArray of updates, together
 * with a typed ArrayObject wrapper for lists of these records. The description defaults to "" and
 * the update list to null.
 */
using Vmomi;
using VirtualInfrastructure;
using VmomiSupport;
namespace Integrity {
   [System.Serializable]
   [VmodlVersion("integrity.version.version1")]
   public class PatchBundleDetail : DynamicData {
      public static PatchBundleDetail NewInstance() {
         return (PatchBundleDetail) DataObject.New(typeof(PatchBundleDetail));
      }
      [FilteredAs("description")]
      public string Description {
         get { return this.mDescription; }
         set { this.mDescription = value; }
      }
      /// <summary>
      /// Updates is not [Optional] yet starts null, so callers must check for null before looping
      /// over it.
      /// </summary>
      [FilteredAs("updates")]
      public SoftwareUpdateInfoArray Updates {
         get { return this.mUpdates; }
         set { this.mUpdates = value; }
      }
      protected string mDescription = "";
      protected SoftwareUpdateInfoArray mUpdates;
      public PatchBundleDetail () {}
   }
   [System.Serializable]
   public class PatchBundleDetailArray : ArrayObject {
      public PatchBundleDetailArray() {
      }
      public PatchBundleDetailArray(int capacity) : base(capacity) {
      }
      public PatchBundleDetailArray(PatchBundleDetail[] c) : base(c) {
      }
      public static implicit operator PatchBundleDetailArray( PatchBundleDetail[] rhs ) {
         // Wraps a PatchBundleDetail[] through the base constructor for use where the typed
         // wrapper is expected.
         return new PatchBundleDetailArray(rhs);
      }
      new public PatchBundleDetail this[int index] {
         get { return (PatchBundleDetail) this.GetElement(index); }
      }
      new public void Append( PatchBundleDetail item ) {
         this.Append( (System.Object) item);
      }
      new public void Insert( int index, PatchBundleDetail val ) {
         this.Insert( index, (System.Object) val);
      }
      new public void Remove( PatchBundleDetail item ) {
         this.Remove( (System.Object) item);
      }
   }
}
