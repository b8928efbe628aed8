/*
 * Holds the state of a baseline create-or-edit wizard and converts it to and from the server's
 * baseline spec objects. The BaselineInfo constructor fills the fields through
 * InitFromBaselineSpec, which picks patch or upgrade initialisation by baseline type.
 * CreateBaselineSpec and CopyToBaselineSpec go the other way, choosing the same branches. Setting
 * SearchSpec starts an asynchronous search on DynamicFilteredPatchesLoader. When the loader
 * reports UpToDate, its ids are copied into DynamicFilteredPatchIds, which raises
 * DynamicFilteredPatchesChanged for listening wizard pages.
 */
using System;
using System.Collections.Generic;
using VirtualInfrastructure;
using Integrity;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.UpgradeProducts;


namespace VimIntegrityClient.Baseline.Data
{
    /// <summary>
    /// The four patch id arrays are never left null through their setters: a null value becomes an
    /// empty IntArray, so readers can enumerate them without a check.
    /// </summary>
    public class BaselineWizardData
    {
        #region members

        // event handlers
        public event EventHandler BaselineNameChanged;
        /// <summary>
        /// Raised only when IsFixedBaseline actually changes value, including the reset to false in
        /// ResetWizardData.
        /// </summary>
        public event EventHandler BaselineIsFixedChanged;
        /// <summary>
        /// Raised by SetBaselineTargetAndType unless both the target and the type are unchanged.
        /// </summary>
        public event EventHandler BaselineTargetAndTypeChanged;
        public event EventHandler UpgradeProductChanged;
        /// <summary>
        /// Raised on every assignment to DynamicFilteredPatchIds, even for an equal or null value,
        /// and so on each UpToDate report from the loader.
        /// </summary>
        public event EventHandler DynamicFilteredPatchesChanged;
        /// <summary>
        /// Raised by the UpgradeRelease setter unless the new release has the same Key as the
        /// current one.
        /// </summary>
        public event EventHandler UpgradeReleaseChanged;

        // Util members
        // Made on first use: it follows the upgrades loader of the active server, which only the
        // appliance upgrade steps need.
        private VAUpgradesDataProvider mVAUpgradesProvider;

        // baseline data
        private string mOriginalBaselineName;
        /// <summary>
        /// Stored trimmed when set through BaselineName, but taken as-is from the spec when editing
        /// an existing baseline.
        /// </summary>
        private string mBaselineName;
        private bool mIsFixedBaseline = false;
        /// <summary>
        /// Starts at the enum's zero value, as does mBaselineType, so on a new wizard a call to
        /// SetBaselineTargetAndType with both zero values returns early and raises nothing.
        /// </summary>
        private SoftwareUpdateInfo.TargetType mBaselineTargetType = 0;
        private BaselineAttribute.BaselineType mBaselineType;
        private string mBaselineDescription;
        /// <summary>
        /// One entry per selector of a VA upgrade baseline; CopyToVaUpgradeBaselineSpec writes them
        /// back as selectors in list order.
        /// </summary>
        private List<VAUpgradePO> mVAUpgrades;
        /// <summary>
        /// Written to the spec only for dynamic baselines, together with the dynamic ids and the
        /// query.
        /// </summary>
        private IntArray mExcludedPatchIds;
        private IntArray mDynamicIncludedPatchIds;
        /// <summary>
        /// Used only when the baseline is fixed; a fixed spec carries these ids and no query.
        /// </summary>
        private IntArray mFixedIncludedPatchIds;
        /// <summary>
        /// Query for dynamic baselines; a fixed baseline loaded from a spec gets a fresh empty one
        /// instead.
        /// </summary>
        private UpdateManager.SearchSpec mSearchSpec;
        private StringArray mProductKeys;
        /// <summary>
        /// Latest result of the loader's search for mSearchSpec, filled asynchronously.
        /// </summary>
        private IntArray mDynamicFilteredPatchIds;
        private UpgradeProductManager.UpgradeProduct mUpgradeProduct;
        private UpgradeReleaseManager.UpgradeRelease mUpgradeRelease;
        private string mReleaseVersion;
        /// <summary>
        /// False for a new baseline made with the parameterless constructor.
        /// </summary>
        private readonly bool mIsEditing;
        /// <summary>
        /// Created by the parameterless constructor, and by the spec constructor only for Patch and
        /// Extension baselines.
        /// </summary>
        private readonly DynamicFilteredPatchesLoader mDynamicPatchesLoader;
        /// <summary>
        /// Set only when a HOST upgrade baseline is loaded, to the key of the release it was saved
        /// with.
        /// </summary>
        private string mOriginalReleaseKey;

