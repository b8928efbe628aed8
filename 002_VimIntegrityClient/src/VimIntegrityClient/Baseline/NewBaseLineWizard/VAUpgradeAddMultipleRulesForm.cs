/*
 * Lets the user check vendors and products in two lists and pick one upgrade option, then on OK
 * builds one rule for each checked vendor and product pair that the provider has versions for.
 * Initialize must run before the form is shown: it fills the lists from the provider and keeps the
 * provider for BuildRules. OK stays disabled until at least one vendor, one product and an option
 * are chosen, and the caller reads AddedUpgrades after the dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Integrity.Va;

using VimIntegrityClient.Resources;
using VimIntegrityClient.UpgradeProducts;

namespace VimIntegrityClient.Baseline.NewBaseLineWizard
{
   /// <summary>
   /// Adds one upgrade rule for each checked vendor and product that has upgrades, all with the
   /// same upgrade option. Upgrade options that name a specific version are left out, since a
   /// version belongs to one product.
   /// </summary>
   public class VAUpgradeAddMultipleRulesForm : Form
   {
      /// <summary>
      /// Set by Initialize; while it is null, BuildRules adds no rules.
      /// </summary>
      private VAUpgradesDataProvider mProvider;
      /// <summary>
      /// Cleared and refilled by each BuildRules, so it holds only the rules of the last OK;
      /// AddedUpgrades hands out this same list.
      /// </summary>
      private readonly List<VAUpgradePO> mAddedUpgrades = new List<VAUpgradePO>();

      public VAUpgradeAddMultipleRulesForm()
      {
         InitializeComponent();
         Icon = ImageResources.PluginIcon;
      }

      /// <summary>
      /// The rules built when the form was closed with OK.
      /// </summary>
      public List<VAUpgradePO> AddedUpgrades
      {
         get { return mAddedUpgrades; }
      }

      /// <summary>
      /// Fills the lists from the loaded vendors, products and upgrade options.
      /// </summary>
      public void Initialize(VAUpgradesDataProvider provider)
      {
         mProvider = provider;

         mVendorsListBox.Items.Clear();
         foreach (VendorPO vendor in provider.Vendors)
         {
            mVendorsListBox.Items.Add(vendor);
         }

         mProductsListBox.Items.Clear();
         foreach (ProductPO product in provider.Products)
         {
            mProductsListBox.Items.Add(product);
         }

         mUpgradeOptionComboBox.Items.Clear();
         foreach (VAUpgradeToOption option in provider.UpgradeActions)
         {
            if (option.UpgradeAction != UpgradeBaselineSelector.UpgradeAction.SpecificVersion)
            {
               mUpgradeOptionComboBox.Items.Add(option);
            }
         }
         // If every option named a specific version, nothing is selected and OK stays disabled.
         if (mUpgradeOptionComboBox.Items.Count > 0)
         {
            mUpgradeOptionComboBox.SelectedIndex = 0;
         }

         // Both lists start unchecked here, so OK starts disabled.
         UpdateOkButton();
      }

      private void BuildRules()
      {
         mAddedUpgrades.Clear();
         VAUpgradeToOption option = mUpgradeOptionComboBox.SelectedItem as VAUpgradeToOption;
         // The cast to object makes this a plain reference check for null.
         if (mProvider == null || (object)option == null)
         {
            return;
         }

         // Every checked vendor is paired with every checked product: 2 vendors and 3 products
         // give up to 6 rules, fewer where a pair has no entry in VersionsByVendorAndProduct.
         foreach (VendorPO vendor in mVendorsListBox.CheckedItems)
         {
            foreach (ProductPO product in mProductsListBox.CheckedItems)
            {
               List<string> versions;
               // Only pairs the loaded upgrades know make a rule.
               if (mProvider.VersionsByVendorAndProduct.TryGetValue(new VendorProductPair(vendor.VendorId, product.ProductId), out versions))
               {
                  mAddedUpgrades.Add(new VAUpgradePO(vendor.VendorId, vendor.VendorName,
                                                     product.ProductId, product.ProductName,
                                                     option, versions));
               }
            }
         }
      }

      private void UpdateOkButton()
      {
         mOkButton.Enabled = mVendorsListBox.CheckedItems.Count > 0 &&
                             mProductsListBox.CheckedItems.Count > 0 &&
                             mUpgradeOptionComboBox.SelectedItem != null;
      }

      private void OnItemCheck(object sender, ItemCheckEventArgs e)
      {
         // CheckedItems changes only after ItemCheck, so the button is updated afterwards.
         BeginInvoke(new MethodInvoker(UpdateOkButton));
      }

      private void OnUpgradeOptionChanged(object sender, EventArgs e)
      {
         UpdateOkButton();
      }

      private void OnOkButtonClick(object sender, EventArgs e)
      {
         BuildRules();
         // Setting DialogResult before Close lets ShowDialog report OK; Cancel closes through its
         // own DialogResult without calling BuildRules.
         DialogResult = DialogResult.OK;
         Close();
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      private IContainer components = null;
      private Label mVendorsLabel;
      private CheckedListBox mVendorsListBox;
      private Label mProductsLabel;
      private CheckedListBox mProductsListBox;
      private Label mUpgradeOptionLabel;
      private ComboBox mUpgradeOptionComboBox;
      private Button mOkButton;
      private Button mCancelButton;

      private void InitializeComponent()
      {
         ComponentResourceManager resources = new ComponentResourceManager(typeof(VAUpgradeAddMultipleRulesForm));
         this.mVendorsLabel = new Label();
         this.mVendorsListBox = new CheckedListBox();
         this.mProductsLabel = new Label();
         this.mProductsListBox = new CheckedListBox();
         this.mUpgradeOptionLabel = new Label();
         this.mUpgradeOptionComboBox = new ComboBox();
         this.mOkButton = new Button();
         this.mCancelButton = new Button();
         this.SuspendLayout();
         //
         // mVendorsLabel
         //
         resources.ApplyResources(this.mVendorsLabel, "mVendorsLabel");
         this.mVendorsLabel.Name = "mVendorsLabel";
         //
         // mVendorsListBox
         //
         resources.ApplyResources(this.mVendorsListBox, "mVendorsListBox");
         this.mVendorsListBox.CheckOnClick = true;
         this.mVendorsListBox.DisplayMember = "VendorName";
         this.mVendorsListBox.Name = "mVendorsListBox";
         this.mVendorsListBox.ItemCheck += new ItemCheckEventHandler(this.OnItemCheck);
         //
         // mProductsLabel
         //
         resources.ApplyResources(this.mProductsLabel, "mProductsLabel");
         this.mProductsLabel.Name = "mProductsLabel";
         //
         // mProductsListBox
         //
         resources.ApplyResources(this.mProductsListBox, "mProductsListBox");
         this.mProductsListBox.CheckOnClick = true;
         this.mProductsListBox.DisplayMember = "ProductName";
         this.mProductsListBox.Name = "mProductsListBox";
         this.mProductsListBox.ItemCheck += new ItemCheckEventHandler(this.OnItemCheck);
         //
         // mUpgradeOptionLabel
         //
         resources.ApplyResources(this.mUpgradeOptionLabel, "mUpgradeOptionLabel");
         this.mUpgradeOptionLabel.Name = "mUpgradeOptionLabel";
         //
         // mUpgradeOptionComboBox
         //
         resources.ApplyResources(this.mUpgradeOptionComboBox, "mUpgradeOptionComboBox");
         this.mUpgradeOptionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
         this.mUpgradeOptionComboBox.Name = "mUpgradeOptionComboBox";
         this.mUpgradeOptionComboBox.SelectedIndexChanged += new EventHandler(this.OnUpgradeOptionChanged);
         //
         // mOkButton
         //
         resources.ApplyResources(this.mOkButton, "mOkButton");
         this.mOkButton.Name = "mOkButton";
         this.mOkButton.UseVisualStyleBackColor = true;
         this.mOkButton.Click += new EventHandler(this.OnOkButtonClick);
         //
         // mCancelButton
         //
         resources.ApplyResources(this.mCancelButton, "mCancelButton");
         this.mCancelButton.DialogResult = DialogResult.Cancel;
         this.mCancelButton.Name = "mCancelButton";
         this.mCancelButton.UseVisualStyleBackColor = true;
         //
         // VAUpgradeAddMultipleRulesForm
         //
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = AutoScaleMode.Font;
         this.AcceptButton = this.mOkButton;
         this.CancelButton = this.mCancelButton;
         this.Controls.Add(this.mCancelButton);
         this.Controls.Add(this.mOkButton);
         this.Controls.Add(this.mUpgradeOptionComboBox);
         this.Controls.Add(this.mUpgradeOptionLabel);
         this.Controls.Add(this.mProductsListBox);
         this.Controls.Add(this.mProductsLabel);
         this.Controls.Add(this.mVendorsListBox);
         this.Controls.Add(this.mVendorsLabel);
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.ShowInTaskbar = false;
         this.StartPosition = FormStartPosition.CenterParent;
         this.Name = "VAUpgradeAddMultipleRulesForm";
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      #endregion
   }
}
