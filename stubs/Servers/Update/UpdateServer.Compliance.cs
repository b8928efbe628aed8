// Stand-in: the update server's scan, compliance queries and collectors, stage, remediate and the
// remediation pre-check, each long operation a management-server task with progress and events.
using System;
using System.Collections.Generic;
using System.Linq;
using Integrity;
using VirtualInfrastructure;

namespace StandInServers.Update
{
   public partial class UpdateServer
   {
      /// <summary>The virtual hardware version the hosts of this inventory offer.</summary>
      private const int LatestHardwareVersion = 10;

      /// <summary>
      /// Runs scan, stage, remediate and precheck as management-server tasks on a background thread
      /// and records each task's result or fault for GetVumTaskInfo. A scan finds each host, VM or
      /// appliance under the given entities and checks it against the baselines that apply to it.
      /// It stores a status for each baseline and, for patch baselines, for each update. Staging
      /// records update keys per host, and those updates then count as staged. Remediation installs
      /// missing updates and applies upgrades through the management link, then rescans. Status
      /// collectors, kept under generated ids, compute their properties from the stored scans when
      /// read, and a container takes the worst status of its leaves.
      /// </summary>
      private sealed class BaselineScan
      {
         public string Status;
         /// <summary>Update key → UpdateStatus name (patch baselines).</summary>
         public Dictionary<int, string> Updates = new Dictionary<int, string>();
      }

      private sealed class EntityScan
      {
         public DateTime Time;
         public Dictionary<int, BaselineScan> Baselines = new Dictionary<int, BaselineScan>();
      }

      private sealed class Collector
      {
         public string Type;
         public string Entity;
         public int[] Baselines;
      }

      /// <summary>Leaf entity id → result of its last scan.</summary>
      private readonly Dictionary<string, EntityScan> mScans = new Dictionary<string, EntityScan>();
      /// <summary>Host id → update keys staged on it.</summary>
      private readonly Dictionary<string, HashSet<int>> mStaged = new Dictionary<string, HashSet<int>>();
      private readonly Dictionary<string, Collector> mCollectors = new Dictionary<string, Collector>();
      /// <summary>Management task id → result or fault, for GetVUMTaskInfo.</summary>
      private readonly Dictionary<string, object> mTaskResults = new Dictionary<string, object>();

      private void AddComplianceMethods()
      {
         AddMethod("Scan_Task", (id, a) => RunTask(a[0], "Scan", () => Scan(EntityIds(a[0]), (UpdateManager.ScanSpec)a[1])));
         AddMethod("Stage_Task", (id, a) => RunTask(a[0], "Stage", () => Stage(Targets(a[0], a[1]),
            SpecBaselines(((UpdateManager.StageSpec)a[2]).BaselineGroupUnit, ((UpdateManager.StageSpec)a[2]).BaselineId), Ids(((UpdateManager.StageSpec)a[2]).ExcludedUpdateId))));
         AddMethod("Remediate_Task", (id, a) => RunTask(a[0], "Remediate", () => RemediateOrSchedule(a[0], a[1], (UpdateManager.RemediationSpec)a[2])));
         AddMethod("RemediatePrecheck_Task", (id, a) => RunTask(a[0], "RemediatePrecheck", () => Precheck(EntityIds(a[0]))));
         AddMethod("ConfigureToolsUpgradeOption_Task", (id, a) => RunTask(a[0], "ConfigureToolsUpgradeOption",
            () => ConfigureToolsUpgradeOption(EntityIds(a[0]), (UpdateManager.RemediationSpec)a[1])));
         AddMethod("ConfigureToolsUpgrade_Task", (id, a) => RunTask(a[0], "ConfigureToolsUpgrade", () => Remediate(Targets(a[0], a[1]), (UpdateManager.RemediationSpec)a[2])));
         AddMethod("getVUMTaskInfo", (id, a) => GetVumTaskInfo((Vmomi.Task)a[0]));
         AddMethod("GetComplianceStatus", (id, a) => NewCollector<BaselineComplianceStatusCollector>(EntityId((Vmomi.ManagedEntity)a[0]), null));
         AddMethod("GetUpdateComplianceStatus", (id, a) => GetUpdateComplianceStatus(EntityId((Vmomi.ManagedEntity)a[0]),
            a[1] == null ? new int[0] : Ids(((ComplianceStatusManager.DetailedComplianceStatusSpec)a[1]).Baseline)));
         AddMethod("RemoveStatusCollector", (id, a) => RemoveCollector(id));
         AddMethod("IntegrityDispose", (id, a) => RemoveCollector(id));
         AddMethod("IntegrityMakeSticky", (id, a) => null);
         AddMethod("QueryEntityComplianceStatus", (id, a) => QueryEntityComplianceStatus(EntityId((Vmomi.ManagedEntity)a[0]), Ids(a[1])));
         AddMethod("QueryBaselineStatus", (id, a) => QueryBaselineStatus(EntityId((Vmomi.ManagedEntity)a[0]), (StringArray)a[1], Ids(a[2])));
         AddMethod("QueryUpdateStatus", (id, a) => QueryUpdateStatus(EntityId((Vmomi.ManagedEntity)a[0]), Ids(a[1])));
         AddMethod("QueryUpdateStatusForBaselineGroup", (id, a) => QueryUpdateStatus(EntityId((Vmomi.ManagedEntity)a[0]), Ids(FindGroup((int)a[1]).Baseline)));
         AddMethod("QueryBaselineComplianceStatus", (id, a) => BaselineStatuses(EntityId((Vmomi.ManagedEntity)a[0])));
         AddMethod("QueryBaselineGroupComplianceStatus", (id, a) => GroupStatuses(EntityId((Vmomi.ManagedEntity)a[0])));
         AddMethod("QueryMissingPatchInformation", (id, a) => QueryMissingPatchInformation());
         AddMethod("QueryUpdatesForEntityBaseline", (id, a) => QueryUpdatesForEntityBaseline((Vmomi.ManagedEntityArray)a[0], (int)a[1]));
         AddMethod("QueryVMToolsStatus", (id, a) => new BaselineManager.VmToolsStatusArray(((Vmomi.ManagedEntityArray)a[0]).Cast<Vmomi.ManagedEntity>().Select(e =>
         {
            BaselineManager.VmToolsStatus s = new BaselineManager.VmToolsStatus();
            s.Vm = e;
            s.ToolsStatus = Management().ToolsStatus(EntityId(e));
            return s;
         }).ToArray()));
         AddMethod("QueryVMHWScanResult", (id, a) => QueryVmHardware((Vmomi.ManagedEntityArray)a[0], (int)a[1]));
      }

