// Stand-in: the update server's patch repository (loaded from repository.xml, grown by imports),
// notifications, upgrade releases and products, virtual-appliance upgrades and their EULAs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Integrity;
using VirtualInfrastructure;

namespace StandInServers.Update
{
   public partial class UpdateServer
   {
      /// <summary>Search results above this count fail when the search asks so.</summary>
      private const int MaxSearchResults = 1000;

      private readonly List<SoftwareUpdate> mUpdates = new List<SoftwareUpdate>();
      private readonly List<NotificationInfo> mNotifications = new List<NotificationInfo>();
      private readonly List<UpgradeReleaseManager.UpgradeRelease> mReleases = new List<UpgradeReleaseManager.UpgradeRelease>();
      private readonly List<UpgradeProductManager.UpgradeProduct> mProducts = new List<UpgradeProductManager.UpgradeProduct>();
      private readonly List<Integrity.Va.VAUpgradeInfo> mVaUpgrades = new List<Integrity.Va.VAUpgradeInfo>();
      private readonly Dictionary<int, string[]> mEulas = new Dictionary<int, string[]>();

      private void AddRepositoryMethods()
      {
         AddMethod("SearchUpdate", (id, a) => SearchUpdate((UpdateManager.SearchSpec)a[0]));
         AddMethod("GetSoftwareUpdate", (id, a) => new SoftwareUpdateArray(((IntArray)a[0]).ToArray().Select(k => FindUpdate(k)).ToArray()));
         AddMethod("DeleteUpdatePackage", (id, a) => DeleteUpdatePackage((int)a[0]));
         AddMethod("DownloadUpdateSignatures_Task", (id, a) => RunTask(null, "DownloadUpdateSignatures", DownloadUpdateSignatures));
         AddMethod("CheckNotifications_Task", (id, a) => RunTask(null, "CheckNotifications", CheckNotifications));
         AddMethod("GetPatchRecallDetailInfo", (id, a) => GetPatchRecallDetailInfo((int)a[0]));
         AddMethod("QueryAvailableProducts", (id, a) => new UpgradeProductManager.UpgradeProductArray(
            AvailableProducts().Where(p => String.IsNullOrEmpty((string)a[0]) || String.Equals(p.Type, (string)a[0], StringComparison.OrdinalIgnoreCase)).ToArray()));
         AddMethod("DeleteUpgradeProduct", (id, a) => DeleteUpgradeProduct((string)a[0]));
         AddMethod("UpgradeProductsForRelease", (id, a) => new UpgradeProductManager.UpgradeProductArray(ProductsOf(FindRelease((string)a[0]).Key).ToArray()));
         AddMethod("GetUpgradeRelease", (id, a) => FindRelease((string)a[0]));
         AddMethod("CheckAndGet", (id, a) => CheckAndGetRelease((StringArray)a[0]));
         AddMethod("DeleteRelease", (id, a) => DeleteRelease((string)a[0]));
         AddMethod("IsVirtualAppliance", (id, a) => Management().VirtualApplianceOf(IdOf((ManagedObject)a[0])) != null);
         AddMethod("GetVirtualApplianceInfo", (id, a) => GetVirtualApplianceInfo((Vmomi.ManagedEntityArray)a[0]));
         AddMethod("SetVirtApplianceInfo", (id, a) => SetVirtualApplianceInfo((Vmomi.ManagedEntity)a[0], (VirtApplianceInfo)a[1]));
         AddMethod("RetrieveEulaDetails", (id, a) => new StringArray(Eulas((int)a[0])));
         AddMethod("SetEulaState", (id, a) => SetEulaState((int)a[0], (bool)a[1]));
         AddMethod("GetEulaState", (id, a) => FindVaUpgrade((int)a[0]).EulaStatus);
      }

