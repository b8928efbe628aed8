namespace Integrity.Va {
   using System;
   using VirtualInfrastructure;


   // Manual addition to handle all enumerations in the SOAP faults.  Required
   // for the client to convert them properly
   using Vmomi;

   // Manual addition to provide missing namespace information (metatypes.xslt line 411).
   // namespace = integrity.va


/// <summary>
/// This data representation provides enough data to distinguish products from vendors.
/// @since 4.0
/// </summary>
   [Serializable]
   [VmodlVersion("integrity.version.version1")]
   public class ProductId : Vmomi.DynamicData {

      /// <summary>
      /// Built through DataObject.New so the binding layer creates the instance.
      /// </summary>
      public static ProductId NewInstance() {
         return (ProductId) DataObject.New(typeof(ProductId));
      }

      /// <summary>
      /// Public accessor for &lt;see cref="Integrity.Va.ProductId.VendorUuid"/>
      /// </summary>
      protected string mVendorUuid = "";

      /// <summary>
      /// A parsed string containing the vendor UID, for matching with the
      /// property value on Updates given from the Vendor's depots.
      /// </summary>
      ///
      [FilteredAs("vendorUuid")]
      public string VendorUuid {
         // Starts empty rather than null, so an unset vendor is sent as an empty string.
         get { return mVendorUuid; }
         set { mVendorUuid = value; }
      }

      /// <summary>
      /// Public accessor for &lt;see cref="Integrity.Va.ProductId.ProductRid"/>
      /// </summary>
      protected string mProductRid = "";

      /// <summary>
      /// A parsed string containing the product RID, to query with the
      /// property value proving the related RID on the OSData.
      /// </summary>
      ///
      [FilteredAs("productRid")]
      public string ProductRid {
         // Starts empty rather than null, like VendorUuid.
         get { return mProductRid; }
         set { mProductRid = value; }
      }
   }

   /// <summary>
   /// A typed wrapper; the indexer casts each element to ProductId.
   /// </summary>
   [Serializable]
   public class ProductIdArray : ArrayObject {
      public ProductIdArray() {}
      public ProductIdArray(int capacity) : base(capacity) {}
      public ProductIdArray(ProductId[] c) : base(c) {}

      public static implicit operator ProductIdArray(ProductId[] rhs) {
         return new ProductIdArray(rhs);
      }

      public ProductId this[int index] {
         get { return (ProductId) GetElement(index); }
      }

      public void Append(ProductId item) {
         base.Append(item);
      }

      public void Insert(int index, ProductId val) {
         base.Insert(index, val);
      }

      public void Remove(ProductId item) {
         base.Remove(item);
      }
   }

/// <summary>
/// Upgrade baseline selectors.
/// Policy on remediation dictates that when an uprade is not seletect or
/// wildcarded:<br />
///    * Only categorized remediation updates are remediated<br />
///    * Not-categorized, critical and security updates are remediated only if this type
///    of update is needed to resolve a 2 dot mismatch, as determined by the
///    host profiles engine<br />
///    * Not-categorized, but not critical nor security updates may still be remediated
///    if they somehow enter the environment in conjunction with an update that is needed.
///    While remediation is possible, these updates are excluded from compliance checks
///    and are only applied if
///    they are forced to be applied in conjunction with those that the host profiles
///    engine has determined as necessary to resolvbe the 2 dot mismatch.<br />
/// @since 4.0
/// </summary>
   [Serializable]
   [VmodlVersion("integrity.version.version1")]
   public class UpgradeBaselineSelector : Vmomi.DynamicData {

      /// <summary>
      /// No default value is set, so this field is null until it is assigned.
      /// </summary>
      protected ProductId mProductId;

      /// <summary>
      /// Partial description of a product.  The product ID may be wildcarded,
      /// but need not be if the product has groups of interest
      /// </summary>
      ///
      [FilteredAs("productId")]
      public ProductId ProductId {
         // Unlike the display names, this property has no Optional attribute, so it is expected to
         // be set.
         get { return mProductId; }
         set { mProductId = value; }
      }

      /// <summary>
      /// The upgrade strategy.  These are patched products and represent the best
      /// security/bug fix and upgrade strategy represented by a series of patches
      /// (and possibly platform-specific patches)
      /// </summary>
      public enum UpgradeAction  {

         /// <summary>
         /// Specifies that this instance should not participate in upgrades
         /// @see VmomiSupport.MetaTypes.UpgradeBaselineSelector.UpgradeAction.DontUpgrade
         /// </summary>
         DontUpgrade,

         /// <summary>
         /// Specifies that this instance is to find the latest version of all
         /// patches and use that for the remediation strategy
         /// @see VmomiSupport.MetaTypes.UpgradeBaselineSelector.UpgradeAction.Latest
         /// </summary>
         Latest,

         /// <summary>
         /// Specifies that the latest version available as of a moderate distance
         /// away from what is found in the current product baseline.
         ///    Moderate:  All available updates are used.
         /// @see VmomiSupport.MetaTypes.UpgradeBaselineSelector.UpgradeAction.LatestModerate
         /// </summary>
         LatestModerate,

         /// <summary>
         /// Specifies that the latest version available as of a moderate distance
         /// away from what is found in the current product baseline.
         ///    Important:  All important, critical and security updates are used.
         /// @see VmomiSupport.MetaTypes.UpgradeBaselineSelector.UpgradeAction.LatestImportant
         /// </summary>
         LatestImportant,

         /// <summary>
         /// Specifies that the latest version available as of a moderate distance
         /// away from what is found in the current product baseline.
         ///    Critical:  All critical and security updates are used.
         /// @see VmomiSupport.MetaTypes.UpgradeBaselineSelector.UpgradeAction.LatestCritical
         /// </summary>
         LatestCritical,

         /// <summary>
         /// Specifies a specific upgrade for this remediation strategy.  If the
         /// version property is filled in for this data type, it must match the instance
         /// found as a product on the host.  If the version property is not set, then
         /// the version found at the given host ought to be the one used.  Obviously, this
         /// is a bit nonsensical in that you can install a patch on a host that has
         /// a terminal update (SP1 for instance).  An administrator ought not to run the VA
         /// on this type of host, but since the object as a whole is optional, a user may
         /// of course do this.  In this case, whatever the existing baseline was ought to
         /// be used to determine if there are no further updates that ought to be applied.
         /// @see VmomiSupport.MetaTypes.UpgradeBaselineSelector.UpgradeAction.SpecificVersion
         /// </summary>
         SpecificVersion,
      }

      /// <summary>
      /// Public accessor for &lt;see cref="Integrity.Va.UpgradeBaselineSelector.Action"/>
      /// </summary>
      protected string mAction = "";

      /// <summary>
      /// Action choice for this vendor/product/version combo<br />
      /// Label: Select patches...<br />
      /// Possible values are:  DontUpgrade, Latest, LatestModerate, LatestImportant,
      /// LatestCritical, SpecificVersion.  UpgradeBaselineSelector indicates one of
      /// these strings as an enumeration of UpgradeAction in this data object.
      /// @see #UpgradeAction
      /// </summary>
      [FilteredAs("action")]
      public string Action {
         // Kept as a string rather than the UpgradeAction enum, so it must equal one of the enum
         // member names; other text is passed through unchecked.
         get { return mAction; }
         set { mAction = value; }
      }

      /// <summary>
      /// Public accessor for &lt;see cref="Integrity.Va.UpgradeBaselineSelector.VendorName"/>
      /// </summary>
      protected string mVendorName;

      /// <summary>
      /// The vendor name.  This may be used for UI client display but should
      /// be included for matching.
      /// </summary>
      ///
      [FilteredAs("vendorName")]
      [Optional]
      public string VendorName {
         // Optional; null leaves the vendor name out of the request.
         get { return mVendorName; }
         set { mVendorName = value; }
      }

      /// <summary>
      /// Public accessor for &lt;see cref="Integrity.Va.UpgradeBaselineSelector.ProductName"/>
      /// </summary>
      protected string mProductName;

      /// <summary>
      /// The product name.  This may be used for UI client display but should
      /// be included for matching.
      /// </summary>
      ///
      [FilteredAs("productName")]
      [Optional]
      public string ProductName {
         get { return mProductName; }
         set { mProductName = value; }
      }

      /// <summary>
      /// Public accessor for &lt;see cref="Integrity.Va.UpgradeBaselineSelector.Version"/>
      /// </summary>
      protected string mVersion;

      /// <summary>
      /// The product version.  This may be used for UI client display but should
      /// be included for matching.
      /// </summary>
      ///
      [FilteredAs("version")]
      [Optional]
      public string Version {
         get { return mVersion; }
         set { mVersion = value; }
      }

      /// <summary>
      /// Public accessor for &lt;see cref="Integrity.Va.UpgradeBaselineSelector.TypeConstraints"/>
      /// </summary>
      protected StringArray mTypeConstraints;

      /// <summary>
      /// String containing host product type for constraining the patches
      /// to be installed via remediation
      /// </summary>
      ///
      [FilteredAs("typeConstraints")]
      [Optional]
      public StringArray TypeConstraints {
         get { return mTypeConstraints; }
         set { mTypeConstraints = value; }
      }

      /// <summary>
      /// Built through DataObject.New so the binding layer creates the instance.
      /// </summary>
      public static UpgradeBaselineSelector NewInstance() {
         return (UpgradeBaselineSelector) DataObject.New(typeof(UpgradeBaselineSelector));
      }

      /// <summary>
      /// A typed wrapper; the indexer casts each element to UpgradeAction, so it must hold only
      /// enum values.
      /// </summary>
      [Serializable]
      public class UpgradeActionArray : ArrayObject {
         public UpgradeActionArray() {}
         public UpgradeActionArray(int capacity) : base(capacity) {}
         public UpgradeActionArray(UpgradeAction[] c) : base(c) {}

         public static implicit operator UpgradeActionArray(UpgradeAction[] rhs) {
            return new UpgradeActionArray(rhs);
         }

         public UpgradeAction this[int index] {
            get { return (UpgradeAction) GetElement(index); }
         }

         public void Append(UpgradeAction item) {
            base.Append(item);
         }

         public void Insert(int index, UpgradeAction val) {
            base.Insert(index, val);
         }

         public void Remove(UpgradeAction item) {
            base.Remove(item);
         }
      }
   }

   /// <summary>
   /// A typed wrapper; the indexer casts each element to UpgradeBaselineSelector.
   /// </summary>
   [Serializable]
   public class UpgradeBaselineSelectorArray : ArrayObject {
      public UpgradeBaselineSelectorArray() {}
      public UpgradeBaselineSelectorArray(int capacity) : base(capacity) {}
      public UpgradeBaselineSelectorArray(UpgradeBaselineSelector[] c) : base(c) {}

      public static implicit operator UpgradeBaselineSelectorArray(UpgradeBaselineSelector[] rhs) {
         return new UpgradeBaselineSelectorArray(rhs);
      }

      public UpgradeBaselineSelector this[int index] {
         get { return (UpgradeBaselineSelector) GetElement(index); }
      }

      public void Append(UpgradeBaselineSelector item) {
         base.Append(item);
      }

      public void Insert(int index, UpgradeBaselineSelector val) {
         base.Insert(index, val);
      }

      public void Remove(UpgradeBaselineSelector item) {
         base.Remove(item);
      }
   }

/// <summary>
/// Upgrade baseline specification object.  This is a specialized type of BaselineSpec
/// supporting a homogeneous list of selectors for full host upgrades.
/// </summary>
   [Serializable]
   [VmodlVersion("integrity.version.version1")]
   public class UpgradeBaselineSpec : BaselineSpec {

      /// <summary>
      /// Public accessor for &lt;see cref="Integrity.Va.UpgradeBaselineSpec.Selectors"/>
      /// </summary>
      protected UpgradeBaselineSelectorArray mSelectors;

      /// <summary>
      /// List of installable update selectors.  This should only be supplied to
      /// specify upgrades.
      /// </summary>
      ///
      [FilteredAs("selectors")]
      public UpgradeBaselineSelectorArray Selectors {
         // Not marked Optional, so a spec is expected to carry a selector array.
         get { return mSelectors; }
         set { mSelectors = value; }
      }

      /// <summary>
      /// Declared with new to hide the base class NewInstance, so it returns this subtype.
      /// </summary>
      public static new UpgradeBaselineSpec NewInstance() {
         return (UpgradeBaselineSpec) DataObject.New(typeof(UpgradeBaselineSpec));
      }
   }

   /// <summary>
   /// A typed wrapper; the indexer casts each element to UpgradeBaselineSpec.
   /// </summary>
   [Serializable]
   public class UpgradeBaselineSpecArray : ArrayObject {
      public UpgradeBaselineSpecArray() {}
      public UpgradeBaselineSpecArray(int capacity) : base(capacity) {}
      public UpgradeBaselineSpecArray(UpgradeBaselineSpec[] c) : base(c) {}

      public static implicit operator UpgradeBaselineSpecArray(UpgradeBaselineSpec[] rhs) {
         return new UpgradeBaselineSpecArray(rhs);
      }

      public UpgradeBaselineSpec this[int index] {
         get { return (UpgradeBaselineSpec) GetElement(index); }
      }

      public void Append(UpgradeBaselineSpec item) {
         base.Append(item);
      }

      public void Insert(int index, UpgradeBaselineSpec val) {
         base.Insert(index, val);
      }

      public void Remove(UpgradeBaselineSpec item) {
         base.Remove(item);
      }
   }

/// <summary>
/// Upgrade baseline info object.  This is a specialized type of BaselineInfo
/// for full host upgrades.
/// @since 4.0
/// </summary>
   [Serializable]
   [VmodlVersion("integrity.version.version1")]
   public class UpgradeBaselineInfo : BaselineInfo {

      /// <summary>
      /// Declared with new to hide BaselineInfo.NewInstance; the subtype adds no fields.
      /// </summary>
      public static new UpgradeBaselineInfo NewInstance() {
         return (UpgradeBaselineInfo) DataObject.New(typeof(UpgradeBaselineInfo));
      }
   }

   /// <summary>
   /// A typed wrapper; the indexer casts each element to UpgradeBaselineInfo.
   /// </summary>
   [Serializable]
   public class UpgradeBaselineInfoArray : ArrayObject {
      public UpgradeBaselineInfoArray() {}
      public UpgradeBaselineInfoArray(int capacity) : base(capacity) {}
      public UpgradeBaselineInfoArray(UpgradeBaselineInfo[] c) : base(c) {}

      public static implicit operator UpgradeBaselineInfoArray(UpgradeBaselineInfo[] rhs) {
         return new UpgradeBaselineInfoArray(rhs);
      }

      public UpgradeBaselineInfo this[int index] {
         get { return (UpgradeBaselineInfo) GetElement(index); }
      }

      public void Append(UpgradeBaselineInfo item) {
         base.Append(item);
      }

      public void Insert(int index, UpgradeBaselineInfo val) {
         base.Insert(index, val);
      }

      public void Remove(UpgradeBaselineInfo item) {
         base.Remove(item);
      }
   }

/// <summary>
/// The UpgradeProduct extends the basic product object and provides product identification
/// information for patch strategies.  It also provides exactly one of two mutually
/// exclusive patch listings, including a terminal update designation (on the super type)
/// that is a complete set of product milestone achievements for a product bearing the version.
/// @since 4.0
/// </summary>
   [Serializable]
   [VmodlVersion("integrity.version.version1")]
   public class UpgradeProduct : UpgradeProductManager.UpgradeProduct {

      protected ProductId mProductId;

      /// <summary>
      /// Parsable information indicating more details about the product.
      /// </summary>
      ///
      [FilteredAs("productId")]
      public ProductId ProductId {
         // This ProductId is declared again here rather than inherited, so it stays separate from
         // any member of the base type.
         get { return mProductId; }
         set { mProductId = value; }
      }

      /// <summary>
      /// Public accessor for &lt;see cref="Integrity.Va.UpgradeProduct.Updates"/>
      /// </summary>
      protected SoftwareUpdateArray mUpdates;

      /// <summary>
      /// Minor upgrade path.  This is mutually exclusive to the patches
      /// property.
      /// </summary>
      ///
      [FilteredAs("updates")]
      [Optional]
      public SoftwareUpdateArray Updates {
         // Mutually exclusive with the patch listing, so at most one of the two should be set.
         get { return mUpdates; }
         set { mUpdates = value; }
      }

      /// <summary>
      /// Public accessor for &lt;see cref="Integrity.Va.UpgradeProduct.Severity"/>
      /// </summary>
      protected string mSeverity;

      /// <summary>
      /// Public accessor for &lt;see cref="Integrity.Va.UpgradeProduct.ContainsNewSecurityUpdate"/>
      /// </summary>
      protected System.Nullable<bool> mContainsNewSecurityUpdate;

      /// <summary>
      /// Boolean that, if true, assures that this update contains a new security update.  This
      /// data may be blank/null if the target repository does not supply this data<br />
      /// Applicability: this is for updates only.
      /// @since 4.0 For HostPatch/Update
      /// </summary>
      ///
      [FilteredAs("containsNewSecurityUpdate")]
      [Optional]
      public System.Nullable<bool> ContainsNewSecurityUpdate {
         // Null means the repository supplied no security information, which is not the same as
         // false.
         get { return mContainsNewSecurityUpdate; }
         set { mContainsNewSecurityUpdate = value; }
      }

      /// <summary>
      /// Public accessor for &lt;see cref="Integrity.Va.UpgradeProduct.ReleaseDate"/>
      /// </summary>
      protected System.Nullable<System.DateTime> mReleaseDate;

      /// <summary>
      /// Public accessor for &lt;see cref="Integrity.Va.UpgradeProduct.Severity"/>
      /// </summary>
      ///
      [FilteredAs("severity")]
      [Optional]
      public string Severity {
         // Optional and free-form; null means no severity was given.
         get { return mSeverity; }
         set { mSeverity = value; }
      }

      /// <summary>
      /// A DateTime object used to describe either the Release Date of the
      /// UpgradeDescription or the release of a particular patch.
      /// </summary>
      ///
      [FilteredAs("releaseDate")]
      [Optional]
      public System.Nullable<System.DateTime> ReleaseDate {
         // Nullable, so a missing release date is null rather than DateTime.MinValue.
         get { return mReleaseDate; }
         set { mReleaseDate = value; }
      }

      /// <summary>
      /// Not declared with new, so it hides the base class NewInstance and the compiler warns about
      /// it.
      /// </summary>
      public static UpgradeProduct NewInstance() {
         return (UpgradeProduct) DataObject.New(typeof(UpgradeProduct));
      }
   }

   /// <summary>
   /// A typed wrapper; the indexer casts each element to UpgradeProduct.
   /// </summary>
   [Serializable]
   public class UpgradeProductArray : ArrayObject {
      public UpgradeProductArray() {}
      public UpgradeProductArray(int capacity) : base(capacity) {}
      public UpgradeProductArray(UpgradeProduct[] c) : base(c) {}

      public static implicit operator UpgradeProductArray(UpgradeProduct[] rhs) {
         return new UpgradeProductArray(rhs);
      }

      public UpgradeProduct this[int index] {
         get { return (UpgradeProduct) GetElement(index); }
      }

      public void Append(UpgradeProduct item) {
         base.Append(item);
      }

      public void Insert(int index, UpgradeProduct val) {
         base.Insert(index, val);
      }

      public void Remove(UpgradeProduct item) {
         base.Remove(item);
      }
   }
}
