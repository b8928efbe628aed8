/*
 * Holds the state shared by the pages of a remediation wizard: target type, entities, selected
 * patch, extension and upgrade baselines, baseline groups, and included and excluded patch ids.
 * Setters raise a matching change event so pages can react to one another, and several of them
 * swap null for an empty array. Changing TargetType resets every baseline and patch selection.
 * Setting GroupedPatchStatuses rebuilds the Patches and Extensions sets from compliance results,
 * placing each known patch id by whether its baseline is an extension baseline.
 */
using System;
using System.Collections.Generic;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using Vmomi;
using Integrity;
using VmomiSupport;
using VimIntegrityClient.SyncCache;
using static Integrity.ComplianceStatusManager;
using EvteTo.VIClient.Plugins2;
using static Integrity.BaselineGroupManager;
using System.Linq;

namespace VimIntegrityClient.Remediation {
   public class BaseWizardData {
      protected BaselineInfoArray mPatchBaselines;
      protected BaselineInfoArray mExtensionBaselines;
      protected List<ManagedEntity> mRemediatingEntities;
      protected IntArray mBaselineIds;
      protected ManagedEntity mSelectedEntity;
      private BaselineInfoArray mUpgradeBaselines;
      private IntArray mExcludedPatches;
      private IntArray mIncludedPatches;
      private bool mPatchesPopulatedOnce = false;
      private bool mShouldRepopulatePatches = true;
      private BaselineUpdateStatusArray mGroupedPatchStatuses;
      /// <summary>
      /// Readonly: the sets are only cleared and refilled, so references taken from Patches and
      /// Extensions always see the latest fill.
      /// </summary>
      private readonly Set<int> mPatches;
      private readonly Set<int> mExtensions;
      private Dictionary<ManagedEntity, IntArray> mBaselinesForEntities;
      private RemediationTargetType mTargetType;
      protected bool mRemediationContainsCluster = false;
      private BaselineGroupInfoArray mSelectedBaselineGroups;

      /// <summary>
      /// These are public delegate fields rather than events, so outside code can assign or invoke
      /// them as well as subscribe.
      /// </summary>
      public EventHandler ExcludedPatchesChanged;
      public EventHandler IncludedPatchesChanged;
      public EventHandler SelectedBaselinesChanged;
      public EventHandler SelectedBaselineGroupsChanged;
      public EventHandler SelectedEntityChanged;
      public EventHandler RemediatingEntitiesChanged;
      public EventHandler TargetTypeChanged;

      public BaselineInfoArray PatchBaselines {
         get {
            return mPatchBaselines;
         }
         set {
            // Null is replaced by an empty array without raising SelectedBaselinesChanged. Setting
            // the same instance raises nothing either, so changes made to the array in place go
            // unreported.
            if (value == null) {
               mPatchBaselines = new BaselineInfoArray();
            }
            else if (value != mPatchBaselines) {
               mPatchBaselines = value;
               RaiseSelectedBaselinesChanged();
            }
         }
      }

      public BaselineInfoArray ExtensionBaselines {
         get {
            return mExtensionBaselines;
         }
         set {
            if (value == null) {
               mExtensionBaselines = new BaselineInfoArray();
            }
            else if (value != mExtensionBaselines) {
               mExtensionBaselines = value;
               RaiseSelectedBaselinesChanged();
            }
         }
      }

      public BaselineGroupInfoArray SelectedBaselineGroups {
         get {
            return mSelectedBaselineGroups;
         }
         set {
            if (value == null) {
               mSelectedBaselineGroups = new BaselineGroupInfoArray();
            }
            else if (value != mSelectedBaselineGroups) {
               mSelectedBaselineGroups = value;
               RaiseSelectedBaselineGroupsChanged();
            }
         }
      }

