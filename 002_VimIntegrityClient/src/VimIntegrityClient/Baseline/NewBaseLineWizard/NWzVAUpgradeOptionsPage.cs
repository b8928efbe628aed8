using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using VimIntegrityClient.UpgradeProducts;
using EvteTo.Presentation.GridViewEx.Columns;
using EvteTo.Presentation.DataLoaders;
using VimIntegrityClient.Common;
using VimIntegrityClient.Resources;
using EvteTo.Presentation.GridViewEx.Data;
using VpxClientCommon.WizardFramework;
using VpxClientCommon.Util;
using VimIntegrityClient.Controls;
using VimIntegrityClient.Baseline.Controls;
using VimIntegrityClient.Baseline.Data;

namespace VimIntegrityClient.Baseline.NewBaseLineWizard
{
   public partial class NWzVAUpgradeOptionsPage : BaselineWzPage
   {
      #region Private fields

      /// <summary>
      /// Products filter, used to filter the products by vendor
      /// </summary>
      private VAProductsByVendorFilter mProductsFilter;

      /// <summary>
      /// Version filter used to filter versions by vendor and products
      /// </summary>
      private VAVersionsByProductsFilter mVersionsFilter;

      #endregion

      /// <summary>
      /// Contructor
      /// </summary>
      /// <param name="data"></param>
      public NWzVAUpgradeOptionsPage(BaselineWizardData data) : base(data)
      {
         InitializeComponent();

         mUpgradeToColumn.CellTemplate = new VAUpgradeActionColumnCell(mUpgradeToColumn);

         mProductsFilter = new VAProductsByVendorFilter();
         mVersionsFilter = new VAVersionsByProductsFilter();

         mTocEntry = StringResources.NWzVAUpgradeOptionsPage_TOCEntry;
         mTitle = StringResources.NWzVAUpgradeOptionsPage_Title;
         mSubtitle = StringResources.NWzVAUpgradeOptionsPage_SubTitle;
         mDescriptionLabel.Text = StringResources.NWz_VAUpgradeOptionsPage_TitleText;
      }

      #region BaselineWzPage member methods

      /// <summary>
      /// Validates the page data (at least one upgrade rule needs to be defined)
      /// </summary>
      /// <returns>PageValidationResult.InvalidData if no upgrade rule is defined, the base validation result otherwise</returns>
      public override PageValidationResult ValidateData()
      {
         List<VAUpgradePO> vaUpgrades = mWizardData.VAUpgrades;
         // The wizard data list is cleared and refilled from the grid each time, so the grid is
         // the only source of truth and rules removed there do not survive here.
         vaUpgrades.Clear();
         vaUpgrades.AddRange(mUpgradesGrid.VaUpgradesList);

         // With no rule the page stops the wizard with an error dialog and never reaches the base
         // validation.
         if (vaUpgrades.Count <= 0)
         {
            DialogBox.ShowError(StringResources.NewBaselineWz_VaUpgrades_NoVaUpgradeSelected,
                                StringResources.NewBaselineWz_VaUpgrades_NoVaUpgradeSelectedTitle);
            return PageValidationResult.InvalidData;
         }

         return base.ValidateData();
      }

      protected override void OnRunTimeLoad()
      {
         base.OnRunTimeLoad();

         //anything in GUI must be done before the data load - to make update of GUI state possible
         PopulateUpgradeRules();

         // Load runs before the blocking wait dialog; the combos are bound only if the provider
         // reports UpToDate, so on a failed or cancelled load they stay empty while earlier rules
         // remain in the grid.
         mWizardData.VAUpgradesProvider.LoadData();
         LoadingForm.ShowDialogWithBlockWaitOnLoadable(mWizardData.VAUpgradesProvider);

         if (mWizardData.VAUpgradesProvider.LoaderStatus == LoaderStatus.UpToDate)
         {
            Initialize();
         }
      }
      #endregion

      public override bool GetNextEnabled()
      {
         // Next stays disabled until the grid holds at least one rule, matching the check in
         // ValidateData.
         return mUpgradesGrid.VaUpgradesList.Count > 0;
      }