      private bool ReadRepositoryProperty(string moType, string property, out object value)
      {
         value = null;
         switch (moType + "/" + property)
         {
            case "Integrity.UpdateManager/update":
               value = new SoftwareUpdateInfoArray(mUpdates.Select(u => u.Info).ToArray());
               return true;
            case "Integrity.UpdateManager/hostUpdate":
               value = new SoftwareUpdateInfoArray(mUpdates.Where(u => u.Info.TargetType_ == "HOST").Select(u => u.Info).ToArray());
               return true;
            case "Integrity.UpdateManager/notification":
               value = new NotificationInfoArray(mNotifications.ToArray());
               return true;
            case "Integrity.UpdateManager/supportedUpdateLanguage":
               value = Descriptions(mUpdates.Select(u => u.Info.Language));
               return true;
            case "Integrity.UpdateManager/updateVendors":
               value = Descriptions(mUpdates.Select(u => u.Info.Vendor));
               return true;
            case "Integrity.UpdateManager/updateBundleTypes":
               value = Descriptions(mUpdates.Select(u => u.Info.BundleType));
               return true;
            case "Integrity.UpdateManager/updateInstallationImpacts":
               value = Descriptions(mUpdates.Where(u => u.Info.InstallationImpact != null).SelectMany(u => u.Info.InstallationImpact.ToArray()));
               return true;
            case "Integrity.UpdateManager/supportedUpdateProduct":
               value = SupportedProducts();
               return true;
            case "Integrity.UpgradeProductManager/availableProduct":
               value = new UpgradeProductManager.UpgradeProductArray(AvailableProducts().ToArray());
               return true;
            case "Integrity.UpgradeReleaseManager/availableReleases":
               value = new UpgradeReleaseManager.UpgradeReleaseArray(mReleases.ToArray());
               return true;
            case "Integrity.VirtApplianceManager/availableVAUpgrades":
               value = new Integrity.Va.VAUpgradeInfoArray(mVaUpgrades.ToArray());
               return true;
            case "Integrity.VirtApplianceManager/anyVendorUuid":
               value = AnyVendorUuid;
               return true;
            case "Integrity.VirtApplianceManager/anyProductRid":
               value = AnyProductRid;
               return true;
         }
         return false;
      }

      #region Loading

      private void LoadRepository()
      {
         XElement root = XDocument.Load(mSettings.RepositoryFile).Root;
         foreach (XElement u in root.Elements("update"))
         {
            AddUpdate(u);
         }
         foreach (XElement r in root.Elements("release"))
         {
            AddRelease(r);
         }
         foreach (XElement va in root.Elements("appliance"))
         {
            AddVaUpgrade(va);
         }
      }

      /// <summary>Adds an update element to the repository unless its id is there; returns its info.</summary>
      private SoftwareUpdateInfo AddUpdate(XElement u)
      {
         string idByVendor = (string)u.Attribute("id");
         SoftwareUpdate known = mUpdates.FirstOrDefault(x => x.Info.IdByVendor == idByVendor);
         if (known != null)
         {
            return known.Info;
         }
         SoftwareUpdateInfo info = ReadUpdateInfo(u, new SoftwareUpdateInfo());
         info.Key = mUpdates.Count == 0 ? 1 : mUpdates.Max(x => x.Info.Key) + 1;
         SoftwareUpdateDetail detail = new SoftwareUpdateDetail();
         detail.Status = 0;
         detail.IdByVendor = new StringArray(new string[] { idByVendor });
         detail.Description = (string)u.Attribute("bulletin") ?? info.Title;
         detail.Vendor = info.Vendor;
         detail.PatchSize = (int?)u.Attribute("size");
         detail.InstallSeparately = false;
         detail.AffectedComponent = new StringArray(new string[] { (string)u.Attribute("product") ?? "" });
         string cve = (string)u.Attribute("cve");
         if (cve != null)
         {
            detail.CveId = new StringArray(cve.Split(','));
         }
         SoftwareUpdate update = new SoftwareUpdate();
         update.Info = info;
         update.Detail = detail;
         mUpdates.Add(update);
         return info;
      }