        #endregion


        #region properties

        public List<VAUpgradePO> VAUpgrades
        {
            get { return mVAUpgrades; }
        }

        public VAUpgradesDataProvider VAUpgradesProvider
        {
            // Created on first read; later reads return the same provider.
            get { return mVAUpgradesProvider ?? (mVAUpgradesProvider = new VAUpgradesDataProvider()); }
        }

        public string OriginalBaselineName
        {
            get { return mOriginalBaselineName; }
            set { mOriginalBaselineName = value; }
        }
        
        public string BaselineName
        {
            get { return mBaselineName; }
            set
            {
                // The test uses the untrimmed value, so setting "Name " while "Name" is stored
                // passes it, stores "Name" again and still raises the event.
                if (value != mBaselineName)
                {
                    mBaselineName = value.Trim();
                    RaiseBaselineNameChanged();
                }
            }
        }
        
        public bool IsFixedBaseline
        {
            get { return mIsFixedBaseline; }
            set
            {
                if (mIsFixedBaseline != value)
                {
                    mIsFixedBaseline = value;
                    RaiseBaselineIsFixedChanged();
                }
            }
        }

        public string BaselineDescription
        {
            get { return mBaselineDescription; }
            set { mBaselineDescription = value; }
        }

        public UpdateManager.SearchSpec SearchSpec
        {
            get { return mSearchSpec; }
            set
            {
                // The stored spec is the one the loader searches, so later edits to mSearchSpec
                // affect the next search.
                mSearchSpec = value;
                mSearchSpec.SearchPhrases = string.Empty;
                // Starts an asynchronous search on the active server; the ids arrive later through
                // OnDynamicPatchesLoaderStatusChanged, not here.
                mDynamicPatchesLoader.Load(Common.Globals.ActiveVumServer, mSearchSpec);
            }
        }
        
        public StringArray ProductKeys
        {
            get { return mProductKeys; }
            set { mProductKeys = value; }
        }

        public SoftwareUpdateInfo.TargetType BaselineTargetType
        {
            get { return mBaselineTargetType; }
        }

        public BaselineAttribute.BaselineType BaselineType
        {
            get { return mBaselineType; }
        }

        public IntArray FixedIncludedPatchIds
        {
            get { return mFixedIncludedPatchIds; }
            set
            {
                if (value == null) mFixedIncludedPatchIds = new IntArray();
                else mFixedIncludedPatchIds = value;
            }
        }

        public IntArray DynamicIncludedPatchIds
        {
            get { return mDynamicIncludedPatchIds; }
            set
            {
                if (value == null) mDynamicIncludedPatchIds = new IntArray();
                else mDynamicIncludedPatchIds = value;
            }
        }

        public IntArray ExcludedPatchIds
        {
            get { return mExcludedPatchIds; }
            set
            {
                if (value == null) mExcludedPatchIds = new IntArray();
                else mExcludedPatchIds = value;
            }
        }

        public IntArray DynamicFilteredPatchIds
        {
            get { return mDynamicFilteredPatchIds; }
            set
            {
                if (value == null) mDynamicFilteredPatchIds = new IntArray();
                else mDynamicFilteredPatchIds = value;
                
                // Listeners are notified even when the new ids equal the old ones.
                RaiseDynamicFilteredPatchesChanged();
            }
        }

        public string ReleaseVersion
        {
            get { return mReleaseVersion; }
        }
        
