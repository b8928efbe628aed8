// Stand-in: the update server's baselines and baseline groups (create, get, set, delete, attach to and
// detach from inventory entities, queries).
using System;
using System.Collections.Generic;
using System.Linq;
using Integrity;
using VirtualInfrastructure;

namespace StandInServers.Update
{
   public partial class UpdateServer
   {
      /// <summary>
      /// Keeps baselines and baseline groups in in-memory dictionaries keyed by integer ids, plus
      /// per-entity lists of the ones attached to that entity directly. AddBaselineMethods
      /// registers each remote method as a lambda that unpacks its argument array and checks ids
      /// through FindBaseline or FindGroup, which throw NotFound for unknown keys. It then creates
      /// the built-in baselines, which SetBaseline and DeleteBaseline refuse to change. A new key
      /// is one more than the largest key in use. Each change calls Changed so property reads see
      /// the new lists, and attaching or detaching notifies every status collector.
      /// </summary>
      private readonly Dictionary<int, BaselineInfo> mBaselines = new Dictionary<int, BaselineInfo>();
      private readonly Dictionary<int, BaselineGroupManager.BaselineGroupInfo> mGroups = new Dictionary<int, BaselineGroupManager.BaselineGroupInfo>();
      /// <summary>Entity id → baselines attached to it directly.</summary>
      private readonly Dictionary<string, List<int>> mEntityBaselines = new Dictionary<string, List<int>>();
      /// <summary>Entity id → baseline groups attached to it directly.</summary>
      private readonly Dictionary<string, List<int>> mEntityGroups = new Dictionary<string, List<int>>();

      private void AddBaselineMethods()
      {
         AddMethod("CreateBaseline", (id, a) => CreateBaseline((BaselineSpec)a[0], false));
         AddMethod("GetBaselineInfo", (id, a) => new BaselineInfoArray(Ids(a[0]).Select(k => Describe(FindBaseline(k))).ToArray()));
         AddMethod("SetBaselineInfo", (id, a) => SetBaseline((BaselineInfo)a[0]));
         AddMethod("DeleteBaseline", (id, a) => DeleteBaseline((int)a[0]));
         AddMethod("AssignBaselinesToEntity", (id, a) => Attach(mEntityBaselines, (Vmomi.ManagedEntity)a[0], Ids(a[1]), k => FindBaseline(k), "baseline"));
         AddMethod("RemoveBaselinesFromEntity", (id, a) => Detach(mEntityBaselines, (Vmomi.ManagedEntity)a[0], Ids(a[1]), k => FindBaseline(k)));
         AddMethod("QueryBaselinesForEntity", (id, a) => QueryBaselinesForEntity((Vmomi.ManagedEntity)a[0], (BaselineManager.BaselinesSearchSpec)a[1]));
         AddMethod("QueryAssignedEntityForBaseline", (id, a) => new BaselineManager.AssignedEntityGroupArray(Ids(a[0]).Select(k =>
         {
            FindBaseline(k);
            BaselineManager.AssignedEntityGroup g = new BaselineManager.AssignedEntityGroup();
            g.Baseline = k;
            g.Entity = Entities(AssignedTo(mEntityBaselines, k));
            return g;
         }).ToArray()));
         AddMethod("QueryBaselinesForUpdate", (id, a) => new BaselineManager.UpdateBaselinesGroupArray(Ids(a[0]).Select(k =>
         {
            FindUpdate(k);
            BaselineManager.UpdateBaselinesGroup g = new BaselineManager.UpdateBaselinesGroup();
            g.Update = k;
            g.Baseline = new IntArray(mBaselines.Values.Where(b => ResolveUpdates(b).Contains(k)).Select(b => b.Key).ToArray());
            return g;
         }).ToArray()));
         AddMethod("QueryUpdates", (id, a) => new BaselineManager.UpdateGroupArray(Ids(a[0]).Select(k =>
         {
            BaselineInfo baseline = FindBaseline(k);
            BaselineManager.UpdateGroup g = new BaselineManager.UpdateGroup();
            g.BaselineId = k;
            g.UpdateId = new IntArray(VaUpgradesOf(baseline).Union(ResolveUpdates(baseline)).ToArray());
            return g;
         }).ToArray()));
         AddMethod("QueryBaselinesForUpgradeRelease", (id, a) => new BaselineInfoArray(mBaselines.Values
            .Where(b => b.Spec is HostUpgradeBaselineSpec && ((HostUpgradeBaselineSpec)b.Spec).UpgradeReleaseKey == (string)a[0]).ToArray()));
         AddMethod("CreateBaselineGroup", (id, a) => CreateGroup((BaselineGroupManager.BaselineGroupSpec)a[0]));
         AddMethod("GetBaselineGroupInfo", (id, a) => new BaselineGroupManager.BaselineGroupInfoArray(Ids(a[0]).Select(k => FindGroup(k)).ToArray()));
         AddMethod("SetBaselineGroupInfo", (id, a) => SetGroup((BaselineGroupManager.BaselineGroupInfo)a[0]));
         AddMethod("DeleteBaselineGroup", (id, a) => DeleteGroup((int)a[0]));
         AddMethod("AssignBaselineGroupToEntity", (id, a) => Attach(mEntityGroups, (Vmomi.ManagedEntity)a[0], Ids(a[1]), k => FindGroup(k), "baselinegroup"));
         AddMethod("RemoveBaselineGroupFromEntity", (id, a) => Detach(mEntityGroups, (Vmomi.ManagedEntity)a[0], Ids(a[1]), k => FindGroup(k)));
         AddMethod("QueryBaselineGroupForEntity", (id, a) => QueryGroupsForEntity((Vmomi.ManagedEntity)a[0], (bool)a[1], (bool)a[2]));
         AddMethod("QueryAssignedEntityForBaselineGroup", (id, a) => new BaselineGroupManager.AssignedEntityGroupArray(Ids(a[0]).Select(k =>
         {
            FindGroup(k);
            BaselineGroupManager.AssignedEntityGroup g = new BaselineGroupManager.AssignedEntityGroup();
            g.Group = k;
            g.Entity = Entities(AssignedTo(mEntityGroups, k));
            return g;
         }).ToArray()));
         CreateBuiltinBaselines();
      }

