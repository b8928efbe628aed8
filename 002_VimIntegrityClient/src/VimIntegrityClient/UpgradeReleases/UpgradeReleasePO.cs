namespace VimIntegrityClient.UpgradeReleases
{
   using System;
   using System.Collections.Generic;
   using Integrity;
   using VirtualInfrastructure;
   using VimIntegrityClient.Common;
   using VimIntegrityClient.Common.Utils;

   /// <summary>
   /// Presentation object for an upgrade release and the upgrade
   /// product it contains.
   /// </summary>
   public class UpgradeReleasePO
      : POBase
   {
      #region Private Members

      /// <summary>
      /// The upgrade release.
      /// </summary>
      private readonly Integrity.UpgradeReleaseManager.UpgradeRelease
         mUpgradeRelease;

      /// <summary>
      /// The upgrade product of the release.
      /// </summary>
      private readonly Integrity.UpgradeProductManager.UpgradeProduct
         mUpgradeProduct;

      /// <summary>
      /// Display text of the baselines attached to the release.
      /// </summary>
      private string mBaseline;

      /// <summary>
      /// The baselines attached to the release.
      /// </summary>
      private List<BaselineInfo> mAttachedBaselines;

      /// <summary>
      /// Display text of the build number.
      /// </summary>
      private readonly string mBuild;

      /// <summary>
      /// Display text of the acceptance level.
      /// </summary>
      private readonly string mAcceptanceLevel;

      #endregion

      #region Public Properties

      /// <summary>
      /// The name of the release.
      /// </summary>
      public string ReleaseName
      {
         get { return mUpgradeProduct.ProfileName; }
      }

      /// <summary>
      /// The name of the product.
      /// </summary>
      public string ProductName
      {
         get { return mUpgradeProduct.Name; }
      }

      /// <summary>
      /// The version of the product.
      /// </summary>
      public string Version
      {
         get { return mUpgradeProduct.Version; }
      }

      /// <summary>
      /// The key of the release.
      /// </summary>
      public string ReleaseKey
      {
         get { return mUpgradeRelease.Key; }
      }

      /// <summary>
      /// The upgrade product of the release.
      /// </summary>
      public Integrity.UpgradeProductManager.UpgradeProduct UpgradeProduct
      {
         get { return mUpgradeProduct; }
      }

      /// <summary>
      /// The upgrade release.
      /// </summary>
      public Integrity.UpgradeReleaseManager.UpgradeRelease UpgradeRelease
      {
         get { return mUpgradeRelease; }
      }

      /// <summary>
      /// The build number of the product.
      /// </summary>
      public string Build
      {
         get { return mBuild; }
      }

      /// <summary>
      /// The acceptance level of the product.
      /// </summary>
      public string AcceptanceLevel
      {
         get { return mAcceptanceLevel; }
      }

      /// <summary>
      /// The release date of the product, or an empty string if unknown.
      /// </summary>
      public string ReleaseDate
      {
         get
         {
            DateTime? releaseDate = mUpgradeProduct.DateOfRelease;
            return releaseDate.HasValue
               ? releaseDate.Value.ToShortDateString()
               : string.Empty;
         }
      }

      /// <summary>
      /// Display text of the baselines attached to the release.
      /// </summary>
      public string Baseline
      {
         get { return mBaseline; }
      }

      /// <summary>
      /// The vendor of the product.
      /// </summary>
      public string Vendor
      {
         get { return mUpgradeProduct.Vendor; }
      }

      /// <summary>
      /// The baselines attached to the release.
      /// </summary>
      public List<BaselineInfo> AttachedBaselines
      {
         get { return mAttachedBaselines; }
      }

      #endregion

      #region Public Methods

      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="upgradeRelease">The upgrade release.</param>
      public UpgradeReleasePO(
         Integrity.UpgradeReleaseManager.UpgradeRelease upgradeRelease)
      {
         mUpgradeRelease = upgradeRelease;
         // The product is looked up by the release key once, at construction; later changes on the
         // server are not reflected in the product fields.
         mUpgradeProduct =
            VUMUtils.GetUpgradeProductsForRelease(mUpgradeRelease.Key);

         mBuild = mAcceptanceLevel = string.Empty;
         // Build is nullable; a missing build shows as an empty string instead of text of a null
         // value.
         mBuild = mUpgradeProduct.Build.HasValue
            ? mUpgradeProduct.Build.ToString()
            : string.Empty;

         // The product's acceptance level arrives as a string and is converted to the enum so the
         // active server's localized description can be shown.
         Integrity.UpgradeProductManager.AcceptanceLevel level =
            EnumUtils.ConvertStringToEnum<
               Integrity.UpgradeProductManager.AcceptanceLevel>(
                  mUpgradeProduct.AcceptanceLevel);
         mAcceptanceLevel = Globals.ActiveVumServer.EnumDescriptions.
            AcceptanceLevel.Val(level);

         InitBaselineValue();
      }

      /// <summary>
      /// Refreshes the attached baselines and notifies listeners.
      /// </summary>
      public void UpdatePO()
      {
         // Only the baselines are reloaded; build, acceptance level and product stay as built in
         // the constructor.
         InitBaselineValue();
         // The name must match the Baseline property so bound views refresh that column.
         RaisePropertyChanged("Baseline");
      }

      #endregion

      #region Private Methods

      /// <summary>
      /// Loads the baselines attached to the release and builds
      /// their display text.
      /// </summary>
      private void InitBaselineValue()
      {
         mAttachedBaselines =
            VUMUtils.GetBaselinesForRelease(mUpgradeRelease.Key);

         string[] baselineNames = new string[mAttachedBaselines.Count];
         int index = 0;
         foreach(BaselineInfo baseline in mAttachedBaselines)
         {
            baselineNames[index] = baseline.Spec.Name;
            index++;
         }

         mBaseline =
            StringUtils.MergeStringArray((StringArray)baselineNames);

         // With more than one baseline the count is prefixed, e.g. three baselines give "(3) "
         // followed by the merged names; one or none gives the merged text alone.
         if(mAttachedBaselines.Count > 1)
         {
            mBaseline = string.Format("({0}) {1}",
                                      mAttachedBaselines.Count,
                                      mBaseline);
         }
      }

      #endregion
   }
}
