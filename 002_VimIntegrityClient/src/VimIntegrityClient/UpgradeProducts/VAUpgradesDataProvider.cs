using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Resources;
using EvteTo.Presentation.GridViewEx.Data;
using EvteTo.Presentation.DataLoaders;
using Integrity.Va;

namespace VimIntegrityClient.UpgradeProducts
{
    /// <summary>
    /// Builds the vendor, product and per-pair version lists shown on the upgrade baseline screens,
    /// plus the upgrade choices. The choices are the fixed actions followed by one entry per
    /// distinct version. LoadData rebuilds them.
    /// </summary>
    public class VAUpgradesDataProvider : BaseLoader
    {
        private readonly SortableBindingList<VendorPO> mVendors;
        private readonly SortableBindingList<ProductPO> mProducts;
        private readonly SortableBindingList<VAUpgradeToOption> mUpgradeActions;
        private readonly Dictionary<string, List<string>> mProductsByVendor;
        private readonly Dictionary<VendorProductPair, List<string>> mVersionsByVendorAndProduct;
        private readonly List<string> mAddedVendorIds;
        private readonly List<string> mAddedProductIds;
        private readonly List<string> mAddedVersions;
        private bool mAreCombinationsInitialized;

        public SortableBindingList<VendorPO> Vendors
        {
            get { return mVendors; }
        }

        public SortableBindingList<ProductPO> Products
        {
            get { return mProducts; }
        }

        public Dictionary<string, List<string>> ProductsByVendor
        {
            get { return mProductsByVendor; }
        }

        public Dictionary<VendorProductPair, List<string>> VersionsByVendorAndProduct
        {
            get { return mVersionsByVendorAndProduct; }
        }

        public SortableBindingList<VAUpgradeToOption> UpgradeActions
        {
            get { return mUpgradeActions; }
        }

        /// <summary>
        /// Subscribes to the upgrades loader, then reports its current status right away so the
        /// provider's state matches the loader before any change event arrives.
        /// </summary>
        public VAUpgradesDataProvider()
        {
            mVendors = new SortableBindingList<VendorPO>();
            mProducts = new SortableBindingList<ProductPO>();
            mUpgradeActions = new SortableBindingList<VAUpgradeToOption>();
            mProductsByVendor = new Dictionary<string, List<string>>();
            mVersionsByVendorAndProduct = new Dictionary<VendorProductPair, List<string>>();
            mAddedVendorIds = new List<string>();
            mAddedProductIds = new List<string>();
            mAddedVersions = new List<string>();

            // subscribe for loader events
            Globals.ActiveVumServer.UpgradesLoader.LoaderStatusChanged += OnUpgradesLoaderLoaderStatusChanged;

            //propagate the event to the objects, listening to the data loader (native UI)
            OnStatusChangedOrDataUpdated(Globals.ActiveVumServer.UpgradesLoader.LoaderStatus);
        }

        public void LoadData()
        {
            ClearCollection();
            
            InitializeUpgradeActions();
  

            // When the loader is not up to date, only the fixed actions exist here. The
            // status-change handler builds the combinations later.
            if (Globals.ActiveVumServer.UpgradesLoader.LoaderStatus
                == LoaderStatus.UpToDate)
            {
                InitializeCombinations();
            }
        }

        private void ClearCollection()
        {
            mVendors.Clear();
            mProducts.Clear();
            mProductsByVendor.Clear();
            mVersionsByVendorAndProduct.Clear();
            mAreCombinationsInitialized = false;
            mAddedProductIds.Clear();
            mAddedVendorIds.Clear();
            mAddedVersions.Clear();
            mUpgradeActions.Clear();
        }
        
        private void InitializeUpgradeActions()
        {
            // These two fixed actions always come first. Version choices are appended after them
            // in the order each version is first met.
            mUpgradeActions.Add(new VAUpgradeToOption(UpgradeBaselineSelector.UpgradeAction.Latest, null));
            mUpgradeActions.Add(new VAUpgradeToOption(UpgradeBaselineSelector.UpgradeAction.DontUpgrade, null));
        }

