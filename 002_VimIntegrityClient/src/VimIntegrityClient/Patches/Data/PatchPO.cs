/*
 * Grid row object for one software update: it turns a SoftwareUpdateInfo and its compliance status
 * into the display strings, icons and links that a patch grid binds to. The main constructor
 * resolves the product list, severity, category, bundle type and installation impacts once,
 * through the active server's EnumDescriptions tables, and these read-only values stay fixed
 * afterwards. The checked flag, the excluded/included state and the baselines text raise
 * PropertyChanged when they are set. UpdatePatchStatus raises it for every property that depends
 * on the status. The shorter constructors only supply defaults to the main one.
 */
using System;
using System.Drawing;
using VirtualInfrastructure;
using EvteTo.Presentation.GridViewEx.Data;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Resources;
using VimIntegrityClient.SyncCache;
using Integrity;

namespace VimIntegrityClient.Patches.Data
{
   public class PatchPO : POBase
   {
      private bool mIsChecked;
      private readonly String mProduct;
      private readonly String mSeverity;
      private readonly String mCategory;
      private readonly String mShowBaselinesLink;
      private String mStatus;
      private ComplianceStatusManager.UpdateStatus mPatchStatus;
      private readonly SoftwareUpdateInfo mSoftwareUpdateInfo;
      private readonly SoftwareUpdateInfo.TargetType mPatchTargetType;
      private readonly bool mIsAvailable;
      private Image mExcludedIncludedState;
      private bool mIsExcludedOrIncluded;
      private readonly String mBundleType;
      private readonly String mInstallationImpact;

      private TextWithImage mCompliance;
      private String mBaselines;
      private string mComplianceDetails;
      /// <summary>
      /// Decides which set of compliance icons SetComplianceIcon uses: the extension set when true,
      /// the patch set otherwise.
      /// </summary>
      private readonly bool mIsIncludedInExtensionBaseline;
      private bool mRecalled;
      private bool mDisableShowBaselinesLink;

      /// <summary>
      /// Raises a change only when the value actually differs, so setting the same value again
      /// causes no grid refresh; ExcludedIncludedState and IsExcludedOrIncluded work the same way.
      /// </summary>
      public bool Checked
      {
         get { return mIsChecked; }
         set
         {
            if (mIsChecked != value)
            {
               mIsChecked = value;
               RaisePropertyChanged("Checked");
            }
         }
      }

      public int Key
      {
         get { return mSoftwareUpdateInfo.Key; }
      }

      public SoftwareUpdateInfo.TargetType TargetType
      {
         get { return mPatchTargetType; }
      }

      /// <summary>
      /// A new object is built on every read. A recalled update shows the red_flag image beside its
      /// title, and any other update shows the title alone.
      /// </summary>
      public TextWithImage PatchName
      {
         get
         {
            if (mRecalled)
            {
               return new TextWithImage(mSoftwareUpdateInfo.Title, Resources.ImageResources.red_flag);
            }
            else
            {
               return new TextWithImage(mSoftwareUpdateInfo.Title, null);
            }
         }
      }

      public String Product
      {
         get { return mProduct; }
      }

      public DateTime? ReleaseDate
      {
         get
         {
            if (mSoftwareUpdateInfo.ReleaseDate != null)
            {
               return mSoftwareUpdateInfo.ReleaseDate;
            }
            else
            {
               return null;
            }
         }
      }

      public String Severity
      {
         get { return mSeverity; }
      }

      public String Category
      {
         get { return mCategory; }
      }

      public String VendorId
      {
         get { return mSoftwareUpdateInfo.IdByVendor; }
      }

      public String Language
      {
         get { return mSoftwareUpdateInfo.Language; }
      }

      /// <summary>
      /// A new single-link ImageWithLinks with no image is built on every read. When
      /// mDisableShowBaselinesLink is set, the link is created with false as its second argument
      /// and drawn in the system gray-text colour.
      /// </summary>
      public ImageWithLinks ShowBaselinesLink
      {
         get
         {
            LinkInfo content;
            if (mDisableShowBaselinesLink)
            {
               content = new LinkInfo(mShowBaselinesLink, false, LinkDecoration.None, SystemColors.GrayText);
            }
            else
            {
               content = new LinkInfo(mShowBaselinesLink, true, LinkDecoration.None);
            }

            LinkInfo[] links = new LinkInfo[] { content };
            return new ImageWithLinks(links, null);
         }
      }

      public ImageWithLinks DetailsLink
      {
         get
         {
            LinkInfo content = new LinkInfo(StringResources.LeafComplianceView_DetailsLink, true, LinkDecoration.None);
            LinkInfo[] links = new LinkInfo[] {content};
            return new ImageWithLinks(links,null);
         }
      }