        public void SetBaselineTargetAndType(SoftwareUpdateInfo.TargetType targetType, BaselineAttribute.BaselineType type)
        {
            // Returns early only when both values match; a change to either one rewrites both and
            // raises the event.
            if (targetType == mBaselineTargetType && type == mBaselineType) return;

            mBaselineTargetType = targetType;
            (mSearchSpec.TargetType = new StringArray()).Append(EnumUtils.ConvertEnumToString(targetType));

            mBaselineType = type;
            RaiseBaselineTargetAndTypeChanged();
        }

        public UpgradeProductManager.UpgradeProduct UpgradeProduct
        {
            get { return mUpgradeProduct; }
        }

        public UpgradeReleaseManager.UpgradeRelease UpgradeRelease
        {
            get { return mUpgradeRelease; }
            set
            {
                // A release with the same Key counts as unchanged: nothing is looked up and no
                // event is raised.
                if (mUpgradeRelease != null && value != null && mUpgradeRelease.Key == value.Key) return;
                mUpgradeRelease = value;
                // Finds the product for the new release key.
                mUpgradeProduct = VUMUtils.GetUpgradeProductsForRelease(mUpgradeRelease.Key);
                // When no product is found, mReleaseVersion keeps its previous value, but the
                // event below is still raised.
                if (mUpgradeProduct != null)
                    mReleaseVersion = mUpgradeProduct.Version;
                RaiseUpgradeReleaseChanged();
            }
        }

        public bool IsEditing
        {
            get { return mIsEditing; }
        }

        public string OriginalReleaseKey
        {
            get { return mOriginalReleaseKey; }
        }

        #endregion

        /// <summary>
        /// Builds an empty wizard for a new baseline. The loader is wired up but not started; no
        /// search runs until SearchSpec is set.
        /// </summary>
        public BaselineWizardData()
        {
            mExcludedPatchIds = new IntArray();
            mDynamicIncludedPatchIds = new IntArray();
            mFixedIncludedPatchIds = new IntArray();
            mBaselineDescription = string.Empty;
            mBaselineName = string.Empty;
            mOriginalBaselineName = string.Empty;
            mDynamicFilteredPatchIds = new IntArray();
            mSearchSpec = CreateNewSearchSpec();
            mProductKeys = new StringArray();
            mVAUpgrades = new List<VAUpgradePO>();
            mDynamicPatchesLoader = new DynamicFilteredPatchesLoader();

            mDynamicPatchesLoader.LoaderStatusChanged += OnDynamicPatchesLoaderStatusChanged;
        }

        /// <summary>
        /// Builds the wizard from an existing baseline, for editing when isEditing is true.
        /// </summary>
        public BaselineWizardData(BaselineInfo baseline, bool isEditing)
        {
            mVAUpgrades = new List<VAUpgradePO>();
            
            // Must run before InitFromBaselineSpec, because InitFromPatchBaselineSpec chooses its
            // branch on mIsFixedBaseline. STATIC content means a fixed baseline.
            mIsFixedBaseline = EnumUtils.ConvertStringToEnum<BaselineInfo.ContentType>(baseline.ContentType_) == BaselineInfo.ContentType.STATIC;
            mIsEditing = isEditing;
            InitFromBaselineSpec(baseline.Spec);

            // Only patch and extension baselines get a loader. The search starts at once with the
            // spec's query, or with an empty spec for a fixed baseline.
            if (mBaselineType == BaselineAttribute.BaselineType.Patch ||
                mBaselineType == BaselineAttribute.BaselineType.Extension)
            {
                mDynamicPatchesLoader = new DynamicFilteredPatchesLoader();
                mDynamicPatchesLoader.LoaderStatusChanged += OnDynamicPatchesLoaderStatusChanged;

                mDynamicPatchesLoader.Load(Common.Globals.ActiveVumServer, mSearchSpec);
            }
        }

        #region initialization