      public List<ManagedEntity> RemediatingEntities {
         get {
            return mRemediatingEntities;
         }
         set {
            mRemediatingEntities = value;

            // Only host targets are checked for a cluster parent; for other target types the flag
            // keeps its earlier value. Each entity is turned into a reference and back to resolve
            // it against the active server before the topology lookup, and the loop stops at the
            // first host whose parent is a cluster.
            if (mTargetType == RemediationTargetType.Host) {
               mRemediationContainsCluster = false;
               foreach (ManagedEntity entity in mRemediatingEntities) {
                  ManagedObjectReference mor = ManagedObjectUtils.ToManagedObjectReference(entity);
                  ManagedObject mo = ManagedObjectUtils.ToManagedObject(mor, Globals.ActiveVcServer.VcService);
                  ManagedEntity parent = Globals.Inventory.Topology.ParentOf(mo as ManagedEntity);
                  if (parent is ClusterComputeResource) {
                     mRemediationContainsCluster = true;
                     break;
                  }
               }
            }
            RaiseRemediatingEntitiesChanged();
         }
      }

      public ManagedEntity SelectedEntity {
         get {
            return mSelectedEntity;
         }
         set {
            bool changed = false;

            // Nothing is raised when the previous value was null, so the first assignment is
            // silent. Changing from a set value to null does raise the event.
            if (mSelectedEntity != null && mSelectedEntity != value) {
               changed = true;
            }

            mSelectedEntity = value;
            if (changed) {
               RaiseSelectedEntityChanged();
            }
         }
      }

      public IntArray ExcludedPatches {
         get {
            return mExcludedPatches;
         }
         set {
            // Unlike the baseline setters, this raises its event on every set, including null and
            // the same instance.
            if (value == null) {
               mExcludedPatches = new IntArray();
            }
            else {
               mExcludedPatches = value;
            }

            RaiseExcludedPatchesChanged();
         }
      }

      public IntArray IncludedPatches {
         get {
            return mIncludedPatches;
         }
         set {
            if (value == null) {
               mIncludedPatches = new IntArray();
            }
            else {
               mIncludedPatches = value;
            }

            RaiseIncludedPatchesChanged();
         }
      }

      public bool IsDynamicBaselineSelected {
         get {
            // True when any patch baseline's content type string equals DYNAMIC or BOTH as
            // converted by EnumUtils. Extension and upgrade baselines are not checked.
            foreach (BaselineInfo baseline in mPatchBaselines) {
               if (baseline.ContentType_ == EnumUtils.ConvertEnumToString(BaselineInfo.ContentType.DYNAMIC) ||
                   baseline.ContentType_ == EnumUtils.ConvertEnumToString(BaselineInfo.ContentType.BOTH)) {
                  return true;
               }
            }

            return false;
         }
      }

      public BaselineInfoArray UpgradeBaselines {
         get {
            return mUpgradeBaselines;
         }
         set {
            // The equality test comes before the null test, so setting null over an array installs
            // an empty one and still raises SelectedBaselinesChanged.
            if (value != mUpgradeBaselines) {
               if (value == null) {
                  value = new BaselineInfoArray();
               }

               mUpgradeBaselines = value;
               RaiseSelectedBaselinesChanged();
            }
         }
      }

      public bool PatchesPopulatedOnce {
         get {
            return mPatchesPopulatedOnce;
         }
         set {
            mPatchesPopulatedOnce = value;
         }
      }

      public BaselineUpdateStatusArray GroupedPatchStatuses {
         get {
            return mGroupedPatchStatuses;
         }
         set {
            mGroupedPatchStatuses = value;
            // The rebuild runs at once and reads the active server's baseline and host patch
            // loaders, so those must be loaded before this is set.
            PopulatePatchesAndExtensions();
         }
      }

      public Set<int> Patches {
         get {
            return mPatches;
         }
      }

      public Set<int> Extensions {
         get {
            return mExtensions;
         }
      }

      public bool ShouldRepopulatePatches {
         get {
            return mShouldRepopulatePatches;
         }
         set {
            mShouldRepopulatePatches = value;
         }
      }

      public int TotalPatchCount {
         get {
            // Sums the two arrays as they are: for example, 3 excluded and 5 included give 8.
            return ExcludedPatches.Count + IncludedPatches.Count;
         }
      }