      private bool ReadComplianceProperty(string moType, string moId, string property, out object value)
      {
         value = null;
         if (moType == typeof(ComplianceStatusManager).FullName && property == "maxStatusCollector")
         {
            value = 64;
            return true;
         }
         Collector c;
         if (!mCollectors.TryGetValue(moId ?? "", out c))
         {
            if (moType.EndsWith("StatusCollector"))
            {
               throw new Vmomi.Fault.ManagedObjectNotFound("The status collector " + moId + " is removed");
            }
            return false;
         }
         switch (property)
         {
            case "entity":
               value = Management().Entity(c.Entity);
               return true;
            case "baseline":
               value = new IntArray(CollectorBaselines(c).ToArray());
               return true;
            case "status":
               value = c.Type == typeof(BaselineComplianceStatusCollector).FullName ? (object)BaselineStatuses(c.Entity)
                  : c.Type == typeof(UpgradeComplianceStatusCollector).FullName ? (object)UpgradeStatuses(c) : UpdateStatuses(c);
               return true;
            case "groupStatus":
               value = GroupStatuses(c.Entity);
               return true;
            case "statusReport":
               if (c.Type == typeof(UpgradeComplianceStatusCollector).FullName)
               {
                  UpgradeComplianceStatusReport upgrades = new UpgradeComplianceStatusReport();
                  upgrades.LastScanTime = LastScan(c.Entity);
                  upgrades.DetailStatuses = UpgradeStatuses(c);
                  value = upgrades;
                  return true;
               }
               UpdateComplianceStatusReport report = new UpdateComplianceStatusReport();
               report.LastScanTime = LastScan(c.Entity);
               report.DetailStatuses = UpdateStatuses(c);
               value = report;
               return true;
         }
         return false;
      }

      #region Tasks

      /// <summary>Starts a management-server task for the operation and runs it on a worker thread;
      /// the task ends with the operation's result or fault, and an event tells how it went.</summary>
      private Vmomi.Task RunTask(object entities, string operation, Func<object> work)
      {
         ManagementLink vc = Management();
         string[] ids = EntityIds(entities);
         string entityId = ids.Length == 1 ? ids[0] : null;
         Vmomi.Task task = vc.CreateTask(entityId, "com.evteto.vcIntegrity." + operation, delegate { });
         InBackground(delegate
         {
            object result = null;
            Exception error = null;
            if (vc.IsCancelled(task))
            {
               error = new RuntimeFault(operation + " was cancelled before it started");
            }
            else
            {
               vc.TaskProgress(task, 10);
               try
               {
                  result = work();
               }
               catch (Exception e)
               {
                  error = e is MethodFault ? e : new RuntimeFault(e.Message, e);
               }
            }
            mTaskResults[task.Id] = (object)error ?? result;
            vc.EndTask(task, result, error);
            vc.PostEvent(entityId, "com.evteto.vcIntegrity." + operation + (error == null ? "Complete" : "Failed"),
                         error == null ? operation + " completed" : operation + " failed: " + error.Message);
         });
         return task;
      }

      private VUMTaskManager.VUMTaskInfo GetVumTaskInfo(Vmomi.Task task)
      {
         object outcome;
         if (task == null || !mTaskResults.TryGetValue(task.Id, out outcome))
         {
            throw new Vmomi.Fault.NotFound("The task " + task + " is not a task of the update server or has not ended");
         }
         VUMTaskManager.VUMTaskInfo info = new VUMTaskManager.VUMTaskInfo();
         info.VcTask = task;
         if (outcome is MethodFault)
            info.Error = (MethodFault)outcome;
         else if (!(outcome is Exception))
            info.Result = outcome;
         return info;
      }

      private void PostEvent(string entityId, string message)
      {
         Management().PostEvent(entityId, "com.evteto.vcIntegrity.Info", message);
      }

      #endregion

      #region Scan

      private EntityKind KindOf(string id)
      {
         return Management().KindOf(id);
      }

      private static bool IsLeaf(EntityKind kind)
      {
         return kind != EntityKind.Container;
      }

      /// <summary>The entity if it is a host, VM or appliance, else the leaves under it.</summary>
      private IEnumerable<string> Leaves(string id)
      {
         if (IsLeaf(KindOf(id)))
         {
            return new string[] { id };
         }
         return Management().Descendants(id).Where(d => IsLeaf(KindOf(d)));
      }

      /// <summary>The ids of an argument that is one entity, an entity array or null.</summary>
      private string[] EntityIds(object entities)
      {
         if (entities == null)
            return new string[0];
         ManagedObject one = entities as ManagedObject;
         if (one != null)
            return new string[] { EntityId(one) };
         return ((ArrayObject)entities).Cast<ManagedObject>().Select(EntityId).ToArray();
      }

      /// <summary>The leaves to work on: those given, else the leaves under the entities.</summary>
      private string[] Targets(object entities, object leaves)
      {
         string[] given = EntityIds(leaves);
         return given.Length > 0 ? given : EntityIds(entities).SelectMany(Leaves).Distinct().ToArray();
      }

      /// <summary>Whether a baseline's target type fits an entity kind (VM baselines fit appliances too).</summary>
      private static bool Fits(BaselineInfo b, EntityKind kind)
      {
         string target = b.Spec.Attribute.TargetType;
         if (String.Equals(target, SoftwareUpdateInfo.TargetType.HOST.ToString(), StringComparison.OrdinalIgnoreCase))
            return kind == EntityKind.Host;
         if (String.Equals(target, SoftwareUpdateInfo.TargetType.VA.ToString(), StringComparison.OrdinalIgnoreCase))
            return kind == EntityKind.VirtualAppliance;
         return kind == EntityKind.VirtualMachine || kind == EntityKind.Template || kind == EntityKind.VirtualAppliance;
      }

      private static bool Fits(SoftwareUpdateInfo u, EntityKind kind)
      {
         switch (u.TargetType_)
         {
            case "HOST":
               return kind == EntityKind.Host;
            case "VA":
               return kind == EntityKind.VirtualAppliance;
            default:
               return kind == EntityKind.VirtualMachine || kind == EntityKind.Template || kind == EntityKind.VirtualAppliance;
         }
      }

      /// <summary>Scans each leaf under the entity against its baselines (those of the spec, else all
      /// that apply) of the scan types asked for.</summary>
      private object Scan(string[] ids, UpdateManager.ScanSpec spec)
      {
         string[] leaves = ids.SelectMany(Leaves).Distinct().ToArray();
         HashSet<int> only = null;
         if (spec != null && (spec.BaselineId != null || spec.Baselinegroup != null))
         {
            only = new HashSet<int>(Ids(spec.BaselineId));
            if (spec.Baselinegroup != null)
               only.UnionWith(Ids(FindGroup(spec.Baselinegroup.Value).Baseline));
         }
         string[] types = spec == null || spec.ScanTypes == null ? new string[0]
            : spec.ScanTypes.Cast<UpdateManager.ScanType>().Select(t => t.Type).Where(t => t != null).ToArray();
         foreach (string leaf in leaves)
         {
            ScanLeaf(leaf, b => (only == null || only.Contains(b.Key))
                                && (types.Length == 0 || types.Any(t => String.Equals(t, b.Spec.Attribute.Type, StringComparison.OrdinalIgnoreCase))));
         }
         foreach (string id in ids)
         {
            PostEvent(id, String.Format("Scanned {0} for updates: {1} object(s)", Management().Name(id), leaves.Length));
         }
         return null;
      }

