using System;
using System.ComponentModel;
using System.Windows.Forms;

using Integrity;
using VirtualInfrastructure;

using VimIntegrityClient.Baseline.Data;
using VimIntegrityClient.Common;
using VimIntegrityClient.EntityComplianceStatus.Data;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.Baseline.Controls
{
   /// <summary>
   /// Lists the updates of baselines: the patches, the extensions or the virtual appliance
   /// upgrades. Opened for a baseline it shows what the baseline holds; opened for an entity it
   /// shows each update's compliance on that entity.
   /// </summary>
   public class BaselineUpdateDetailsForm : Form
   {
      /// <summary>
      /// Which kind of update the form lists.
      /// </summary>
      public enum BaselineUpdateDetailDisplayMode
      {
         Patch,
         Extension,
         VA
      }

      private readonly BaselinePatchesDataProvider mUpdatesProvider = new BaselinePatchesDataProvider();

      public BaselineUpdateDetailsForm()
      {
         InitializeComponent();
         Icon = ImageResources.PluginIcon;
      }

      /// <summary>
      /// Shows the updates the baseline holds, without compliance.
      /// </summary>
      public void Initialize(BaselineInfo baseline, BaselineUpdateDetailDisplayMode displayMode)
      {
         Text = String.Format("{0} - {1}", Text, baseline.Spec.Name);
         mUpdatesList.Initialize(mUpdatesProvider, displayMode, false);

         IntArray baselineIds = new IntArray();
         baselineIds.Append(baseline.Key);
         mUpdatesProvider.Load(Globals.ActiveVumServer, baselineIds);
      }

      /// <summary>
      /// Shows the updates of the given baselines with their compliance on the row's entity.
      /// </summary>
      public void Initialize(BaseEntityComplianceStatusPO entityStatus, IntArray baselineIds, BaselineUpdateDetailDisplayMode displayMode)
      {
         Text = String.Format("{0} - {1}", Text, entityStatus.UnitName);
         mUpdatesList.Initialize(mUpdatesProvider, displayMode, true);
         mUpdatesProvider.Load(Globals.ActiveVumServer, entityStatus.ManagedEntity, baselineIds ?? new IntArray());
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            mUpdatesProvider.RemoveStatusCollectors();
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      private IContainer components = null;
      private BaselineUpdateDetailsList mUpdatesList;
      private Button mCloseBtn;

      private void InitializeComponent()
      {
         ComponentResourceManager resources = new ComponentResourceManager(typeof(BaselineUpdateDetailsForm));
         this.mUpdatesList = new BaselineUpdateDetailsList();
         this.mCloseBtn = new Button();
         this.SuspendLayout();
         //
         // mUpdatesList
         //
         resources.ApplyResources(this.mUpdatesList, "mUpdatesList");
         this.mUpdatesList.Name = "mUpdatesList";
         //
         // mCloseBtn
         //
         resources.ApplyResources(this.mCloseBtn, "mCloseBtn");
         this.mCloseBtn.DialogResult = DialogResult.Cancel;
         this.mCloseBtn.Name = "mCloseBtn";
         this.mCloseBtn.UseVisualStyleBackColor = true;
         //
         // BaselineUpdateDetailsForm
         //
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = AutoScaleMode.Font;
         this.CancelButton = this.mCloseBtn;
         this.Controls.Add(this.mCloseBtn);
         this.Controls.Add(this.mUpdatesList);
         this.MinimizeBox = false;
         this.ShowInTaskbar = false;
         this.StartPosition = FormStartPosition.CenterParent;
         this.Name = "BaselineUpdateDetailsForm";
         this.ResumeLayout(false);
      }

      #endregion
   }
}
