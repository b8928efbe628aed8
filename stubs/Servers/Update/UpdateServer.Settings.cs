// Stand-in: the update server's configuration (remediation options, download and notification schedules),
// descriptions of its enumerations, the option manager (options, download source URLs and their tests)
// and the scheduled tasks it keeps on the management server.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Xml.Linq;
using Integrity;
using Integrity.Option;
using VirtualInfrastructure;

namespace StandInServers.Update
{
   public partial class UpdateServer
   {
      /// <summary>
      /// Holds the update server's settings in memory and serves them through named remote methods,
      /// which AddSettingsMethods registers before filling in the defaults, and through
      /// ReadSettingsProperty, which maps a managed-object type and property name to the current
      /// value. The remediation settings, the download and notification schedules, a dictionary of
      /// typed options and a list of download source URLs are changed by setter methods that check
      /// their input, store it and report the changed property through Changed. Setting either
      /// schedule makes KeepScheduleTasks create both scheduled tasks on the management server the
      /// first time and reconfigure them by their remembered ids after that. Download sources are
      /// tested only locally: a file URL must name an existing file or folder, and an http or https
      /// URL is fetched only on the loopback address, so any other host gives a failure reason
      /// without being contacted.
      /// </summary>
      private ConfigSpec mConfig;
      private NewUpdateConfigSpec mNewUpdateConfig;
      private NewUpdateConfigSpec mNewNotificationConfig;
      private readonly Dictionary<string, object> mOptions = new Dictionary<string, object>();
      private readonly List<SoftwareUpdateURL> mUrls = new List<SoftwareUpdateURL>();
      /// <summary>The management server's scheduled tasks that run the download and the notification check.</summary>
      private string mUpdateTaskId;
      private string mNotificationTaskId;

      private void AddSettingsMethods()
      {
         AddMethod("SetConfig", (id, a) => SetConfig((ConfigSpec)a[0]));
         AddMethod("SetNewUpdateConfig", (id, a) => SetSchedule((NewUpdateConfigSpec)a[0], false));
         AddMethod("SetNewNotificationConfig", (id, a) => SetSchedule((NewUpdateConfigSpec)a[0], true));
         AddMethod("RetrieveHostIPAddresses", (id, a) => new StringArray(HostAddresses()));
         AddMethod("RefreshConfig", (id, a) => null);
         AddMethod("TestInternetConnection", (id, a) => new VcIntegrity.InternetConnectionResultArray(
            (a[1] == null ? mUrls.Where(u => u.Enabled).Select(u => u.Url).ToArray() : ((StringArray)a[1]).ToArray()).Select(u =>
            {
               string reason = Reach(u, false);
               VcIntegrity.InternetConnectionResult r = new VcIntegrity.InternetConnectionResult();
               r.Url = u;
               r.Success = reason == null;
               r.ErrMessage = reason;
               return r;
            }).ToArray()));
         AddMethod("QueryIntegrityOptions", (id, a) => QueryOptions((StringArray)a[0]));
         AddMethod("UpdateIntegrityOptions", (id, a) => UpdateOptions((OptionValueArray)a[0]));
         AddMethod("RemoveIntegrityOptions", (id, a) => RemoveOptions((OptionValueArray)a[0]));
         AddMethod("SetUpdateURLs", (id, a) => SetUrls((SoftwareUpdateURLArray)a[0]));
         AddMethod("DeleteUpdateURLs", (id, a) => DeleteUrls((StringArray)a[0]));
         AddMethod("SetURLEnabledByName", (id, a) => EnableUrls(u => u.Url == (string)a[0], (bool)a[1]));
         AddMethod("SetURLEnabledByType", (id, a) => EnableUrls(u => u.UrlTypes != null && u.UrlTypes.Contains((string)a[0]), (bool)a[1]));
         AddMethod("TestUpdateURL", (id, a) => TestUrl((string)a[0], (string)a[1], false));
         AddMethod("TestUpdateDepotURL", (id, a) => TestUrl((string)a[0], null, true));
         AddMethod("CreateScheduledIntegrityTask", (id, a) => Management().CreateScheduledTask(a[0] == null ? null : EntityId((ManagedObject)a[0]),
            (Vmomi.Scheduler.ScheduledTaskSpec)a[1]));
         AddMethod("GetScheduledIntegrityTask", (id, a) => Management().GetScheduledTaskInfo(IdOf((ManagedObject)a[0])));
         AddMethod("ReconfigureScheduledIntegrityTask", (id, a) =>
         {
            Management().ReconfigureScheduledTask(IdOf((ManagedObject)a[0]), (Vmomi.Scheduler.ScheduledTaskSpec)a[1]);
            return null;
         });
         DefaultSettings();
      }