      private void ScanLeaf(string leaf, Func<BaselineInfo, bool> which)
      {
         EntityKind kind = KindOf(leaf);
         EntityScan scan;
         if (!mScans.TryGetValue(leaf, out scan))
         {
            mScans[leaf] = scan = new EntityScan();
         }
         scan.Time = DateTime.Now;
         foreach (BaselineInfo b in EffectiveBaselines(leaf).Select(k => mBaselines[k]).Where(b => Fits(b, kind) && which(b)))
         {
            scan.Baselines[b.Key] = Evaluate(leaf, kind, b);
         }
         foreach (KeyValuePair<string, Collector> c in mCollectors)
         {
            Changed(c.Value.Type, c.Key, "status");
         }
      }

      /// <summary>Rescans a leaf against the baselines it was scanned with before and the given ones.</summary>
      private void Rescan(string leaf, IEnumerable<int> also = null)
      {
         EntityScan scan;
         HashSet<int> which = mScans.TryGetValue(leaf, out scan) ? new HashSet<int>(scan.Baselines.Keys) : new HashSet<int>();
         which.UnionWith(also ?? new int[0]);
         ScanLeaf(leaf, b => which.Contains(b.Key));
      }

      private void ForgetScans(int baseline)
      {
         foreach (EntityScan s in mScans.Values)
         {
            s.Baselines.Remove(baseline);
         }
      }

      private BaselineScan Evaluate(string leaf, EntityKind kind, BaselineInfo b)
      {
         ManagementLink vc = Management();
         BaselineScan result = new BaselineScan();
         if (b.Spec is UpdateBaselineSpec)
         {
            foreach (int k in ResolveUpdates(b))
            {
               SoftwareUpdate u = mUpdates.FirstOrDefault(x => x.Info.Key == k);
               if (u != null)
                  result.Updates[k] = UpdateStatusOf(leaf, kind, u.Info);
            }
            result.Status = result.Updates.Values.Any(IsMissing) ? BaselineComplianceStatus.Status.NotCompliant.ToString()
                                                                  : BaselineComplianceStatus.Status.Compliant.ToString();
            return result;
         }
         bool compliant;
         if (b.Spec is HostUpgradeBaselineSpec)
         {
            UpgradeProductManager.UpgradeProduct target = ProductsOf(((HostUpgradeBaselineSpec)b.Spec).UpgradeReleaseKey)
               .FirstOrDefault(p => p.Type == UpgradeProductManager.UpgradeProductType.Host.ToString());
            compliant = target == null || CompareVersions(vc.ProductVersion(leaf), target.Version) >= 0;
         }
         else if (b.Spec is Integrity.Va.UpgradeBaselineSpec)
         {
            VirtApplianceInfo va = vc.VirtualApplianceOf(leaf);
            if (va == null)
            {
               result.Status = BaselineComplianceStatus.Status.Incompatible.ToString();
               return result;
            }
            Integrity.Va.VAUpgradeInfo target = VaTarget((Integrity.Va.UpgradeBaselineSpec)b.Spec, va);
            compliant = target == null || CompareVersions(va.Version, target.Version) >= 0;
         }
         else if (b.Spec.Attribute.TargetComponent == SoftwareUpdateInfo.TargetComponent.VM_HARDWAREVERSION.ToString())
         {
            compliant = vc.HardwareVersion(leaf) >= LatestHardwareVersion;
         }
         else
         {
            string tools = vc.ToolsStatus(leaf);
            if (tools == "guestToolsNotInstalled")
            {
               result.Status = BaselineComplianceStatus.Status.Incompatible.ToString();
               return result;
            }
            compliant = tools == "guestToolsCurrent";
         }
         result.Status = (compliant ? BaselineComplianceStatus.Status.Compliant : BaselineComplianceStatus.Status.NotCompliant).ToString();
         return result;
      }

      private string UpdateStatusOf(string leaf, EntityKind kind, SoftwareUpdateInfo u)
      {
         ManagementLink vc = Management();
         bool recalled = u.Recalled == true;
         if (!Fits(u, kind) || !SameProduct(vc.ProductVersion(leaf), u))
         {
            return (recalled ? ComplianceStatusManager.UpdateStatus.NotApplicableRecalled : ComplianceStatusManager.UpdateStatus.NotApplicable).ToString();
         }
         if (vc.InstalledUpdates(leaf).Contains(u.IdByVendor))
         {
            return (recalled ? ComplianceStatusManager.UpdateStatus.InstalledRecalled : ComplianceStatusManager.UpdateStatus.Installed).ToString();
         }
         HashSet<int> staged;
         if (mStaged.TryGetValue(leaf, out staged) && staged.Contains(u.Key))
         {
            return ComplianceStatusManager.UpdateStatus.Staged.ToString();
         }
         return (recalled ? ComplianceStatusManager.UpdateStatus.MissingRecalled : ComplianceStatusManager.UpdateStatus.Missing).ToString();
      }

      /// <summary>A host patch applies to hosts of its product's major.minor version (when both are known).</summary>
      private static bool SameProduct(string entityVersion, SoftwareUpdateInfo u)
      {
         if (String.IsNullOrEmpty(entityVersion) || u.Os == null || u.Os.Count == 0 || u.TargetType_ != "HOST")
            return true;
         string updateVersion = ((PlatformInfo)u.Os.GetElement(0)).Version;
         return String.IsNullOrEmpty(updateVersion) || MajorMinor(entityVersion) == MajorMinor(updateVersion);
      }

      private static string MajorMinor(string version)
      {
         string[] parts = version.Split('.');
         return parts.Length >= 2 ? parts[0] + "." + parts[1] : version;
      }

      private static bool IsMissing(string updateStatus)
      {
         return updateStatus == ComplianceStatusManager.UpdateStatus.Missing.ToString()
                || updateStatus == ComplianceStatusManager.UpdateStatus.MissingRecalled.ToString()
                || updateStatus == ComplianceStatusManager.UpdateStatus.Staged.ToString();
      }

      private static int CompareVersions(string a, string b)
      {
         System.Version va, vb;
         if (System.Version.TryParse(Numeric(a), out va) && System.Version.TryParse(Numeric(b), out vb))
            return va.CompareTo(vb);
         return String.CompareOrdinal(a ?? "", b ?? "");
      }

      private static string Numeric(string v)
      {
         if (v == null)
            return "";
         string n = new string(v.TakeWhile(c => Char.IsDigit(c) || c == '.').ToArray()).Trim('.');
         return n.Contains(".") ? n : n + ".0";
      }

      /// <summary>An appliance of the upgrade's product.</summary>
      private static VirtApplianceInfo VaOf(Integrity.Va.VAUpgradeInfo upgrade)
      {
         VirtApplianceInfo va = new VirtApplianceInfo();
         va.VendorUuid = upgrade.ProductId.VendorUuid;
         va.ProductRid = upgrade.ProductId.ProductRid;
         return va;
      }

