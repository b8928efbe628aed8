using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Integrity;
using Vmomi;
using Vmomi.Scheduler;
using VimIntegrityClient.Resources;
using VpxClientCommon.Util;

namespace VimIntegrityClient.Common.Utils
{
   /// <summary>
   /// Helpers shared by the views and wizards: help, entity kinds, baseline texts, look-ups in the
   /// loaders of the active update server and the scheduled tasks of the update server.
   /// </summary>
   public static class VUMUtils
   {
      /// <summary>
      /// Help pages in the HTML resource DLL: one per help id (the id with ".html") and the
      /// contents page.
      /// </summary>
      private const string HELP_URL = @"res://VUMHtmlResources.dll/";
      private const string HELP_CONTENTS_PAGE = "VUMHelp.html";

      /// <summary>
      /// Characters a baseline name may not contain.
      /// </summary>
      private static readonly char[] INVALID_NAME_CHARS = new char[] { '\\', '/' };

      /// <summary>
      /// Whether a VM is a virtual appliance, by the VM's server-wide key (Guid).
      /// </summary>
      private static readonly Dictionary<string, bool> sVirtualApplianceCache = new Dictionary<string, bool>();

      #region Help

      /// <summary>
      /// Opens the help topic of the given id, or the help contents for an empty id.
      /// </summary>
      public static void OpenHelp(string helpId, Control owner)
      {
         string page = String.IsNullOrEmpty(helpId) ? HELP_CONTENTS_PAGE : helpId + ".html";
         Log.Trace(String.Format("Opening help topic '{0}' in {1}", helpId, page));
         Form help = new Form();
         help.Text = StringResources.Help_MenuText;
         help.Icon = ImageResources.PluginIcon;
         help.ClientSize = new System.Drawing.Size(560, 400);
         VimIntegrityClient.Controls.VumHtmlView view = new VimIntegrityClient.Controls.VumHtmlView();
         view.Dock = DockStyle.Fill;
         help.Controls.Add(view);
         help.Load += delegate { view.NavigateToURL(HELP_URL + page); };
         help.Show();
      }

      #endregion

      #region Entities

      /// <summary>
      /// A VM whose summary carries vApp product information is a virtual appliance. The answer is
      /// kept per VM, since it does not change.
      /// </summary>
      public static bool IsVirtualAppliance(ManagedEntity entity)
      {
         if (!(entity is VirtualMachine))
         {
            return false;
         }

         bool isVa;
         lock (sVirtualApplianceCache)
         {
            if (sVirtualApplianceCache.TryGetValue(entity.Guid, out isVa))
            {
               return isVa;
            }
         }

         VirtualMachine vm = (VirtualMachine)ManagedObjectUtils.GetManagedObjectFromService(entity, Globals.ActiveVcServer.VcService);
         if (vm == null)
         {
            return false;
         }

         var summary = vm.GetSummary();
         isVa = summary != null && summary.Config != null && summary.Config.Product != null;

         lock (sVirtualApplianceCache)
         {
            sVirtualApplianceCache[entity.Guid] = isVa;
         }
         return isVa;
      }

      /// <summary>
      /// Every entity other than a host or a VM holds other entities: folders, datacenters,
      /// clusters and vApps.
      /// </summary>
      public static bool IsVUMContainer(ManagedEntity entity)
      {
         return entity != null && !(entity is HostSystem) && !(entity is VirtualMachine);
      }

      /// <summary>
      /// Reads up front what later checks need of each entity, so that a list of entities is
      /// examined with one read per entity.
      /// </summary>
      public static void PrecacheEntitiesOnClient(ManagedEntity[] entities)
      {
         if (entities == null)
         {
            return;
         }
         foreach (ManagedEntity entity in entities)
         {
            if (entity is VirtualMachine)
            {
               IsVirtualAppliance(entity);
            }
         }
      }

      /// <summary>
      /// Selects the entity in the client's inventory and shows its compliance view.
      /// </summary>
      public static void NavigateTo(VirtualInfrastructure.ManagedObject mo)
      {
         if (mo == null)
         {
            return;
         }
         EvteTo.VIClient.Plugins2.ManagedObjectReference moRef = ManagedObjectUtils.ToManagedObjectReference(mo);
         string extensionId = ManagedObjectUtils.GetExtensionId(mo as ManagedEntity,
            typeof(VimIntegrityClient.EntityComplianceStatus.LeafComplianceStatusView).ToString());
         Globals.ClientInventory.NavigateTo(moRef, extensionId);
      }

      #endregion

      #region Baselines