      public Dictionary<ManagedEntity, IntArray> BaselinesForEntities {
         get {
            return mBaselinesForEntities;
         }
         set {
            mBaselinesForEntities = value;
         }
      }

      public RemediationTargetType TargetType {
         get {
            return mTargetType;
         }
         set {
            // Setting the same type does nothing. A new type swaps every patch and baseline array
            // for an empty one and raises only TargetTypeChanged, not the per-array events.
            // Baseline groups and entities are kept.
            if (mTargetType != value) {
               mTargetType = value;
               mIncludedPatches = new IntArray();
               mExcludedPatches = new IntArray();
               mPatchBaselines = new BaselineInfoArray();
               mExtensionBaselines = new BaselineInfoArray();
               mUpgradeBaselines = new BaselineInfoArray();

               RaiseTargetTypeChanged();
            }
         }
      }

      /// <summary>
      /// Builds a new list on every read, in the order patch, extension, upgrade, so changes to the
      /// list don't touch the wizard state.
      /// </summary>
      public List<BaselineInfo> SelectedBaselines {
         get {
            List<BaselineInfo> baselines = new List<BaselineInfo>();

            foreach (BaselineInfo baseline in mPatchBaselines) {
               baselines.Add(baseline);
            }

            foreach (BaselineInfo baseline in mExtensionBaselines) {
               baselines.Add(baseline);
            }

            foreach (BaselineInfo baseline in mUpgradeBaselines) {
               baselines.Add(baseline);
            }

            return baselines;
         }
      }

      public BaseWizardData() {
         mIncludedPatches = new IntArray();
         mExcludedPatches = new IntArray();
         mPatchBaselines = new BaselineInfoArray();
         mExtensionBaselines = new BaselineInfoArray();
         mRemediatingEntities = new List<ManagedEntity>();
         mBaselinesForEntities = new Dictionary<ManagedEntity, IntArray>();
         mUpgradeBaselines = new BaselineInfoArray();
         // Because of this default, the cluster check in RemediatingEntities only starts once
         // TargetType has been changed to Host.
         mTargetType = RemediationTargetType.VirtualMachine;
         mSelectedBaselineGroups = new BaselineGroupInfoArray();

         mPatches = new Set<int>();
         mExtensions = new Set<int>();
      }

      /// <summary>
      /// Keys come in the same order as SelectedBaselines, and a key is listed twice if its
      /// baseline appears in two arrays.
      /// </summary>
      public List<int> SelectedBaselinesKeys {
         get {
            List<int> selectedBaselines = new List<int>();
            foreach (BaselineInfo baseline in PatchBaselines) {
               selectedBaselines.Add(baseline.Key);
            }

            foreach (BaselineInfo baseline in ExtensionBaselines) {
               selectedBaselines.Add(baseline.Key);
            }

            foreach (BaselineInfo baseline in mUpgradeBaselines) {
               selectedBaselines.Add(baseline.Key);
            }

            return selectedBaselines;
         }
      }

      public List<int> SelectedBaselineGroupsKeys {
         get {
            List<int> selectedBaselineGroups = new List<int>();
            foreach (BaselineGroupInfo baselineGroup in mSelectedBaselineGroups) {
               selectedBaselineGroups.Add(baselineGroup.Key);
            }

            return selectedBaselineGroups;
         }
      }

      /// <summary>
      /// Checks that every baseline key of every selected group appears among the selected keys,
      /// stopping at the first miss. It returns true when no groups are selected. Example: a group
      /// with baselines 1 and 2, against selected keys 1 and 3, gives false.
      /// </summary>
      public bool AreAllBaselinesFromGroupsSelected() {
         bool AreBaselinesFromGroupSelected = true;
         List<int> selectedBaselines = this.SelectedBaselinesKeys;

         foreach (BaselineGroupInfo group in this.mSelectedBaselineGroups) {
            foreach (int baselineFromGroup in group.Baseline) {
               if (!selectedBaselines.Contains(baselineFromGroup)) {
                  AreBaselinesFromGroupSelected = false;
                  break;
               }
            }

            if (!AreBaselinesFromGroupSelected) {
               break;
            }
         }
         return AreBaselinesFromGroupSelected;
      }