      private bool ReadSettingsProperty(string moType, string property, out object value)
      {
         value = null;
         switch (moType + "/" + property)
         {
            case "Integrity.VcIntegrity/config":
               value = mConfig;
               return true;
            case "Integrity.VcIntegrity/newUpdateConfig":
               value = mNewUpdateConfig;
               return true;
            case "Integrity.VcIntegrity/newNotificationConfig":
               value = mNewNotificationConfig;
               return true;
            case "Integrity.VcIntegrity/description":
               value = GetDescription();
               return true;
            case "Integrity.Option.OptionManager/setting":
               value = QueryOptions(null);
               return true;
            case "Integrity.Option.OptionManager/supportedOption":
               value = new OptionDefArray(mOptions.Keys.OrderBy(k => k).Select(k => OptionDefinition(k, mOptions[k])).ToArray());
               return true;
            case "Integrity.Option.OptionManager/updateURLs":
               value = new SoftwareUpdateURLArray(mUrls.ToArray());
               return true;
         }
         return false;
      }

      /// <summary>What a freshly installed server has: remediation defaults, daily download and
      /// notification checks, its own ports and the repository folder as download source.</summary>
      private void DefaultSettings()
      {
         mConfig = new ConfigSpec();
         mConfig.GuestRemediationRollbackOption = new GuestRemediationRollbackOption();
         mConfig.GuestRemediationRollbackOption.CreateSnapshot = true;
         mConfig.GuestRemediationRollbackOption.HoursToKeepSnapshot = 18;
         mConfig.GuestRemediationRollbackOption.SnapshotName = "Before remediation";
         mConfig.GuestRemediationRollbackOption.SnapshotDesc = "";
         mConfig.HostRemediationScheduleOption = new HostRemediationScheduleOption();
         mConfig.HostRemediationScheduleOption.FailureAction_ = HostRemediationScheduleOption.FailureAction.Retry.ToString();
         mConfig.HostRemediationScheduleOption.RetryDelay = 1800;
         mConfig.HostRemediationScheduleOption.NumberOfRetries = 3;
         mConfig.HostRemediationScheduleOption.PreRemediationPowerAction_ = HostRemediationScheduleOption.PreRemediationPowerAction.DoNotChangeVMsPowerState.ToString();
         mConfig.HostRemediationScheduleOption.DisconnectRemovableDevices = false;
         mConfig.HostRemediationScheduleOption.DisableDpm = true;
         mConfig.HostRemediationScheduleOption.DisableHac = false;
         mConfig.HostRemediationScheduleOption.DisableFt = false;
         mConfig.HostUpgradeOptions = new HostUpgradeOptionManager.OptionsArray();
         mNewUpdateConfig = Schedule("Download patch definitions", "Downloads patch definitions from the enabled sources every day");
         mNewNotificationConfig = Schedule("Check notifications", "Checks the download sources for notifications every day");
         Uri soap = new Uri(mSettings.Url);
         mOptions["registry.servicePorts.SoapPort"] = soap.Port;
         mOptions["registry.servicePorts.WebPort"] = mSettings.UploadPort;
         mOptions["registry.servicePorts.UseOwnMultiplexer"] = false;
         mOptions["registry.servicePorts.VUMServer"] = soap.Host;
         mOptions["registry.proxy.UseProxy"] = false;
         mOptions["registry.proxy.ProxyServer"] = "";
         mOptions["registry.proxy.ProxyPort"] = 0;
         mOptions["registry.proxy.ProxyUserName"] = "";
         mOptions["registry.proxy.ProxyPassword"] = "";
         mOptions["option.enableSmartReboot"] = true;
         SoftwareUpdateURL source = new SoftwareUpdateURL();
         source.Url = new Uri(Path.GetDirectoryName(Path.GetFullPath(mSettings.RepositoryFile)) + Path.DirectorySeparatorChar).AbsoluteUri;
         source.Description = "Patch repository of this server";
         source.SystemDefined = false;
         source.Enabled = true;
         source.UrlTypes = new StringArray(DepotTypes(source.Url));
         mUrls.Add(source);
      }