      public String Status
      {
         get { return mStatus; }
      }

      public ComplianceStatusManager.UpdateStatus PatchStatus
      {
         get
         {
            return mPatchStatus;
         }
      }

      /// <summary>
      /// Returns display text rather than a bool, so a grid column can show it directly.
      /// </summary>
      public String IsAvailable
      {
         get
         {
            if (!mIsAvailable)
            {
               return StringResources.PatchPO_NotAvailable;
            }
            else
            {
               return StringResources.PatchPO_Available;
            }
         }
      }

      public DateTime? LastUpdateTime
      {
         get
         {
            if (mSoftwareUpdateInfo.LastUpdateTime != null)
            {
               return mSoftwareUpdateInfo.LastUpdateTime;
            }
            else
            {
               return null;
            }
         }
      }

      public Image ExcludedIncludedState
      {
         get { return mExcludedIncludedState; }
         set
         {
            if (mExcludedIncludedState != value)
            {
               mExcludedIncludedState = value;
               RaisePropertyChanged("ExcludedIncludedState");
            }
         }
      }

      public bool IsExcludedOrIncluded
      {
         get
         {
            return mIsExcludedOrIncluded;
         }
         set
         {
            if (mIsExcludedOrIncluded != value)
            {
               mIsExcludedOrIncluded = value;
               RaisePropertyChanged("IsExcludedOrIncluded");
            }
         }
      }

      public String BundleType
      {
         get { return mBundleType; }
      }

      public String InstallationImpact
      {
         get { return mInstallationImpact; }
      }

      public String Vendor
      {
         get { return mSoftwareUpdateInfo.Vendor; }
      }

      public TextWithImage Compliance
      {
         get { return mCompliance; }
      }

      /// <summary>
      /// Unlike the other setters, this raises a change on every set, even when the value is the
      /// same.
      /// </summary>
      public String Baselines
      {
         get { return mBaselines; }
         set
         {
            mBaselines = value;
            RaisePropertyChanged("Baselines");
         }
      }

      public String ComplianceDetails
      {
         get { return mComplianceDetails; }
         // Raises no change notification, so a bound grid does not redraw when only this value is
         // set.
         set { mComplianceDetails = value; }
      }

      /// <summary>
      /// Null for an update that is not recalled, so the cell stays empty. A recalled update gets
      /// the flag image with empty text.
      /// </summary>
      public TextWithImage Recalled
      {
         get
         {
            TextWithImage text = null;
            if (mRecalled)
            {
               text = new TextWithImage(String.Empty, Resources.ImageResources.red_flag);
            }

            return text;
         }
      }

      public bool IsRecalled
      {
         get { return mRecalled; }
      }

