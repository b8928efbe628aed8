/*
 * Data record that groups fourteen lists of VumElementDescription entries, one for each category
 * such as reason codes, compliance states, update types and acceptance levels. Every category has
 * a get/set property with a lower-camel FilteredAs name over a protected field. No field has an
 * initializer, so each list is null until it is set. None of the properties is marked [Optional],
 * unlike members of the other data classes in this namespace. IntegrityDescriptionArray gives
 * typed array access over ArrayObject.
 */
using Vmomi;
using VirtualInfrastructure;
using VmomiSupport;
namespace Integrity {
   [System.Serializable]
   [VmodlVersion("integrity.version.version1")]
   public class IntegrityDescription : DynamicData {
      /// <summary>
      /// DataObject.New is called with this exact type and the result is cast back, so the factory
      /// returns an IntegrityDescription with every list still null.
      /// </summary>
      public static IntegrityDescription NewInstance() {
         return (IntegrityDescription) DataObject.New(typeof(IntegrityDescription));
      }
      /// <summary>
      /// Each FilteredAs string is the property name with a lower-case first letter, for example
      /// ReasonCode becomes reasonCode; a new category should follow the same pattern.
      /// </summary>
      [FilteredAs("reasonCode")]
      public VumElementDescriptionArray ReasonCode {
         // The getter returns the stored array object itself, so changes made through it through
         // Append or Insert show up in this record.
         get { return this.mReasonCode; }
         set { this.mReasonCode = value; }
      }
      [FilteredAs("complianceStatus")]
      public VumElementDescriptionArray ComplianceStatus {
         get { return this.mComplianceStatus; }
         set { this.mComplianceStatus = value; }
      }
      [FilteredAs("contentType")]
      public VumElementDescriptionArray ContentType {
         get { return this.mContentType; }
         set { this.mContentType = value; }
      }
      [FilteredAs("updateStatus")]
      public VumElementDescriptionArray UpdateStatus {
         get { return this.mUpdateStatus; }
         set { this.mUpdateStatus = value; }
      }
      [FilteredAs("impactLevel")]
      public VumElementDescriptionArray ImpactLevel {
         get { return this.mImpactLevel; }
         set { this.mImpactLevel = value; }
      }
      [FilteredAs("hostUpdateCategory")]
      public VumElementDescriptionArray HostUpdateCategory {
         get { return this.mHostUpdateCategory; }
         set { this.mHostUpdateCategory = value; }
      }
      [FilteredAs("guestActionTime")]
      public VumElementDescriptionArray GuestActionTime {
         get { return this.mGuestActionTime; }
         set { this.mGuestActionTime = value; }
      }
      [FilteredAs("hostFailureAction")]
      public VumElementDescriptionArray HostFailureAction {
         get { return this.mHostFailureAction; }
         set { this.mHostFailureAction = value; }
      }
      /// <summary>
      /// PreRemediationPowerAction is set and read like the other lists; nothing in this class
      /// relates it to HostFailureAction or any other category.
      /// </summary>
      [FilteredAs("preRemediationPowerAction")]
      public VumElementDescriptionArray PreRemediationPowerAction {
         get { return this.mPreRemediationPowerAction; }
         set { this.mPreRemediationPowerAction = value; }
      }
      [FilteredAs("updateType")]
      public VumElementDescriptionArray UpdateType {
         get { return this.mUpdateType; }
         set { this.mUpdateType = value; }
      }
      [FilteredAs("updateTargetType")]
      public VumElementDescriptionArray UpdateTargetType {
         get { return this.mUpdateTargetType; }
         set { this.mUpdateTargetType = value; }
      }
      [FilteredAs("baselineType")]
      public VumElementDescriptionArray BaselineType {
         get { return this.mBaselineType; }
         set { this.mBaselineType = value; }
      }
      [FilteredAs("baselineAttribute")]
      public VumElementDescriptionArray BaselineAttribute {
         get { return this.mBaselineAttribute; }
         set { this.mBaselineAttribute = value; }
      }
      /// <summary>
      /// AcceptanceLevel is the last of the fourteen lists; adding a category needs a property and
      /// a matching protected field below.
      /// </summary>
      [FilteredAs("acceptanceLevel")]
      public VumElementDescriptionArray AcceptanceLevel {
         get { return this.mAcceptanceLevel; }
         set { this.mAcceptanceLevel = value; }
      }
      /// <summary>
      /// All fourteen fields start null, not as empty arrays, so code that reads an unset category
      /// must check for null before indexing or counting.
      /// </summary>
      protected VumElementDescriptionArray mReasonCode;
      protected VumElementDescriptionArray mComplianceStatus;
      protected VumElementDescriptionArray mContentType;
      protected VumElementDescriptionArray mUpdateStatus;
      protected VumElementDescriptionArray mImpactLevel;
      protected VumElementDescriptionArray mHostUpdateCategory;
      protected VumElementDescriptionArray mGuestActionTime;
      protected VumElementDescriptionArray mHostFailureAction;
      protected VumElementDescriptionArray mPreRemediationPowerAction;
      protected VumElementDescriptionArray mUpdateType;
      protected VumElementDescriptionArray mUpdateTargetType;
      protected VumElementDescriptionArray mBaselineType;
      protected VumElementDescriptionArray mBaselineAttribute;
      protected VumElementDescriptionArray mAcceptanceLevel;
      /// <summary>
      /// The public parameterless constructor leaves every list null, the same state NewInstance
      /// produces.
      /// </summary>
      public IntegrityDescription () {}
   }
   [System.Serializable]
   public class IntegrityDescriptionArray : ArrayObject {
      public IntegrityDescriptionArray() {
      }
      public IntegrityDescriptionArray(int capacity) : base(capacity) {
      }
      public IntegrityDescriptionArray(IntegrityDescription[] c) : base(c) {
      }
      /// <summary>
      /// Turns an IntegrityDescription[] into the wrapper through the base constructor, which makes
      /// a plain array usable where IntegrityDescriptionArray is declared.
      /// </summary>
      public static implicit operator IntegrityDescriptionArray( IntegrityDescription[] rhs ) {
         return new IntegrityDescriptionArray(rhs);
      }
      new public IntegrityDescription this[int index] {
         // Elements are cast back from object, so a null element returns null and an element of
         // another type throws.
         get { return (IntegrityDescription) this.GetElement(index); }
      }
      new public void Append( IntegrityDescription item ) {
         this.Append( (System.Object) item);
      }
      new public void Insert( int index, IntegrityDescription val ) {
         this.Insert( index, (System.Object) val);
      }
      new public void Remove( IntegrityDescription item ) {
         this.Remove( (System.Object) item);
      }
   }
}