      private static NewUpdateConfigSpec Schedule(string name, string description)
      {
         NewUpdateConfigSpec spec = new NewUpdateConfigSpec();
         spec.Enabled = true;
         spec.Name = name;
         spec.Description = description;
         DailyScheduler daily = new DailyScheduler();
         daily.Hour = 2;
         daily.Minute = 0;
         daily.Interval = 1;
         spec.NewUpdateScheduler = daily;
         spec.UseSmartDownload = true;
         spec.EmailNotificationList = "";
         return spec;
      }

      private object SetConfig(ConfigSpec config)
      {
         if (config == null)
         {
            throw new Vmomi.Fault.NotFound("No configuration given");
         }
         HostRemediationScheduleOption host = config.HostRemediationScheduleOption;
         if (host != null && (host.NumberOfRetries < 0 || host.RetryDelay < 0 || host.EvacuationTimeout < 0))
         {
            throw Fault<Integrity.Fault.OperationNotAllowed>("The operation is not allowed with these values");
         }
         mConfig.GuestRemediationRollbackOption = config.GuestRemediationRollbackOption ?? mConfig.GuestRemediationRollbackOption;
         mConfig.HostRemediationScheduleOption = host ?? mConfig.HostRemediationScheduleOption;
         mConfig.HostUpgradeOptions = config.HostUpgradeOptions ?? mConfig.HostUpgradeOptions;
         Changed(typeof(VcIntegrity).FullName, RootIdName, "config");
         return null;
      }

      private object SetSchedule(NewUpdateConfigSpec spec, bool notifications)
      {
         if (spec == null || (spec.Enabled && spec.NewUpdateScheduler == null))
         {
            throw Fault<Integrity.Fault.OperationNotAllowed>("The operation is not allowed with these values");
         }
         if (notifications)
            mNewNotificationConfig = spec;
         else
            mNewUpdateConfig = spec;
         KeepScheduleTasks();
         Changed(typeof(VcIntegrity).FullName, RootIdName, notifications ? "newNotificationConfig" : "newUpdateConfig");
         return null;
      }

      /// <summary>Keeps a scheduled task on the management server (on its root folder) for the download and for
      /// the notification check, named, enabled and timed as their configurations say.</summary>
      private void KeepScheduleTasks()
      {
         mUpdateTaskId = KeepScheduleTask(mUpdateTaskId, mNewUpdateConfig);
         mNotificationTaskId = KeepScheduleTask(mNotificationTaskId, mNewNotificationConfig);
      }

      private string KeepScheduleTask(string taskId, NewUpdateConfigSpec config)
      {
         Vmomi.Scheduler.ScheduledTaskSpec spec = new Vmomi.Scheduler.ScheduledTaskSpec();
         spec.Name = config.Name;
         spec.Description = config.Description;
         spec.Enabled = config.Enabled;
         spec.Scheduler = TaskScheduler(config.NewUpdateScheduler);
         spec.Notification = config.EmailNotificationList;
         if (taskId == null)
         {
            return Management().CreateScheduledTask(null, spec).Id;
         }
         Management().ReconfigureScheduledTask(taskId, spec);
         return taskId;
      }