      public static bool IsUpgradeBaseline(BaselineInfo baselineInfo)
      {
         return baselineInfo != null && GetBaselineAttributeType(baselineInfo) == BaselineAttribute.BaselineType.Upgrade;
      }

      /// <summary>
      /// The localized name of a baseline compliance status, as the server describes it.
      /// </summary>
      public static string GetBaselineComplianceStatus(BaselineComplianceStatus.Status status)
      {
         return Globals.ActiveVumServer.EnumDescriptions.BaselineComplianceStatus.Val(status);
      }

      /// <summary>
      /// The kind of entity the baseline applies to: host, VM or virtual appliance.
      /// </summary>
      public static string GetBaselineTargetType(BaselineInfo baselineInfo)
      {
         return GetTargetTypeText(GetBaselineTargetTypeValue(baselineInfo));
      }

      /// <summary>
      /// Target and kind of the baseline together, for example "Host Patch".
      /// </summary>
      public static string GetBaselineType(BaselineInfo baselineInfo)
      {
         return GetBaselineContentType(GetBaselineTargetTypeValue(baselineInfo), GetBaselineAttributeType(baselineInfo));
      }

      /// <summary>
      /// Target and kind of a baseline together, for example "Host Patch" or "VA Upgrade".
      /// </summary>
      public static string GetBaselineContentType(SoftwareUpdateInfo.TargetType targetType, BaselineAttribute.BaselineType baselineType)
      {
         return String.Format("{0} {1}", GetTargetTypeText(targetType), EnumUtils.ConvertEnumToString(baselineType));
      }

      /// <summary>
      /// The first of "name", "name (1)", "name (2)"... that no baseline has yet.
      /// </summary>
      public static string GetDefaultNewBaselineName()
      {
         string defaultName = StringResources.VUMUtils_DefaultBaselineName;
         string separator = StringResources.NewBaselineGroupWz_DefaultBaselineGroupNameSuffixSeparator;
         string currentName = defaultName;
         int counter = 1;
         while (Globals.ActiveVumServer.BaselineLoader.GetBaselineByName(currentName) != null)
         {
            currentName = defaultName + separator + counter;
            counter++;
         }
         return currentName;
      }

      /// <summary>
      /// A baseline name must not be empty, must not contain '\' or '/', and no other baseline may
      /// have it (ignoring case). The user is told which rule failed.
      /// </summary>
      public static bool ValidateBaselineName(string name)
      {
         string title = StringResources.BaselineGroupWizard_InvalidNameErrorTitle;
         if (String.IsNullOrEmpty(name) || name.Trim().Length == 0)
         {
            DialogBox.ShowError(StringResources.VUMUtils_BaselineNameEmptyError, title);
            return false;
         }

         if (name.IndexOfAny(INVALID_NAME_CHARS) != -1)
         {
            DialogBox.ShowError(String.Format(StringResources.VUMUtils_BaselineNameInvalidError, new string(INVALID_NAME_CHARS)), title);
            return false;
         }

         if (Globals.ActiveVumServer.BaselineLoader.GetBaselineByName(name) != null)
         {
            DialogBox.ShowError(StringResources.VUMUtils_BaselineNameDuplicateError, title);
            return false;
         }
         return true;
      }

      /// <summary>
      /// The baselines that upgrade hosts to the given release.
      /// </summary>
      public static List<BaselineInfo> GetBaselinesForRelease(string releaseKey)
      {
         List<BaselineInfo> baselines = new List<BaselineInfo>();
         BaselineInfoArray result = Globals.ActiveVumServer.BaselineManager.QueryBaselinesForUpgradeRelease(releaseKey);
         if (result != null)
         {
            foreach (BaselineInfo baseline in result)
            {
               baselines.Add(baseline);
            }
         }
         return baselines;
      }

      #endregion

      #region Upgrades and patches

      /// <summary>
      /// The host upgrade product of a release, or null when the server knows none.
      /// </summary>
      public static UpgradeProductManager.UpgradeProduct GetUpgradeProductsForRelease(string releaseKey)
      {
         UpgradeProductManager.UpgradeProductArray products =
            Globals.ActiveVumServer.UpgradeReleaseManager.UpgradeProductsForRelease(releaseKey);
         if (products == null || products.Count == 0)
         {
            return null;
         }
         return products[0];
      }

      /// <summary>
      /// The release a host upgrade baseline upgrades to.
      /// </summary>
      public static UpgradeReleaseManager.UpgradeRelease GetUpgradeReleaseFromBaselineSpec(BaselineSpec baselineSpec)
      {
         HostUpgradeBaselineSpec upgradeSpec = baselineSpec as HostUpgradeBaselineSpec;
         if (upgradeSpec == null || String.IsNullOrEmpty(upgradeSpec.UpgradeReleaseKey))
         {
            return null;
         }
         return Globals.ActiveVumServer.UpgradeReleaseManager.GetUpgradeRelease(upgradeSpec.UpgradeReleaseKey);
      }

