/*
 * Holds one server code with its display text as a DynamicData object, together with a typed
 * ArrayObject list of such entries. Instances come from NewInstance, which asks DataObject.New for
 * the type and casts the result back.
 */
namespace Integrity {
   using System;
   using VirtualInfrastructure;

   /// <summary>
   /// One described code: Key is the value the server uses, Label and Summary are its localized
   /// text.
   /// </summary>
   [Serializable]
   [VmodlVersion("integrity.version.version1")]
   public class VumElementDescription : Vmomi.DynamicData {

      public static VumElementDescription NewInstance() {
         return (VumElementDescription) DataObject.New(typeof(VumElementDescription));
      }

      /// <summary>
      /// All three fields start as empty strings, so a fresh instance reads "" rather than null.
      /// The setters still accept null.
      /// </summary>
      protected string mLabel = "";
      protected string mSummary = "";
      protected string mKey = "";

      [FilteredAs("label")]
      public string Label {
         get { return mLabel; }
         set { mLabel = value; }
      }

      [FilteredAs("summary")]
      public string Summary {
         get { return mSummary; }
         set { mSummary = value; }
      }

      [FilteredAs("key")]
      public string Key {
         get { return mKey; }
         set { mKey = value; }
      }
   }

   /// <summary>
   /// A typed wrapper; the indexer casts each element to VumElementDescription.
   /// </summary>
   [Serializable]
   public class VumElementDescriptionArray : ArrayObject {
      public VumElementDescriptionArray() {}
      public VumElementDescriptionArray(int capacity) : base(capacity) {}
      public VumElementDescriptionArray(VumElementDescription[] c) : base(c) {}

      /// <summary>
      /// Builds a new list around the given array when the array is passed where this list is
      /// expected.
      /// </summary>
      public static implicit operator VumElementDescriptionArray(VumElementDescription[] rhs) {
         return new VumElementDescriptionArray(rhs);
      }

      /// <summary>
      /// Casts the stored element back. The cast throws InvalidCastException if another type was
      /// placed in the slot through the base class.
      /// </summary>
      public VumElementDescription this[int index] {
         get { return (VumElementDescription) GetElement(index); }
      }

      public void Append(VumElementDescription item) {
         base.Append(item);
      }

      public void Insert(int index, VumElementDescription val) {
         base.Insert(index, val);
      }

      public void Remove(VumElementDescription item) {
         base.Remove(item);
      }
   }
}