      private bool ReadBaselineProperty(string moType, string property, out object value)
      {
         value = null;
         switch (moType + "/" + property)
         {
            case "Integrity.BaselineManager/baseline":
               value = new BaselineInfoArray(mBaselines.Values.OrderBy(b => b.Key).Select(Describe).ToArray());
               return true;
            case "Integrity.BaselineGroupManager/baselinegroup":
               value = new BaselineGroupManager.BaselineGroupInfoArray(mGroups.Values.OrderBy(g => g.Key).ToArray());
               return true;
         }
         return false;
      }

      private static int[] Ids(object intArray)
      {
         return intArray == null ? new int[0] : ((IntArray)intArray).ToArray();
      }

      #region Baselines

      /// <summary>The baselines every server starts with: dynamic host patch baselines by severity, the
      /// guest tools and hardware upgrade baselines and the appliance upgrade to the latest release.</summary>
      private void CreateBuiltinBaselines()
      {
         CreateBuiltin(PatchSpec("Critical Host Patches", "Host patches of critical severity, as they are downloaded",
                                 SoftwareUpdateInfo.TargetType.HOST, new string[] { SoftwareUpdateInfo.ImpactLevel.Critical.ToString() }));
         CreateBuiltin(PatchSpec("Non-Critical Host Patches", "Host patches of lower severity, as they are downloaded",
                                 SoftwareUpdateInfo.TargetType.HOST, new string[] { SoftwareUpdateInfo.ImpactLevel.Low.ToString(),
                                    SoftwareUpdateInfo.ImpactLevel.Moderate.ToString(), SoftwareUpdateInfo.ImpactLevel.Important.ToString() }));
         CreateBuiltin(GuestUpgradeSpec("Guest Tools Upgrade to Match Host", SoftwareUpdateInfo.TargetComponent.VM_TOOLS));
         CreateBuiltin(GuestUpgradeSpec("VM Hardware Upgrade to Match Host", SoftwareUpdateInfo.TargetComponent.VM_HARDWAREVERSION));
         Integrity.Va.UpgradeBaselineSpec va = new Integrity.Va.UpgradeBaselineSpec();
         va.Name = "Appliance Upgrade to Latest";
         va.Description = "Upgrades each virtual appliance to its latest release";
         va.Attribute = Attribute(BaselineAttribute.BaselineType.Upgrade, SoftwareUpdateInfo.TargetType.VA, SoftwareUpdateInfo.TargetComponent.VA_GENERAL);
         Integrity.Va.UpgradeBaselineSelector selector = new Integrity.Va.UpgradeBaselineSelector();
         selector.ProductId = new Integrity.Va.ProductId();
         selector.ProductId.VendorUuid = AnyVendorUuid;
         selector.ProductId.ProductRid = AnyProductRid;
         selector.Action = Integrity.Va.UpgradeBaselineSelector.UpgradeAction.Latest.ToString();
         va.Selectors = new Integrity.Va.UpgradeBaselineSelectorArray(new Integrity.Va.UpgradeBaselineSelector[] { selector });
         CreateBuiltin(va);
      }