        private void InitFromBaselineSpec(BaselineSpec baselineSpec)
        {
            mBaselineDescription = baselineSpec.Description;
            // Name and original name start equal, so a later difference shows the wizard renamed
            // the baseline.
            mBaselineName = baselineSpec.Name;
            mOriginalBaselineName = baselineSpec.Name;
            mBaselineTargetType = EnumUtils.ConvertStringToEnum<SoftwareUpdateInfo.TargetType>(baselineSpec.Attribute.TargetType);
            mBaselineType = EnumUtils.ConvertStringToEnum<BaselineAttribute.BaselineType>(baselineSpec.Attribute.Type);

            mVAUpgrades = new List<VAUpgradePO>();
            // Types other than Patch, Extension and Upgrade keep only the common fields set above.
            switch (mBaselineType)
            {
                case BaselineAttribute.BaselineType.Patch:
                case BaselineAttribute.BaselineType.Extension:
                    {
                        // The spec is cast with "as", so a spec that is not an UpdateBaselineSpec
                        // reaches the method as null.
                        InitFromPatchBaselineSpec(baselineSpec as UpdateBaselineSpec);
                    }
                    break;
                case BaselineAttribute.BaselineType.Upgrade:
                    {
                        InitFromUpgradeBaselineSpec(baselineSpec);
                    }
                    break;
            }
        }

        private void InitFromPatchBaselineSpec(UpdateBaselineSpec baselineSpec)
        {
            // Excluded ids are taken from the spec whether the baseline is fixed or dynamic.
            mExcludedPatchIds = baselineSpec.Updates.ExcludedUpdateId;
            mDynamicFilteredPatchIds = new IntArray(); //will be set by load method from DynamicPatchesLoader

            if (mIsFixedBaseline)
            {
                // For a fixed baseline, the spec's UpdateId list is the full fixed selection.
                mFixedIncludedPatchIds = baselineSpec.Updates.UpdateId;

                mDynamicIncludedPatchIds = new IntArray();
                mSearchSpec = CreateNewSearchSpec();
            }
            else
            {
                // For a dynamic baseline, the same UpdateId list holds the manually included ids,
                // and the spec's query becomes the search spec.
                mDynamicIncludedPatchIds = baselineSpec.Updates.UpdateId;
                mFixedIncludedPatchIds = new IntArray();
                mSearchSpec = baselineSpec.Updates.Query;
            }
        }

        private void InitFromUpgradeBaselineSpec(BaselineSpec baselineSpec)
        {
            switch (mBaselineTargetType)
            {
                case SoftwareUpdateInfo.TargetType.HOST:
                    {
                        // The release key is kept in mOriginalReleaseKey so the edited release can
                        // be compared with the saved one.
                        mUpgradeRelease = VUMUtils.GetUpgradeReleaseFromBaselineSpec(baselineSpec);
                        mOriginalReleaseKey = mUpgradeRelease.Key;
                        
                        mUpgradeProduct = VUMUtils.GetUpgradesFromBaselineSpec(baselineSpec);
                    }
                    break;

                case SoftwareUpdateInfo.TargetType.VA:
                    {
                        // The provider's version table must be loaded before the selectors below
                        // are looked up in it.
                        VAUpgradesProvider.LoadData();
                        Integrity.Va.UpgradeBaselineSpec vaBaseline = (Integrity.Va.UpgradeBaselineSpec)baselineSpec;
                        foreach (Integrity.Va.UpgradeBaselineSelector selector in vaBaseline.Selectors)
                        {
                            List<string> availableVersions;
                            // TryGetValue leaves availableVersions null when the vendor and
                            // product pair is not in the table, so the VAUpgradePO then receives
                            // null.
                            VAUpgradesProvider.VersionsByVendorAndProduct.TryGetValue(new VendorProductPair(selector.ProductId.VendorUuid, selector.ProductId.ProductRid), out availableVersions);


                            mVAUpgrades.Add(new VAUpgradePO(selector, availableVersions));
                        }
                    }
                    break;
            }
        }

        #endregion

        #region create & copy baseeline spec

