using System.Windows.Forms;

using VpxClientCommon.WizardFramework;
using VimIntegrityClient.Controls;

namespace VimIntegrityClient.Scan.ScheduleScanWizard
{
   public partial class InventoryTreePage : InventoryTreePageBase
   {
      private readonly ScheduleScanWizardForm mParent;
      private VirtualInfrastructure.ManagedObject mSelectedObject;
      private ScanWizardData mWizardData;

      public VirtualInfrastructure.ManagedObject SelectedObject
      {
         get
         {
            return mSelectedObject;
         }
      }

      /// <summary>
      /// Null until a filter has been chosen; afterwards true means the virtual-machine tree style
      /// and false the host tree style.
      /// </summary>
      private bool? mShowVirtualTreeStyle = null;

      public InventoryTreePage(ScheduleScanWizardForm myBoss, ScanWizardData wizardData)
         : base(myBoss)
      {
         InitializeComponent();

         mWizardData = wizardData;
         // Seeded from the wizard form, but OnActivate overwrites it each time the page is shown.
         mShowVirtualTreeStyle = myBoss.ShowVmBaselines;
         mParent = myBoss;
         mTitle = VimIntegrityClient.Resources.StringResources.WzScheduleInventoryTreePage_InventoryTreePage_PageTitle;
         mSubtitle = VimIntegrityClient.Resources.StringResources.WzScheduleInventoryTreePage_InventoryTreePage_PageSubTitle;
         mTocEntry = VimIntegrityClient.Resources.StringResources.WzScheduleInventoryTreePage_InventoryTreePage_TocEntry;

         // mSelectedObject is still null here, so Entity always starts out null.
         mWizardData.Entity = (Vmomi.ManagedEntity)mSelectedObject;
      }

      #region Selection Set/Get
      /// <summary>
      /// An object set here before activation becomes the tree's selection the next time
      /// SetInventoryViewFilter runs.
      /// </summary>
      public void SetSelectedObject(VirtualInfrastructure.ManagedObject mo)
      {
         mSelectedObject = mo;
      }

      #endregion

      #region Inventory Filtering 

      private void SetInventoryViewFilter()
      {
         // Reading Value assumes a filter has been set; OnActivate guarantees this before the
         // call.
         if (mShowVirtualTreeStyle.Value)
         {
            mInventoryTree.SetVirtualStyle();
         }
         else
         {
            mInventoryTree.SetPhysicalStyle();
         }

         // A null selection leaves the tree's current selection unchanged.
         if (mSelectedObject != null)
         {
            mInventoryTree.SelectedObject = mSelectedObject;
         }
      }

      #endregion

      #region Wizard Methods

      /// <summary>
      /// Called when the page is activated.
      /// Performs page-specific updates.
      /// Overrides base class
      /// </summary>
      public override void OnActivate()
      {
         // Determine if the filter should change.
         bool currentFilter = mParent.ShowVmBaselines;
         // Both branches end with the filter equal to the parent's current choice, so a change on
         // the type page shows up when this page is revisited.
         if (mShowVirtualTreeStyle.HasValue)
         {
            if (mShowVirtualTreeStyle.Value != currentFilter)
            {
               // Need to change the filter and repopulate the inventory tree.
               mShowVirtualTreeStyle = currentFilter;
            }
         }
         else
         {
            // No filter was set previously.
            mShowVirtualTreeStyle = currentFilter;
         }

         SetInventoryViewFilter();

         base.OnActivate();
      }

      /// <summary>
      /// Determines whether the all inputs on this page are acceptable.
      /// Pops up error dialog as necessary.
      /// Overrides base class
      /// </summary>
      /// <returns>true if all inputs are acceptable</returns>
      public override PageValidationResult ValidateData()
      {
         // The tree's selection is captured on validation, so SelectedObject and the summary
         // reflect the choice only after the page has been validated.
         mSelectedObject = mInventoryTree.SelectedObject;

         return base.ValidateData();
      }
      /// <param name="list"> reference to summary page list </param>
      public override void AddSummaryItems(ListView list)
      {
         mSummaryOption = VimIntegrityClient.Resources.StringResources.WzScheduleInventoryTreePage_SummaryOption_Label;

         // With nothing selected the summary value is left as it was.
         if (mSelectedObject != null)
         {
            mSummaryValue = VimIntegrityClient.Common.Utils.ManagedObjectUtils.GetManagedEntityName(mSelectedObject);
         }
         base.AddSummaryItems(list);
      }
      #endregion
   }
}