      private static T ReadUpdateInfo<T>(XElement u, T info) where T : SoftwareUpdateInfo
      {
         info.IdByVendor = (string)u.Attribute("id");
         info.Title = (string)u.Attribute("title") ?? info.IdByVendor;
         info.Language = (string)u.Attribute("language") ?? "en";
         info.UpdateType_ = (string)u.Attribute("type") ?? SoftwareUpdateInfo.UpdateType.Other.ToString();
         info.Severity = (string)u.Attribute("severity") ?? SoftwareUpdateInfo.ImpactLevel.Low.ToString();
         info.TargetType_ = (string)u.Attribute("target") ?? SoftwareUpdateInfo.TargetType.HOST.ToString();
         info.BundleType = (string)u.Attribute("bundleType");
         info.Vendor = (string)u.Attribute("vendor");
         info.HostUpdateCategory_ = (string)u.Attribute("category");
         info.Recalled = (bool?)u.Attribute("recalled") ?? false;
         info.ReleaseDate = Date(u.Attribute("released"));
         info.LastUpdateTime = info.ReleaseDate;
         string impact = (string)u.Attribute("impact");
         info.InstallationImpact = new StringArray(String.IsNullOrEmpty(impact) ? new string[0] : impact.Split(','));
         string product = (string)u.Attribute("product");
         info.Os = new PlatformInfoArray(new PlatformInfo[0]);
         if (product != null)
         {
            PlatformInfo os = new PlatformInfo();
            int space = product.LastIndexOf(' ');
            os.DisplayName = space > 0 ? product.Substring(0, space) : product;
            os.Version = space > 0 ? product.Substring(space + 1) : "";
            os.Family = info.TargetType_ == "HOST" ? PlatformInfo.OsFamily.ESX.ToString() : PlatformInfo.OsFamily.OTHER.ToString();
            os.Locale = info.Language;
            info.Os = new PlatformInfoArray(new PlatformInfo[] { os });
         }
         return info;
      }

      private static NotificationInfo ReadNotification(XElement n)
      {
         NotificationInfo info = ReadUpdateInfo(n, new NotificationInfo());
         info.HostUpdateCategory_ = (string)n.Attribute("category") ?? SoftwareUpdateInfo.HostUpdateCategory.Info.ToString();
         info.NotificationContent = (string)n.Attribute("content");
         info.IsHTML = (bool?)n.Attribute("html") ?? false;
         return info;
      }

      private static DateTime? Date(XAttribute a)
      {
         return a == null ? (DateTime?)null : DateTime.Parse((string)a, CultureInfo.InvariantCulture);
      }

      private UpgradeReleaseManager.UpgradeRelease AddRelease(XElement r)
      {
         string key = (string)r.Attribute("key");
         UpgradeReleaseManager.UpgradeRelease release = mReleases.FirstOrDefault(x => x.Key == key);
         if (release != null)
         {
            return release;
         }
         release = new UpgradeReleaseManager.UpgradeRelease();
         release.Key = key;
         release.DisplayName = (string)r.Attribute("name") ?? key;
         mReleases.Add(release);
         foreach (XElement p in r.Elements("product"))
         {
            UpgradeProductManager.UpgradeProduct product = new UpgradeProductManager.UpgradeProduct();
            product.Type = (string)p.Attribute("type") ?? UpgradeProductManager.UpgradeProductType.Host.ToString();
            product.Key = (string)p.Attribute("key");
            product.Name = (string)p.Attribute("name");
            product.Vendor = (string)p.Attribute("vendor");
            product.Edition = (string)p.Attribute("edition") ?? "";
            product.Version = (string)p.Attribute("version");
            product.Build = (long?)p.Attribute("build");
            product.ProfileName = (string)p.Attribute("profile");
            product.DateOfRelease = Date(p.Attribute("released"));
            product.AcceptanceLevel = (string)p.Attribute("acceptance");
            product.Family = (string)p.Attribute("family");
            product.Digest = Convert.ToBase64String(System.Security.Cryptography.SHA1.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(p.ToString())));
            product.UpgradeReleaseKey = key;
            List<UpgradeProductManager.SoftwarePackage> packages = new List<UpgradeProductManager.SoftwarePackage>();
            foreach (XElement k in p.Elements("package"))
            {
               UpgradeProductManager.SoftwarePackage package = new UpgradeProductManager.SoftwarePackage();
               package.Name = (string)k.Attribute("name");
               package.Vendor = (string)k.Attribute("vendor");
               package.Version = (string)k.Attribute("version");
               package.Size = (int?)k.Attribute("size");
               package.AcceptanceLevel = (string)k.Attribute("acceptance");
               package.DateOfRelease = Date(k.Attribute("released"));
               packages.Add(package);
            }
            product.SoftwarePackages = new UpgradeProductManager.SoftwarePackageArray(packages.ToArray());
            mProducts.Add(product);
         }
         return release;
      }