      private void CreateBuiltin(BaselineSpec spec)
      {
         CreateBaseline(spec, true);
      }

      private static BaselineAttribute Attribute(BaselineAttribute.BaselineType type, SoftwareUpdateInfo.TargetType target, SoftwareUpdateInfo.TargetComponent component)
      {
         BaselineAttribute a = new BaselineAttribute();
         a.Type = type.ToString();
         a.TargetType = target.ToString();
         a.TargetComponent = component.ToString();
         return a;
      }

      private static UpdateBaselineSpec PatchSpec(string name, string description, SoftwareUpdateInfo.TargetType target, string[] severities)
      {
         UpdateBaselineSpec spec = new UpdateBaselineSpec();
         spec.Name = name;
         spec.Description = description;
         spec.Attribute = Attribute(BaselineAttribute.BaselineType.Patch, target, SoftwareUpdateInfo.TargetComponent.HOST_GENERAL);
         spec.Updates = new BaselineSoftwareUpdates();
         spec.Updates.Query = new UpdateManager.SearchSpec();
         spec.Updates.Query.TargetType = new StringArray(new string[] { target.ToString() });
         spec.Updates.Query.Severity = new StringArray(severities);
         return spec;
      }

      private static UpgradeBaselineSpec GuestUpgradeSpec(string name, SoftwareUpdateInfo.TargetComponent component)
      {
         UpgradeBaselineSpec spec = new UpgradeBaselineSpec();
         spec.Name = name;
         spec.Description = name;
         spec.Attribute = Attribute(BaselineAttribute.BaselineType.Upgrade, SoftwareUpdateInfo.TargetType.VM, component);
         spec.UpgradeToVersion = component == SoftwareUpdateInfo.TargetComponent.VM_HARDWAREVERSION ? LatestHardwareVersion.ToString() : "host";
         return spec;
      }

      private BaselineInfo FindBaseline(int key)
      {
         BaselineInfo b;
         if (!mBaselines.TryGetValue(key, out b))
         {
            throw new Vmomi.Fault.NotFound("No baseline with id " + key);
         }
         return b;
      }

      /// <summary>A baseline name is given and not used by another baseline (names compare without case).</summary>
      private void CheckName(string name, IEnumerable<string> others)
      {
         if (String.IsNullOrEmpty(name) || name.Trim().Length == 0 || others.Any(o => String.Equals(o, name.Trim(), StringComparison.OrdinalIgnoreCase)))
         {
            Integrity.Fault.InvalidObjectName fault = new Integrity.Fault.InvalidObjectName("The name \"" + name + "\" is empty or in use");
            fault.Name = name ?? "";
            throw fault;
         }
      }