        private void InitializeCombinations()
        {
            // The "all vendors" and "all products" vendor-product pair has to be first,
            // because of the code performance. We don't know how many versions it holds,
            // so we can't pre-calculate the size of the needed storage. Because of that - the
            // only way is the first to come to be the one, having all the versions of all vendors.
            // On the other hand, we know how many versions vendor-product pair has, so we can
            // grant the required space for the comparation, once we know the name of the vendor -
            // and this information is in one row only.
            AddVendorAndProductToCollection(
                Globals.ActiveVumServer.VaUpgradesLoader.ANY_VENDOR_UUID,
                StringResources.VAUpgradesList_AllVendors,
                Globals.ActiveVumServer.VaUpgradesLoader.ANY_PRODUCT_RID,
                StringResources.VAUpgradesList_AllProducts,
                null);

            foreach (Integrity.Va.VAUpgradeInfo v in Globals.ActiveVumServer.VaUpgradesLoader.VAUpgrades.Values)
            {
                // The vendor's 'All products' row is added before its real product, so each
                // vendor's product list starts with ANY_PRODUCT_RID.
                AddVendorAndProductToCollection(v, true);
                AddVendorAndProductToCollection(v, false);
            }

            // The status handler rebuilds the combinations only while this is false.
            mAreCombinationsInitialized = true;
        }

        /// <summary>
        /// With addAllProducts true, records the vendor with the 'All products' id and no version.
        /// With false, records the upgrade's own product and version.
        /// </summary>
        private void AddVendorAndProductToCollection(Integrity.Va.VAUpgradeInfo upgrade, bool addAllProducts)
        {
            if (upgrade == null)
                return;

            if (addAllProducts)
            {
                // If we are not passing the second parameter, addAllProducts, the
                // parser will never attempt adding the needed 'AllProducts'
                // information to the grids. The other way - 
                // he will attempt adding this information once for every row of the
                // passed table
                AddVendorAndProductToCollection(
                    upgrade.ProductId.VendorUuid,
                    upgrade.VendorName,
                    Globals.ActiveVumServer.VaUpgradesLoader.ANY_PRODUCT_RID,
                    StringResources.VAUpgradesList_AllProducts,
                    null);
            }
            else
            {
                AddVendorAndProductToCollection(
                    upgrade.ProductId.VendorUuid,
                    upgrade.VendorName,
                    upgrade.ProductId.ProductRid,
                    upgrade.ProductName,
                    upgrade.Version);
            }
        }

        private void AddVendorAndProductToCollection(string vendorId, string vendorName,
            string productId, string productName, string version)
        {
            // Vendors are deduplicated by id. The first name seen for an id is kept. Lookups are
            // linear scans of the id lists.
            if (!mAddedVendorIds.Contains(vendorId))
            {
                mVendors.Add(new VendorPO(vendorId, vendorName));
                mAddedVendorIds.Add(vendorId);
            }

            // Products are deduplicated by product id alone, across vendors. A product id seen
            // under two vendors yields one ProductPO carrying the first name.
            if (!mAddedProductIds.Contains(productId))
            {
                mProducts.Add(new ProductPO(productId, productName));
                mAddedProductIds.Add(productId);
            }

            if (!mProductsByVendor.ContainsKey(vendorId))
            {
                mProductsByVendor.Add(vendorId, new List<string>());
            }

            List<string> list = mProductsByVendor[vendorId];

            if (!list.Contains(productId))
            {
                list.Add(productId);
            }
            
            // from this point on, we are working with the vendor/product pair,
            // which means no 'Any' values allowed...


            if (!String.IsNullOrEmpty(version))
            {
                // Only calls with a version get here. The 'Any' rows pass null, so a pair using an
                // 'Any' id never gets a version list.
                VendorProductPair pair = new VendorProductPair(vendorId, productId);

                if (!mVersionsByVendorAndProduct.ContainsKey(pair))
                {
                    mVersionsByVendorAndProduct.Add(pair, new List<string>());
                }

                // Versions are not deduplicated per pair. Two upgrades with the same version add
                // it twice, which the filter's Contains check tolerates.
                mVersionsByVendorAndProduct[pair].Add(version);

                // One 'from version' choice is made per distinct version string across all pairs.
                // Strings are compared exactly, so "1.0" and "1.0.0" become two choices.
                if (!mAddedVersions.Contains(version))
                {
                    // Add the version to the 'From version' selectors
                    mUpgradeActions.Add(new VAUpgradeToOption(UpgradeBaselineSelector.UpgradeAction.SpecificVersion, version));
                    mAddedVersions.Add(version);
                }
            }
        }

