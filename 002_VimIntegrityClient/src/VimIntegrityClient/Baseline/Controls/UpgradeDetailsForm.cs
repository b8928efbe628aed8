/*
 * Builds a read-only dialog that shows how one entity, or no entity, stands against one or more
 * upgrade baselines. Initialize writes fixed rows for each baseline into a summary control and
 * records the indexes of rows to be filled later, under string keys made of the baseline key plus
 * a suffix. When an entity is given, three asynchronous paths fill those rows: a compliance status
 * collector gives the overall state, a per-baseline loader gives VM hardware and tools values, and
 * an update query followed by a data provider gives detail text. Detail icons use whatever
 * statuses have arrived by then, so their look depends on which path finishes first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using EvteTo.Presentation;
using EvteTo.Presentation.DataLoaders;
using VirtualInfrastructure;

using Integrity;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.EntityComplianceStatus.Data;
using VimIntegrityClient.EntityComplianceStatus;
using VimIntegrityClient.UpgradeReleases;
using VimIntegrityClient.Baseline.Data;
using VimIntegrityClient.Resources;
using VimIntegrityClient.SyncCache;
using VimIntegrityClient.UpgradeProducts;

namespace VimIntegrityClient.Baseline.Controls
{
   public class UpgradeDetailsForm : Form
   {
      #region statics

      /// <summary>
      /// Each suffix is appended to a baseline key to name one row in
      /// mBaselineIdToDetailRowIndexMap. For example, baseline 42 gives the keys
      /// "42_BaselineStatus" and "42_UpgradeDetails". Callbacks that find no key for a baseline
      /// skip it.
      /// </summary>
      private const string BASELINE_STATUS = "_BaselineStatus";
      private const string VMHW_CURRENT_VERSION = "_CurrentVersion";
      private const string VMHW_RECOMMENDED_VERSION = "_RecommendedVersion";
      private const string VMTOOLS_STATUS = "_ToolsStatus";
      private const string UPGRADE_DETAILS = "_UpgradeDetails";

      /// <summary>
      /// Despite the prefix, this is an instance field. The constructor builds it from the form's
      /// font, and Dispose releases it.
      /// </summary>
      Font sBoldFont = null;
      /// <summary>
      /// This font is static, so it is shared by every instance of the form. Each constructor
      /// replaces it with one built from its own form's font.
      /// </summary>
      static Font sItalicFont = null;

      #endregion

      /// <summary>
      /// Holds one entry per baseline passed to Initialize(baseline, entity), including baselines
      /// whose rows were skipped. The VM loader callback reads it to decide which rows it updates.
      /// </summary>
      private readonly List<Integrity.SoftwareUpdateInfo.TargetComponent> mBaselineTargetComponents;
      /// <summary>
      /// Maps "&lt;baseline key&gt;&lt;suffix&gt;" to a row index in mSummaryControl.
      /// Dictionary.Add throws if the same baseline is populated twice.
      /// </summary>
      private readonly Dictionary<string, int> mBaselineIdToDetailRowIndexMap;
      /// <summary>
      /// Holds the update ids returned by QueryUpdates, grouped by baseline id.
      /// </summary>
      private readonly Dictionary<int, IntArray> mBaselineIdToUpgradeMap;
      /// <summary>
      /// Filled by PopulateBaselineStatus and read by GetDetailsComplianceIcon. A baseline with no
      /// entry here gets the warning icon.
      /// </summary>
      private readonly Dictionary<int, Integrity.BaselineComplianceStatus.Status> mBaselineIdToStatusMap;
      /// <summary>
      /// Maps an update id to its detail text. Only non-empty text is stored, and the first text
      /// seen for an id is kept.
      /// </summary>
      private readonly Dictionary<int, string> mUpgradeDetailsMap;

      /// <summary>
      /// Every loader started by this form is added to this control's Loaders array, so it tracks
      /// the progress of all of them over mSummaryControl.
      /// </summary>
      private OnTopStatusControl mOnTopStatusControl;

      /// <summary>
      /// Set by GetHostVersion from the host configuration's product line id.
      /// </summary>
      private string mHostProductLineId;
      private BaselinePatchesDataProvider mUpgradesDataProvider;
      private Vmomi.ManagedEntity mManagedEntity;
      private IntArray mBaselineIds;
      private bool mIsManagedEntityVA;
      private BaselineComplianceStatusCollector mComplianceStatusCollector;

      private System.ComponentModel.IContainer components = null;
      private System.Windows.Forms.Label mUpgradeLabel;
      private System.Windows.Forms.Button mCloseBtn;
      private UpgradeDetailsSummaryControl mSummaryControl;

      #region constructors

      /// <summary>
      /// The dictionaries and the list are created after the designer setup. This means they exist
      /// before either Initialize overload adds to them.
      /// </summary>
      public UpgradeDetailsForm()
      {
         InitializeComponent();

         mOnTopStatusControl = new OnTopStatusControl();
         this.Icon = VimIntegrityClient.Resources.ImageResources.PluginIcon;

         sBoldFont = StringUtils.CreateBoldFont(this.Font);
         sItalicFont = StringUtils.CreateItalicFont(this.Font);

         mBaselineIdToDetailRowIndexMap = new Dictionary<string, int>();
         mBaselineIdToUpgradeMap = new Dictionary<int, IntArray>();
         mBaselineIdToStatusMap = new Dictionary<int, Integrity.BaselineComplianceStatus.Status>();
         mUpgradeDetailsMap = new Dictionary<int, string>();
         mBaselineTargetComponents = new List<Integrity.SoftwareUpdateInfo.TargetComponent>();
      }

      #endregion

      #region privates

      /// <summary>
      /// Resolves the entity to a HostSystem through the active vCenter service and copies its
      /// product line id. If the host or its configuration is null, the field keeps its previous
      /// value.
      /// </summary>
      void GetHostVersion(Vmomi.ManagedEntity entity)
      {
         EvteTo.VIClient.Plugins2.ManagedObjectReference targetObject = ManagedObjectUtils.ToManagedObjectReference(entity);
         Vmomi.HostSystem hostSystem = (Vmomi.HostSystem)ManagedObjectUtils.ToManagedObject(targetObject, VimIntegrityClient.Common.Globals.ActiveVcServer.VcService);
         if (hostSystem != null)
         {
            Vmomi.Host.ConfigInfo hostConfigInfo = hostSystem.GetConfig();
            if (hostConfigInfo != null)
               mHostProductLineId = hostConfigInfo.Product.ProductLineId;           
         }
      }

      /// <summary>
      /// Writes the common rows (name, content type and an optional description), then picks a
      /// layout by the runtime type of the baseline. Any baseline that is neither a host upgrade
      /// baseline nor a VA upgrade baseline goes to the VM layout. The empty rows of 15 and 25 only
      /// space the sections apart.
      /// </summary>
      void PopulateBaselineDetails(Integrity.BaselineInfo baselineInfo, Vmomi.ManagedEntity entity)
      {
         mSummaryControl.AddRow(StringResources.NewBaselineWz_BaselineNameDescPage_SummaryNameLabel, baselineInfo.Spec.Name, Font, sBoldFont);
         // Get baseline type/content type.
         string baselineType = VUMUtils.GetBaselineContentType(
             EnumUtils.ConvertStringToEnum<Integrity.SoftwareUpdateInfo.TargetType>(baselineInfo.Spec.Attribute.TargetType),
             EnumUtils.ConvertStringToEnum<Integrity.BaselineAttribute.BaselineType>(baselineInfo.Spec.Attribute.Type));
         mSummaryControl.AddRow(StringResources.NWzEndPage_BaselineType, baselineType, Font, sBoldFont);
         if (!string.IsNullOrEmpty(baselineInfo.Spec.Description))
         {
            mSummaryControl.AddRow(StringResources.NewBaselineWz_BaselineNameDescPage_SummaryDescriptionLabel, baselineInfo.Spec.Description, Font, Font);
         }

         mSummaryControl.AddEmptyRow(15);

         if (baselineInfo is Integrity.HostUpgradeBaselineInfo)
         {
            PopulateHostUpgradeBaselineDetails(baselineInfo, entity);
         }
         else if (baselineInfo is Integrity.Va.UpgradeBaselineInfo)
         {
            PopulateVAUpgradeBaselineDetails(baselineInfo, entity);
         }
         else
         {
            PopulateVMUpgradeDetails(baselineInfo, entity);
         }

         mSummaryControl.AddEmptyRow(25);
      }

      /// <summary>
      /// The release rows are written whether or not there is an entity. The compliance state row
      /// is added only when there is an entity, and it starts as Unknown until
      /// PopulateBaselineStatus replaces it.
      /// </summary>
      void PopulateHostUpgradeBaselineDetails(Integrity.BaselineInfo upgradeInfo, Vmomi.ManagedEntity entity)
      {           
         SetUpgradeLabelText(entity, upgradeInfo.Spec.Name, VUMUtils.GetBaselineTargetType(upgradeInfo));
         if (entity != null)
         {
            int index = mSummaryControl.AddRow(
               StringResources.UpgradeDetailsForm_ComplianceState_Label, StringResources.ComplianceView_Unknown);
            mBaselineIdToDetailRowIndexMap.Add(upgradeInfo.Key + BASELINE_STATUS, index);
         }

         // The release is looked up by its key among the releases already loaded on the active
         // Update Manager server, and it is wrapped for display.
         Integrity.HostUpgradeBaselineSpec upgradeSpec = upgradeInfo.Spec as Integrity.HostUpgradeBaselineSpec;
         Integrity.UpgradeReleaseManager.UpgradeRelease upgrade = VimIntegrityClient.Common.Globals.ActiveVumServer.UpgradeReleaseLoader.UpgradeReleases[upgradeSpec.UpgradeReleaseKey];
         UpgradeReleasePO releasePO = new UpgradeReleasePO(upgrade);

         mSummaryControl.AddRow(Resources.StringResources.UpgradeDetailsForm_UpgradeRelease, releasePO.ReleaseName, Font, sItalicFont);
         mSummaryControl.AddRow(Resources.StringResources.NWzEndPage_Product, releasePO.ProductName, Font, sItalicFont);
         mSummaryControl.AddRow(Resources.StringResources.NWzEndPage_UpgradeVersion, releasePO.Version, Font, sItalicFont);
         mSummaryControl.AddRow(Resources.StringResources.NWzEndPage_Vendor, releasePO.Vendor, Font, sItalicFont);
         mSummaryControl.AddRow(Resources.StringResources.NWzEndPage_AcceptanceLevel, releasePO.AcceptanceLevel, Font, sItalicFont);

         mSummaryControl.AddEmptyRow(15);

         // This placeholder row stays empty until OnUpgradeComplianceDataUpdated finds detail text
         // for one of this baseline's updates.
         int upgradeDetailsIndex = mSummaryControl.InsertUpgradeDetailsPlaceHolder();
         mBaselineIdToDetailRowIndexMap.Add(upgradeInfo.Key + UPGRADE_DETAILS, upgradeDetailsIndex);

         mSummaryControl.AddEmptyRow(15);
      }

      /// <summary>
      /// Writes one row for each selector. Only the first row carries the rules label, and later
      /// rows get an empty label, so they read as a continuation of it. With zero selectors, no
      /// rule row is written and only the placeholder is added.
      /// </summary>
      void PopulateVAUpgradeBaselineDetails(Integrity.BaselineInfo baselineInfo, Vmomi.ManagedEntity entity)
      {
         Integrity.Va.UpgradeBaselineSpec upgradeBaselineSpec = baselineInfo.Spec as Integrity.Va.UpgradeBaselineSpec;

         SetUpgradeLabelText(entity, upgradeBaselineSpec.Name, VUMUtils.GetBaselineTargetType(baselineInfo));

         for (int i = 0; i < upgradeBaselineSpec.Selectors.Count; i++)
         {
            Integrity.Va.UpgradeBaselineSelector selector = upgradeBaselineSpec.Selectors[i];
            // The second constructor argument is null here. The wrapper is used only for its
            // vendor, product and target option.
            var upgradePO = new VimIntegrityClient.UpgradeProducts.VAUpgradePO(selector, null);
            var upgradeRuleString = GetVAUpgradeRuleString(upgradePO);
            if (i == 0)
            {
               mSummaryControl.AddRow(Resources.StringResources.UpgradeDetailsForm_VAUpgradeRules,
               string.Format(StringResources.UpgradeDetailsForm_VAUpgradeRulesText,
               upgradeRuleString, upgradePO.UpgradeToOption.ActionName), Font, sBoldFont);
            }
            else
            {
               mSummaryControl.AddRow(string.Empty,
               string.Format(Resources.StringResources.UpgradeDetailsForm_VAUpgradeRulesText,
               upgradeRuleString, upgradePO.UpgradeToOption.ActionName), Font, sBoldFont);
            }
         }
         int upgradeDetailsIndex = mSummaryControl.InsertUpgradeDetailsPlaceHolder();
         mBaselineIdToDetailRowIndexMap.Add(baselineInfo.Key + UPGRADE_DETAILS, upgradeDetailsIndex);
      }

      /// <summary>
      /// Joins the non-empty vendor and product, each preceded by a separator, and appends a
      /// trailing space when anything was found. For example, vendor "V" with product "P" gives "V
      /// P ", product "P" alone gives " P ", and when both are empty the result is "".
      /// </summary>
      string GetVAUpgradeRuleString(VimIntegrityClient.UpgradeProducts.VAUpgradePO upgradePO)
      {
         string vaApplianceNameString = "";
         if (!string.IsNullOrEmpty(upgradePO.Vendor))
            vaApplianceNameString = upgradePO.Vendor;
         if (!string.IsNullOrEmpty(upgradePO.Product))
            vaApplianceNameString = vaApplianceNameString + " " + upgradePO.Product;
         if (!string.IsNullOrEmpty(vaApplianceNameString))
            vaApplianceNameString += " ";

         return vaApplianceNameString;
      }

      /// <summary>
      /// With a null entity, only the label is hidden, and no rows or loaders are added. With an
      /// entity, the state row and the component rows start as Unknown, and the loader started at
      /// the end overwrites them.
      /// </summary>
      void PopulateVMUpgradeDetails(Integrity.BaselineInfo baselineInfo, Vmomi.ManagedEntity entity)
      {
         SetUpgradeLabelText(entity, baselineInfo.Spec.Name, VUMUtils.GetBaselineTargetType(baselineInfo));
         if (entity != null)
         {
            int index = mSummaryControl.AddRow(
               StringResources.UpgradeDetailsForm_ComplianceState_Label, StringResources.ComplianceView_Unknown);
            mBaselineIdToDetailRowIndexMap.Add(baselineInfo.Key + BASELINE_STATUS, index);

            // The rows follow this baseline's own target component: hardware versions for a
            // hardware baseline, the tools status for a tools baseline.
            Integrity.SoftwareUpdateInfo.TargetComponent targetComponent =
               EnumUtils.ConvertStringToEnum<Integrity.SoftwareUpdateInfo.TargetComponent>(baselineInfo.Spec.Attribute.TargetComponent);
            // A baseline whose component is neither hardware nor tools gets only the state row and
            // the placeholder.
            if (targetComponent == Integrity.SoftwareUpdateInfo.TargetComponent.VM_HARDWAREVERSION)
            {
               int hardwareVersionIndex = mSummaryControl.AddRow(
                  StringResources.UpgradeDetailsForm_VMUpgradeCurrentVersion, StringResources.UpgradeDetailsForm_UnknownStatus, Font, Font);
               int upgradeHardwareVersionIndex = mSummaryControl.AddRow(
	               StringResources.UpgradeDetailsForm_VMUpgradeRecommendedVersion, StringResources.UpgradeDetailsForm_UnknownStatus, Font, Font);
               mBaselineIdToDetailRowIndexMap.Add(
                  baselineInfo.Key + VMHW_CURRENT_VERSION, hardwareVersionIndex);
               mBaselineIdToDetailRowIndexMap.Add(
                  baselineInfo.Key + VMHW_RECOMMENDED_VERSION, upgradeHardwareVersionIndex);
            }
            else if (targetComponent == Integrity.SoftwareUpdateInfo.TargetComponent.VM_TOOLS)
            {
               int toolsStatusIndex = mSummaryControl.AddRow(
               StringResources.UpgradeDetailsForm_VMUpgradeVMToolsStatus, StringResources.UpgradeDetailsForm_UnknownStatus, Font, Font);
               mBaselineIdToDetailRowIndexMap.Add(baselineInfo.Key + VMTOOLS_STATUS, toolsStatusIndex);
            }

            int upgradeDetailsIndex = mSummaryControl.InsertUpgradeDetailsPlaceHolder();
            mBaselineIdToDetailRowIndexMap.Add(baselineInfo.Key + UPGRADE_DETAILS, upgradeDetailsIndex);

            // The rows must be registered before the loader is hooked up, because its callback
            // looks them up by key.
            LoadVMUpgradeComplianceStatus(entity, baselineInfo);
         }
      }

      /// <summary>
      /// The status collector is looked up for mManagedEntity, not for each baseline, so this runs
      /// once per form. The loader is added to the existing Loaders array, not set in place of it.
      /// This keeps the VM loaders already listed there. The invocation is assigned last, after the
      /// status handler is attached.
      /// </summary>
      void LoadBaselineStatus()
      {
         mComplianceStatusCollector 
            = VimIntegrityClient.Common.Globals.ActiveVumServer.ComplianceStatusManager.GetComplianceStatus(mManagedEntity) as BaselineComplianceStatusCollector;

         AsyncPropertyLoader statusLoader = new AsyncPropertyLoader();
         statusLoader.LoaderStatusChanged += new LoaderStatusChangedEventHandler(OnAsyncPropertyLoaderStatusChanged);

         List<ILoader> loaders = new List<ILoader>();
         if (mOnTopStatusControl.Loaders != null && mOnTopStatusControl.Loaders.Length > 0)
         {
            loaders.AddRange(mOnTopStatusControl.Loaders);
         }
         loaders.Add(statusLoader);

         mOnTopStatusControl.Loaders = loaders.ToArray();
         mOnTopStatusControl.TargetControl = mSummaryControl;

         statusLoader.PropertyInvocation 
            = mComplianceStatusCollector.GetStatus(new PropertyInvocationReturnHandler(statusLoader.OnPropertyReturn));
      }

      /// <summary>
      /// With no entity, the label is hidden. Otherwise, string.Format fills any {0} and {1}
      /// placeholders in the label's current text with the target type and the entity name. Once
      /// they are filled, later calls find no placeholders left and leave the text as it is.
      /// </summary>
      void SetUpgradeLabelText(Vmomi.ManagedEntity entity, string baselineName, string targetType)
      {
         if (entity == null)
         {
            mUpgradeLabel.Visible = false;
            return;
         }

         string name = ManagedObjectUtils.GetManagedEntityName(entity);
         mUpgradeLabel.Text = string.Format(mUpgradeLabel.Text, targetType, name);
      }

      /// <summary>
      /// Creates one loader per VM baseline, keyed by the baseline key, so that the DataUpdated
      /// callback can find that baseline's rows through loader.BaselineID. The loader is added to
      /// the shared Loaders array before its handler is attached.
      /// </summary>
      void LoadVMUpgradeComplianceStatus(Vmomi.ManagedEntity entity, Integrity.BaselineInfo baselineInfo)
      {
         VMUpgradeStatusCollectorLoader loader 
            = new VMUpgradeStatusCollectorLoader(VimIntegrityClient.Common.Globals.ActiveVumServer, entity, baselineInfo.Key);

         List<ILoader> loaders = new List<ILoader>();
         if (mOnTopStatusControl.Loaders != null && mOnTopStatusControl.Loaders.Length > 0)
         {
            loaders.AddRange(mOnTopStatusControl.Loaders);
         }
         loaders.Add(loader);

         mOnTopStatusControl.Loaders = loaders.ToArray();
         mOnTopStatusControl.TargetControl = mSummaryControl;

         loader.DataUpdated += new EventHandler(OnVMUpgradeStatusCollectorDataUpdated);
      }

      /// <summary>
      /// Does nothing until the loader has a hardware scan result. Each row is updated only if its
      /// key was registered. For example, a loader for a tools baseline has no version rows and is
      /// passed over. The detail text is localized through the vCenter catalog from the scan
      /// result's message key and arguments.
      /// </summary>
      void PopulateVMHardwareUpgradeStatus(VMUpgradeStatusCollectorLoader loader)
      {
         if(loader.VmHWScanResult != null)
         {
            int rowIndex;
            if(mBaselineIdToDetailRowIndexMap.TryGetValue(loader.BaselineID + VMHW_CURRENT_VERSION, out rowIndex))
            {
               mSummaryControl.UpdateRow(null, loader.VmHWScanResult.VmHWVersion.ToString(), rowIndex);
            }
            if(mBaselineIdToDetailRowIndexMap.TryGetValue(loader.BaselineID + VMHW_RECOMMENDED_VERSION, out rowIndex))
            {
               mSummaryControl.UpdateRow(null, loader.VmHWScanResult.BaselineHWVersion.ToString(), rowIndex);
            }

            if (loader.VmHWScanResult.Details != null
               && mBaselineIdToDetailRowIndexMap.TryGetValue(loader.BaselineID + UPGRADE_DETAILS, out rowIndex))
            {
               string details = VimIntegrityClient.Common.Globals.ActiveVcServer.VcService.CatalogManager.LocalizedMessageFor(
                  loader.VmHWScanResult.Details.Key, loader.VmHWScanResult.Details.Arg);
               System.Drawing.Image image = GetDetailsComplianceIcon(loader.BaselineID);
               mSummaryControl.InsertUpgradeDetails(details, image, rowIndex);
            }
         }
      }

      /// <summary>
      /// The status string is mapped to display text by GetVMToolsStatus. The update happens only
      /// if the loader has a tools status and this baseline registered a tools row.
      /// </summary>
      void PopulateVMToolsUpgradeStatus(VMUpgradeStatusCollectorLoader loader)
      {
         int rowIndex;

         if(loader.VmToolsStatus != null
            && mBaselineIdToDetailRowIndexMap.TryGetValue(loader.BaselineID + VMTOOLS_STATUS, out rowIndex))
         {
            string toolsStatus = GetVMToolsStatus(loader.VmToolsStatus.ToolsStatus);
            mSummaryControl.UpdateRow(null, toolsStatus, rowIndex);
         }
      }

      /// <summary>
      /// The collector may report baselines that this form does not show, so each status is checked
      /// against mBaselineIds and needs a registered state row. Baselines that Initialize skipped
      /// have no such row. A status reaching this point is both shown and remembered for the detail
      /// icons. A second status for the same key makes Add throw.
      /// </summary>
      void PopulateBaselineStatus(BaselineComplianceStatusArray statuses)
      {
         int rowIndex;
         foreach(Integrity.BaselineComplianceStatus status in statuses)
         {
            if(mBaselineIds.Contains(status.Key)
               && mBaselineIdToDetailRowIndexMap.TryGetValue(status.Key + BASELINE_STATUS, out rowIndex))
            {
               Integrity.BaselineComplianceStatus.Status complianceStatus 
                  = EnumUtils.ConvertStringToEnum<Integrity.BaselineComplianceStatus.Status>(status.Status_);
               mBaselineIdToStatusMap.Add(status.Key, complianceStatus);
               mSummaryControl.UpdateRow(null, VUMUtils.GetBaselineComplianceStatus(complianceStatus), rowIndex);
            }
         }
      }

      /// <summary>
      /// Removal errors are logged and swallowed. This keeps the status callback, which calls this
      /// on every status change, from failing when the collector is already gone.
      /// </summary>
      void RemoveStatusCollector()
      {
         try
         {
            mComplianceStatusCollector.Remove();
         }
         catch(Exception ex)
         {
            Common.Log.Trace(ex, "The status collector for upgrade details form might have been allready removed.");
         }
      }

      /// <summary>
      /// Null or empty input gives Unknown, and so does any enum value without a case. NeedUpgrade
      /// and TooOld share the same text.
      /// </summary>
      static string GetVMToolsStatus(string toolsStatus)
      {
         string toolsStatusString = StringResources.ComplianceView_Unknown;
         if (!string.IsNullOrEmpty(toolsStatus))
         {
            Vmomi.Vm.GuestInfo.ToolsVersionStatus vmToolsStatus = EnumUtils.ConvertStringToEnum<Vmomi.Vm.GuestInfo.ToolsVersionStatus>(toolsStatus);
            switch (vmToolsStatus)
            {                  
               case Vmomi.Vm.GuestInfo.ToolsVersionStatus.guestToolsTooNew:
                  {
                     toolsStatusString = StringResources.GuestInfo_ToolsStatus_ToolsTooNew;
                     break;
                  }
               case Vmomi.Vm.GuestInfo.ToolsVersionStatus.guestToolsNotInstalled:
                  {
                     toolsStatusString = StringResources.GuestInfo_ToolsStatus_ToolsNotInstalled;
                     break;
                  }
               case Vmomi.Vm.GuestInfo.ToolsVersionStatus.guestToolsUnmanaged:
                  {
                     toolsStatusString = StringResources.GuestInfo_ToolsStatus_ToolsUnmanaged;
                     break;
                  }
               case Vmomi.Vm.GuestInfo.ToolsVersionStatus.guestToolsNeedUpgrade:
               case Vmomi.Vm.GuestInfo.ToolsVersionStatus.guestToolsTooOld:
                  {
                     toolsStatusString = StringResources.GuestInfo_ToolsStatus_ToolsTooOld;
                     break;
                  }
               case Vmomi.Vm.GuestInfo.ToolsVersionStatus.guestToolsCurrent:
                  {
                     toolsStatusString = StringResources.GuestInfo_ToolsStatus_ToolsOk;
                     break;
                  }
               case Vmomi.Vm.GuestInfo.ToolsVersionStatus.guestToolsBlacklisted:
                  {
                     toolsStatusString = StringResources.GuestInfo_ToolsStatus_ToolsBlacklisted;
                     break;
                  }
               case Vmomi.Vm.GuestInfo.ToolsVersionStatus.guestToolsSupportedOld:
                  {
                     toolsStatusString = StringResources.GuestInfo_ToolsStatus_ToolsSupportedOld;
                     break;
                  }
               case Vmomi.Vm.GuestInfo.ToolsVersionStatus.guestToolsSupportedNew:
                  {
                     toolsStatusString = StringResources.GuestInfo_ToolsStatus_ToolsSupportedNew;
                     break;
                  }
            }
         }
         return toolsStatusString;
      }

      /// <summary>
      /// Asks the data provider for each update's detail text. Empty text is dropped, and an id
      /// that already has text keeps its first text.
      /// </summary>
      private void GetDetailedComplianceReason(IEnumerable<int> updateIds)
      {
         foreach(int updateId in updateIds)
         {
            string updateDetails = mUpgradesDataProvider.GetUpdateDetails(updateId);
            if(!string.IsNullOrEmpty(updateDetails) && !mUpgradeDetailsMap.ContainsKey(updateId))
            {
               mUpgradeDetailsMap.Add(updateId, updateDetails);
            }
         }
      }

      /// <summary>
      /// Dictionary.Add throws if a baseline id appears in two update groups.
      /// </summary>
      private void MapUpdatesToBaselines(Integrity.BaselineManager.UpdateGroupArray updates)
      {
         foreach(Integrity.BaselineManager.UpdateGroup updateGroup in updates)
         {
            mBaselineIdToUpgradeMap.Add(updateGroup.BaselineId, updateGroup.UpdateId);
         }
      }

      /// <summary>
      /// Writes the text into this baseline's placeholder row, using the baseline's compliance icon
      /// if its status is known. A baseline with no placeholder row is skipped.
      /// </summary>
      private void InsertUpgradeComplianceDetails(string details, int baselineId)
      {
         int rowIndex;
         if(mBaselineIdToDetailRowIndexMap.TryGetValue(baselineId + UPGRADE_DETAILS, out rowIndex))
         {
            System.Drawing.Image image = GetDetailsComplianceIcon(baselineId);
            mSummaryControl.InsertUpgradeDetails(details, image, rowIndex);
         }
      }

      /// <summary>
      /// Falls back to the warning icon when no status has arrived for the baseline yet, for
      /// example when the detail data arrives before the compliance status.
      /// </summary>
      private System.Drawing.Image GetDetailsComplianceIcon(int baselineId)
      {
         System.Drawing.Image image = Resources.ImageResources.warning;
         if(mBaselineIdToStatusMap.ContainsKey(baselineId))
         {
            image = ImageUtils.GetBaselineComplianceIcon(mBaselineIdToStatusMap[baselineId]);
         }

         return image;
      }

      #endregion

      #region callbacks

      /// <summary>
      /// The statuses are applied only when the loader reports UpToDate. The collector is removed
      /// after any status change, whatever the status.
      /// </summary>
      void OnAsyncPropertyLoaderStatusChanged(ILoader sender, LoaderStatusChangedEventArgs eventArgs)
      {
         AsyncPropertyLoader loader = sender as AsyncPropertyLoader;
         if(loader.LoaderStatus == LoaderStatus.UpToDate)
         {
            BaselineComplianceStatusArray statuses = loader.Result as BaselineComplianceStatusArray;
            if(statuses != null)
            {
               PopulateBaselineStatus(statuses);
            }
         }
         RemoveStatusCollector();
      }

      /// <summary>
      /// Both checks use the form-wide component list, not the sending loader's baseline. Each
      /// populate method then relies on the key lookups to find rows that belong to that loader.
      /// </summary>
      void OnVMUpgradeStatusCollectorDataUpdated(object sender, EventArgs e)
      {
         if(mBaselineTargetComponents.Contains(Integrity.SoftwareUpdateInfo.TargetComponent.VM_HARDWAREVERSION))
         {
            PopulateVMHardwareUpgradeStatus(sender as VMUpgradeStatusCollectorLoader);
         }
         if(mBaselineTargetComponents.Contains(Integrity.SoftwareUpdateInfo.TargetComponent.VM_TOOLS))
         {
            PopulateVMToolsUpgradeStatus(sender as VMUpgradeStatusCollectorLoader);
         }
      }

      /// <summary>
      /// First gathers the detail text of every update in every status bucket. Then it inserts the
      /// text for each update of each baseline. For example, if baseline 7 has updates 101 and 102
      /// and both have text, row "7_UpgradeDetails" receives two inserts.
      /// </summary>
      void OnUpgradeComplianceDataUpdated(object sender, EventArgs e)
      {
         foreach(Integrity.ComplianceStatusManager.UpdateStatus status in mUpgradesDataProvider.AllUpdatesByStatus.Keys)
         {
            GetDetailedComplianceReason(mUpgradesDataProvider.AllUpdatesByStatus[status]);
         }

         foreach(KeyValuePair<int, IntArray> baselineUpgrades in mBaselineIdToUpgradeMap)
         {
            foreach(int upgradeId in baselineUpgrades.Value)
            {
               if(mUpgradeDetailsMap.ContainsKey(upgradeId))
               {
                  InsertUpgradeComplianceDetails(mUpgradeDetailsMap[upgradeId], baselineUpgrades.Key);
               }
            }
         }
      }

      /// <summary>
      /// On error, the method returns early and the detail placeholders stay empty. The
      /// baseline-to-update map is filled before the provider is created and loaded, so it is ready
      /// when DataUpdated fires.
      /// </summary>
      void OnUpdatesReceived(MethodInvocation mi)
      {
         if (mi.Error != null)
            return;

         MapUpdatesToBaselines(mi.ReturnValue as Integrity.BaselineManager.UpdateGroupArray);

         mUpgradesDataProvider = new BaselinePatchesDataProvider();
         mUpgradesDataProvider.DataUpdated += new EventHandler(OnUpgradeComplianceDataUpdated);
         mUpgradesDataProvider.Load(VimIntegrityClient.Common.Globals.ActiveVumServer, mManagedEntity, mBaselineIds);
      }

      #endregion

      /// <summary>
      /// Besides the designer components, this stops the data provider's status collectors if an
      /// update query ever created the provider.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if(disposing && components != null)
         {
            components.Dispose();
         }
         // The bold font is this form's own, made in its constructor.
         if (sBoldFont != null)
            sBoldFont.Dispose();

         if (mUpgradesDataProvider != null)
            mUpgradesDataProvider.RemoveStatusCollectors();
         base.Dispose(disposing);
      }

      #region NEW API

      /// <summary>
      /// Store the entity, the ids and the VA flag first, because the per-baseline overload reads
      /// them. Then populate each baseline, and start the two server requests only when there is an
      /// entity. Without an entity, the form shows only the static baseline rows.
      /// </summary>
      public void Initialize(IntArray baselineIds, BaseEntityComplianceStatusPO entity)
      {
         mManagedEntity = entity.ManagedEntity;
         mBaselineIds = baselineIds;
         mIsManagedEntityVA = entity.IsVA;

         if (mManagedEntity is Vmomi.HostSystem)
         {
            GetHostVersion(mManagedEntity);
         }

         foreach(int baselineId in baselineIds)
         {
            Integrity.BaselineInfo baseline = VimIntegrityClient.Common.Globals.ActiveVumServer.BaselineLoader.AllBaselines[baselineId];
            Initialize(baseline, mManagedEntity);
         }

         if(mManagedEntity != null)
         {
            LoadBaselineStatus();
            VimIntegrityClient.Common.Globals.ActiveVumServer.BaselineManager.QueryUpdates(baselineIds, OnUpdatesReceived);
         } 
      }

      /// <summary>
      /// The component is recorded for every non-null baseline, even one whose rows are skipped.
      /// When there is an entity, rows are written only for matching pairs: a host upgrade baseline
      /// with a host, an upgrade baseline with a virtual machine, or a VA upgrade baseline when the
      /// entity was flagged as a VA. With no entity, every baseline is written.
      /// </summary>
      public void Initialize(Integrity.BaselineInfo baseline, Vmomi.ManagedEntity entity)
      {
         if(mHostProductLineId == string.Empty && entity is Vmomi.HostSystem)
         {
            GetHostVersion(entity);
         }

         if(baseline != null)
         {
            // The component list is shared by all baselines on the form, so one hardware baseline
            // makes the hardware callback run for every virtual machine baseline shown.
            mBaselineTargetComponents.Add(
               EnumUtils.ConvertStringToEnum<Integrity.SoftwareUpdateInfo.TargetComponent>(baseline.Spec.Attribute.TargetComponent));

            if(entity != null)
            {
               if((baseline is Integrity.HostUpgradeBaselineInfo && entity is Vmomi.HostSystem)
                  || (baseline is Integrity.UpgradeBaselineInfo && entity is Vmomi.VirtualMachine)
                  || ((baseline is Integrity.Va.UpgradeBaselineInfo) && mIsManagedEntityVA))
               {
                  PopulateBaselineDetails(baseline, entity);
               }
            }
            else
            {
               PopulateBaselineDetails(baseline, null);
            }
         }
      }

      #endregion

      #region Windows Form Designer generated code

      /// <summary>
      /// Designer layout. The close button is the form's CancelButton and returns
      /// DialogResult.Cancel, so pressing Escape or clicking it closes the dialog.
      /// </summary>
      private void InitializeComponent()
      {
         System.Windows.Forms.Panel mBottomPanel;
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpgradeDetailsForm));
         this.mCloseBtn = new System.Windows.Forms.Button();
         this.mUpgradeLabel = new System.Windows.Forms.Label();
         this.mSummaryControl = new UpgradeDetailsSummaryControl();
         mBottomPanel = new System.Windows.Forms.Panel();
         mBottomPanel.SuspendLayout();
         this.SuspendLayout();
         // 
         // mBottomPanel
         // 
         mBottomPanel.Controls.Add(this.mCloseBtn);
         resources.ApplyResources(mBottomPanel, "mBottomPanel");
         mBottomPanel.Name = "mBottomPanel";
         // 
         // mCloseBtn
         // 
         resources.ApplyResources(this.mCloseBtn, "mCloseBtn");
         this.mCloseBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mCloseBtn.Name = "mCloseBtn";
         this.mCloseBtn.UseVisualStyleBackColor = true;
         // 
         // mUpgradeLabel
         // 
         resources.ApplyResources(this.mUpgradeLabel, "mUpgradeLabel");
         this.mUpgradeLabel.Name = "mUpgradeLabel";
         // 
         // mSummaryControl
         // 
         this.mSummaryControl.BackColor = System.Drawing.SystemColors.Window;
         this.mSummaryControl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         resources.ApplyResources(this.mSummaryControl, "mSummaryControl");
         this.mSummaryControl.Name = "mSummaryControl";
         // 
         // UpgradeDetailsForm
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.mCloseBtn;
         this.Controls.Add(this.mSummaryControl);
         this.Controls.Add(mBottomPanel);
         this.Controls.Add(this.mUpgradeLabel);
         this.Name = "UpgradeDetailsForm";
         this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
         mBottomPanel.ResumeLayout(false);
         this.ResumeLayout(false);
      }

      #endregion
   }
}