      /// <summary>What the spec refers to exists: updates of a patch baseline, the release of a host upgrade baseline.</summary>
      private void CheckContent(BaselineSpec spec)
      {
         UpdateBaselineSpec patch = spec as UpdateBaselineSpec;
         if (patch != null && patch.Updates != null)
         {
            foreach (int k in Ids(patch.Updates.UpdateId).Concat(Ids(patch.Updates.ExcludedUpdateId)))
            {
               FindUpdate(k);
            }
         }
         HostUpgradeBaselineSpec host = spec as HostUpgradeBaselineSpec;
         if (host != null)
         {
            FindRelease(host.UpgradeReleaseKey);
         }
      }

      private int CreateBaseline(BaselineSpec spec, bool builtin)
      {
         if (spec == null || spec.Attribute == null)
         {
            throw new Vmomi.Fault.NotFound("The baseline spec has no attribute");
         }
         CheckName(spec.Name, mBaselines.Values.Select(b => b.Spec.Name));
         CheckContent(spec);
         spec.Name = spec.Name.Trim();
         BaselineInfo info = NewInfo(spec);
         info.Key = mBaselines.Count == 0 ? 1 : mBaselines.Keys.Max() + 1;
         info.VersionNumber = 1;
         info.LastUpdateTime = DateTime.Now;
         info.Builtin = builtin;
         info.Spec = spec;
         Describe(info);
         mBaselines[info.Key] = info;
         Changed(typeof(BaselineManager).FullName, "baseline");
         return info.Key;
      }

      private static BaselineInfo NewInfo(BaselineSpec spec)
      {
         if (spec is UpdateBaselineSpec)
            return new UpdateBaselineInfo();
         if (spec is HostUpgradeBaselineSpec)
            return new HostUpgradeBaselineInfo();
         if (spec is UpgradeBaselineSpec)
            return new UpgradeBaselineInfo();
         if (spec is Integrity.Va.UpgradeBaselineSpec)
            return new Integrity.Va.UpgradeBaselineInfo();
         return new BaselineInfo();
      }

      /// <summary>Content type and update count follow from the spec (and the repository, for a dynamic baseline); an
      /// appliance upgrade baseline's component is the appliance's.</summary>
      private BaselineInfo Describe(BaselineInfo info)
      {
         UpdateBaselineSpec patch = info.Spec as UpdateBaselineSpec;
         if (patch != null)
         {
            bool query = patch.Updates != null && patch.Updates.Query != null;
            bool ids = patch.Updates != null && patch.Updates.UpdateId != null && patch.Updates.UpdateId.Count > 0;
            info.ContentType_ = (query && ids ? BaselineInfo.ContentType.BOTH : query ? BaselineInfo.ContentType.DYNAMIC : BaselineInfo.ContentType.STATIC).ToString();
            UpdateBaselineInfo u = info as UpdateBaselineInfo;
            if (u != null)
            {
               u.NumberOfUpdates = ResolveUpdates(info).Count;
            }
         }
         else
         {
            info.ContentType_ = BaselineInfo.ContentType.STATIC.ToString();
         }
         if (info.Spec is Integrity.Va.UpgradeBaselineSpec)
         {
            info.Spec.Attribute.TargetComponent = SoftwareUpdateInfo.TargetComponent.VA_GENERAL.ToString();
         }
         return info;
      }

      /// <summary>The appliance upgrades of an appliance upgrade baseline: the one it picks for each
      /// appliance product; none for another baseline.</summary>
      private IEnumerable<int> VaUpgradesOf(BaselineInfo info)
      {
         Integrity.Va.UpgradeBaselineSpec spec = info.Spec as Integrity.Va.UpgradeBaselineSpec;
         return spec == null ? new int[0] : mVaUpgrades.Where(u => VaTarget(spec, VaOf(u)) == u).Select(u => u.Key);
      }