        #region Event Handling And Handlers

        /// <summary>
        /// Until the combinations have been built once, every change to up to date triggers a build. After
        /// that, the status is only forwarded.
        /// </summary>
        public void OnUpgradesLoaderLoaderStatusChanged(ILoader sender, LoaderStatusChangedEventArgs eventArgs)
        {
            if (!mAreCombinationsInitialized && sender.LoaderStatus == LoaderStatus.UpToDate)
            {
                // The combinations currently holded may be incomplete (if the
                // upgrades list wasn't complete when the IntegrityTreeView
                // loaded them. We should do it again
                InitializeCombinations();
            }

            OnStatusChangedOrDataUpdated(sender.LoaderStatus);
        }

        #endregion
    }

    public class VendorPO : POBase
    {
        private string mVendorName;
        private string mVendorId;

        private bool mChecked;

        public string VendorName
        {
            get { return mVendorName; }
        }

        public string VendorId
        {
            get { return mVendorId; }
        }

        /// <summary>
        /// Indicates whether the Vendor is chosen or not.
        /// </summary>
        public bool Checked
        {
            get { return mChecked; }
            set
            {
                // Raises Checked only on an actual change, so re-assigning the same value does not
                // notify bound grids.
                if (mChecked != value)
                {
                    mChecked = value;
                    RaisePropertyChanged("Checked");
                }
            }
        }

        public VendorPO(string vendorId, string vendorName)
        {
            this.mVendorId = vendorId;            
            this.mVendorName = vendorName;
        }
    }

    public class ProductPO : POBase
    {
        private string mProductName;
        private string mProductId;

        private bool mChecked;

        public string ProductName
        {
            get { return mProductName; }
        }

        public string ProductId
        {
            get { return mProductId; }
        }

        public bool Checked
        {
            get { return mChecked; }
            set
            {
                if (mChecked != value)
                {
                    mChecked = value;
                    RaisePropertyChanged("Checked");
                }
            }
        }


        public ProductPO(string productId, string productName)
        {
            this.mProductId = productId;
            this.mProductName = productName;
        }
    }

    /// <summary>
    /// The converter lets binding and grid cells turn an option into its display text and turn a
    /// string back into an option.
    /// </summary>
    [TypeConverter(typeof(VAUpgradeToOptionTypeConverter))]
    public class VAUpgradeToOption : POBase
    {
        private bool mSelected;
        private UpgradeBaselineSelector.UpgradeAction mUpgradeAction;
        private string mSpecificVersion;

        public bool Selected
        {
            get { return mSelected; }
            set
            {
                // Unlike Checked on vendors and products, this notifies even when the value is
                // unchanged.
                mSelected = value;
                RaisePropertyChanged("Selected");
            }
        }

        public string ActionName
        {
            get { return this.ToString(); }
        }

        public UpgradeBaselineSelector.UpgradeAction UpgradeAction
        {
            get { return mUpgradeAction; }
            set { mUpgradeAction = value; }
        }

        public string SpecificVersion
        {
            get { return mSpecificVersion; }
            set 
            {
                // Setting the version also resets the action. Null or empty gives
                // Latest, anything else gives SpecificVersion.
                mSpecificVersion = value;

                if (String.IsNullOrEmpty(mSpecificVersion))
                {
                    mUpgradeAction = UpgradeBaselineSelector.UpgradeAction.Latest;
                }
                else
                {
                    mUpgradeAction = UpgradeBaselineSelector.UpgradeAction.SpecificVersion;
                }
            }
        }


