using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using EvteTo.Presentation.GridViewEx;
using EvteTo.Presentation.GridViewEx.Columns;
using EvteTo.Presentation.GridViewEx.Data;

using VimIntegrityClient.Common;
using VimIntegrityClient.EntityComplianceStatus.Data;
using VimIntegrityClient.Common.Utils;

namespace VimIntegrityClient.EntityComplianceStatus
{
   /// <summary>
   /// This UI is used to manage if enable Tools upgrade on VM reboot or not
   /// </summary>
   public partial class EditToolsUpgradeSettingsForm : Form
   {
      /// <summary>
      /// gridview datasource
      /// </summary>
      private SortableBindingList<ToolsUpgradePO> mBindingList = new SortableBindingList<ToolsUpgradePO>();

      /// <summary>
      /// Contructor
      /// </summary>
      public EditToolsUpgradeSettingsForm()
      {
         // This must run first because it creates the grid and check box column used below.
         InitializeComponent();

         // Since we have datasourceUpdate options in databindings for the preselectedobject property, we do not bind datasource in designer.cs 
         this.mEntitiesGridViewEx.DataSource = this.mBindingList;

         // We need to mannually handle the selection changed of checkbox heading, which is unknown to datasource
         this.mCheckBoxColumn.HeaderCheckBoxStateChanging += this.OnCheckBoxColumn_HeaderCheckBoxStateChanging;
      }

      /// <summary>
      /// Contructor
      /// </summary>
      /// <param name="entityData"></param>
      public EditToolsUpgradeSettingsForm(List<BaseEntityComplianceStatusPO> entityData)
         : this()
      {
         ToolsUpgradePO item;

         foreach (BaseEntityComplianceStatusPO baseData in entityData)
         {
            // The entity's current ToolsUpgradeOnPowerCycle value becomes the row's starting check
            // state.
            item = new ToolsUpgradePO(baseData.ManagedEntity, baseData.ToolsUpgradeOnPowerCycle);
            // Rows are added before ListChanged is subscribed below, so filling the list does not
            // enable Apply.
            this.mBindingList.Add(item);
         }

         // since the Selected property is two-way databinding, we need to handle the selectedchangedevent in code
         this.mBindingList.ListChanged += this.OnBindingListChanged;
      }

      #region Event Handlers

      /// <summary>
      /// Listen to the select checkbox changed event in gridview.
      /// If value is changed, enable the Apply button
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void OnCheckBoxColumn_HeaderCheckBoxStateChanging(object sender, CheckBoxStateChangingEventArgs e)
      {
         // Apply is enabled even if the header toggle leaves every row as it was. Only rows
         // flagged as changed are sent on Apply.
         this.mApplyButton.Enabled = true;
      }

      /// <summary>
      /// listen to the binding list changed event.
      /// If value is changed, enable the apply button
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void OnBindingListChanged(object sender, ListChangedEventArgs e)
      {
         // Any list change enables Apply, including a box toggled back to its first value. Nothing
         // disables it again.
         this.mApplyButton.Enabled = true;
      }

      /// <summary>
      /// Handles the Click event of the Apply button
      /// Make server call and apply the changes
      /// </summary>
      /// <param name="sender">sender object</param>
      /// <param name="e">Event arguments</param>
      private void OnApplyButtonClick(object sender, System.EventArgs e)
      {
         // Add all the changed entities into a list
         List<Integrity.EntityToolsUpgradeOption> itemsList = new List<Integrity.EntityToolsUpgradeOption>();
         List<Vmomi.ManagedEntity> entitiesList = new List<Vmomi.ManagedEntity>();
         Integrity.EntityToolsUpgradeOption option;

         foreach (ToolsUpgradePO item in this.mBindingList)
         {
            // Only rows flagged IsSelectedChanged are sent. If none are flagged, the server call
            // below still runs with empty arrays.
            if (item.IsSelectedChanged)
            {
               // entitiesList and itemsList get one entry per changed row in the same order, so
               // index i in both arrays refers to the same entity.
               entitiesList.Add(item.Entity);

               option = new Integrity.EntityToolsUpgradeOption();
               option.Entity = item.Entity;
               option.ToolsUpgradeOnPowerCycle = item.Selected;
               itemsList.Add(option);
            }
         }

         // make server call to apply the changes
         Integrity.UpdateManager.RemediationSpec spec = new Integrity.UpdateManager.RemediationSpec();
         spec.Option = new Integrity.VcIntegrityRemediateOption();
         spec.Option.EntityToolsUpgradeOption = itemsList.ToArray();

         // The Apply button's DialogResult is OK, so the dialog closes once this handler returns.
         Common.Globals.ActiveVumServer.UpdateManager.ConfigureToolsUpgradeOption(entitiesList.ToArray(), spec);
      }

      /// <summary>
      /// Handles the Click event of the Help button.
      /// Invokes the actual code for opening the help file for VUM on the VI Client.
      /// </summary>
      /// <param name="sender">sender object</param>
      /// <param name="e">Event arguments</param>
      private void OnHelpButtonClick(object sender, System.EventArgs e)
      {
         VUMUtils.OpenHelp("VUM_0113", this);
      }

      #endregion

      #region Dispose and Disable the Form

      /// <summary>
      /// Overidden Dispose method
      /// </summary>
      /// <param name="disposing"></param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #endregion
   }
}
