using System;
using Integrity;
using static Integrity.UpgradeProductManager;
using static Integrity.UpgradeReleaseManager;
using VimIntegrityClient.Baseline.Data;
using VimIntegrityClient.Common.Utils;

namespace VimIntegrityClient.UpgradeReleases.UpgradeReleaseWizard
{
   /// <summary>
   /// Shared state for all wizard pages. Change events fire on the setter's thread, so listeners
   /// may have to marshal to the UI thread.
   /// </summary>
   public class ImportUpgradeReleaseWizardData
   {
      #region Fields

      private UpgradeProduct mUpgradeProduct;
      private UpgradeRelease mUpgradeRelease;
      /// <summary>
      /// Defaults to uploading both parts; no change event fires until a different option is set.
      /// </summary>
      private UpgradeUploadOption mUploadOption = UpgradeUploadOption.UploadBoth;
      private bool mIsUploadDone;
      private String mReleaseVersion;
      private string mFilePath;
      private bool mIsUploading;
      private bool mIsImporting;
      private bool mCreateBaseline;
      private string mBaselineName;
      private string mBaselineDescription;

      #endregion Fields

      #region Events

      /// <summary>
      /// Event to let listeners know when a different option has been chosen
      /// </summary>
      public event EventHandler UpgradeUploadOptionChanged;

      /// <summary>
      /// Event to let listeners know when IsUploading is changed.
      /// </summary>
      public event EventHandler IsUploadingChanged;

      /// <summary>
      /// Event to let listeners know that IsImporting has been changed.
      /// </summary>
      public event EventHandler IsImportingChanged;

      /// <summary>
      /// Event to let listeners know that the BaselineName has been changed.
      /// </summary>
      public event EventHandler BaselineNameChanged;
      #endregion Events

      #region Properties - Public

      public String ReleaseVersion
      {
         get { return mReleaseVersion; }
      }

      /// <summary>
      /// The UpgradeProduct to work with, protect against bad SDK data
      /// </summary>
      public UpgradeProduct UpgradeProduct
      {
         get { return mUpgradeProduct; }
         set
         {
            mUpgradeProduct = value;
            // A null product leaves the previous ReleaseVersion in place rather than clearing it.
            if (mUpgradeProduct != null)
            {
               mReleaseVersion = mUpgradeProduct.Version;
            }
         }
      }
      /// <summary>
      /// The UpgradeRelease to work with, protect against bad SDK data
      /// </summary>
      public UpgradeRelease UpgradeRelease
      {
         get { return mUpgradeRelease; }
         set 
         {
            // Assigning a release with the same Key keeps the existing object, so the first
            // instance seen for a key stays in place.
            if (mUpgradeRelease != null && value != null && mUpgradeRelease.Key == value.Key)
            {
               return;
            }
            mUpgradeRelease = value;
         }
      }

      /// <summary>
      /// Used to indicate the user's choice to upload oragnized VA pakacge or
      /// upload Image and VA OE bits separately.
      /// </summary>
      public UpgradeUploadOption UploadOption
      {
         get { return mUploadOption; }
         set
         {
            if (mUploadOption != value)
            {
               mUploadOption = value;
               RaiseUpgradeUploadOptionChanged();
            }
         }
      }

      public bool IsUploadDone
      {
         get { return mIsUploadDone; }
         set { mIsUploadDone = value; }
      }
      public string FilePath
      {
         get { return mFilePath; }
         set
         {
            mFilePath = value;
         }
      }

      /// <summary>
      /// Gets and sets whether an import is in progress or not.
      /// This is used for handling the cancel button.
      /// </summary>
      public bool IsUploading
      {
         get
         {
            return mIsUploading;
         }
         set
         {
            // The event fires only on an actual change; setting the same value twice raises it
            // once.
            if (mIsUploading != value)
            {
               mIsUploading = value;
               RaiseIsUploadingChanged();
            }
         }
      }