      /// <summary>The management server's scheduler of the same kind as an update server's scheduler.</summary>
      private static Vmomi.Scheduler.TaskScheduler TaskScheduler(Scheduler scheduler)
      {
         Vmomi.Scheduler.TaskScheduler result;
         if (scheduler is OnceScheduler)
            result = new Vmomi.Scheduler.OnceTaskScheduler { RunAt = ((OnceScheduler)scheduler).RunAt };
         else if (scheduler is AfterStartupScheduler)
            result = new Vmomi.Scheduler.AfterStartupTaskScheduler { Minute = ((AfterStartupScheduler)scheduler).Minute };
         else if (scheduler is HourlyScheduler)
         {
            HourlyScheduler h = (HourlyScheduler)scheduler;
            Vmomi.Scheduler.HourlyTaskScheduler r;
            if (h is WeeklyScheduler)
            {
               WeeklyScheduler w = (WeeklyScheduler)h;
               r = new Vmomi.Scheduler.WeeklyTaskScheduler { Sunday = w.Sunday, Monday = w.Monday, Tuesday = w.Tuesday, Wednesday = w.Wednesday,
                                                               Thursday = w.Thursday, Friday = w.Friday, Saturday = w.Saturday };
            }
            else if (h is MonthlyByDayScheduler)
               r = new Vmomi.Scheduler.MonthlyByDayTaskScheduler { Day = ((MonthlyByDayScheduler)h).Day };
            else if (h is DailyScheduler)
               r = new Vmomi.Scheduler.DailyTaskScheduler();
            else
               r = new Vmomi.Scheduler.HourlyTaskScheduler();
            r.Interval = h.Interval;
            r.Minute = h.Minute;
            if (h is DailyScheduler)
               ((Vmomi.Scheduler.DailyTaskScheduler)r).Hour = ((DailyScheduler)h).Hour;
            result = r;
         }
         else
            return null;
         result.ActiveTime = scheduler.ActiveTime;
         result.ExpireTime = scheduler.ExpireTime;
         return result;
      }

      /// <summary>The IPv4 addresses of this machine's network interfaces that are up.</summary>
      private static string[] HostAddresses()
      {
         List<string> list = new List<string>();
         foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces().Where(n => n.OperationalStatus == OperationalStatus.Up
                                                                                                  || n.NetworkInterfaceType == NetworkInterfaceType.Loopback))
         {
            foreach (UnicastIPAddressInformation a in ni.GetIPProperties().UnicastAddresses)
            {
               if (a.Address.AddressFamily == AddressFamily.InterNetwork && !list.Contains(a.Address.ToString()))
                  list.Add(a.Address.ToString());
            }
         }
         return list.ToArray();
      }

      private IntegrityDescription GetDescription()
      {
         IntegrityDescription d = new IntegrityDescription();
         d.ReasonCode = EnumDescriptions(typeof(MissingUpdate.ReasonCode));
         d.ComplianceStatus = EnumDescriptions(typeof(BaselineComplianceStatus.Status));
         d.ContentType = EnumDescriptions(typeof(BaselineInfo.ContentType));
         d.UpdateStatus = EnumDescriptions(typeof(ComplianceStatusManager.UpdateStatus));
         d.ImpactLevel = EnumDescriptions(typeof(SoftwareUpdateInfo.ImpactLevel));
         d.HostUpdateCategory = EnumDescriptions(typeof(SoftwareUpdateInfo.HostUpdateCategory));
         d.GuestActionTime = EnumDescriptions(typeof(GuestRemediationScheduleOption.ActionTime));
         d.HostFailureAction = EnumDescriptions(typeof(HostRemediationScheduleOption.FailureAction));
         d.PreRemediationPowerAction = EnumDescriptions(typeof(HostRemediationScheduleOption.PreRemediationPowerAction));
         d.UpdateType = EnumDescriptions(typeof(SoftwareUpdateInfo.UpdateType));
         d.UpdateTargetType = EnumDescriptions(typeof(SoftwareUpdateInfo.TargetType));
         d.BaselineType = EnumDescriptions(typeof(BaselineAttribute.BaselineType));
         d.BaselineAttribute = EnumDescriptions(typeof(BaselineAttribute.Attribute));
         d.AcceptanceLevel = EnumDescriptions(typeof(UpgradeProductManager.AcceptanceLevel));
         return d;
      }