        /// <summary>
        /// Chooses the concrete spec class by type and target, for example Upgrade with VA gives an
        /// Integrity.Va.UpgradeBaselineSpec. The Attribute is created before copying because
        /// CopyToBaselineSpec writes into it.
        /// </summary>
        public BaselineSpec CreateBaselineSpec()
        {
            BaselineSpec baselineSpec = null;

            switch (mBaselineType)
            {
                case BaselineAttribute.BaselineType.Patch:
                    {
                        baselineSpec = new UpdateBaselineSpec();
                    }
                    break;

                case BaselineAttribute.BaselineType.Upgrade:
                    {
                        switch (mBaselineTargetType)
                        {
                            case SoftwareUpdateInfo.TargetType.HOST:
                                {
                                    baselineSpec = new HostUpgradeBaselineSpec();
                                }
                                break;

                            case SoftwareUpdateInfo.TargetType.VA:
                                {
                                    baselineSpec = new Integrity.Va.UpgradeBaselineSpec();
                                }
                                break;
                        }
                    }
                    break;
                case BaselineAttribute.BaselineType.Extension:
                    {
                        baselineSpec = new UpdateBaselineSpec();
                    }
                    break;

            }
            baselineSpec.Attribute = new BaselineAttribute();
            CopyToBaselineSpec(baselineSpec);

            return baselineSpec;
        }

        /// <summary>
        /// Overwrites the common fields of the given spec, then fills the type-specific part. This
        /// works for a new spec and for one being edited.
        /// </summary>
        public void CopyToBaselineSpec(BaselineSpec baselineSpec)
        {
            baselineSpec.Description = mBaselineDescription;
            // The name is trimmed again, since the constructor from a spec stores it untrimmed.
            baselineSpec.Name = mBaselineName.Trim();
            baselineSpec.Attribute.TargetType = EnumUtils.ConvertEnumToString<SoftwareUpdateInfo.TargetType>(mBaselineTargetType);
            baselineSpec.Attribute.Type = EnumUtils.ConvertEnumToString<BaselineAttribute.BaselineType>(mBaselineType);

            switch (mBaselineType)
            {
                case BaselineAttribute.BaselineType.Patch:
                    {
                        CopyToPatchBaselineSpec(baselineSpec as UpdateBaselineSpec);
                        break;
                    }
                case BaselineAttribute.BaselineType.Extension:
                    {
                        CopyToPatchBaselineSpec(baselineSpec as UpdateBaselineSpec);
                        // Extension baselines differ from patch baselines only in setting
                        // TargetComponent to HOST_THIRDPARTY.
                        baselineSpec.Attribute.TargetComponent = EnumUtils.ConvertEnumToString(SoftwareUpdateInfo.TargetComponent.HOST_THIRDPARTY);
                        break;
                    }
                case BaselineAttribute.BaselineType.Upgrade:
                    {
                        // Upgrade baselines with other target types get only the common fields.
                        if (mBaselineTargetType == SoftwareUpdateInfo.TargetType.HOST)
                        {
                            CopyToHostUpgradeBaselineSpec(baselineSpec as UpgradeBaselineSpec);
                        }
                        else if (mBaselineTargetType == SoftwareUpdateInfo.TargetType.VA)
                        {
                            CopyToVaUpgradeBaselineSpec(baselineSpec as Integrity.Va.UpgradeBaselineSpec);
                        }
                    }
                    break;

            }
        }

        private void CopyToPatchBaselineSpec(UpdateBaselineSpec baselineSpec)
        {
            BaselineSoftwareUpdates updates = new BaselineSoftwareUpdates();
            // A fixed spec gets the fixed ids and a null query; ExcludedUpdateId is left unset on
            // the new updates object.
            if (IsFixedBaseline)
            {
                updates.UpdateId = mFixedIncludedPatchIds;
                updates.Query = null;
            }
            else
            {
                updates.ExcludedUpdateId = ExcludedPatchIds;
                updates.UpdateId = mDynamicIncludedPatchIds;
                StringArray strArr = new StringArray();
                strArr.Append(EnumUtils.ConvertEnumToString<SoftwareUpdateInfo.TargetType>(mBaselineTargetType));
                // Sets the stored search spec's TargetType to the current target before it is
                // written out as the query.
                SearchSpec.TargetType = strArr;

                updates.Query = SearchSpec;
                // The stored spec is written out with SearchPhrases cleared, as in the SearchSpec
                // setter.
                updates.Query.SearchPhrases = string.Empty;				
            }

            baselineSpec.Updates = updates;
        }