      /// <summary>
      /// Main constructor, which all the others call. The status and the extension-baseline flag
      /// are stored before SetComplianceIcon runs near the end, because the icon depends on both of
      /// them.
      /// </summary>
      public PatchPO(bool isChecked, SoftwareUpdateInfo softwareUpdateInfo, ComplianceStatusManager.UpdateStatus status,
         bool isAvailable, bool isIncludedInExtensionBaseline, bool disableShowBaselinesLink)
      {
         mIsChecked = isChecked;
         mPatchStatus = status;
         mStatus = Globals.ActiveVumServer.EnumDescriptions.PatchComplianceStatus.Val(status);
         mIsAvailable = isAvailable;
         mProduct = "";
         mIsIncludedInExtensionBaseline = isIncludedInExtensionBaseline;

         // Product joins the DisplayName of each platform in Os through
         // StringUtils.MergeStringArray, and the array is sized from the Os count.
         StringArray productNameCollection = new StringArray(softwareUpdateInfo.Os.Count);
         foreach (PlatformInfo osType in softwareUpdateInfo.Os)
         {
            productNameCollection.Append(osType.DisplayName);
         }
         mProduct = StringUtils.MergeStringArray(productNameCollection);

         mSoftwareUpdateInfo = softwareUpdateInfo;

         // TargetType_, Severity and HostUpdateCategory_ arrive as server strings and are parsed
         // into enums. Severity and category are then turned into labels through the server's
         // description tables.
         mPatchTargetType = EnumUtils.ConvertStringToEnum<SoftwareUpdateInfo.TargetType>(mSoftwareUpdateInfo.TargetType_);
         mSeverity = Globals.ActiveVumServer.EnumDescriptions.ImpactLevel.Val(EnumUtils.ConvertStringToEnum<SoftwareUpdateInfo.ImpactLevel>(softwareUpdateInfo.Severity));
         mCategory = Globals.ActiveVumServer.EnumDescriptions.HostUpdateCategory.Val(EnumUtils.ConvertStringToEnum<SoftwareUpdateInfo.HostUpdateCategory>(softwareUpdateInfo.HostUpdateCategory_));
         mBundleType = String.Empty;

         // BundleType stays empty when the update has no bundle type, or when its type has no
         // entry in PatchBundleTypes. Notifications get a fixed label instead of a lookup.
         VumElementDescription desc;
         if (!String.IsNullOrEmpty(mSoftwareUpdateInfo.BundleType))
         {
            if (HostPatchLoader.IsNotification(mSoftwareUpdateInfo))
            {
               mBundleType = StringResources.Notification_BundleType;
            }
            else
            {
               Globals.ActiveVumServer.EnumDescriptions.PatchBundleTypes.TryGetValue(mSoftwareUpdateInfo.BundleType,
                                                                                     out desc);
               if (desc != null)
               {
                  mBundleType = desc.Label;
               }
            }
         }

         // Impact codes that have no description in PatchInstallationImpacts are skipped, so the
         // merged text lists only the impacts that are known.
         StringArray installationImpacts = new StringArray();
         foreach (string item in mSoftwareUpdateInfo.InstallationImpact)
         {
            VumElementDescription install;
            Globals.ActiveVumServer.EnumDescriptions.PatchInstallationImpacts.TryGetValue(item, out install);
            if (install != null)
            {
               installationImpacts.Append(install.Label);
            }
         }
         mInstallationImpact = StringUtils.MergeStringArray(installationImpacts);

         mShowBaselinesLink = StringResources.UpdateRepositoryView_ShowContainingBaselines;
         // A missing Recalled value is treated as not recalled.
         mRecalled = softwareUpdateInfo.Recalled != null ? (bool) softwareUpdateInfo.Recalled : false;
         SetComplianceIcon(status);
         mDisableShowBaselinesLink = disableShowBaselinesLink;
      }

      /// <summary>
      /// Convenience constructors. Unless a value is passed, isChecked is false, isAvailable is
      /// true, and isIncludedInExtensionBaseline and disableShowBaselinesLink are both false. The
      /// constructors that take no status use Unknown.
      /// </summary>
      public PatchPO(SoftwareUpdateInfo softwareUpdateInfo, ComplianceStatusManager.UpdateStatus status, bool isIncludedInExtensionBaseline)
         : this(false, softwareUpdateInfo, status, true, isIncludedInExtensionBaseline, false)
      {
      }

      public PatchPO(bool isChecked, SoftwareUpdateInfo softwareUpdateInfo, ComplianceStatusManager.UpdateStatus status, bool isAvailable)
         : this(isChecked, softwareUpdateInfo, status, isAvailable, false, false)
      {
      }

      public PatchPO(SoftwareUpdateInfo softwareUpdateInfo)
         : this(false, softwareUpdateInfo, ComplianceStatusManager.UpdateStatus.Unknown, true, false, false)
      {
      }

      public PatchPO(SoftwareUpdateInfo softwareUpdateInfo, bool disableShowBaselinesLink)
         : this(false, softwareUpdateInfo, ComplianceStatusManager.UpdateStatus.Unknown, true, false, disableShowBaselinesLink)
      {
      }

      /// <summary>
      /// Recomputes the status text and compliance icon for the new status, then raises changes for
      /// Status, PatchStatus and Compliance so that bound grids redraw all three.
      /// </summary>
      public void UpdatePatchStatus(ComplianceStatusManager.UpdateStatus status)
      {
         mPatchStatus = status;
         mStatus = Globals.ActiveVumServer.EnumDescriptions.PatchComplianceStatus.Val(status);
         SetComplianceIcon(status);
         RaisePropertyChanged("Status");
         RaisePropertyChanged("PatchStatus");
         RaisePropertyChanged("Compliance");
      }

      #region Private methods

      /// <summary>
      /// The icon depends on both the status and whether the update belongs to an extension
      /// baseline; ImageUtils picks the icon for the matching baseline type.
      /// </summary>
      private void SetComplianceIcon(ComplianceStatusManager.UpdateStatus status)
      {
         if (mIsIncludedInExtensionBaseline)
         {
            mCompliance = ImageUtils.GetUpdateComplianceIcon(status, BaselineAttribute.BaselineType.Extension);
         }
         else
         {
            mCompliance = ImageUtils.GetUpdateComplianceIcon(status, BaselineAttribute.BaselineType.Patch);
         }
      }

      #endregion
   }
}