      private void AddVaUpgrade(XElement va)
      {
         Integrity.Va.VAUpgradeInfo info = new Integrity.Va.VAUpgradeInfo();
         info.Key = (int?)va.Attribute("key") ?? (mVaUpgrades.Count == 0 ? 1 : mVaUpgrades.Max(x => x.Key) + 1);
         info.ProductId = new Integrity.Va.ProductId();
         info.ProductId.VendorUuid = (string)va.Attribute("vendorUuid");
         info.ProductId.ProductRid = (string)va.Attribute("productRid");
         info.VendorName = (string)va.Attribute("vendorName");
         info.ProductName = (string)va.Attribute("productName");
         info.Version = (string)va.Attribute("version");
         info.VersionString = (string)va.Attribute("versionString") ?? info.Version;
         info.ReleaseDate = Date(va.Attribute("released")) ?? DateTime.Now;
         info.Summary = (string)va.Attribute("summary") ?? "";
         info.Contact = (string)va.Attribute("contact");
         List<Integrity.Va.VAChangelog> log = new List<Integrity.Va.VAChangelog>();
         foreach (XElement c in va.Elements("change"))
         {
            Integrity.Va.VAChangelog change = new Integrity.Va.VAChangelog();
            change.Description = (string)c.Attribute("description");
            change.Category = (string)c.Attribute("category");
            change.Severity = (string)c.Attribute("severity");
            change.IntroducedVersion = (string)c.Attribute("introducedVersion");
            log.Add(change);
         }
         info.ChangeLog = new Integrity.Va.VAChangelogArray(log.ToArray());
         string[] eulas = va.Elements("eula").Select(e => e.Value).ToArray();
         mEulas[info.Key] = eulas;
         info.EulaStatus = eulas.Length == 0 ? EulaManager.EulaStatus.EULA_NOTAPPLICABLE : EulaManager.EulaStatus.EULA_NOTACCEPTED;
         mVaUpgrades.Add(info);
      }

      #endregion

      #region Updates

      private SoftwareUpdate FindUpdate(int key)
      {
         SoftwareUpdate u = mUpdates.FirstOrDefault(x => x.Info.Key == key);
         if (u == null)
         {
            throw new Vmomi.Fault.NotFound("No update with key " + key);
         }
         return u;
      }

      private SoftwareUpdate FindUpdate(string idByVendor)
      {
         return mUpdates.FirstOrDefault(x => x.Info.IdByVendor == idByVendor);
      }

      private IntArray SearchUpdate(UpdateManager.SearchSpec spec)
      {
         int[] keys = mUpdates.Where(u => Matches(u, spec)).Select(u => u.Info.Key).ToArray();
         if (spec.FailOnTooManyUpdates && keys.Length > MaxSearchResults)
         {
            throw Fault<Integrity.Fault.TooManyUpdatesFault>("The search finds too many updates");
         }
         return new IntArray(keys);
      }