        public VAUpgradeToOption(UpgradeBaselineSelector.UpgradeAction upgradeAction, string specificVersion)
        {
            this.mSpecificVersion = specificVersion;

            // A non-empty version forces SpecificVersion whatever action is passed. The
            // passed action is used only when the version is null or empty.
            if (!String.IsNullOrEmpty(mSpecificVersion))
            {
                mUpgradeAction = UpgradeBaselineSelector.UpgradeAction.SpecificVersion;
            }
            else
            {
                mUpgradeAction = upgradeAction;
            }
        }

        /// <summary>
        /// Compares itself to the provided object.
        /// </summary>
        /// <param name="obj">
        /// The object to compare to.
        /// </param>
        /// <returns>
        /// TRUE if the provided object is equal to itself.
        /// </returns>
        public override bool Equals(object obj)
        {
            // The cast makes == resolve to the overloaded operator, which compares action and
            // version. A null or non-option argument returns false.
            if ((obj is VAUpgradeToOption) && ((VAUpgradeToOption)obj == this))
            {
                return true;
            }

            return false;
        }

        public override int GetHashCode()
        {
            // Hashes the display text. Equal action and version give equal text, so equal options
            // hash alike. Different actions that both display "Latest" may share a hash.
            return this.ToString().GetHashCode();
        }

        public override string ToString()
        {
            // Actions not listed below display their enum name.
            string actionName = this.mUpgradeAction.ToString();

            switch (mUpgradeAction)
            {
                case UpgradeBaselineSelector.UpgradeAction.DontUpgrade:
                    actionName = StringResources.VAUpgradeToOption_DontUpgrade;
                    break;
                case UpgradeBaselineSelector.UpgradeAction.LatestImportant:
                    actionName = StringResources.VAUpgradeToOption_Latest;
                    break;
                case UpgradeBaselineSelector.UpgradeAction.LatestCritical:
                case UpgradeBaselineSelector.UpgradeAction.LatestModerate:
                case UpgradeBaselineSelector.UpgradeAction.Latest:
                    actionName = StringResources.VAUpgradeToOption_Latest;
                    break;
                case UpgradeBaselineSelector.UpgradeAction.SpecificVersion:
                    // For version choices the display text is the version itself.
                    actionName = mSpecificVersion;
                    break;
            }

            return actionName;
        }
        
        /// <summary>
        /// The string is first tried as an action name, ignoring case. Anything that fails to parse
        /// is kept as a specific version, for example "6.5.0" becomes SpecificVersion with
        /// that version.
        /// </summary>
        public static VAUpgradeToOption FromUpgradeAction(string upgradeAction)
        {
            UpgradeBaselineSelector.UpgradeAction actionToUpgrade;
            string specificVersion = null;

            try
            {
                actionToUpgrade = (UpgradeBaselineSelector.UpgradeAction)Enum.Parse(
                    typeof(UpgradeBaselineSelector.UpgradeAction), upgradeAction, true);
            }
            catch
            {
                actionToUpgrade = UpgradeBaselineSelector.UpgradeAction.SpecificVersion;
                specificVersion = upgradeAction;
            }

            return new VAUpgradeToOption(actionToUpgrade, specificVersion);
        }

        /// <summary>
        /// Both operands are dereferenced, so both must be non-null. Versions are compared with
        /// ordinal string equality.
        /// </summary>
        public static bool operator ==(VAUpgradeToOption option1, VAUpgradeToOption option2)
        {
            return option1.mUpgradeAction == option2.mUpgradeAction &&
                   option1.mSpecificVersion == option2.mSpecificVersion;
        }

        public static bool operator !=(VAUpgradeToOption option1, VAUpgradeToOption option2)
        {
            // The exact negation of ==.
            return option1.mUpgradeAction != option2.mUpgradeAction ||
                   option1.mSpecificVersion != option2.mSpecificVersion;
        }
    }

    public class VAUpgradeToOptionTypeConverter : TypeConverter
    {
        public override bool CanConvertTo(System.ComponentModel.ITypeDescriptorContext context, Type destinationType)
        {
            // only string can be converted
            if (destinationType == typeof(string))
                return true;

            // otherwise -> base
            return base.CanConvertTo(context, destinationType);
        }