      #region Private methods

      /// <summary>
      /// Initializes the page controls with the loaded data
      /// </summary>
      private void Initialize()
      {
         //vendor combo
         mProductsFilter.ProductsByVendor = mWizardData.VAUpgradesProvider.ProductsByVendor;

         //product combo
         FilterableBindingList filterableProducts =
            new FilterableBindingList(mWizardData.VAUpgradesProvider.Products);
         // The filter is attached before the list becomes the data source, so the combo never
         // shows the unfiltered product list.
         filterableProducts.Filter = mProductsFilter;

         mProductComboBox.DataSource = filterableProducts;
         // Hooked after binding, so the initial fill does not run the version filter; later
         // refilterings caused by a vendor change do.
         filterableProducts.ListChanged += OnProductsListChanged;

         //upgrade actions combo
         FilterableBindingList filterableVersions =
            new FilterableBindingList(WizardData.VAUpgradesProvider.UpgradeActions);
         mVersionsFilter.VersionsByVendorAndProduct = mWizardData.VAUpgradesProvider.VersionsByVendorAndProduct;
         filterableVersions.Filter = mVersionsFilter;

         mUpgradeActionToComboBox.DataSource = filterableVersions;

         //grid
         mUpgradesGrid.VaUpgradesList.ListChanged += OnVaUpgradesListChanged;

         // Binding the vendors can raise the vendor selection handler; the explicit filter call
         // below then resets the products to the any-vendor set regardless of that selection.
         mVendorComboBox.DataSource = mWizardData.VAUpgradesProvider.Vendors;

         // Starts the product list filtered to the any-vendor id rather than to whichever vendor
         // the binding selected.
         mProductsFilter.SetVendorsToFilter(new string[] { Globals.ActiveVumServer.VaUpgradesLoader.ANY_VENDOR_UUID });
      }

      private void PopulateUpgradeRules()
      {
         foreach (VAUpgradePO upgrade in mWizardData.VAUpgrades)
         {
            mUpgradesGrid.AddUpgradeRule(upgrade);
         }
      }

      /// <summary>
      /// gets the user selected upgrade action and string value
      /// </summary>
      /// <returns>the user selected upgrade option</returns>
      private VAUpgradeToOption GetSelectedUpgradeToOption()
      {
         VAUpgradeToOption selectedUpgradeToOption;

         object comboItem = mUpgradeActionToComboBox.SelectedItem;

         // A typed or unmatched entry is not a VAUpgradeToOption, so the free text becomes a
         // version with action None; empty text falls back to action Any with a null value.
         if (comboItem is VAUpgradeToOption)
         {
            selectedUpgradeToOption = (VAUpgradeToOption)comboItem;
         }
         else
         {
            //grab value from text, and return it with an unknown predefined action type
            string upgradeToValue = mUpgradeActionToComboBox.Text;

            if (!string.IsNullOrEmpty(upgradeToValue))
            {
               selectedUpgradeToOption = new VAUpgradeToOption(Integrity.Va.UpgradeBaselineSelector.UpgradeAction.SpecificVersion,
                                                               upgradeToValue);
            }
            else
            {
               //if the combo items isn't an VAUpgradeToOption and its text is empty then the user input is invalid
               selectedUpgradeToOption = new VAUpgradeToOption(Integrity.Va.UpgradeBaselineSelector.UpgradeAction.Latest,  
                                                               null);
            }
         }

         return selectedUpgradeToOption;
      }

      #endregion

      #region Event handlers

      /// <summary>
      /// Notifies the wizard to update its state according to the new valdiation result
      /// </summary>
      void OnVaUpgradesListChanged(object sender, ListChangedEventArgs e)
      {
         // update wizard's enabled state
         RaisePageValidationResultChanged(EventArgs.Empty);
      }

      /// <summary>
      /// Removes the selected rules
      /// </summary>
      private void OnDeleteRuleBtnClick(object sender, EventArgs e)
      {
         mUpgradesGrid.RemoveSelectedRules();
      }