      /// <summary>The updates of a patch baseline: the listed ones and, for a dynamic baseline, those its
      /// query finds in the repository now, less the excluded ones.</summary>
      private HashSet<int> ResolveUpdates(BaselineInfo info)
      {
         HashSet<int> keys = new HashSet<int>();
         UpdateBaselineSpec patch = info.Spec as UpdateBaselineSpec;
         if (patch == null || patch.Updates == null)
         {
            return keys;
         }
         keys.UnionWith(Ids(patch.Updates.UpdateId));
         if (patch.Updates.Query != null)
         {
            keys.UnionWith(mUpdates.Where(u => Matches(u, patch.Updates.Query)).Select(u => u.Info.Key));
         }
         keys.ExceptWith(Ids(patch.Updates.ExcludedUpdateId));
         return keys;
      }

      private object SetBaseline(BaselineInfo changed)
      {
         BaselineInfo info = FindBaseline(changed.Key);
         if (info.Builtin)
         {
            throw Fault<Integrity.Fault.ReadOnlyObject>("The object is predefined and cannot be changed");
         }
         if (changed.Spec == null || changed.Spec.Attribute == null)
         {
            throw new Vmomi.Fault.NotFound("The baseline has no spec");
         }
         CheckName(changed.Spec.Name, mBaselines.Values.Where(b => b.Key != info.Key).Select(b => b.Spec.Name));
         CheckContent(changed.Spec);
         changed.Spec.Name = changed.Spec.Name.Trim();
         BaselineInfo updated = NewInfo(changed.Spec);
         updated.Key = info.Key;
         updated.VersionNumber = info.VersionNumber + 1;
         updated.LastUpdateTime = DateTime.Now;
         updated.Builtin = false;
         updated.Spec = changed.Spec;
         Describe(updated);
         mBaselines[info.Key] = updated;
         Changed(typeof(BaselineManager).FullName, "baseline");
         return null;
      }

      private object DeleteBaseline(int key)
      {
         BaselineInfo info = FindBaseline(key);
         if (info.Builtin)
         {
            throw Fault<Integrity.Fault.ReadOnlyObject>("The object is predefined and cannot be changed");
         }
         mBaselines.Remove(key);
         foreach (List<int> attached in mEntityBaselines.Values)
         {
            attached.Remove(key);
         }
         foreach (BaselineGroupManager.BaselineGroupInfo g in mGroups.Values)
         {
            if (g.Baseline != null && g.Baseline.Contains(key))
            {
               g.Baseline = new IntArray(Ids(g.Baseline).Where(b => b != key).ToArray());
               g.VersionNumber++;
               g.LastUpdateTime = DateTime.Now;
               Changed(typeof(BaselineGroupManager).FullName, "baselinegroup");
            }
         }
         ForgetScans(key);
         Changed(typeof(BaselineManager).FullName, "baseline");
         return null;
      }

      #endregion

      #region Groups

      private BaselineGroupManager.BaselineGroupInfo FindGroup(int key)
      {
         BaselineGroupManager.BaselineGroupInfo g;
         if (!mGroups.TryGetValue(key, out g))
         {
            throw new Vmomi.Fault.NotFound("No baseline group with id " + key);
         }
         return g;
      }

      private void CheckGroupBaselines(BaselineGroupManager.BaselineGroupSpec spec)
      {
         foreach (int k in Ids(spec.Baseline))
         {
            BaselineInfo b = FindBaseline(k);
            // A host group takes host baselines; a VM group takes VM and appliance baselines.
            string host = SoftwareUpdateInfo.TargetType.HOST.ToString();
            if (!String.IsNullOrEmpty(spec.TargetType)
                && String.Equals(b.Spec.Attribute.TargetType, host, StringComparison.OrdinalIgnoreCase) != String.Equals(spec.TargetType, host, StringComparison.OrdinalIgnoreCase))
            {
               throw Fault<Integrity.Fault.ConflictedBaselines>("A baseline of the group has another target type than the group");
            }
         }
      }