      private static bool Matches(SoftwareUpdate u, UpdateManager.SearchSpec spec)
      {
         SoftwareUpdateInfo i = u.Info;
         if (spec == null)
         {
            return true;
         }
         if (!String.IsNullOrEmpty(spec.SearchPhrases))
         {
            string text = (i.IdByVendor + " " + i.Title + " " + u.Detail.Description).ToLowerInvariant();
            if (!spec.SearchPhrases.Split(new char[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries).All(p => text.Contains(p.ToLowerInvariant())))
            {
               return false;
            }
         }
         return In(spec.Language, i.Language) && In(spec.UpdateType, i.UpdateType_) && In(spec.HostUpdateCategory, i.HostUpdateCategory_)
            && In(spec.Severity, i.Severity) && In(spec.Vendor, i.Vendor) && In(spec.TargetType, i.TargetType_)
            && In(spec.Product, ProductKey(i))
            && (spec.StartTime == null || (i.ReleaseDate != null && i.ReleaseDate >= spec.StartTime))
            && (spec.EndTime == null || (i.ReleaseDate != null && i.ReleaseDate <= spec.EndTime));
      }

      /// <summary>An empty or missing filter takes every value.</summary>
      private static bool In(StringArray filter, string value)
      {
         if (filter == null || filter.Count == 0)
         {
            return true;
         }
         return filter.ToArray().Any(f => String.Equals(f, value, StringComparison.OrdinalIgnoreCase));
      }

      private static string ProductKey(SoftwareUpdateInfo i)
      {
         if (i.Os == null || i.Os.Count == 0)
         {
            return "";
         }
         PlatformInfo os = (PlatformInfo)i.Os.GetElement(0);
         return (os.DisplayName + " " + os.Version).Trim();
      }

      private object DeleteUpdatePackage(int key)
      {
         SoftwareUpdate u = FindUpdate(key);
         if (mBaselines.Values.Any(b => ResolveUpdates(b).Contains(key)))
         {
            throw Fault<Integrity.Fault.OperationNotAllowed>("The operation is not allowed with these values");
         }
         mUpdates.Remove(u);
         RepositoryChanged();
         return null;
      }

      /// <summary>The update lists changed, and with them the update counts of dynamic baselines.</summary>
      private void RepositoryChanged()
      {
         Changed(typeof(UpdateManager).FullName, "update");
         Changed(typeof(UpdateManager).FullName, "hostUpdate");
         Changed(typeof(BaselineManager).FullName, "baseline");
      }

      private static VumElementDescriptionArray Descriptions(IEnumerable<string> keys)
      {
         return new VumElementDescriptionArray(keys.Where(k => !String.IsNullOrEmpty(k)).Distinct().OrderBy(k => k)
            .Select(k => Description(k, Label(k))).ToArray());
      }

      private static VumElementDescription Description(string key, string label)
      {
         VumElementDescription d = new VumElementDescription();
         d.Key = key;
         d.Label = label;
         d.Summary = label;
         return d;
      }

      /// <summary>"maintenanceMode" → "Maintenance mode", "HOST_GENERAL" → "Host general".</summary>
      private static string Label(string key)
      {
         System.Text.StringBuilder sb = new System.Text.StringBuilder();
         string k = key.Replace('_', ' ');
         for (int i = 0; i < k.Length; i++)
         {
            char c = k[i];
            if (i > 0 && Char.IsUpper(c) && Char.IsLower(k[i - 1]))
            {
               sb.Append(' ');
            }
            sb.Append(sb.Length == 0 ? Char.ToUpperInvariant(c) : Char.ToLowerInvariant(c));
         }
         return sb.ToString();
      }

      private UpdateManager.UpdateManagerProductDescriptionArray SupportedProducts()
      {
         List<UpdateManager.UpdateManagerProductDescription> list = new List<UpdateManager.UpdateManagerProductDescription>();
         foreach (SoftwareUpdateInfo i in mUpdates.Select(u => u.Info))
         {
            string key = ProductKey(i);
            if (key.Length == 0 || list.Any(p => p.Key == key))
            {
               continue;
            }
            UpdateManager.UpdateManagerProductDescription d = new UpdateManager.UpdateManagerProductDescription();
            d.Key = key;
            d.Label = key;
            d.Summary = key;
            d.TargetType = i.TargetType_;
            d.Vendor = i.Vendor;
            list.Add(d);
         }
         return new UpdateManager.UpdateManagerProductDescriptionArray(list.ToArray());
      }

      #endregion

      #region Download source: signatures and notifications

      /// <summary>The metadata of each enabled download source on this machine: a file, or a folder
      /// holding repository.xml or metadata.xml (file URL), or an http URL on the loopback address.
      /// NoSignatureSiteConnection when none can be read.</summary>
      private List<XElement> ReadSources()
      {
         List<XElement> roots = new List<XElement>();
         List<string> failed = new List<string>();
         foreach (SoftwareUpdateURL source in mUrls.Where(u => u.Enabled))
         {
            try
            {
               Uri uri = new Uri(source.Url);
               if (uri.IsFile)
               {
                  string path = uri.LocalPath;
                  if (Directory.Exists(path))
                     path = new string[] { "repository.xml", "metadata.xml" }.Select(f => Path.Combine(path, f)).First(File.Exists);
                  roots.Add(XDocument.Load(path).Root);
               }
               else if (uri.IsLoopback)
               {
                  using (System.Net.WebClient web = new System.Net.WebClient())
                  {
                     roots.Add(XDocument.Parse(web.DownloadString(uri)).Root);
                  }
               }
               else
               {
                  // This stub never connects to a remote site: any URL that is neither a file nor
                  // on the loopback address is counted as failed without an attempt, whereas the
                  // update server it stands in for downloads its patch metadata from remote
                  // download sources.
                  failed.Add(source.Url);
               }
            }
            catch (Exception)
            {
               failed.Add(source.Url);
            }
         }
         if (roots.Count == 0)
         {
            Integrity.Fault.NoSignatureSiteConnection fault = Fault<Integrity.Fault.NoSignatureSiteConnection>("No download source can be read");
            fault.Site = String.Join(", ", failed);
            throw fault;
         }
         foreach (string url in failed)
         {
            PostEvent(null, "Cannot read the download source " + url);
         }
         return roots;
      }

      /// <summary>Reads the enabled download sources and adds the updates that are new.</summary>
      private object DownloadUpdateSignatures()
      {
         int before = mUpdates.Count;
         foreach (XElement u in ReadSources().SelectMany(r => r.Elements("update")))
         {
            AddUpdate(u);
         }
         if (mUpdates.Count != before)
         {
            RepositoryChanged();
         }
         PostEvent(null, String.Format("Downloaded patch definitions: {0} new, {1} in the repository", mUpdates.Count - before, mUpdates.Count));
         return null;
      }

      /// <summary>Fetches the notifications the enabled download sources offer and adds a recall
      /// notification for each recalled update in the repository.</summary>
      private object CheckNotifications()
      {
         int before = mNotifications.Count;
         foreach (NotificationInfo n in ReadSources().SelectMany(r => r.Elements("notification")).Select(ReadNotification))
         {
            if (!mNotifications.Any(x => x.IdByVendor == n.IdByVendor))
            {
               n.Key = NextNotificationKey();
               mNotifications.Add(n);
            }
         }
         foreach (SoftwareUpdate u in mUpdates.Where(x => x.Info.Recalled == true))
         {
            string id = "RECALL-" + u.Info.IdByVendor;
            if (mNotifications.Any(x => x.IdByVendor == id))
            {
               continue;
            }
            NotificationInfo n = new NotificationInfo();
            n.Key = NextNotificationKey();
            n.IdByVendor = id;
            n.Title = "Recall of " + u.Info.IdByVendor;
            n.Language = u.Info.Language;
            n.UpdateType_ = u.Info.UpdateType_;
            n.Severity = u.Info.Severity;
            n.TargetType_ = u.Info.TargetType_;
            n.Os = u.Info.Os;
            n.InstallationImpact = new StringArray(new string[0]);
            n.Vendor = u.Info.Vendor;
            n.Recalled = true;
            n.HostUpdateCategory_ = SoftwareUpdateInfo.HostUpdateCategory.Recall.ToString();
            n.ReleaseDate = DateTime.Now;
            n.LastUpdateTime = n.ReleaseDate;
            n.NotificationContent = String.Format("The update {0} ({1}) is recalled by {2}. Do not install it.", u.Info.IdByVendor, u.Info.Title, u.Info.Vendor);
            n.IsHTML = false;
            mNotifications.Add(n);
         }
         if (mNotifications.Count != before)
         {
            Changed(typeof(UpdateManager).FullName, "notification");
         }
         PostEvent(null, String.Format("Checked notifications: {0} new", mNotifications.Count - before));
         return null;
      }

      private int NextNotificationKey()
      {
         return mNotifications.Count == 0 ? 1 : mNotifications.Max(n => n.Key) + 1;
      }

      /// <summary>The baselines holding a recalled update and the hosts that have it installed.
      /// recallID is the key of the recall notification.</summary>
      private PatchRecallDetailInfo GetPatchRecallDetailInfo(int recallId)
      {
         NotificationInfo n = mNotifications.FirstOrDefault(x => x.Key == recallId && x.Recalled == true);
         if (n == null)
         {
            throw new Vmomi.Fault.NotFound("No recall notification with key " + recallId);
         }
         SoftwareUpdate recalled = FindUpdate(n.IdByVendor.Substring("RECALL-".Length));
         PatchRecallDetailInfo info = new PatchRecallDetailInfo();
         info.RecalledIDs = new IntArray(new int[] { recalled.Info.Key });
         BaselineManager.UpdateBaselinesGroup group = new BaselineManager.UpdateBaselinesGroup();
         group.Update = recalled.Info.Key;
         group.Baseline = new IntArray(mBaselines.Values.Where(b => ResolveUpdates(b).Contains(recalled.Info.Key)).Select(b => b.Key).ToArray());
         info.AffectedBaselines = new BaselineManager.UpdateBaselinesGroupArray(new BaselineManager.UpdateBaselinesGroup[] { group });
         ManagementLink vc = Management();
         info.AffectedHosts = new Vmomi.ManagedEntityArray(vc.AllEntities()
            .Where(e => vc.KindOf(e) == EntityKind.Host && vc.InstalledUpdates(e).Contains(recalled.Info.IdByVendor))
            .Select(e => vc.Entity(e)).ToArray());
         List<RecallFixDetail> fixes = new List<RecallFixDetail>();
         foreach (SoftwareUpdate fix in mUpdates.Where(u => u.Info.HostUpdateCategory_ == SoftwareUpdateInfo.HostUpdateCategory.RecallFix.ToString()
                                                           && u.Detail.Description != null && u.Detail.Description.Contains(recalled.Info.IdByVendor)))
         {
            RecallFixDetail d = new RecallFixDetail();
            d.RecallID = recalled.Info.Key;
            d.RecallResolutions = new IntArray(new int[] { fix.Info.Key });
            fixes.Add(d);
         }
         info.Resolutions = new RecallFixDetailArray(fixes.ToArray());
         return info;
      }

      #endregion

      #region Upgrade releases and products

      private IEnumerable<UpgradeProductManager.UpgradeProduct> AvailableProducts()
      {
         foreach (UpgradeProductManager.UpgradeProduct p in mProducts)
         {
            yield return p;
         }
         foreach (Integrity.Va.VAUpgradeInfo va in mVaUpgrades)
         {
            Integrity.Va.UpgradeProduct p = new Integrity.Va.UpgradeProduct();
            p.Type = UpgradeProductManager.UpgradeProductType.VirtualAppliance.ToString();
            p.Key = "va-" + va.Key;
            p.Name = va.ProductName;
            p.Vendor = va.VendorName;
            p.Edition = "";
            p.Version = va.Version;
            p.DateOfRelease = va.ReleaseDate;
            p.Digest = va.ProductId.VendorUuid + "/" + va.ProductId.ProductRid + "/" + va.Version;
            p.SoftwarePackages = new UpgradeProductManager.SoftwarePackageArray();
            p.ProductId = va.ProductId;
            p.ReleaseDate = va.ReleaseDate;
            p.Severity = va.ChangeLog == null || va.ChangeLog.Count == 0 ? null : ((Integrity.Va.VAChangelog)va.ChangeLog.GetElement(0)).Severity;
            p.ContainsNewSecurityUpdate = va.ChangeLog != null && va.ChangeLog.Cast<Integrity.Va.VAChangelog>().Any(c => c.Category == "Security");
            yield return p;
         }
      }

      private IEnumerable<UpgradeProductManager.UpgradeProduct> ProductsOf(string releaseKey)
      {
         return mProducts.Where(p => p.UpgradeReleaseKey == releaseKey);
      }

      private UpgradeReleaseManager.UpgradeRelease FindRelease(string key)
      {
         UpgradeReleaseManager.UpgradeRelease r = mReleases.FirstOrDefault(x => x.Key == key);
         if (r == null)
         {
            throw new Vmomi.Fault.NotFound("No upgrade release " + key);
         }
         return r;
      }

      /// <summary>The release that holds all the given products.</summary>
      private UpgradeReleaseManager.UpgradeRelease CheckAndGetRelease(StringArray productKeys)
      {
         string[] keys = productKeys == null ? new string[0] : productKeys.ToArray();
         foreach (UpgradeReleaseManager.UpgradeRelease r in mReleases)
         {
            HashSet<string> held = new HashSet<string>(ProductsOf(r.Key).Select(p => p.Key));
            if (keys.Length > 0 && keys.All(held.Contains))
            {
               return r;
            }
         }
         throw new Vmomi.Fault.NotFound("No upgrade release holds the products " + String.Join(", ", keys));
      }

      private object DeleteRelease(string key)
      {
         FindRelease(key);
         int[] users = mBaselines.Values.Where(b => b.Spec is HostUpgradeBaselineSpec && ((HostUpgradeBaselineSpec)b.Spec).UpgradeReleaseKey == key)
            .Select(b => b.Key).ToArray();
         if (users.Length > 0)
         {
            throw Fault<Integrity.Fault.BaselinesAttachedToRelease>("Baselines use the upgrade release");
         }
         mReleases.RemoveAll(r => r.Key == key);
         mProducts.RemoveAll(p => p.UpgradeReleaseKey == key);
         Changed(typeof(UpgradeReleaseManager).FullName, "availableReleases");
         Changed(typeof(UpgradeProductManager).FullName, "availableProduct");
         return null;
      }

      private object DeleteUpgradeProduct(string key)
      {
         UpgradeProductManager.UpgradeProduct p = mProducts.FirstOrDefault(x => x.Key == key);
         if (p == null)
         {
            throw new Vmomi.Fault.NotFound("No upgrade product " + key);
         }
         if (ProductsOf(p.UpgradeReleaseKey).Count() == 1)
         {
            DeleteRelease(p.UpgradeReleaseKey);
            return null;
         }
         mProducts.Remove(p);
         Changed(typeof(UpgradeProductManager).FullName, "availableProduct");
         return null;
      }

      #endregion

      #region Virtual appliances and EULAs

      /// <summary>The wildcard ids a VA upgrade rule uses to mean any vendor or any product.</summary>
      private const string AnyVendorUuid = "*";
      private const string AnyProductRid = "*";

      private VirtApplianceInfoArray GetVirtualApplianceInfo(Vmomi.ManagedEntityArray entities)
      {
         ManagementLink vc = Management();
         List<VirtApplianceInfo> list = new List<VirtApplianceInfo>();
         foreach (Vmomi.ManagedEntity e in entities)
         {
            VirtApplianceInfo info = vc.VirtualApplianceOf(IdOf(e));
            if (info == null)
            {
               throw Fault<Integrity.Fault.VARemediateUnsupportedUpgrade>("The entity is not a virtual appliance");
            }
            list.Add(info);
         }
         return new VirtApplianceInfoArray(list.ToArray());
      }

      private object SetVirtualApplianceInfo(Vmomi.ManagedEntity entity, VirtApplianceInfo info)
      {
         Management().SetVirtualAppliance(IdOf(entity), info);
         return null;
      }

      private Integrity.Va.VAUpgradeInfo FindVaUpgrade(int key)
      {
         Integrity.Va.VAUpgradeInfo va = mVaUpgrades.FirstOrDefault(x => x.Key == key);
         if (va == null)
         {
            throw new Vmomi.Fault.NotFound("No virtual appliance upgrade with key " + key);
         }
         return va;
      }

      private string[] Eulas(int key)
      {
         FindVaUpgrade(key);
         return mEulas[key];
      }

      private object SetEulaState(int key, bool accepted)
      {
         Integrity.Va.VAUpgradeInfo va = FindVaUpgrade(key);
         if (va.EulaStatus == EulaManager.EulaStatus.EULA_NOTAPPLICABLE)
         {
            throw Fault<Integrity.Fault.NotApplicableEulaState>("The upgrade has no EULA");
         }
         va.EulaStatus = accepted ? EulaManager.EulaStatus.EULA_ACCEPTED : EulaManager.EulaStatus.EULA_NOTACCEPTED;
         Changed(typeof(VirtApplianceManager).FullName, "availableVAUpgrades");
         return null;
      }

      #endregion
   }
}