      private static VumElementDescriptionArray EnumDescriptions(Type enumType)
      {
         return new VumElementDescriptionArray(Enum.GetNames(enumType).Select(n => Description(n, Label(n))).ToArray());
      }

      #region Options

      private OptionValueArray QueryOptions(StringArray names)
      {
         string[] prefixes = names == null ? new string[0] : names.ToArray();
         return new OptionValueArray(mOptions.Keys.OrderBy(k => k)
            .Where(k => prefixes.Length == 0 || prefixes.Any(p => k == p || (p.EndsWith(".") && k.StartsWith(p))))
            .Select(k =>
            {
               OptionValue v = new OptionValue();
               v.Key = k;
               v.Value = mOptions[k];
               return v;
            }).ToArray());
      }

      /// <summary>Changes known options; a value of another type than the option's is refused.</summary>
      private object UpdateOptions(OptionValueArray values)
      {
         OptionValue[] list = values == null ? new OptionValue[0] : values.Cast<OptionValue>().ToArray();
         foreach (OptionValue v in list)
         {
            object old;
            if (!mOptions.TryGetValue(v.Key ?? "", out old))
            {
               throw new Vmomi.Fault.NotFound("No option " + v.Key);
            }
            if (v.Value == null || v.Value.GetType() != old.GetType())
            {
               throw Fault<Integrity.Fault.OperationNotAllowed>("The operation is not allowed with these values");
            }
         }
         foreach (OptionValue v in list)
         {
            mOptions[v.Key] = v.Value;
         }
         Changed(typeof(OptionManager).FullName, "setting");
         return null;
      }

      private object RemoveOptions(OptionValueArray values)
      {
         foreach (OptionValue v in values.Cast<OptionValue>())
         {
            if (!mOptions.Remove(v.Key ?? ""))
               throw new Vmomi.Fault.NotFound("No option " + v.Key);
         }
         Changed(typeof(OptionManager).FullName, "setting");
         return null;
      }

      private static OptionDef OptionDefinition(string key, object value)
      {
         OptionDef def = new OptionDef();
         def.Key = key;
         if (value is bool)
         {
            BoolOption b = new BoolOption();
            b.DefaultValue = (bool)value;
            b.Supported = true;
            def.OptionType = b;
         }
         else if (value is int)
         {
            IntOption i = new IntOption();
            i.Min = 0;
            i.Max = 65535;
            i.DefaultValue = (int)value;
            def.OptionType = i;
         }
         else
         {
            StringOption s = new StringOption();
            s.DefaultValue = value as string ?? "";
            def.OptionType = s;
         }
         return def;
      }

      #endregion

      #region Download source URLs

      private object SetUrls(SoftwareUpdateURLArray urls)
      {
         foreach (SoftwareUpdateURL u in urls.Cast<SoftwareUpdateURL>())
         {
            Uri parsed;
            if (!Uri.TryCreate(u.Url, UriKind.Absolute, out parsed))
            {
               throw Fault<Integrity.Fault.OperationNotAllowed>("The operation is not allowed with these values");
            }
            SoftwareUpdateURL known = mUrls.FirstOrDefault(x => x.Url == u.Url);
            if (known != null && known.SystemDefined)
            {
               throw Fault<Integrity.Fault.ReadOnlyObject>("The object is predefined and cannot be changed");
            }
            mUrls.Remove(known);
            u.SystemDefined = false;
            mUrls.Add(u);
         }
         Changed(typeof(OptionManager).FullName, "updateURLs");
         return null;
      }