      private int CreateGroup(BaselineGroupManager.BaselineGroupSpec spec)
      {
         CheckName(spec.Name, mGroups.Values.Select(g => g.Name));
         CheckGroupBaselines(spec);
         BaselineGroupManager.BaselineGroupInfo info = new BaselineGroupManager.BaselineGroupInfo();
         info.Key = mGroups.Count == 0 ? 1 : mGroups.Keys.Max() + 1;
         info.VersionNumber = 1;
         info.LastUpdateTime = DateTime.Now;
         CopySpec(spec, info);
         mGroups[info.Key] = info;
         Changed(typeof(BaselineGroupManager).FullName, "baselinegroup");
         return info.Key;
      }

      private static void CopySpec(BaselineGroupManager.BaselineGroupSpec spec, BaselineGroupManager.BaselineGroupInfo info)
      {
         info.Name = spec.Name.Trim();
         info.Description = spec.Description;
         info.TargetType = spec.TargetType;
         info.Baseline = new IntArray(Ids(spec.Baseline).Distinct().ToArray());
      }

      private object SetGroup(BaselineGroupManager.BaselineGroupInfo changed)
      {
         BaselineGroupManager.BaselineGroupInfo info = FindGroup(changed.Key);
         CheckName(changed.Name, mGroups.Values.Where(g => g.Key != info.Key).Select(g => g.Name));
         CheckGroupBaselines(changed);
         CopySpec(changed, info);
         info.VersionNumber++;
         info.LastUpdateTime = DateTime.Now;
         Changed(typeof(BaselineGroupManager).FullName, "baselinegroup");
         return null;
      }

      private object DeleteGroup(int key)
      {
         FindGroup(key);
         mGroups.Remove(key);
         foreach (List<int> attached in mEntityGroups.Values)
         {
            attached.Remove(key);
         }
         Changed(typeof(BaselineGroupManager).FullName, "baselinegroup");
         return null;
      }

      #endregion

      #region Attachments

      private object Attach(Dictionary<string, List<int>> map, Vmomi.ManagedEntity entity, int[] keys, Func<int, object> find, string what)
      {
         string id = EntityId(entity);
         foreach (int k in keys)
         {
            find(k);
         }
         List<int> attached;
         if (!map.TryGetValue(id, out attached))
         {
            map[id] = attached = new List<int>();
         }
         foreach (int k in keys.Where(k => !attached.Contains(k)))
         {
            attached.Add(k);
         }
         PostEvent(id, String.Format("Attached {0} {1} to {2}", what, String.Join(", ", keys), Management().Name(id)));
         CollectorsChanged();
         return null;
      }

      private object Detach(Dictionary<string, List<int>> map, Vmomi.ManagedEntity entity, int[] keys, Func<int, object> find)
      {
         string id = EntityId(entity);
         foreach (int k in keys)
         {
            find(k);
         }
         List<int> attached;
         if (map.TryGetValue(id, out attached))
         {
            attached.RemoveAll(keys.Contains);
         }
         CollectorsChanged();
         return null;
      }

      /// <summary>An attachment changes what every status collector reports, as a scan does.</summary>
      private void CollectorsChanged()
      {
         foreach (KeyValuePair<string, Collector> c in mCollectors)
         {
            Changed(c.Value.Type, c.Key, "status");
            Changed(c.Value.Type, c.Key, "groupStatus");
         }
      }

      /// <summary>The id of an inventory entity of the management server; a fault for one it does not have.</summary>
      private string EntityId(ManagedObject entity)
      {
         string id = IdOf(entity);
         if (id == null || !Management().Exists(id))
         {
            Vmomi.Fault.ManagedObjectNotFound fault = new Vmomi.Fault.ManagedObjectNotFound("No inventory object " + id);
            fault.Obj = entity;
            throw fault;
         }
         return id;
      }