      /// <summary>The appliance upgrade a VA baseline asks for on this appliance, or null for none.</summary>
      private Integrity.Va.VAUpgradeInfo VaTarget(Integrity.Va.UpgradeBaselineSpec spec, VirtApplianceInfo va)
      {
         if (spec.Selectors == null)
            return null;
         foreach (Integrity.Va.UpgradeBaselineSelector s in spec.Selectors)
         {
            if (s.ProductId == null || (s.ProductId.VendorUuid != AnyVendorUuid && s.ProductId.VendorUuid != va.VendorUuid)
                || (s.ProductId.ProductRid != AnyProductRid && s.ProductId.ProductRid != va.ProductRid))
               continue;
            IEnumerable<Integrity.Va.VAUpgradeInfo> candidates = mVaUpgrades.Where(u => u.ProductId.VendorUuid == va.VendorUuid && u.ProductId.ProductRid == va.ProductRid);
            string action = s.Action ?? "";
            if (action.Equals("DontUpgrade", StringComparison.OrdinalIgnoreCase))
               return null;
            if (action.Equals("SpecificVersion", StringComparison.OrdinalIgnoreCase) || action.Equals("upgradeToVersion", StringComparison.OrdinalIgnoreCase))
               return candidates.FirstOrDefault(u => u.Version == s.Version);
            int minSeverity = action.EndsWith("Critical", StringComparison.OrdinalIgnoreCase) ? 3 : action.EndsWith("Important", StringComparison.OrdinalIgnoreCase) ? 2
                              : action.EndsWith("Moderate", StringComparison.OrdinalIgnoreCase) ? 1 : 0;
            return candidates.Where(u => u.ChangeLog == null || u.ChangeLog.Count == 0 || u.ChangeLog.Cast<Integrity.Va.VAChangelog>().Any(c => Severity(c.Severity) >= minSeverity))
               .OrderByDescending(u => u.Version, Comparer<string>.Create(CompareVersions)).FirstOrDefault();
         }
         return null;
      }

      private static int Severity(string s)
      {
         SoftwareUpdateInfo.ImpactLevel level;
         return Enum.TryParse(s, true, out level) ? (int)level : 0;
      }

      #endregion

      #region Compliance queries

      private static readonly string[] StatusOrder =
      {
         BaselineComplianceStatus.Status.Compliant.ToString(), BaselineComplianceStatus.Status.Incompatible.ToString(),
         BaselineComplianceStatus.Status.Unknown.ToString(), BaselineComplianceStatus.Status.NotCompliant.ToString()
      };

      /// <summary>The worse of the statuses (non-compliant before unknown before incompatible before compliant).</summary>
      private static string Worst(IEnumerable<string> statuses)
      {
         string worst = null;
         foreach (string s in statuses)
         {
            if (worst == null || Array.IndexOf(StatusOrder, s) > Array.IndexOf(StatusOrder, worst))
               worst = s;
         }
         return worst ?? BaselineComplianceStatus.Status.Compliant.ToString();
      }

      /// <summary>The status of one leaf against one baseline: from its last scan, else unknown.</summary>
      private string LeafStatus(string leaf, int baseline)
      {
         EntityScan scan;
         BaselineScan b;
         if (mScans.TryGetValue(leaf, out scan) && scan.Baselines.TryGetValue(baseline, out b))
            return b.Status;
         return BaselineComplianceStatus.Status.Unknown.ToString();
      }

      /// <summary>The leaves under the entity a baseline applies to.</summary>
      private IEnumerable<string> LeavesFor(string id, BaselineInfo b)
      {
         return Leaves(id).Where(l => Fits(b, KindOf(l)) && EffectiveBaselines(l).Contains(b.Key));
      }

      private string Status(string id, BaselineInfo b)
      {
         return Worst(LeavesFor(id, b).Select(l => LeafStatus(l, b.Key)));
      }

      /// <summary>The baselines of an entity: those that apply to it and, for a container, those attached
      /// to anything under it.</summary>
      private IEnumerable<int> BaselinesOf(string id)
      {
         return EffectiveBaselines(id).Concat(Management().Descendants(id).SelectMany(d => Attached(mEntityBaselines, d)
            .Concat(Attached(mEntityGroups, d).SelectMany(g => Ids(mGroups[g].Baseline))))).Distinct().Where(mBaselines.ContainsKey);
      }

      private BaselineComplianceStatusArray BaselineStatuses(string id)
      {
         return new BaselineComplianceStatusArray(BaselinesOf(id).Select(k =>
         {
            BaselineComplianceStatus s = new BaselineComplianceStatus();
            s.Key = k;
            s.Status_ = Status(id, mBaselines[k]);
            return s;
         }).ToArray());
      }

      private BaselineGroupComplianceStatusArray GroupStatuses(string id)
      {
         IEnumerable<int> groups = EffectiveGroups(id).Concat(Management().Descendants(id).SelectMany(d => Attached(mEntityGroups, d))).Distinct();
         return new BaselineGroupComplianceStatusArray(groups.Where(mGroups.ContainsKey).Select(g =>
         {
            BaselineGroupComplianceStatus s = new BaselineGroupComplianceStatus();
            s.Key = g;
            s.Status = Worst(Ids(mGroups[g].Baseline).Where(mBaselines.ContainsKey).Select(k => Status(id, mBaselines[k])));
            return s;
         }).ToArray());
      }

      private DateTime? LastScan(string id)
      {
         DateTime? last = null;
         foreach (string l in Leaves(id))
         {
            EntityScan s;
            if (mScans.TryGetValue(l, out s) && (last == null || s.Time > last))
               last = s.Time;
         }
         return last;
      }

      private T NewCollector<T>(string entity, int[] baselines) where T : ManagedObject
      {
         foreach (int k in baselines ?? new int[0])
         {
            FindBaseline(k);
         }
         string id = "statusCollector-" + NextId();
         Collector c = new Collector();
         c.Type = typeof(T).FullName;
         c.Entity = entity;
         c.Baselines = baselines;
         mCollectors[id] = c;
         return NewObject<T>(id);
      }

      private object RemoveCollector(string id)
      {
         if (!mCollectors.Remove(id ?? ""))
         {
            throw new Vmomi.Fault.ManagedObjectNotFound("The status collector " + id + " is removed");
         }
         return null;
      }

      private IEnumerable<int> CollectorBaselines(Collector c)
      {
         return c.Baselines != null && c.Baselines.Length > 0 ? c.Baselines.Where(mBaselines.ContainsKey) : BaselinesOf(c.Entity);
      }

      /// <summary>Per update of the collector's baselines: its status over the leaves under the entity
      /// (missing anywhere before staged, installed, not applicable).</summary>
      private UpdateComplianceStatusArray UpdateStatuses(Collector c)
      {
         Dictionary<int, List<string>> byUpdate = new Dictionary<int, List<string>>();
         foreach (int k in CollectorBaselines(c))
         {
            BaselineInfo b = mBaselines[k];
            foreach (string leaf in LeavesFor(c.Entity, b))
            {
               EntityScan scan;
               BaselineScan bs;
               bool scanned = mScans.TryGetValue(leaf, out scan) && scan.Baselines.TryGetValue(k, out bs);
               foreach (int u in ResolveUpdates(b))
               {
                  List<string> list;
                  if (!byUpdate.TryGetValue(u, out list))
                     byUpdate[u] = list = new List<string>();
                  list.Add(scanned && scan.Baselines[k].Updates.ContainsKey(u) ? scan.Baselines[k].Updates[u] : ComplianceStatusManager.UpdateStatus.Unknown.ToString());
               }
            }
         }
         return new UpdateComplianceStatusArray(byUpdate.OrderBy(p => p.Key).Select(p =>
         {
            UpdateComplianceStatus s = new UpdateComplianceStatus();
            s.Key = p.Key;
            s.Status = WorstUpdate(p.Value);
            s.Reason = new Vmomi.LocalizableMessageArray();
            return s;
         }).ToArray());
      }