      private object DeleteUrls(StringArray urls)
      {
         foreach (string url in urls.ToArray())
         {
            SoftwareUpdateURL known = mUrls.FirstOrDefault(x => x.Url == url);
            if (known == null)
               throw new Vmomi.Fault.NotFound("No download source " + url);
            if (known.SystemDefined)
               throw Fault<Integrity.Fault.ReadOnlyObject>("The object is predefined and cannot be changed");
            mUrls.Remove(known);
         }
         Changed(typeof(OptionManager).FullName, "updateURLs");
         return null;
      }

      private object EnableUrls(Func<SoftwareUpdateURL, bool> which, bool enabled)
      {
         SoftwareUpdateURL[] found = mUrls.Where(which).ToArray();
         if (found.Length == 0)
         {
            throw new Vmomi.Fault.NotFound("No such download source");
         }
         foreach (SoftwareUpdateURL u in found)
         {
            u.Enabled = enabled;
         }
         Changed(typeof(OptionManager).FullName, "updateURLs");
         return null;
      }

      private URLTestResult TestUrl(string url, string urlType, bool depot)
      {
         string reason = Reach(url, depot);
         URLTestResult r = new URLTestResult();
         r.Url = url;
         r.TestResult = reason == null;
         r.UrlTypes = new StringArray(urlType == null ? DepotTypes(url) : new string[] { urlType });
         if (reason != null)
         {
            r.Reason = Message("urlTest.failed", reason);
         }
         return r;
      }

      /// <summary>What a depot folder on this machine holds, by the updates of its repository.xml or metadata.xml:
      /// host patches, guest patches or appliance upgrades, of this maker (vendor EvteTo) or a third party.
      /// None for a depot it cannot read.</summary>
      private static string[] DepotTypes(string url)
      {
         Uri uri;
         string folder = Uri.TryCreate(url, UriKind.Absolute, out uri) && uri.IsFile ? uri.LocalPath : null;
         string file = folder == null ? null : new[] { "repository.xml", "metadata.xml" }.Select(f => Path.Combine(folder, f)).FirstOrDefault(File.Exists);
         if (file == null)
            return new string[0];
         return XDocument.Load(file).Root.Elements("update").Select(u =>
         {
            bool own = (string)u.Attribute("vendor") == "EvteTo";
            switch ((string)u.Attribute("target"))
            {
               case "VA": return own ? SoftwareUpdateURL.URLType.VAUpgrades : SoftwareUpdateURL.URLType.ThirdPartyVAUpgrades;
               case "VM": return ((string)u.Attribute("product") ?? "").Contains("Windows") ? SoftwareUpdateURL.URLType.VMWindowsPatches : SoftwareUpdateURL.URLType.VMUnixPatches;
               default: return own ? SoftwareUpdateURL.URLType.ESX4xHostPatches : SoftwareUpdateURL.URLType.ThirdPartyHostPatches;
            }
         }).Distinct().Select(t => t.ToString()).ToArray();
      }

      /// <summary>Tries a download source on this machine: a file URL must name an existing file or
      /// folder (a depot folder holding repository.xml or metadata.xml), an http URL must be on the loopback
      /// address and answer. Returns why it failed, or null.</summary>
      private static string Reach(string url, bool depot)
      {
         Uri uri;
         if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
            return "Not an absolute URL: " + url;
         if (uri.IsFile)
         {
            string path = uri.LocalPath;
            if (Directory.Exists(path))
               return !depot || File.Exists(Path.Combine(path, "repository.xml")) || File.Exists(Path.Combine(path, "metadata.xml"))
                  ? null : "The folder holds no depot metadata";
            return File.Exists(path) ? null : "No such file or folder: " + path;
         }
         if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)
            return "Unsupported scheme " + uri.Scheme;
         if (!uri.IsLoopback)
            return "Only sources on this machine are tested: " + uri.Host;
         try
         {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
            request.Timeout = 3000;
            request.Proxy = null;
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
               return (int)response.StatusCode < 400 ? null : "HTTP " + (int)response.StatusCode;
            }
         }
         catch (WebException e)
         {
            return e.Message;
         }
      }

      #endregion
   }
}