      private static IEnumerable<string> AssignedTo(Dictionary<string, List<int>> map, int key)
      {
         return map.Where(p => p.Value.Contains(key)).Select(p => p.Key);
      }

      private Vmomi.ManagedEntityArray Entities(IEnumerable<string> ids)
      {
         ManagementLink vc = Management();
         return new Vmomi.ManagedEntityArray(ids.Where(vc.Exists).Select(vc.Entity).ToArray());
      }

      private static List<int> Attached(Dictionary<string, List<int>> map, string id)
      {
         List<int> list;
         return map.TryGetValue(id, out list) ? list : new List<int>();
      }

      /// <summary>The entities whose attachments a query on this entity reports: the entity, its
      /// ancestors when inherited ones count, its descendants when those count.</summary>
      private IEnumerable<string> QueryScope(string id, bool inherit, bool children)
      {
         ManagementLink vc = Management();
         yield return id;
         if (inherit)
         {
            foreach (string p in vc.Ancestors(id))
               yield return p;
         }
         if (children)
         {
            foreach (string d in vc.Descendants(id))
               yield return d;
         }
      }

      private BaselineManager.TargetBaselineGroupArray QueryBaselinesForEntity(Vmomi.ManagedEntity entity, BaselineManager.BaselinesSearchSpec criteria)
      {
         string id = EntityId(entity);
         bool inherit = criteria != null && criteria.InheritFromParent == true;
         bool children = criteria != null && criteria.IncludeChild == true;
         bool groups = criteria != null && criteria.IncludeBaselineGroup == true;
         ManagementLink vc = Management();
         List<BaselineManager.TargetBaselineGroup> result = new List<BaselineManager.TargetBaselineGroup>();
         foreach (string e in QueryScope(id, inherit, children))
         {
            IEnumerable<int> keys = Attached(mEntityBaselines, e);
            if (groups)
            {
               keys = keys.Concat(Attached(mEntityGroups, e).SelectMany(g => Ids(mGroups[g].Baseline)));
            }
            int[] list = keys.Distinct().ToArray();
            if (list.Length == 0)
            {
               continue;
            }
            BaselineManager.TargetBaselineGroup g = new BaselineManager.TargetBaselineGroup();
            g.Entity = vc.Entity(e);
            g.BaselineId = new IntArray(list);
            result.Add(g);
         }
         return new BaselineManager.TargetBaselineGroupArray(result.ToArray());
      }

      private BaselineGroupManager.TargetBaselineGroupArray QueryGroupsForEntity(Vmomi.ManagedEntity entity, bool inherit, bool children)
      {
         string id = EntityId(entity);
         ManagementLink vc = Management();
         List<BaselineGroupManager.TargetBaselineGroup> result = new List<BaselineGroupManager.TargetBaselineGroup>();
         foreach (string e in QueryScope(id, inherit, children))
         {
            List<int> list = Attached(mEntityGroups, e);
            if (list.Count == 0)
            {
               continue;
            }
            BaselineGroupManager.TargetBaselineGroup g = new BaselineGroupManager.TargetBaselineGroup();
            g.Entity = vc.Entity(e);
            g.GroupId = new IntArray(list.ToArray());
            result.Add(g);
         }
         return new BaselineGroupManager.TargetBaselineGroupArray(result.ToArray());
      }

      /// <summary>Every baseline that applies to an entity: attached to it or an ancestor, directly or
      /// through a group.</summary>
      private IEnumerable<int> EffectiveBaselines(string id)
      {
         return QueryScope(id, true, false)
            .SelectMany(e => Attached(mEntityBaselines, e).Concat(Attached(mEntityGroups, e).SelectMany(g => Ids(mGroups[g].Baseline))))
            .Distinct().Where(mBaselines.ContainsKey);
      }

      private IEnumerable<int> EffectiveGroups(string id)
      {
         return QueryScope(id, true, false).SelectMany(e => Attached(mEntityGroups, e)).Distinct();
      }

      #endregion
   }
}
