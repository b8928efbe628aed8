/*
 * Supplies the data rows and the action cell for the VA upgrade grid. Each VAUpgradePO holds one
 * vendor and product, its chosen upgrade option and the options offered for it. When the user
 * starts editing the action column, VAUpgradeActionColumnCell loads that row's own option list
 * into the drop-down, so each row offers only its own versions. Wildcard vendor and product ids
 * are recognised by comparing them with constants on the active server's upgrades loader.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Columns;

namespace VimIntegrityClient.UpgradeProducts
{
    class VAUpgradeActionColumnCell : GridViewExComboBoxCell
    {
        public VAUpgradeActionColumnCell()
        {
        }

        public VAUpgradeActionColumnCell(GridViewExComboBoxColumn column)
            : base(column)
        {
        }

        #region Overrides

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // The grid must be bound to VAUpgradePO items, because this hard cast throws for any
            // other row type.
            VAUpgradePO po = (VAUpgradePO)GridViewEx.Rows[rowIndex].DataBoundItem;
            if (DataGridView.EditingControl is GridViewExComboBoxCellEditControl cbc)
            {
                cbc.Enabled = false; // Make this non-editable so that users can't add new values manually
                cbc.SetPredefinedValuesList(po.AvailableUpgradeActions);
            }
        }
        #endregion
    }

    /// <summary>
    /// A basic PO class for the VA upgrade table
    /// </summary>
    public class VAUpgradePO : VimIntegrityClient.Common.POBase
    {
        /// <summary>
        /// The ids identify a rule when VAUpgradesList checks for conflicts, while the names are
        /// shown in the grid and used when sorting.
        /// </summary>
        private VAUpgradeToOption mUpgradeToOption;
        private readonly string mVendorName;
        private readonly string mProductName;
        private readonly string mProductId;
        private readonly string mVendorId;
        /// <summary>
        /// Built once per instance by InitAvailableUpgradeActions and handed to the action column's
        /// combo box for this row.
        /// </summary>
        private EvteTo.Presentation.GridViewEx.Data.PredefinedValuesList<VAUpgradeToOption> mUpgradeActions;

        #region properties

        public string Product
        {
            get
            {
                return mProductName;
            }
        }

        public string Vendor
        {
            get
            {
                return mVendorName;
            }
        }

        public VAUpgradeToOption UpgradeToOption
        {
            get
            {
                return mUpgradeToOption;
            }
            set
            {
                mUpgradeToOption = value;
                // Raising the notification lets the bound grid redraw the row when the option is
                // set in code.
                RaisePropertyChanged("UpgradeToOption");
            }
        }

        public string VendorId
        {
            get { return mVendorId; }
        }

        public string ProductId
        {
            get { return mProductId; }
        }

        public EvteTo.Presentation.GridViewEx.Data.PredefinedValuesList<VAUpgradeToOption> AvailableUpgradeActions
        {
            get { return mUpgradeActions; }
        }
        #endregion

        // Methods: constructors
        public VAUpgradePO(string vendorId, string vendorName, string productId, string productName, VAUpgradeToOption upgradeToOption, IEnumerable<string> versions)
        {
            // Values are stored as given with no checks, so wildcard ids can be passed to build an
            // any-vendor or any-product rule.
            mVendorId = vendorId;
            mVendorName = vendorName;
            mProductId = productId;
            mProductName = productName;
            mUpgradeToOption = upgradeToOption;
            InitAvailableUpgradeActions(versions);
        }

        public VAUpgradePO(Integrity.Va.UpgradeBaselineSelector selector, IEnumerable<string> versions)
        {
            mVendorName = selector.VendorName;
            mProductName = selector.ProductName;
            mProductId = selector.ProductId.ProductRid;
            mVendorId = selector.ProductId.VendorUuid;
            // The selector's Action arrives as a string and is converted to the UpgradeAction
            // enum, then paired with the selector's Version to form the current option.
            mUpgradeToOption = new VAUpgradeToOption(VimIntegrityClient.Common.Utils.EnumUtils.ConvertStringToEnum<Integrity.Va.UpgradeBaselineSelector.UpgradeAction>(selector.Action), selector.Version);
            InitAvailableUpgradeActions(versions);
        }

        #region Methods

        public bool IsAnyVendor()
        {
            // This is plain string equality, so a rule counts as any-vendor only when its id is
            // exactly the loader's wildcard value.
            return mVendorId == VimIntegrityClient.Common.Globals.ActiveVumServer.VaUpgradesLoader.ANY_VENDOR_UUID;
        }

        public bool IsAnyProduct()
        {
            return mProductId == VimIntegrityClient.Common.Globals.ActiveVumServer.VaUpgradesLoader.ANY_PRODUCT_RID;
        }

        /// <summary>
        /// The two generic actions are added once and always come first; each call then appends one
        /// SpecificVersion option per version, so a second call with the same versions would list
        /// them twice.
        /// </summary>
        private void InitAvailableUpgradeActions(IEnumerable<string> versions)
        {
            if (mUpgradeActions == null)
            {
                mUpgradeActions = new EvteTo.Presentation.GridViewEx.Data.PredefinedValuesList<VAUpgradeToOption>();
                mUpgradeActions.AddValue(new VAUpgradeToOption(Integrity.Va.UpgradeBaselineSelector.UpgradeAction.Latest, null));
                mUpgradeActions.AddValue(new VAUpgradeToOption(Integrity.Va.UpgradeBaselineSelector.UpgradeAction.DontUpgrade, null));
            }

            // With null versions the list holds only Latest and DontUpgrade. Example: versions
            // {"1.0","2.0"} give Latest, DontUpgrade, SpecificVersion 1.0 and SpecificVersion 2.0,
            // in that order.
            if (versions == null)
                return;

            foreach (var version in versions)
            {
                mUpgradeActions.AddValue(new VAUpgradeToOption(Integrity.Va.UpgradeBaselineSelector.UpgradeAction.SpecificVersion, version));
            }
        }
        #endregion
    }
}