      /// <summary>A collector of upgrade statuses when every baseline asked for is an upgrade baseline,
      /// else of update statuses.</summary>
      private DetailedComplianceStatusCollector GetUpdateComplianceStatus(string entity, int[] baselines)
      {
         if (baselines.Length > 0 && baselines.All(k => !(FindBaseline(k).Spec is UpdateBaselineSpec)))
         {
            return NewCollector<UpgradeComplianceStatusCollector>(entity, baselines);
         }
         return NewCollector<UpdateComplianceStatusCollector>(entity, baselines);
      }

      /// <summary>Per upgrade baseline (key = baseline id; on an appliance, the key of the appliance upgrade
      /// the baseline picks for it): installed when the leaves comply, missing when
      /// one does not, not applicable when it cannot be upgraded, unknown before a scan.</summary>
      private UpgradeComplianceStatusArray UpgradeStatuses(Collector c)
      {
         ManagementLink vc = Management();
         return new UpgradeComplianceStatusArray(CollectorBaselines(c).Where(k => !(mBaselines[k].Spec is UpdateBaselineSpec)).Select(k =>
         {
            string status = Status(c.Entity, mBaselines[k]);
            UpgradeComplianceStatus s = new UpgradeComplianceStatus();
            s.Key = k;
            s.Status = (status == BaselineComplianceStatus.Status.Compliant.ToString() ? ComplianceStatusManager.UpdateStatus.Installed
                        : status == BaselineComplianceStatus.Status.NotCompliant.ToString() ? ComplianceStatusManager.UpdateStatus.Missing
                        : status == BaselineComplianceStatus.Status.Incompatible.ToString() ? ComplianceStatusManager.UpdateStatus.NotApplicable
                        : ComplianceStatusManager.UpdateStatus.Unknown).ToString();
            s.Reason = new Vmomi.LocalizableMessageArray();
            string leaf = Leaves(c.Entity).FirstOrDefault();
            if (leaf != null && IsLeaf(KindOf(c.Entity)))
            {
               VirtApplianceInfo va = vc.VirtualApplianceOf(leaf);
               s.CurrentVersion = va != null ? va.Version : KindOf(leaf) == EntityKind.Host ? vc.ProductVersion(leaf) : "vmx-" + vc.HardwareVersion(leaf);
               Integrity.Va.VAUpgradeInfo target = va != null && mBaselines[k].Spec is Integrity.Va.UpgradeBaselineSpec ? VaTarget((Integrity.Va.UpgradeBaselineSpec)mBaselines[k].Spec, va) : null;
               if (target != null)
                  s.Key = target.Key;
            }
            return s;
         }).ToArray());
      }

      private static readonly ComplianceStatusManager.UpdateStatus[] UpdateOrder =
      {
         ComplianceStatusManager.UpdateStatus.MissingRecalled, ComplianceStatusManager.UpdateStatus.Missing, ComplianceStatusManager.UpdateStatus.Unknown,
         ComplianceStatusManager.UpdateStatus.Staged, ComplianceStatusManager.UpdateStatus.InstalledRecalled, ComplianceStatusManager.UpdateStatus.Installed,
         ComplianceStatusManager.UpdateStatus.NotApplicableRecalled, ComplianceStatusManager.UpdateStatus.NotApplicable
      };

      private static string WorstUpdate(IEnumerable<string> statuses)
      {
         foreach (ComplianceStatusManager.UpdateStatus s in UpdateOrder)
         {
            if (statuses.Contains(s.ToString()))
               return s.ToString();
         }
         return ComplianceStatusManager.UpdateStatus.Unknown.ToString();
      }

      private IEnumerable<int> Selected(string id, int[] baselines)
      {
         return baselines.Length > 0 ? baselines.Select(k => FindBaseline(k).Key) : BaselinesOf(id);
      }

      private ComplianceStatusManager.EntityBaselinesComplianceSummary QueryEntityComplianceStatus(string id, int[] baselineIds)
      {
         int[] selected = Selected(id, baselineIds).ToArray();
         Dictionary<string, List<string>> byLeaf = new Dictionary<string, List<string>>();
         List<ComplianceStatusManager.EntityBaselinesCompliance> list = new List<ComplianceStatusManager.EntityBaselinesCompliance>();
         ManagementLink vc = Management();
         foreach (int k in selected)
         {
            BaselineInfo b = mBaselines[k];
            foreach (string leaf in LeavesFor(id, b))
            {
               ComplianceStatusManager.EntityBaselinesCompliance c = new ComplianceStatusManager.EntityBaselinesCompliance();
               c.Entity = vc.Entity(leaf);
               c.Status = LeafStatus(leaf, k);
               c.BaselineId = new IntArray(new int[] { k });
               c.BaselineType = b.Spec.Attribute.Type;
               c.LastScanTime = LastScan(leaf);
               c.ToolsUpgradeOnPowerCycle = ToolsOnPowerCycle(leaf);
               list.Add(c);
               List<string> statuses;
               if (!byLeaf.TryGetValue(leaf, out statuses))
                  byLeaf[leaf] = statuses = new List<string>();
               statuses.Add(c.Status);
            }
         }
         if (byLeaf.Count == 0)
         {
            throw Fault<Integrity.Fault.NoEntities>("No inventory objects under the entity have the baselines");
         }
         ComplianceStatusManager.EntityComplianceCountsSummary counts = new ComplianceStatusManager.EntityComplianceCountsSummary();
         counts.CompliantEntities = counts.NotCompliantEntities = counts.InCompatibleEntities = counts.UnknownEntities = 0;
         foreach (string worst in byLeaf.Values.Select(Worst))
         {
            if (worst == BaselineComplianceStatus.Status.Compliant.ToString()) counts.CompliantEntities++;
            else if (worst == BaselineComplianceStatus.Status.NotCompliant.ToString()) counts.NotCompliantEntities++;
            else if (worst == BaselineComplianceStatus.Status.Incompatible.ToString()) counts.InCompatibleEntities++;
            else counts.UnknownEntities++;
         }
         ComplianceStatusManager.EntityBaselinesComplianceSummary summary = new ComplianceStatusManager.EntityBaselinesComplianceSummary();
         summary.Summary = counts;
         summary.BaselinesComplianceStatus = new ComplianceStatusManager.EntityBaselinesComplianceArray(list.ToArray());
         return summary;
      }

      /// <summary>Whether a VM's guest tools are upgraded at its next power cycle (its tools upgrade policy); null for hosts.</summary>
      private bool? ToolsOnPowerCycle(string leaf)
      {
         return KindOf(leaf) == EntityKind.Host ? (bool?)null : Management().ToolsUpgradeOnPowerCycle(leaf);
      }