        private void CopyToHostUpgradeBaselineSpec(UpgradeBaselineSpec baselineSpec)
        {
            //clear old data
            baselineSpec.UpgradeTo = string.Empty;
            // Both upgrade-to fields are cleared, so the release key set below is what the saved
            // spec carries.
            baselineSpec.UpgradeToVersion = string.Empty;

            //set new
            Integrity.HostUpgradeBaselineSpec baseline =  (Integrity.HostUpgradeBaselineSpec) baselineSpec;
            baseline.UpgradeReleaseKey = mUpgradeRelease.Key;

            baselineSpec.Attribute.TargetComponent =
            EnumUtils.ConvertEnumToString<SoftwareUpdateInfo.TargetComponent>(SoftwareUpdateInfo.TargetComponent.HOST_GENERAL);

            StringArray attrArr = new StringArray();
            // The extra attributes are replaced with an empty array.
            baselineSpec.Attribute.ExtraAttribute = attrArr;
        }

        private void CopyToVaUpgradeBaselineSpec(Integrity.Va.UpgradeBaselineSpec baselineSpec)
        {
            // Sized to the number of entries, then filled by Append in list order.
            baselineSpec.Selectors = new Integrity.Va.UpgradeBaselineSelectorArray(mVAUpgrades.Count);
            foreach (VAUpgradePO poUpgrade in mVAUpgrades)
            {
                Integrity.Va.UpgradeBaselineSelector selector = new Integrity.Va.UpgradeBaselineSelector();
                // A specific version is only written for SpecificVersion; for the other actions,
                // Version is left unset.
                if (poUpgrade.UpgradeToOption.UpgradeAction == Integrity.Va.UpgradeBaselineSelector.UpgradeAction.SpecificVersion)
                {
                    selector.Version = poUpgrade.UpgradeToOption.SpecificVersion;
                }
                   
                // The action is written for every selector, whatever it is.
                selector.Action = EnumUtils.ConvertEnumToString(poUpgrade.UpgradeToOption.UpgradeAction);
                selector.ProductName = poUpgrade.Product;
                selector.VendorName = poUpgrade.Vendor;
                selector.ProductId = new Integrity.Va.ProductId();
                selector.ProductId.VendorUuid = poUpgrade.VendorId;
                selector.ProductId.ProductRid = poUpgrade.ProductId;

                baselineSpec.Selectors.Append(selector);
            }
        }

        #endregion

        #region dynamic filtered patches methods

        /*
       * The dynamic patches are not loaded when either "browse" or "summary" step is being initialized, but
       * only when SetSearchSpec (setter) gets called.
       * The search spec will be set when passing from the first step (name & type) to a step which is
       * different than the "browse" step, or when the the patches seareach criteria is being set in the
       * browse step. In the second case the methos surely being called from a GUI thread (and the UI will
       * freeze).
       */
        private void OnDynamicPatchesLoaderStatusChanged(EvteTo.Presentation.DataLoaders.ILoader sender, EvteTo.Presentation.DataLoaders.LoaderStatusChangedEventArgs eventArgs)
        {
            // Loading and other statuses are ignored, so the previous ids stay visible until a new
            // result arrives.
            if (eventArgs.NewStatus == EvteTo.Presentation.DataLoaders.LoaderStatus.UpToDate)
            {
                DynamicFilteredPatchIds = mDynamicPatchesLoader.PatchIds;
            }
        }

        #endregion

        
        /// <summary>
        /// Clears all patch selections and starts a new search spec limited to the current target
        /// type. It assigns fields directly, so no events are raised and the loader is not
        /// restarted.
        /// </summary>
        public void ResetPatchesData()
        {
            mSearchSpec = CreateNewSearchSpec();
            mSearchSpec.TargetType.Append(EnumUtils.ConvertEnumToString(mBaselineTargetType));
            mDynamicIncludedPatchIds = new IntArray();
            mFixedIncludedPatchIds = new IntArray();
            mExcludedPatchIds = new IntArray();
            mDynamicFilteredPatchIds = new IntArray();
        }

        /// <summary>
        /// Besides the patch data, returns the baseline to dynamic; the change event fires only if
        /// it was fixed.
        /// </summary>
        public void ResetWizardData()
        {
            ResetPatchesData();
            IsFixedBaseline = false;
        }

        

