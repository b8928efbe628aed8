/*
 * Defines two serializable data objects. VAChangelog is one changelog entry with text, category,
 * severity and reference fields. VAUpgradeInfo is one available upgrade with product identity,
 * version strings, release date, contact, EULA status and a list of changelog entries held in a
 * VAChangelogArray, so the two types nest. Each type has a factory that builds it through
 * DataObject.New and a typed array wrapper, and its properties only store and return values.
 */
namespace Integrity.Va {
using System;
using VirtualInfrastructure;
[Serializable]
[VmodlVersion("integrity.version.version1")]
public class VAChangelog : Vmomi.DynamicData
{
   public VAChangelog() {}
   /// <summary>
   /// Declared from Low to Critical, so the implicit values run 0 through 3 and numeric comparison
   /// follows that order.
   /// </summary>
   public enum SeverityType {
      Low,
      Moderate,
      Important,
      Critical,
   }
   public enum CategoryType {
      Feature,
      Security,
      Fix,
   }
#pragma warning disable 0436
   /// <summary>
   /// Like every enum wrapper here, it boxes each value into the object-based base storage and
   /// unboxes it with the indexer's cast.
   /// </summary>
   [Serializable]
   public class CategoryTypeArray : VirtualInfrastructure.ArrayObject {
      public CategoryTypeArray() {}
      public CategoryTypeArray(int capacity) : base(capacity) {}
      public CategoryTypeArray(CategoryType[] c) : base(c) {}
      public static implicit operator CategoryTypeArray(CategoryType[] rhs) => new CategoryTypeArray(rhs);
      public CategoryType this[int index] { get => (CategoryType)GetElement(index); }
      public void Append(CategoryType item) => Append((object)item);
      public void Insert(int index, CategoryType val) => Insert(index, (object)val);
      public void Remove(CategoryType item) => base.Remove((object)item);
   }
#pragma warning restore 0436
#pragma warning disable 0436
   [Serializable]
   public class SeverityTypeArray : VirtualInfrastructure.ArrayObject {
      public SeverityTypeArray() {}
      public SeverityTypeArray(int capacity) : base(capacity) {}
      public SeverityTypeArray(SeverityType[] c) : base(c) {}
      public static implicit operator SeverityTypeArray(SeverityType[] rhs) => new SeverityTypeArray(rhs);
      public SeverityType this[int index] { get => (SeverityType)GetElement(index); }
      public void Append(SeverityType item) => Append((object)item);
      public void Insert(int index, SeverityType val) => Insert(index, (object)val);
      public void Remove(SeverityType item) => base.Remove((object)item);
   }
#pragma warning restore 0436
   public static new VAChangelog NewInstance() {
      return (VAChangelog)VirtualInfrastructure.DataObject.New(typeof(VAChangelog));
   }
   protected string mDescription = "";
   [FilteredAs("description")]
   public string Description {
      get => mDescription;
      set => mDescription = value;
   }
   /// <summary>
   /// Category and Severity are plain strings, not CategoryType or SeverityType values, and nothing
   /// in this class checks them against the nested enums.
   /// </summary>
   protected string mCategory = "";
   [FilteredAs("category")]
   public string Category {
      get => mCategory;
      set => mCategory = value;
   }
   protected string mSeverity = "";
   [FilteredAs("severity")]
   public string Severity {
      get => mSeverity;
      set => mSeverity = value;
   }
   /// <summary>
   /// Fields marked Optional here start as null, while the others start as an empty string, so an
   /// unset required string reads back "" and an unset optional one reads back null.
   /// </summary>
   protected string mIntroducedVersion;
   [Optional]
   [FilteredAs("introducedVersion")]
   public string IntroducedVersion {
      get => mIntroducedVersion;
      set => mIntroducedVersion = value;
   }
   protected string mReferenceType = "";
   [FilteredAs("referenceType")]
   public string ReferenceType {
      get => mReferenceType;
      set => mReferenceType = value;
   }
   protected string mReferenceId = "";
   [FilteredAs("referenceId")]
   public string ReferenceId {
      get => mReferenceId;
      set => mReferenceId = value;
   }
   protected string mReferenceUrl;
   [Optional]
   [FilteredAs("referenceUrl")]
   public string ReferenceUrl {
      get => mReferenceUrl;
      set => mReferenceUrl = value;
   }
   protected string mAffectedVersions;
   [Optional]
   [FilteredAs("affectedVersions")]
   public string AffectedVersions {
      get => mAffectedVersions;
      set => mAffectedVersions = value;
   }
}
#pragma warning disable 0436
[Serializable]
public class VAChangelogArray : VirtualInfrastructure.ArrayObject {
   public VAChangelogArray() {}
   public VAChangelogArray(int capacity) : base(capacity) {}
   public VAChangelogArray(VAChangelog[] c) : base(c) {}
   public static implicit operator VAChangelogArray(VAChangelog[] rhs) => new VAChangelogArray(rhs);
   public VAChangelog this[int index] { get => (VAChangelog)GetElement(index); }
   public void Append(VAChangelog item) => Append((object)item);
   public void Insert(int index, VAChangelog val) => Insert(index, (object)val);
   public void Remove(VAChangelog item) => base.Remove((object)item);
}
#pragma warning restore 0436
[Serializable]
[VmodlVersion("integrity.version.version1")]
public class VAUpgradeInfo : Vmomi.DynamicData
{
   public VAUpgradeInfo() {}
   public static new VAUpgradeInfo NewInstance() {
      return (VAUpgradeInfo)VirtualInfrastructure.DataObject.New(typeof(VAUpgradeInfo));
   }
   /// <summary>
   /// Starts at -1, so a fresh object does not carry the key 0; the setter accepts any value.
   /// </summary>
   protected int mKey = -1;
   [FilteredAs("key")]
   public int Key {
      get => mKey;
      set => mKey = value;
   }
   /// <summary>
   /// Has no initializer, so it holds the default of ProductId until it is set.
   /// </summary>
   protected ProductId mProductId;
   [FilteredAs("productId")]
   public ProductId ProductId {
      get => mProductId;
      set => mProductId = value;
   }
   protected string mVendorName = "";
   [FilteredAs("vendorName")]
   public string VendorName {
      get => mVendorName;
      set => mVendorName = value;
   }
   protected string mProductName = "";
   [FilteredAs("productName")]
   public string ProductName {
      get => mProductName;
      set => mProductName = value;
   }
   protected string mVersion = "";
   [FilteredAs("version")]
   public string Version {
      get => mVersion;
      set => mVersion = value;
   }
   /// <summary>
   /// Version and VersionString are separate fields with no link between them, so setting one
   /// leaves the other unchanged.
   /// </summary>
   protected string mVersionString = "";
   [FilteredAs("versionString")]
   public string VersionString {
      get => mVersionString;
      set => mVersionString = value;
   }
   /// <summary>
   /// Initialized to DateTime.Now, so an unset release date is the local time at construction, not
   /// DateTime.MinValue, and two objects made at different moments differ even if neither is set.
   /// </summary>
   protected DateTime mReleaseDate = DateTime.Now;
   [FilteredAs("releaseDate")]
   public DateTime ReleaseDate {
      get => mReleaseDate;
      set => mReleaseDate = value;
   }
   protected string mSummary = "";
   [FilteredAs("summary")]
   public string Summary {
      get => mSummary;
      set => mSummary = value;
   }
   protected string mContact;
   [Optional]
   [FilteredAs("contact")]
   public string Contact {
      get => mContact;
      set => mContact = value;
   }
   /// <summary>
   /// Optional and uninitialized, so it is null until assigned; an assigned empty VAChangelogArray
   /// is a different state from null.
   /// </summary>
   protected VAChangelogArray mChangeLog;
   [Optional]
   [FilteredAs("changeLog")]
   public VAChangelogArray ChangeLog {
      get => mChangeLog;
      set => mChangeLog = value;
   }
   /// <summary>
   /// Has no initializer, so it holds the default of EulaManager.EulaStatus until it is set.
   /// </summary>
   protected EulaManager.EulaStatus mEulaStatus;
   [FilteredAs("eulaStatus")]
   public EulaManager.EulaStatus EulaStatus {
      get => mEulaStatus;
      set => mEulaStatus = value;
   }
}
#pragma warning disable 0436
[Serializable]
public class VAUpgradeInfoArray : VirtualInfrastructure.ArrayObject {
   public VAUpgradeInfoArray() {}
   public VAUpgradeInfoArray(int capacity) : base(capacity) {}
   public VAUpgradeInfoArray(VAUpgradeInfo[] c) : base(c) {}
   public static implicit operator VAUpgradeInfoArray(VAUpgradeInfo[] rhs) => new VAUpgradeInfoArray(rhs);
   public VAUpgradeInfo this[int index] { get => (VAUpgradeInfo)GetElement(index); }
   public void Append(VAUpgradeInfo item) => Append((object)item);
   public void Insert(int index, VAUpgradeInfo val) => Insert(index, (object)val);
   /// <summary>
   /// As in every wrapper here, Remove calls base.Remove with the element cast to object, so the
   /// call cannot bind back to this overload.
   /// </summary>
   public void Remove(VAUpgradeInfo item) => base.Remove((object)item);
}
#pragma warning restore 0436
}