      /// <summary>Per leaf and per baseline status: how many patches are missing or staged and how many
      /// upgrades are due; only the statuses asked for (all when none).</summary>
      private ComplianceStatusManager.EntityStatusSummary QueryBaselineStatus(string id, StringArray selectedStatus, int[] baselineIds)
      {
         int[] selected = Selected(id, baselineIds).ToArray();
         string[] wanted = selectedStatus == null ? new string[0] : selectedStatus.ToArray();
         ManagementLink vc = Management();
         List<ComplianceStatusManager.EntityComplianceStatus> entities = new List<ComplianceStatusManager.EntityComplianceStatus>();
         Dictionary<string, ComplianceStatusManager.UpdateStatusSummary> totals = new Dictionary<string, ComplianceStatusManager.UpdateStatusSummary>();
         foreach (string leaf in Leaves(id))
         {
            EntityKind kind = KindOf(leaf);
            int[] mine = selected.Where(k => Fits(mBaselines[k], kind) && EffectiveBaselines(leaf).Contains(k)).ToArray();
            if (mine.Length == 0)
               continue;
            Dictionary<string, ComplianceStatusManager.UpdateStatusSummary> byStatus = new Dictionary<string, ComplianceStatusManager.UpdateStatusSummary>();
            foreach (int k in mine)
            {
               string status = LeafStatus(leaf, k);
               if (wanted.Length > 0 && !wanted.Any(w => String.Equals(w, status, StringComparison.OrdinalIgnoreCase)))
                  continue;
               Count(byStatus, leaf, k, status);
               Count(totals, leaf, k, status);
            }
            ComplianceStatusManager.EntityComplianceStatus e = new ComplianceStatusManager.EntityComplianceStatus();
            e.Entity = vc.Entity(leaf);
            e.Baseline = new IntArray(mine);
            e.LastScanTime = LastScan(leaf);
            e.UpdateStatus = new ComplianceStatusManager.UpdateStatusSummaryArray(byStatus.Values.ToArray());
            e.ToolsUpgradeOnPowerCycle = ToolsOnPowerCycle(leaf);
            entities.Add(e);
         }
         ComplianceStatusManager.EntityStatusSummary summary = new ComplianceStatusManager.EntityStatusSummary();
         summary.EntityStatus = new ComplianceStatusManager.EntityComplianceStatusArray(entities.ToArray());
         summary.Summary = new ComplianceStatusManager.UpdateStatusSummaryArray(totals.Values.ToArray());
         return summary;
      }

      private void Count(Dictionary<string, ComplianceStatusManager.UpdateStatusSummary> byStatus, string leaf, int baseline, string status)
      {
         ComplianceStatusManager.UpdateStatusSummary s;
         if (!byStatus.TryGetValue(status, out s))
         {
            byStatus[status] = s = new ComplianceStatusManager.UpdateStatusSummary();
            s.Status = status;
            s.PatchCount = s.UpgradeCount = s.StagedPatchCount = s.StagedUpgradeCount = s.ExtensionCount = s.StagedExtensionCount = 0;
         }
         BaselineInfo b = mBaselines[baseline];
         EntityScan scan;
         BaselineScan bs = mScans.TryGetValue(leaf, out scan) && scan.Baselines.ContainsKey(baseline) ? scan.Baselines[baseline] : null;
         if (b.Spec is UpdateBaselineSpec)
         {
            int missing = bs == null ? ResolveUpdates(b).Count : bs.Updates.Values.Count(u => IsMissing(u) && u != ComplianceStatusManager.UpdateStatus.Staged.ToString());
            int staged = bs == null ? 0 : bs.Updates.Values.Count(u => u == ComplianceStatusManager.UpdateStatus.Staged.ToString());
            if (b.Spec.Attribute.Type == BaselineAttribute.BaselineType.Extension.ToString())
            {
               s.ExtensionCount += missing;
               s.StagedExtensionCount += staged;
            }
            else
            {
               s.PatchCount += missing;
               s.StagedPatchCount += staged;
            }
         }
         else if (status != BaselineComplianceStatus.Status.Compliant.ToString())
         {
            s.UpgradeCount += 1;
         }
      }

      /// <summary>Per baseline, per leaf: its updates sorted by status.</summary>
      private ComplianceStatusManager.BaselineUpdateStatusArray QueryUpdateStatus(string id, int[] baselineIds)
      {
         ManagementLink vc = Management();
         List<ComplianceStatusManager.BaselineUpdateStatus> result = new List<ComplianceStatusManager.BaselineUpdateStatus>();
         foreach (int k in Selected(id, baselineIds))
         {
            BaselineInfo b = mBaselines[k];
            List<ComplianceStatusManager.UpdateCompliantStatus> perLeaf = new List<ComplianceStatusManager.UpdateCompliantStatus>();
            foreach (string leaf in LeavesFor(id, b))
            {
               EntityScan scan;
               BaselineScan bs = mScans.TryGetValue(leaf, out scan) && scan.Baselines.ContainsKey(k) ? scan.Baselines[k] : null;
               Func<ComplianceStatusManager.UpdateStatus, IntArray> with = st => new IntArray(ResolveUpdates(b)
                  .Where(u => (bs != null && bs.Updates.ContainsKey(u) ? bs.Updates[u] : ComplianceStatusManager.UpdateStatus.Unknown.ToString()) == st.ToString()).ToArray());
               ComplianceStatusManager.UpdateCompliantStatus s = new ComplianceStatusManager.UpdateCompliantStatus();
               s.Key = vc.Entity(leaf);
               s.MissingUpdate = with(ComplianceStatusManager.UpdateStatus.Missing);
               s.InstalledUpdate = with(ComplianceStatusManager.UpdateStatus.Installed);
               s.StagedUpdate = with(ComplianceStatusManager.UpdateStatus.Staged);
               s.NotApplicableUpdate = with(ComplianceStatusManager.UpdateStatus.NotApplicable);
               s.UnknownUpdate = with(ComplianceStatusManager.UpdateStatus.Unknown);
               s.InstalledRecalled = with(ComplianceStatusManager.UpdateStatus.InstalledRecalled);
               s.NotApplicableRecalled = with(ComplianceStatusManager.UpdateStatus.NotApplicableRecalled);
               s.MissingRecalled = with(ComplianceStatusManager.UpdateStatus.MissingRecalled);
               s.Conflict = new IntArray();
               s.NewModule = new IntArray();
               s.UnSupportedUpgrade = new IntArray();
               s.PrerequisiteRecalledInstalled = new IntArray();
               s.IncompatibleSoftwareConfig = new IntArray();
               s.ObsoletedByHost = new IntArray();
               s.MissingPackage = new IntArray();
               s.NotInstallable = new IntArray();
               s.IncompatibleHardware = new IntArray();
               s.ConflictingNewModule = new IntArray();
               s.PrerequisiteRecalled = new IntArray();
               s.NewModuleRecalled = new IntArray();
               perLeaf.Add(s);
            }
            ComplianceStatusManager.BaselineUpdateStatus bus = new ComplianceStatusManager.BaselineUpdateStatus();
            bus.BaselineId = k;
            bus.UpdateStatus = new ComplianceStatusManager.UpdateCompliantStatusArray(perLeaf.ToArray());
            result.Add(bus);
         }
         return new ComplianceStatusManager.BaselineUpdateStatusArray(result.ToArray());
      }