        #region event triggers

        /// <summary>
        /// The Raise methods are virtual so derived classes can change how each event is raised.
        /// </summary>
        protected virtual void RaiseBaselineIsFixedChanged()
        {
            RaiseChangedEvent(BaselineIsFixedChanged);
        }

        protected virtual void RaiseBaselineTargetAndTypeChanged()
        {
            RaiseChangedEvent(BaselineTargetAndTypeChanged);
        }

        protected virtual void RaiseBaselineNameChanged()
        {
            RaiseChangedEvent(BaselineNameChanged);
        }

        protected virtual void RaiseUpgradeProductChanged()
        {
            RaiseChangedEvent(UpgradeProductChanged);
        }

        protected virtual void RaiseDynamicFilteredPatchesChanged()
        {
            RaiseChangedEvent(DynamicFilteredPatchesChanged);
        }

        protected virtual void RaiseUpgradeReleaseChanged()
        {
            RaiseChangedEvent(UpgradeReleaseChanged);
        }

        /// <summary>
        /// The delegate arrives as a parameter, so the null check and the call use the same value
        /// even if handlers are removed between them.
        /// </summary>
        private void RaiseChangedEvent(EventHandler handler)
        {
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        #endregion

        /// <summary>
        /// Every filter array starts empty rather than null, so callers such as ResetPatchesData
        /// can Append to them directly.
        /// </summary>
        private static UpdateManager.SearchSpec CreateNewSearchSpec()
        {
            UpdateManager.SearchSpec searchSpec = new UpdateManager.SearchSpec();

            //init with values so the NewTypeBaseline only needs to call it (and set the type)
            searchSpec.Severity = new StringArray();
            searchSpec.HostUpdateCategory = new StringArray();
            searchSpec.Language = new StringArray();
            searchSpec.Product = new StringArray();
            searchSpec.Vendor = new StringArray();
            searchSpec.UpdateType = new StringArray();
            searchSpec.TargetType = new StringArray();

            return searchSpec;
        }
    }

    /// <summary>
    /// Runs one patch search at a time on the server and keeps the ids from the latest call only.
    /// </summary>
    public class DynamicFilteredPatchesLoader : EvteTo.Presentation.DataLoaders.BaseLoader, IDisposable
    {
        private Integrity.UpdateManager.SearchSpec mDynamicBaselineSearchSpec;
        private MethodInvocation mMethodInvocation;
        private IntArray mPatchIds = new IntArray();

        /// <summary>
        /// Reports Loading first, then starts SearchUpdate with a callback. The returned invocation
        /// is kept so that replies to earlier calls can be recognised.
        /// </summary>
        public void Load(Common.IntegrityServerContext serverContext, Integrity.UpdateManager.SearchSpec dynamicBaselineSearchSpec)
        {
            OnStatusChangedOrDataUpdated(EvteTo.Presentation.DataLoaders.LoaderStatus.Loading);
            mDynamicBaselineSearchSpec = dynamicBaselineSearchSpec;
            mMethodInvocation = serverContext.UpdateManager.SearchUpdate(mDynamicBaselineSearchSpec, OnDynamicFilteredPatchesReturn);
        }

        public IntArray PatchIds
        {
            get
            {
                return mPatchIds;
            }
        }

        private void OnDynamicFilteredPatchesReturn(MethodInvocation method)
        {
            // If Load runs for search A and then search B, A's late reply fails this reference
            // test and is dropped, so only B's ids are kept.
            if (!Object.ReferenceEquals(mMethodInvocation, method))
                return;

            IntArray newIds = method.ReturnValue as IntArray;
            // A null reply, or one that is not an IntArray, leaves an empty id list rather than
            // null.
            mPatchIds = newIds ?? new IntArray();
            OnStatusChangedOrDataUpdated(EvteTo.Presentation.DataLoaders.LoaderStatus.UpToDate);
        }

        /// <summary>
        /// Dispose holds no resources and does nothing.
        /// </summary>
        public void Dispose()
        { }
    }
}