      /// <summary>
      /// The host upgrade product a host upgrade baseline upgrades to.
      /// </summary>
      public static UpgradeProductManager.UpgradeProduct GetUpgradesFromBaselineSpec(BaselineSpec baselineSpec)
      {
         HostUpgradeBaselineSpec upgradeSpec = baselineSpec as HostUpgradeBaselineSpec;
         if (upgradeSpec == null || String.IsNullOrEmpty(upgradeSpec.UpgradeReleaseKey))
         {
            return null;
         }
         return GetUpgradeProductsForRelease(upgradeSpec.UpgradeReleaseKey);
      }

      /// <summary>
      /// A host patch from the patch repository loader, or null when it is not loaded.
      /// </summary>
      public static SoftwareUpdateInfo GetPatchInfo(int key)
      {
         SoftwareUpdateInfo patch;
         if (Globals.ActiveVumServer.HostPatchLoader.Patches.TryGetValue(key, out patch))
         {
            return patch;
         }
         Globals.ActiveVumServer.HostPatchLoader.ThirdPartyPatches.TryGetValue(key, out patch);
         return patch;
      }

      /// <summary>
      /// A virtual appliance upgrade from the loader, or null when it is not loaded.
      /// </summary>
      public static Integrity.Va.VAUpgradeInfo GetVAUpgradeProduct(int key)
      {
         Integrity.Va.VAUpgradeInfo upgrade;
         Globals.ActiveVumServer.VaUpgradesLoader.VAUpgrades.TryGetValue(key, out upgrade);
         return upgrade;
      }

      #endregion

      #region Scheduled tasks

      /// <summary>
      /// The scheduled task that downloads updates, found by the name the update configuration
      /// gives it; null when there is none.
      /// </summary>
      public static ScheduledTaskInfo GetPatchDownloadScheduleTaskInfo()
      {
         NewUpdateConfigSpec config = Globals.ActiveVumServer.IntegrityInstance.GetNewUpdateConfig();
         return config != null ? FindScheduledTaskInfo(config.Name) : null;
      }

      /// <summary>
      /// The scheduled task that checks for notifications, found by the name the notification
      /// configuration gives it; null when there is none.
      /// </summary>
      public static ScheduledTaskInfo GetNotificationScheduleTaskInfo()
      {
         NewUpdateConfigSpec config = Globals.ActiveVumServer.IntegrityInstance.GetNewNotificationConfig();
         return config != null ? FindScheduledTaskInfo(config.Name) : null;
      }

      private static ScheduledTaskInfo FindScheduledTaskInfo(string taskName)
      {
         if (String.IsNullOrEmpty(taskName))
         {
            return null;
         }

         ServiceInstanceContent content = Globals.ActiveVcServer.ServiceInstanceContent;
         ScheduledTaskArray tasks = content.ScheduledTaskManager.RetrieveEntityScheduledTask(content.RootFolder);
         if (tasks == null)
         {
            return null;
         }

         foreach (ScheduledTask task in tasks)
         {
            ScheduledTaskInfo info = Globals.ActiveVumServer.IntegrityContent.ScheduledTaskManager.Get(task);
            if (info != null && info.Name == taskName)
            {
               return info;
            }
         }
         return null;
      }

      #endregion

      #region Private methods

      private static SoftwareUpdateInfo.TargetType GetBaselineTargetTypeValue(BaselineInfo baselineInfo)
      {
         return EnumUtils.ConvertStringToEnum<SoftwareUpdateInfo.TargetType>(baselineInfo.Spec.Attribute.TargetType);
      }

      private static BaselineAttribute.BaselineType GetBaselineAttributeType(BaselineInfo baselineInfo)
      {
         return EnumUtils.ConvertStringToEnum<BaselineAttribute.BaselineType>(baselineInfo.Spec.Attribute.Type);
      }

      private static string GetTargetTypeText(SoftwareUpdateInfo.TargetType targetType)
      {
         switch (targetType)
         {
            case SoftwareUpdateInfo.TargetType.HOST:
               return StringResources.EntityComplianceStatusPO_HOSTType;
            case SoftwareUpdateInfo.TargetType.VA:
               return StringResources.EntityComplianceStatusPO_VAType;
            default:
               return StringResources.EntityComplianceStatusPO_VMType;
         }
      }

      #endregion
   }
}