      private BaselineManager.TargetMissingPatchGroupArray QueryMissingPatchInformation()
      {
         ManagementLink vc = Management();
         Dictionary<int, HashSet<string>> missing = new Dictionary<int, HashSet<string>>();
         foreach (KeyValuePair<string, EntityScan> scan in mScans.Where(s => vc.Exists(s.Key)))
         {
            foreach (KeyValuePair<int, string> u in scan.Value.Baselines.Values.SelectMany(b => b.Updates).Where(u => IsMissing(u.Value)))
            {
               HashSet<string> set;
               if (!missing.TryGetValue(u.Key, out set))
                  missing[u.Key] = set = new HashSet<string>();
               set.Add(scan.Key);
            }
         }
         return new BaselineManager.TargetMissingPatchGroupArray(missing.OrderBy(p => p.Key).Select(p =>
         {
            BaselineManager.TargetMissingPatchGroup g = new BaselineManager.TargetMissingPatchGroup();
            g.UpdateId = p.Key;
            g.Entities = Entities(p.Value);
            return g;
         }).ToArray());
      }

      private BaselineManager.BaselineEntityUpdateInfoArray QueryUpdatesForEntityBaseline(Vmomi.ManagedEntityArray entities, int baseline)
      {
         BaselineInfo b = FindBaseline(baseline);
         return new BaselineManager.BaselineEntityUpdateInfoArray(entities.Cast<Vmomi.ManagedEntity>().Select(e =>
         {
            string leaf = EntityId(e);
            EntityKind kind = KindOf(leaf);
            BaselineManager.BaselineEntityUpdateInfo i = new BaselineManager.BaselineEntityUpdateInfo();
            i.Entity = e;
            i.BaselineId = baseline;
            i.BaselineApplicable = Fits(b, kind);
            i.Update = new IntArray(!i.BaselineApplicable ? new int[0] : ResolveUpdates(b).Where(k =>
            {
               SoftwareUpdate u = mUpdates.FirstOrDefault(x => x.Info.Key == k);
               return u != null && !UpdateStatusOf(leaf, kind, u.Info).StartsWith("NotApplicable");
            }).ToArray());
            return i;
         }).ToArray());
      }

      private BaselineManager.VmHWScanResultArray QueryVmHardware(Vmomi.ManagedEntityArray entities, int baseline)
      {
         FindBaseline(baseline);
         return new BaselineManager.VmHWScanResultArray(entities.Cast<Vmomi.ManagedEntity>().Select(e =>
         {
            BaselineManager.VmHWScanResult r = new BaselineManager.VmHWScanResult();
            r.Baseline = baseline;
            r.Vm = e;
            r.VmHWVersion = Management().HardwareVersion(EntityId(e));
            r.BaselineHWVersion = LatestHardwareVersion;
            return r;
         }).ToArray());
      }

      #endregion

      #region Stage, remediate

      private int[] SpecBaselines(UpdateManager.BaselineGroupUnit group, IntArray baselines)
      {
         IEnumerable<int> keys = Ids(baselines);
         if (group != null)
         {
            keys = keys.Concat(group.BaselineSubSet != null && group.BaselineSubSet.Count > 0 ? Ids(group.BaselineSubSet) : Ids(FindGroup(group.Baselinegroup).Baseline));
         }
         int[] list = keys.Distinct().ToArray();
         foreach (int k in list)
         {
            FindBaseline(k);
         }
         return list;
      }

      /// <summary>The updates of the baselines the leaf misses (not excluded, not recalled).</summary>
      private List<SoftwareUpdate> MissingUpdates(string leaf, IEnumerable<int> baselines, int[] excluded)
      {
         EntityKind kind = KindOf(leaf);
         return baselines.Select(k => mBaselines[k]).Where(b => b.Spec is UpdateBaselineSpec && Fits(b, kind))
            .SelectMany(ResolveUpdates).Distinct().Where(k => !excluded.Contains(k))
            .Select(k => mUpdates.FirstOrDefault(u => u.Info.Key == k)).Where(u => u != null && u.Info.Recalled != true)
            .Where(u => IsMissing(UpdateStatusOf(leaf, kind, u.Info))).ToList();
      }

      /// <summary>Copies the missing updates to the hosts (installed at remediation).</summary>
      private object Stage(IEnumerable<string> leaves, int[] baselines, int[] excluded)
      {
         foreach (string leaf in leaves)
         {
            if (KindOf(leaf) != EntityKind.Host)
            {
               throw Fault<Integrity.Fault.HostPatchNotHostEntityFailure>("Only hosts can be staged");
            }
            HashSet<int> staged;
            if (!mStaged.TryGetValue(leaf, out staged))
               mStaged[leaf] = staged = new HashSet<int>();
            List<SoftwareUpdate> missing = MissingUpdates(leaf, baselines, excluded);
            staged.UnionWith(missing.Select(u => u.Info.Key));
            PostEvent(leaf, String.Format("Staged {0} update(s) on {1}", missing.Count, Management().Name(leaf)));
            Rescan(leaf);
         }
         return null;
      }

      /// <summary>A remediation whose options schedule it (the host schedule's later time, or a guest schedule) becomes
      /// a scheduled task of the name given there on the management server, holding the remediation; otherwise it runs now.</summary>
      private object RemediateOrSchedule(object entities, object units, UpdateManager.RemediationSpec spec)
      {
         VcIntegrityRemediateOption option = spec.Option;
         string name = null, description = null;
         DateTime? runAt = null;
         if (option != null && option.HostScheduler != null && option.HostScheduler.UpdateHostTime != null)
         {
            name = option.HostScheduler.ScheduledTaskName;
            description = option.HostScheduler.ScheduledTaskDescription;
            runAt = option.HostScheduler.UpdateHostTime;
         }
         else if (option != null && option.GuestScheduler != null)
         {
            // Guests are remediated now unless a power state's remediation is set for later.
            GuestRemediationScheduleOption guest = option.GuestScheduler;
            string later = GuestRemediationScheduleOption.ActionTime.Later.ToString();
            DateTime?[] times = new DateTime?[]
            {
               guest.PowerOpOnline == later ? guest.PowerOpOnlineTime : null,
               guest.PowerOpOffline == later ? guest.PowerOpOfflineTime : null,
               guest.PowerOpSuspended == later ? guest.PowerOpSuspendedTime : null
            };
            runAt = times.Where(t => t != null).Min();
            if (runAt != null)
            {
               name = guest.ScheduledTaskName;
               description = guest.ScheduledTaskDescription;
            }
         }
         if (String.IsNullOrEmpty(name))
         {
            return Remediate(Targets(entities, units), spec);
         }
         Vmomi.Scheduler.ScheduledTaskSpec task = new Vmomi.Scheduler.ScheduledTaskSpec();
         task.Name = name;
         task.Description = description;
         task.Enabled = true;
         Vmomi.Scheduler.OnceTaskScheduler once = new Vmomi.Scheduler.OnceTaskScheduler();
         once.RunAt = runAt;
         task.Scheduler = once;
         Vmomi.Action.MethodAction action = new Vmomi.Action.MethodAction();
         action.Name = VmomiSupport.MetaTypes.Integrity.UpdateManager.Remediate;
         action.Argument = new Vmomi.Action.MethodActionArgumentArray();
         foreach (object value in new object[] { entities, units, spec })
         {
            Vmomi.Action.MethodActionArgument argument = new Vmomi.Action.MethodActionArgument();
            argument.Value = value;
            action.Argument.Append(argument);
         }
         task.Action = action;
         string[] ids = EntityIds(entities);
         Management().CreateScheduledTask(ids.Length > 0 ? ids[0] : null, task);
         return null;
      }