      /// <summary>
      /// Add multiple rules.
      /// </summary>
      private void OnAddMultipleRulesBtnClick(object sender, EventArgs e)
      {
         using (var af = new VAUpgradeAddMultipleRulesForm())
         {
            af.Initialize(mWizardData.VAUpgradesProvider);
            DialogResult dr = UiCommands.ShowDialog(af);

            if (dr == DialogResult.OK)
            {
               // Rules from the dialog are added only when it closes with OK; the dialog is
               // disposed either way.
               mUpgradesGrid.AddUpgradeRules(af.AddedUpgrades);
            }
         }
      }

      /// <summary>
      /// Adds a new rule for the selected vendor, product and upgrade option
      /// </summary>
      private void OnAddNewRuleBtnClick(object sender, EventArgs e)
      {
         VendorPO selectedVendor = mVendorComboBox.SelectedItem as VendorPO;
         ProductPO selectedProduct = mProductComboBox.SelectedItem as ProductPO;

         // Nothing is added unless both a vendor and a product are selected.
         if (selectedVendor != null && selectedProduct != null)
         {
            List<string> versions;
            // If the pair has no entry, versions stays null and the rule is built without a
            // version list.
            mWizardData.VAUpgradesProvider.VersionsByVendorAndProduct.TryGetValue(new VendorProductPair(selectedVendor.VendorId, 
                                                                                                        selectedProduct.ProductId), 
                                                                                                        out versions);

            VAUpgradePO upgrade = new VAUpgradePO(selectedVendor.VendorId, selectedVendor.VendorName,
                                                  selectedProduct.ProductId, selectedProduct.ProductName,
                                                  GetSelectedUpgradeToOption(), versions);
            mUpgradesGrid.AddUpgradeRule(upgrade);
         }
      }

      /// <summary>
      /// Upgrade action to combo box changed handler
      /// </summary>
      private void OnComboNewEntryUpgradeSelectedIndexChanged(object sender, EventArgs e)
      {
         // The add button follows only the text of the version combo, not whether vendor and
         // product are chosen.
         mButtonNewEntryAdd.Enabled = !string.IsNullOrEmpty(mUpgradeActionToComboBox.Text);
      }

      /// <summary>
      /// Vendors combo box selection changed event handler
      /// </summary>
      private void OnVendorsComboSelectedIndexChanged(object sender, EventArgs e)
      {
         // A direct cast: any selected item that is not a VendorPO throws here, unlike the safe
         // casts in the other handlers.
         VendorPO selectedVendor = (VendorPO)mVendorComboBox.SelectedItem;
         if(selectedVendor != null)
         {
            mProductsFilter.SetVendorsToFilter(new string[] { selectedVendor.VendorId });
         }
      }

      /// <summary>
      /// Products list changed handler - set the versions to filter
      /// </summary>
      private void OnProductsListChanged(object sender, ListChangedEventArgs e)
      {
         VendorPO selectedVendor = mVendorComboBox.SelectedItem as VendorPO;
         ProductPO selectedProduct = mProductComboBox.SelectedItem as ProductPO;

         if (selectedVendor != null && selectedProduct != null)
         {
            // Refiltering the products leaves a new product selection, so the version list is
            // narrowed to that single vendor and product pair.
            mVersionsFilter.SetVendorAndProductsToFilter(new VendorProductPair[] { new VendorProductPair(selectedVendor.VendorId, selectedProduct.ProductId) });
         }
      }

      private void OnProductsComboBoxSelectedIndexChanged(object sender, EventArgs e)
      {
         VendorPO selectedVendor = mVendorComboBox.SelectedItem as VendorPO;
         ProductPO selectedProduct = mProductComboBox.SelectedItem as ProductPO;

         if (selectedProduct != null && selectedVendor != null)
         {
            mVersionsFilter.SetVendorAndProductsToFilter(new VendorProductPair[] { new VendorProductPair(selectedVendor.VendorId, selectedProduct.ProductId) });
         }
      }

      #endregion
   }
}