      protected virtual void RaiseSelectedBaselinesChanged() {
         // The handler is copied to a local first, so a handler removed between the null check and
         // the call can't cause a null invocation.
         var handler = SelectedBaselinesChanged;
         if (handler != null) {
            handler(this, EventArgs.Empty);
         }
      }

      protected virtual void RaiseSelectedBaselineGroupsChanged() {
         var handler = SelectedBaselineGroupsChanged;
         if (handler != null) {
            handler(this, EventArgs.Empty);
         }
      }

      protected virtual void RaiseExcludedPatchesChanged() {
         var handler = ExcludedPatchesChanged;
         if (handler != null) {
            handler(this, EventArgs.Empty);
         }
      }

      protected virtual void RaiseIncludedPatchesChanged() {
         var handler = IncludedPatchesChanged;
         if (handler != null) {
            handler(this, EventArgs.Empty);
         }
      }

      protected virtual void RaiseSelectedEntityChanged() {
         var handler = SelectedEntityChanged;
         if (handler != null) {
            handler(this, EventArgs.Empty);
         }
      }

      protected virtual void RaiseTargetTypeChanged() {
         var handler = TargetTypeChanged;
         if (handler != null) {
            handler(this, EventArgs.Empty);
         }
      }

      protected virtual void RaiseRemediatingEntitiesChanged() {
         var handler = RemediatingEntitiesChanged;
         if (handler != null) {
            handler(this, EventArgs.Empty);
         }
      }

      private void PopulatePatchesAndExtensions() {
         // Both sets are emptied first, so they reflect only the new status array.
         mPatches.Clear();
         mExtensions.Clear();
         foreach (BaselineUpdateStatus patchGroup in mGroupedPatchStatuses) {
            AddFromPatchGroup(patchGroup);
         }
      }

      protected virtual void AddFromPatchGroup(BaselineUpdateStatus patchGroup) {
         // The baseline found here decides in AddStatusGroup whether the ids go to Extensions or
         // to Patches.
         BaselineInfo baseline = Globals.ActiveVumServer.BaselineLoader.AllBaselines[patchGroup.BaselineId];
         CompositeHostPatchLoader hostPatchLoader = Globals.ActiveVumServer.HostPatchLoader;

         foreach (UpdateCompliantStatus patchStatus in patchGroup.UpdateStatus) {
            AddStatusGroup(patchStatus.MissingUpdate, baseline, hostPatchLoader);
            AddStatusGroup(patchStatus.UnknownUpdate, baseline, hostPatchLoader);
            AddStatusGroup(patchStatus.StagedUpdate, baseline, hostPatchLoader);
            AddStatusGroup(patchStatus.Conflict, baseline, hostPatchLoader);

            // Missing, unknown, staged and conflict ids are collected for every baseline. New
            // module ids and conflicting new module ids are collected only for extension
            // baselines.
            if (Globals.ActiveVumServer.BaselineLoader.ExtensionBaselines.ContainsKey(baseline.Key)) {
               AddStatusGroup(patchStatus.NewModule, baseline, hostPatchLoader);
               AddStatusGroup(patchStatus.ConflictingNewModule, baseline, hostPatchLoader);
            }
         }
      }

      protected void AddStatusGroup(IntArray patchIds, BaselineInfo baseline, CompositeHostPatchLoader patchLoader) {
         foreach (int patchId in patchIds) {
            // Ids the host patch loader doesn't know are skipped, and the Contains checks keep
            // each id once per set. Example: id 7 missing under two patch baselines is added to
            // Patches once.
            if (patchLoader.Patches.ContainsKey(patchId)) {
               if (Globals.ActiveVumServer.BaselineLoader.ExtensionBaselines.ContainsKey(baseline.Key)) {
                  if (!mExtensions.Contains(patchId)) mExtensions.Add(patchId);
               }
               else {
                  if (!mPatches.Contains(patchId)) mPatches.Add(patchId);
               }
            }
         }
      }
   }
}