      /// <summary>Installs the baselines' missing updates and upgrades on each leaf, then rescans it.</summary>
      private object Remediate(IEnumerable<string> leaves, UpdateManager.RemediationSpec spec)
      {
         int[] baselines = SpecBaselines(spec.BaselineGroupUnit, spec.BaselineId);
         int[] excluded = Ids(spec.ExcludedUpdateId);
         ManagementLink vc = Management();
         foreach (string leaf in leaves)
         {
            EntityKind kind = KindOf(leaf);
            List<SoftwareUpdate> missing = MissingUpdates(leaf, baselines, excluded);
            if (missing.Count > 0)
            {
               vc.Install(leaf, missing.Select(u => u.Info.IdByVendor));
            }
            HashSet<int> staged;
            if (mStaged.TryGetValue(leaf, out staged))
               staged.ExceptWith(missing.Select(u => u.Info.Key));
            foreach (BaselineInfo b in baselines.Select(k => mBaselines[k]).Where(b => !(b.Spec is UpdateBaselineSpec) && Fits(b, kind)))
            {
               Upgrade(leaf, kind, b);
            }
            if (spec.Option != null && spec.Option.ToolsUpgradeOnPowerCycle != null && kind != EntityKind.Host)
            {
               vc.SetToolsUpgradeOnPowerCycle(leaf, spec.Option.ToolsUpgradeOnPowerCycle.Value);
            }
            PostEvent(leaf, String.Format("Remediated {0}: {1} update(s) installed", vc.Name(leaf), missing.Count));
            Rescan(leaf, baselines);
         }
         return null;
      }

      private void Upgrade(string leaf, EntityKind kind, BaselineInfo b)
      {
         ManagementLink vc = Management();
         if (b.Spec is HostUpgradeBaselineSpec)
         {
            UpgradeProductManager.UpgradeProduct target = ProductsOf(((HostUpgradeBaselineSpec)b.Spec).UpgradeReleaseKey)
               .FirstOrDefault(p => p.Type == UpgradeProductManager.UpgradeProductType.Host.ToString());
            if (target != null && CompareVersions(vc.ProductVersion(leaf), target.Version) < 0)
               vc.SetProductVersion(leaf, target.Version, target.Build == null ? null : target.Build.ToString());
         }
         else if (b.Spec is Integrity.Va.UpgradeBaselineSpec)
         {
            VirtApplianceInfo va = vc.VirtualApplianceOf(leaf);
            Integrity.Va.VAUpgradeInfo target = va == null ? null : VaTarget((Integrity.Va.UpgradeBaselineSpec)b.Spec, va);
            if (target != null && CompareVersions(va.Version, target.Version) < 0)
            {
               if (target.EulaStatus == EulaManager.EulaStatus.EULA_NOTACCEPTED)
                  throw Fault<Integrity.Fault.VARemediateEulaNotAcceptedFault>("The EULA of the appliance upgrade is not accepted");
               va.Version = target.Version;
               va.VersionString = target.VersionString;
               vc.SetVirtualAppliance(leaf, va);
            }
         }
         else if (b.Spec.Attribute.TargetComponent == SoftwareUpdateInfo.TargetComponent.VM_HARDWAREVERSION.ToString())
         {
            if (vc.HardwareVersion(leaf) < LatestHardwareVersion)
               vc.SetHardwareVersion(leaf, LatestHardwareVersion);
         }
         else if (vc.ToolsStatus(leaf) != "guestToolsNotInstalled")
         {
            vc.UpgradeTools(leaf);
         }
      }

      private object ConfigureToolsUpgradeOption(string[] ids, UpdateManager.RemediationSpec spec)
      {
         bool on = spec != null && spec.Option != null && spec.Option.ToolsUpgradeOnPowerCycle == true;
         if (spec != null && spec.Option != null && spec.Option.EntityToolsUpgradeOption != null && spec.Option.EntityToolsUpgradeOption.Count > 0)
         {
            foreach (EntityToolsUpgradeOption o in spec.Option.EntityToolsUpgradeOption)
            {
               foreach (string vm in Leaves(EntityId(o.Entity)).Where(l => KindOf(l) != EntityKind.Host))
                  Management().SetToolsUpgradeOnPowerCycle(vm, o.ToolsUpgradeOnPowerCycle == true);
            }
         }
         else
         {
            foreach (string vm in ids.SelectMany(Leaves).Where(l => KindOf(l) != EntityKind.Host))
               Management().SetToolsUpgradeOnPowerCycle(vm, on);
         }
         return null;
      }

      /// <summary>Problems that would stop remediation of the hosts of each cluster under the entity.</summary>
      private UpdateManager.PrecheckResults Precheck(string[] ids)
      {
         ManagementLink vc = Management();
         List<UpdateManager.PrecheckResult> results = new List<UpdateManager.PrecheckResult>();
         foreach (string host in ids.SelectMany(Leaves).Distinct().Where(l => KindOf(l) == EntityKind.Host))
         {
            string cluster = vc.Parent(host);
            List<Vmomi.LocalizableMessage> problems = new List<Vmomi.LocalizableMessage>();
            List<Vmomi.LocalizableMessage> resolutions = new List<Vmomi.LocalizableMessage>();
            if (!vc.IsConnected(host))
            {
               problems.Add(Message("precheck.hostNotConnected", "The host is not connected."));
               resolutions.Add(Message("precheck.connectHost", "Reconnect the host before remediation."));
            }
            string[] poweredOn = vc.VmsOnHost(host).Where(vc.IsPoweredOn).ToArray();
            if (poweredOn.Length > 0 && vc.Children(cluster).Count(h => KindOf(h) == EntityKind.Host) < 2)
            {
               problems.Add(Message("precheck.noMigrationTarget", String.Format("{0} powered-on VM(s) cannot move to another host.", poweredOn.Length)));
               resolutions.Add(Message("precheck.powerOffVms", "Power off the VMs or add a host to the cluster."));
            }
            if (problems.Count == 0)
               continue;
            UpdateManager.PrecheckResult r = new UpdateManager.PrecheckResult();
            r.Cluster = vc.Name(cluster);
            r.Host = vc.Name(host);
            r.Problems = new Vmomi.LocalizableMessageArray(problems.ToArray());
            r.Resolutions = new Vmomi.LocalizableMessageArray(resolutions.ToArray());
            results.Add(r);
         }
         UpdateManager.PrecheckResults all = new UpdateManager.PrecheckResults();
         all.Results = new UpdateManager.PrecheckResultArray(results.ToArray());
         return all;
      }

      private static Vmomi.LocalizableMessage Message(string key, string text)
      {
         Vmomi.LocalizableMessage m = new Vmomi.LocalizableMessage();
         m.Key = key;
         m.Message = text;
         return m;
      }

      #endregion
   }
}