      public bool IsImporting
      {
         get
         {
            return mIsImporting;
         }
         set
         {
            // Only a real transition notifies listeners; the wizard relies on this to refresh
            // buttons and handle cancelling.
            if (mIsImporting != value)
            {
               mIsImporting = value;
               RaiseIsImportingChanged();
            }
         }
      }

      /// <summary>
      /// Gets and sets whether a baseline should be created as a result of this wizard.
      /// </summary>
      public bool CreateBaseline
      {
         get
         {
            return mCreateBaseline;
         }
         set
         {
            // No change event fires here, so listeners must read this value again themselves, as
            // the baseline page does through SetButtonsState.
            mCreateBaseline = value;
         }
      }

      /// <summary>
      /// Gets and sets the name to set on the baseline if CreateBaseline is true.
      /// </summary>
      public String BaselineName
      {
         get
         {
            return mBaselineName;
         }
         set
         {
            mBaselineName = value;
            // Fires on every assignment, even when the value is unchanged, so button state is
            // recomputed on each edit.
            RaiseBaselineNameChanged();
         }
      }

      /// <summary>
      /// Gets and sets the description to set on the baseline if CreateBaseline is true.
      /// </summary>
      public String BaselineDescription
      {
         get
         {
            return mBaselineDescription;
         }
         set
         {
            mBaselineDescription = value;
         }
      }

      #endregion Properties

      #region Methods - Public

      /// <summary>
      /// By using the data in the wizard data object, it create a baseline create or update spec.
      /// </summary>
      public BaselineSpec CreateBaselineSpec()
      {
         // Builds a host upgrade baseline that points at the release by key only; the upgrade
         // target fields are left empty.
         HostUpgradeBaselineSpec baselineSpec = new HostUpgradeBaselineSpec();
         baselineSpec.Attribute = new BaselineAttribute();
         baselineSpec.Name = mBaselineName;
         baselineSpec.Description = mBaselineDescription;
         baselineSpec.Attribute.TargetType =
            EnumUtils.ConvertEnumToString(SoftwareUpdateInfo.TargetType.HOST);
         baselineSpec.Attribute.Type =
            EnumUtils.ConvertEnumToString(BaselineAttribute.BaselineType.Upgrade);
         baselineSpec.UpgradeTo = String.Empty;
         baselineSpec.UpgradeToVersion = String.Empty;

         // A release must have been set before this call; a null release throws here.
         baselineSpec.UpgradeReleaseKey = mUpgradeRelease.Key;
         baselineSpec.Attribute.TargetComponent =
            EnumUtils.ConvertEnumToString(SoftwareUpdateInfo.TargetComponent.HOST_GENERAL);
         // The extra attribute list is empty: the baseline has none of the extra attributes.
         VirtualInfrastructure.StringArray extraAttr = new VirtualInfrastructure.StringArray();
         baselineSpec.Attribute.ExtraAttribute = extraAttr;

         return baselineSpec;
      }

      #endregion MEthods - Public

      #region Methods - Protected

      /// <summary>
      /// Raise the UpgradeUploadOptionChanged event
      /// </summary>
      protected virtual void RaiseUpgradeUploadOptionChanged()
      {
         RaiseChangedEvent(UpgradeUploadOptionChanged);
      }

      /// <summary>
      /// Raise the IsUploadingChanged event.
      /// </summary>
      protected virtual void RaiseIsUploadingChanged()
      {
         RaiseChangedEvent(IsUploadingChanged);
      }

      /// <summary>
      /// Raise the IsImportingChanged event.
      /// </summary>
      protected virtual void RaiseIsImportingChanged()
      {
         RaiseChangedEvent(IsImportingChanged);
      }

      /// <summary>
      /// Raise the BaselineNameChanged event.
      /// </summary>
      protected virtual void RaiseBaselineNameChanged()
      {
         RaiseChangedEvent(BaselineNameChanged);
      }
      #endregion Methods - Protected

      #region Methods - Private

      private void RaiseChangedEvent(EventHandler handler)
      {
         // Checking for null avoids throwing when no listener is subscribed.
         if (handler != null)
         {
            handler(this, EventArgs.Empty);
         }
      }


      #endregion Methods - Private


   }
}