        public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType)
        {
            // only string can be converted
            if (sourceType == typeof(string))
                return true;

            // otherwise -> base
            return base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // A null value is passed to the base converter.
            if (destinationType == typeof(string) && value != null)
            {
                return value.ToString();
            }

            // otherwise -> base
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            if (value is string)
            {
                // Strings go through FromUpgradeAction, so action names map to actions and any
                // other text maps to a version choice.
                return VAUpgradeToOption.FromUpgradeAction((string)value);
            }

            return base.ConvertFrom(context, culture, value);
        }
    }

    internal class VAVersionsByProductsFilter : IFilter
    {
        // this class is a helper when filtering the upgrade versions which should be displayed,
        // in response to the user selecting implicitly the 'Any Vendor' or 'Any Product' properties

        // the idea about this implementation is:
        // - the vendorProductPair array gives us the list of 'relevant' vendor/product pairs - when 'Any' is selected,
        // this array will contain a lot of entries, and when 'Any' hasn't been selected, this array will contain
        // (theoritically) a single entry... When no vendor/product is selected - their lists are not initialized and
        // no filtering is performed (this is effectively the same as passing an empty vendor/product array).
        // - once this list is constructed, when filtering the specific upgrades, only upgrades which exact version 
        // is contained in the versions list at least once are displayed. E.G.: let's say that 3 vendor/product versions are 
        // chosen:
        // -> V1/P1 with versions: 1,2,3,4 
        // -> V2/P2 with versions: 4,5
        // -> V3/P3 with versions: 1,2,4
        // So, we can see that versions 4 and 2 are the only cross versions (versions which every vendor/product pair contains)...
        // so - the rest of the versions will be ignored and only versions 4 and 2 will be displayed
        private VendorProductPair[] mVendorProductPairs;
        private Dictionary<VendorProductPair, List<string>> mVersionsByVendorAndProduct;

        public Dictionary<VendorProductPair, List<string>> VersionsByVendorAndProduct
        {
            get { return mVersionsByVendorAndProduct; }
            set { mVersionsByVendorAndProduct = value; }
        }

        #region IFilter Members

        public event EventHandler Changed;

        /// <summary>
        /// Objects that are not options are rejected. Non-version options always pass. A version
        /// option passes only when pairs are set and every pair's version list contains its
        /// version. With no pairs set, every version option is rejected.
        /// </summary>
        public bool PassFilter(object obj)
        {
            bool result = false;

            if (obj is VAUpgradeToOption)
            {
                VAUpgradeToOption option = (obj as VAUpgradeToOption);
                
                if (option.UpgradeAction != UpgradeBaselineSelector.UpgradeAction.SpecificVersion)
                {
                    result = true;
                }
                else if (mVendorProductPairs != null && mVendorProductPairs.Length > 0 && mVersionsByVendorAndProduct != null)
                {
                    result = true;

                    List<string> versions;

                    foreach (VendorProductPair pair in mVendorProductPairs)
                    {
                        // A pair with no version list fails the option. Because the result is only
                        // ever AND-ed, later pairs cannot restore it. Example: pairs with
                        // {1,2,3,4} and {4,5} keep "4" and drop "2" at the second pair.
                        mVersionsByVendorAndProduct.TryGetValue(pair, out versions);

                        if (versions != null)
                        {
                            result &= versions.Contains(option.SpecificVersion);

                            if (result)
                            {
                                continue;
                            }
                            else
                            {
                                break;
                            }
                        }
                        else
                        {
                            result = false;
                        }
                    }
                }

            }

            return result;
        }

        public bool IsActive
        {
            get { return true; }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion

        /// <summary>
        /// Null throws ArgumentException. An empty array is accepted and makes every version option
        /// fail. Changed is raised so bound views re-filter. Replacing VersionsByVendorAndProduct
        /// raises nothing.
        /// </summary>
        public void SetVendorAndProductsToFilter(VendorProductPair[] vendorProducts)
        {
            if (vendorProducts == null)
            {
                throw new ArgumentException("vendorProducts");
            }

            // The caller's array is kept by reference, not copied.
            mVendorProductPairs = vendorProducts;

            RaiseFilterChanged();
        }

        private void RaiseFilterChanged()
        {
            if (this.Changed != null)
            {
                this.Changed(this, EventArgs.Empty);
            }
        }
    }
}
