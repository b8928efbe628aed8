/*
 * Builds path objects that mirror the types under the global Integrity namespace, so callers can
 * name a nested property of a baseline or baseline-group object by walking C# members instead of
 * writing path strings. Each class starts from a static PropertyPath root with an empty path.
 * Every member getter returns a new wrapper that shares the parent's _Provider and whose path is
 * the parent's _Path, then _Resolver, then the lower-camel member name. Array wrappers instead
 * extend the path with QK applied to a key and leave out _Resolver. The two manager classes also
 * fill static MethodName fields in their static constructors from a MethodNameProvider built over
 * the mirrored type.
 */
using System;

namespace VmomiSupport.MetaTypes.Integrity {
   /// <summary>
   /// Path wrapper for the global Integrity.BaselineGroupManager type; its static fields name the
   /// manager's methods and its nested classes mirror the data objects those methods take and
   /// return.
   /// </summary>
   public class BaselineGroupManager : VmomiSupport.PropertyContainer
   {
      /// <summary>
      /// Assigned in the static constructor, which needs it before it can build the method-name
      /// provider.
      /// </summary>
      private static System.Type MirroredType;
      /// <summary>
      /// These nine fields are readonly yet start as null; the static constructor runs after the
      /// initializers and overwrites each one, which readonly allows only inside that constructor.
      /// </summary>
      public static readonly VirtualInfrastructure.MethodName Create = null;
      public static readonly VirtualInfrastructure.MethodName Get = null;
      public static readonly VirtualInfrastructure.MethodName Set = null;
      public static readonly VirtualInfrastructure.MethodName Delete = null;
      public static readonly VirtualInfrastructure.MethodName AssignToEntity = null;
      public static readonly VirtualInfrastructure.MethodName RemoveFromEntity = null;
      public static readonly VirtualInfrastructure.MethodName QueryForEntity = null;
      public static readonly VirtualInfrastructure.MethodName QueryAssignedEntity = null;
      public static readonly VirtualInfrastructure.MethodName GetBaselinegroup = null;
      /// <summary>
      /// Used both by the static root, with MirroredType and an empty path, and by parent getters
      /// that pass along their own _Provider with a longer path.
      /// </summary>
      public BaselineGroupManager(System.Type pt, string pp) : base(pt, pp) {}
      /// <summary>
      /// Reports the mirrored Integrity type; the static constructor runs before any instance
      /// exists, so this never sees the field unassigned.
      /// </summary>
      protected override System.Type GetMyType() { return MirroredType; }
      /// <summary>
      /// Each read builds a fresh root with an empty path, so chained member access from here
      /// yields paths relative to a BaselineGroupManager object; nothing is cached between reads.
      /// </summary>
      public static BaselineGroupManager PropertyPath { get { return (new BaselineGroupManager(MirroredType, "")); } }
      /// <summary>
      /// Order matters here: MirroredType must be assigned first because the provider is
      /// constructed from it, and every method name below is looked up through that one provider.
      /// </summary>
      static BaselineGroupManager()
      {
         MirroredType = typeof(global::Integrity.BaselineGroupManager);
         VirtualInfrastructure.MethodNameProvider nameProvider  = new VirtualInfrastructure.MethodNameProvider(MirroredType);
         // Each lookup pairs the C# member name with a second string that, for most entries, is
         // the same name starting with a lower-case letter.
         Create = nameProvider["Create", "create"];
         Get = nameProvider["Get", "get"];
         Set = nameProvider["Set", "set"];
         Delete = nameProvider["Delete", "delete"];
         AssignToEntity = nameProvider["AssignToEntity", "assignToEntity"];
         RemoveFromEntity = nameProvider["RemoveFromEntity", "removeFromEntity"];
         QueryForEntity = nameProvider["QueryForEntity", "queryForEntity"];
         QueryAssignedEntity = nameProvider["QueryAssignedEntity", "queryAssignedEntity"];
         // Unlike the entries above, both strings here are identical and keep the capital G and
         // the lower-case g in group.
         GetBaselinegroup = nameProvider["GetBaselinegroup", "GetBaselinegroup"];
      }
      /// <summary>
      /// Starting from PropertyPath (path ""), this yields "" followed by _Resolver and
      /// "baselinegroup"; indexing it with an info whose Key is 7 then appends QK(7) with no
      /// further _Resolver.
      /// </summary>
      public BaselineGroupInfoArray Baselinegroup { get { return(new BaselineGroupInfoArray(_Provider, _Path + _Resolver + "baselinegroup")); } }
      /// <summary>
      /// Path wrapper for the spec of a baseline group; unlike the manager, it sets MirroredType
      /// with a field initializer because no static constructor needs it first.
      /// </summary>
      public class BaselineGroupSpec : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static System.Type MirroredType = typeof(global::Integrity.BaselineGroupManager.BaselineGroupSpec);
         public BaselineGroupSpec(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static BaselineGroupSpec PropertyPath { get { return (new BaselineGroupSpec(MirroredType, "")); } }
         /// <summary>
         /// Typed leaves pass the CLR type of the property value as a third argument; here it is
         /// String for name, description and targetType.
         /// </summary>
         public VirtualInfrastructure.PropertyPath Name { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name", typeof(System.String))); } }
         public VirtualInfrastructure.PropertyPath Description { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "description", typeof(System.String))); } }
         public VirtualInfrastructure.PropertyPath TargetType { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "targetType", typeof(System.String))); } }
         /// <summary>
         /// The baseline member is a list of integers, so it returns the IntArray wrapper instead
         /// of a typed leaf, letting callers go on to its elements or length.
         /// </summary>
         public VmomiSupport.MetaTypes.Integrity.IntArray Baseline { get { return(new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "baseline")); } }
      }
      /// <summary>
      /// Inherits from BaselineGroupSpec, so a BaselineGroupInfo path also exposes Name,
      /// Description, TargetType and Baseline, while GetMyType and PropertyPath are replaced to
      /// report the info type.
      /// </summary>
      public class BaselineGroupInfo : BaselineGroupManager.BaselineGroupSpec
      {
         private static System.Type MirroredType = typeof(global::Integrity.BaselineGroupManager.BaselineGroupInfo);
         public BaselineGroupInfo(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static BaselineGroupInfo PropertyPath { get { return (new BaselineGroupInfo(MirroredType, "")); } }
         /// <summary>
         /// Key is the integer that BaselineGroupInfoArray passes to QK when it selects an element.
         /// </summary>
         public VirtualInfrastructure.PropertyPath Key { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "key", typeof(System.Int32))); } }
         public VirtualInfrastructure.PropertyPath VersionNumber { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "versionNumber", typeof(System.Int32))); } }
         /// <summary>
         /// Declared as Nullable&lt;DateTime&gt;, so the leaf records that this property may have
         /// no value.
         /// </summary>
         public VirtualInfrastructure.PropertyPath LastUpdateTime { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "lastUpdateTime", typeof(System.Nullable<System.DateTime>))); } }
      }
      /// <summary>
      /// Array wrapper over BaselineGroupInfo elements; it has no MirroredType or GetMyType of its
      /// own and offers only element selection and a length leaf.
      /// </summary>
      public class BaselineGroupInfoArray : VmomiSupport.PropertyContainer
      {
         public BaselineGroupInfoArray(System.Type pt, string pp) : base(pt, pp) {}
         /// <summary>
         /// Selects an element by the Key of a live Integrity object rather than by position: the
         /// new path is _Path plus QK(key.Key) with no _Resolver between, and a null key throws
         /// because its Key is read.
         /// </summary>
         public BaselineGroupInfo this[global::Integrity.BaselineGroupManager.BaselineGroupInfo key] { get { return(new BaselineGroupInfo(_Provider, _Path + VmomiSupport.PropertyContainer.QK(key.Key)));  }}
         /// <summary>
         /// Unlike the typed leaves, length is built without a type argument.
         /// </summary>
         public VirtualInfrastructure.PropertyPath Length { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length")); } }
      }
      /// <summary>
      /// Pairs one managed entity with a list of group ids; BaselineManager has its own class of
      /// the same name that mirrors a different type and uses baselineId in place of groupId.
      /// </summary>
      public class TargetBaselineGroup : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static System.Type MirroredType = typeof(global::Integrity.BaselineGroupManager.TargetBaselineGroup);
         public TargetBaselineGroup(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static TargetBaselineGroup PropertyPath { get { return (new TargetBaselineGroup(MirroredType, "")); } }
         /// <summary>
         /// Entity returns the Vmomi ManagedEntity wrapper, so paths can keep descending into that
         /// entity's own members.
         /// </summary>
         public VmomiSupport.MetaTypes.Vmomi.ManagedEntity Entity { get { return(new VmomiSupport.MetaTypes.Vmomi.ManagedEntity(_Provider, _Path + _Resolver + "entity")); } }
         public VmomiSupport.MetaTypes.Integrity.IntArray GroupId { get { return(new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "groupId")); } }
      }
      /// <summary>
      /// Pairs a single integer group with an array of entities, the reverse shape of
      /// TargetBaselineGroup.
      /// </summary>
      public class AssignedEntityGroup : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static System.Type MirroredType = typeof(global::Integrity.BaselineGroupManager.AssignedEntityGroup);
         public AssignedEntityGroup(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static AssignedEntityGroup PropertyPath { get { return (new AssignedEntityGroup(MirroredType, "")); } }
         /// <summary>
         /// A single Int32 leaf here, whereas the entity side below is an array wrapper.
         /// </summary>
         public VirtualInfrastructure.PropertyPath Group { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "group", typeof(System.Int32))); } }
         public VmomiSupport.MetaTypes.Vmomi.ManagedEntityArray Entity { get { return(new VmomiSupport.MetaTypes.Vmomi.ManagedEntityArray(_Provider, _Path + _Resolver + "entity")); } }
      }
   }
   /// <summary>
   /// Array wrapper over BaselineGroupManager references, for paths that reach a list of them.
   /// </summary>
   public class BaselineGroupManagerArray : VmomiSupport.PropertyContainer
   {
      public BaselineGroupManagerArray(System.Type pt, string pp) : base(pt, pp) {}
#pragma warning disable 436
      /// <summary>
      /// Unlike the data-object arrays, the whole key object is passed to QK rather than a Key
      /// field, and the result is appended straight to _Path.
      /// </summary>
      public BaselineGroupManager this[global::Integrity.BaselineGroupManager key] { get { return(new BaselineGroupManager(_Provider, _Path+ VmomiSupport.PropertyContainer.QK(key)));  }}
#pragma warning restore 436
      public VirtualInfrastructure.PropertyPath Length { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length")); } }
   }
   /// <summary>
   /// Path wrapper for a stored baseline: a nested spec plus key, version, timestamp, content type
   /// and builtin flag.
   /// </summary>
   public class BaselineInfo : VmomiSupport.MetaTypes.Vmomi.DynamicData
   {
      private static System.Type MirroredType = typeof(global::Integrity.BaselineInfo);
      public BaselineInfo(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MirroredType; }
      public static BaselineInfo PropertyPath { get { return (new BaselineInfo(MirroredType, "")); } }
      /// <summary>
      /// Returns the BaselineSpec wrapper, so a path such as Spec then Attribute reaches two levels
      /// into the object, with _Resolver inserted at each step.
      /// </summary>
      public BaselineSpec Spec { get { return(new BaselineSpec(_Provider, _Path + _Resolver + "spec")); } }
      public VirtualInfrastructure.PropertyPath Key { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "key", typeof(System.Int32))); } }
      public VirtualInfrastructure.PropertyPath VersionNumber { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "versionNumber", typeof(System.Int32))); } }
      public VirtualInfrastructure.PropertyPath LastUpdateTime { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "lastUpdateTime", typeof(System.Nullable<System.DateTime>))); } }
      /// <summary>
      /// The C# name carries a trailing underscore while the path segment is still contentType.
      /// </summary>
      public VirtualInfrastructure.PropertyPath ContentType_ { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "contentType", typeof(System.String))); } }
      public VirtualInfrastructure.PropertyPath Builtin { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "builtin", typeof(System.Boolean))); } }
   }
   /// <summary>
   /// Array wrapper over BaselineInfo elements, selected by each element's Key.
   /// </summary>
   public class BaselineInfoArray : VmomiSupport.PropertyContainer
   {
      public BaselineInfoArray(System.Type pt, string pp) : base(pt, pp) {}
      /// <summary>
      /// Same selection rule as the other data arrays: _Path plus QK(key.Key), no _Resolver, and a
      /// non-null key object is required.
      /// </summary>
      public BaselineInfo this[global::Integrity.BaselineInfo key] { get { return(new BaselineInfo(_Provider, _Path + VmomiSupport.PropertyContainer.QK(key.Key)));  }}
      public VirtualInfrastructure.PropertyPath Length { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length")); } }
   }
   /// <summary>
   /// Path wrapper for the global Integrity.BaselineManager type, built on the same pattern as
   /// BaselineGroupManager but with sixteen method-name fields, several of them queries about
   /// updates, VM hardware and tools.
   /// </summary>
   public class BaselineManager : VmomiSupport.PropertyContainer
   {
      private static System.Type MirroredType;
      /// <summary>
      /// All sixteen start as null and are replaced in the static constructor.
      /// </summary>
      public static readonly VirtualInfrastructure.MethodName Create = null;
      public static readonly VirtualInfrastructure.MethodName Get = null;
      public static readonly VirtualInfrastructure.MethodName Set = null;
      public static readonly VirtualInfrastructure.MethodName Delete = null;
      public static readonly VirtualInfrastructure.MethodName AssignToEntity = null;
      public static readonly VirtualInfrastructure.MethodName RemoveFromEntity = null;
      public static readonly VirtualInfrastructure.MethodName QueryForEntity = null;
      public static readonly VirtualInfrastructure.MethodName QueryAssignedEntity = null;
      public static readonly VirtualInfrastructure.MethodName QueryMissingPatchInformation = null;
      public static readonly VirtualInfrastructure.MethodName QueryBaselinesForUpdate = null;
      public static readonly VirtualInfrastructure.MethodName QueryUpdates = null;
      public static readonly VirtualInfrastructure.MethodName QueryVMHWScanResult = null;
      public static readonly VirtualInfrastructure.MethodName QueryVMToolsStatus = null;
      public static readonly VirtualInfrastructure.MethodName QueryBaselinesForUpgradeRelease = null;
      public static readonly VirtualInfrastructure.MethodName QueryUpdatesForEntityBaseline = null;
      public static readonly VirtualInfrastructure.MethodName GetBaseline = null;
      public BaselineManager(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MirroredType; }
      public static BaselineManager PropertyPath { get { return (new BaselineManager(MirroredType, "")); } }
      /// <summary>
      /// As in BaselineGroupManager, MirroredType is assigned before the provider that depends on
      /// it, and each field is filled from that one provider.
      /// </summary>
      static BaselineManager()
      {
         MirroredType = typeof(global::Integrity.BaselineManager);
         VirtualInfrastructure.MethodNameProvider nameProvider  = new VirtualInfrastructure.MethodNameProvider(MirroredType);
         Create = nameProvider["Create", "create"];
         Get = nameProvider["Get", "get"];
         Set = nameProvider["Set", "set"];
         Delete = nameProvider["Delete", "delete"];
         AssignToEntity = nameProvider["AssignToEntity", "assignToEntity"];
         RemoveFromEntity = nameProvider["RemoveFromEntity", "removeFromEntity"];
         QueryForEntity = nameProvider["QueryForEntity", "queryForEntity"];
         QueryAssignedEntity = nameProvider["QueryAssignedEntity", "queryAssignedEntity"];
         QueryMissingPatchInformation = nameProvider["QueryMissingPatchInformation", "queryMissingPatchInformation"];
         QueryBaselinesForUpdate = nameProvider["QueryBaselinesForUpdate", "queryBaselinesForUpdate"];
         QueryUpdates = nameProvider["QueryUpdates", "queryUpdates"];
         QueryVMHWScanResult = nameProvider["QueryVMHWScanResult", "queryVMHWScanResult"];
         QueryVMToolsStatus = nameProvider["QueryVMToolsStatus", "queryVMToolsStatus"];
         QueryBaselinesForUpgradeRelease = nameProvider["QueryBaselinesForUpgradeRelease", "queryBaselinesForUpgradeRelease"];
         QueryUpdatesForEntityBaseline = nameProvider["QueryUpdatesForEntityBaseline", "queryUpdatesForEntityBaseline"];
         // Both strings here are the same capitalized name, unlike most entries above.
         GetBaseline = nameProvider["GetBaseline", "GetBaseline"];
      }
      /// <summary>
      /// Leads to a BaselineInfoArray under the segment baseline, so its elements are selected with
      /// a BaselineInfo key.
      /// </summary>
      public BaselineInfoArray Baseline { get { return(new BaselineInfoArray(_Provider, _Path + _Resolver + "baseline")); } }
      /// <summary>
      /// Three optional flags, each typed Nullable&lt;Boolean&gt;, so a leaf can stand for an unset
      /// value as well as true or false.
      /// </summary>
      public class BaselinesSearchSpec : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static System.Type MirroredType = typeof(global::Integrity.BaselineManager.BaselinesSearchSpec);
         public BaselinesSearchSpec(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static BaselinesSearchSpec PropertyPath { get { return (new BaselinesSearchSpec(MirroredType, "")); } }
         public VirtualInfrastructure.PropertyPath InheritFromParent { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "inheritFromParent", typeof(System.Nullable<System.Boolean>))); } }
         public VirtualInfrastructure.PropertyPath IncludeChild { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "includeChild", typeof(System.Nullable<System.Boolean>))); } }
         public VirtualInfrastructure.PropertyPath IncludeBaselineGroup { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "includeBaselineGroup", typeof(System.Nullable<System.Boolean>))); } }
      }
      /// <summary>
      /// Same shape as BaselineGroupManager.TargetBaselineGroup, but it mirrors a different
      /// Integrity type and names its integer list baselineId.
      /// </summary>
      public class TargetBaselineGroup : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static System.Type MirroredType = typeof(global::Integrity.BaselineManager.TargetBaselineGroup);
         public TargetBaselineGroup(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static TargetBaselineGroup PropertyPath { get { return (new TargetBaselineGroup(MirroredType, "")); } }
         public VmomiSupport.MetaTypes.Vmomi.ManagedEntity Entity { get { return(new VmomiSupport.MetaTypes.Vmomi.ManagedEntity(_Provider, _Path + _Resolver + "entity")); } }
         public VmomiSupport.MetaTypes.Integrity.IntArray BaselineId { get { return(new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "baselineId")); } }
      }
      /// <summary>
      /// Like BaselineGroupManager.AssignedEntityGroup, except the single integer is named
      /// baseline.
      /// </summary>
      public class AssignedEntityGroup : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static System.Type MirroredType = typeof(global::Integrity.BaselineManager.AssignedEntityGroup);
         public AssignedEntityGroup(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static AssignedEntityGroup PropertyPath { get { return (new AssignedEntityGroup(MirroredType, "")); } }
         public VirtualInfrastructure.PropertyPath Baseline { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "baseline", typeof(System.Int32))); } }
         public VmomiSupport.MetaTypes.Vmomi.ManagedEntityArray Entity { get { return(new VmomiSupport.MetaTypes.Vmomi.ManagedEntityArray(_Provider, _Path + _Resolver + "entity")); } }
      }
      /// <summary>
      /// Groups one integer update id with the array of entities under entities.
      /// </summary>
      public class TargetMissingPatchGroup : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static System.Type MirroredType = typeof(global::Integrity.BaselineManager.TargetMissingPatchGroup);
         public TargetMissingPatchGroup(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static TargetMissingPatchGroup PropertyPath { get { return (new TargetMissingPatchGroup(MirroredType, "")); } }
         public VirtualInfrastructure.PropertyPath UpdateId { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "updateId", typeof(System.Int32))); } }
         public VmomiSupport.MetaTypes.Vmomi.ManagedEntityArray Entities { get { return(new VmomiSupport.MetaTypes.Vmomi.ManagedEntityArray(_Provider, _Path + _Resolver + "entities")); } }
      }
      /// <summary>
      /// Links one integer update to a list of baseline ids.
      /// </summary>
      public class UpdateBaselinesGroup : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static System.Type MirroredType = typeof(global::Integrity.BaselineManager.UpdateBaselinesGroup);
         public UpdateBaselinesGroup(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static UpdateBaselinesGroup PropertyPath { get { return (new UpdateBaselinesGroup(MirroredType, "")); } }
         public VirtualInfrastructure.PropertyPath Update { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "update", typeof(System.Int32))); } }
         public VmomiSupport.MetaTypes.Integrity.IntArray Baseline { get { return(new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "baseline")); } }
      }
      /// <summary>
      /// Inverse of UpdateBaselinesGroup: one integer baseline id with a list of update ids.
      /// </summary>
      public class UpdateGroup : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static System.Type MirroredType = typeof(global::Integrity.BaselineManager.UpdateGroup);
         public UpdateGroup(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static UpdateGroup PropertyPath { get { return (new UpdateGroup(MirroredType, "")); } }
         public VirtualInfrastructure.PropertyPath BaselineId { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "baselineId", typeof(System.Int32))); } }
         public VmomiSupport.MetaTypes.Integrity.IntArray UpdateId { get { return(new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "updateId")); } }
      }
      /// <summary>
      /// Holds a VM reference, the baseline key, two Int32 hardware versions for the VM and the
      /// baseline, and a details message.
      /// </summary>
      public class VmHWScanResult : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static System.Type MirroredType = typeof(global::Integrity.BaselineManager.VmHWScanResult);
         public VmHWScanResult(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static VmHWScanResult PropertyPath { get { return (new VmHWScanResult(MirroredType, "")); } }
         public VirtualInfrastructure.PropertyPath Baseline { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "baseline", typeof(System.Int32))); } }
         public VmomiSupport.MetaTypes.Vmomi.ManagedEntity Vm { get { return(new VmomiSupport.MetaTypes.Vmomi.ManagedEntity(_Provider, _Path + _Resolver + "vm")); } }
         public VirtualInfrastructure.PropertyPath VmHWVersion { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vmHWVersion", typeof(System.Int32))); } }
         public VirtualInfrastructure.PropertyPath BaselineHWVersion { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "baselineHWVersion", typeof(System.Int32))); } }
         /// <summary>
         /// Details returns the Vmomi LocalizableMessage wrapper so the path can descend into its
         /// members.
         /// </summary>
         public VmomiSupport.MetaTypes.Vmomi.LocalizableMessage Details { get { return(new VmomiSupport.MetaTypes.Vmomi.LocalizableMessage(_Provider, _Path + _Resolver + "details")); } }
      }
      /// <summary>
      /// Pairs a VM reference with a string status.
      /// </summary>
      public class VmToolsStatus : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static System.Type MirroredType = typeof(global::Integrity.BaselineManager.VmToolsStatus);
         public VmToolsStatus(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static VmToolsStatus PropertyPath { get { return (new VmToolsStatus(MirroredType, "")); } }
         public VmomiSupport.MetaTypes.Vmomi.ManagedEntity Vm { get { return(new VmomiSupport.MetaTypes.Vmomi.ManagedEntity(_Provider, _Path + _Resolver + "vm")); } }
         public VirtualInfrastructure.PropertyPath ToolsStatus { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "toolsStatus", typeof(System.String))); } }
      }
      /// <summary>
      /// Combines an entity, a baseline id, a Boolean applicable flag and an integer list under
      /// update.
      /// </summary>
      public class BaselineEntityUpdateInfo : VmomiSupport.MetaTypes.Vmomi.DynamicData
      {
         private static System.Type MirroredType = typeof(global::Integrity.BaselineManager.BaselineEntityUpdateInfo);
         public BaselineEntityUpdateInfo(System.Type pt, string pp) : base(pt, pp) {}
         protected override System.Type GetMyType() { return MirroredType; }
         public static BaselineEntityUpdateInfo PropertyPath { get { return (new BaselineEntityUpdateInfo(MirroredType, "")); } }
         public VmomiSupport.MetaTypes.Vmomi.ManagedEntity Entity { get { return(new VmomiSupport.MetaTypes.Vmomi.ManagedEntity(_Provider, _Path + _Resolver + "entity")); } }
         public VirtualInfrastructure.PropertyPath BaselineId { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "baselineId", typeof(System.Int32))); } }
         public VirtualInfrastructure.PropertyPath BaselineApplicable { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "baselineApplicable", typeof(System.Boolean))); } }
         public VmomiSupport.MetaTypes.Integrity.IntArray Update { get { return(new VmomiSupport.MetaTypes.Integrity.IntArray(_Provider, _Path + _Resolver + "update")); } }
      }
   }
   /// <summary>
   /// Same as BaselineGroupManagerArray but for BaselineManager references, again keyed by the
   /// whole object through QK.
   /// </summary>
   public class BaselineManagerArray : VmomiSupport.PropertyContainer
   {
      public BaselineManagerArray(System.Type pt, string pp) : base(pt, pp) {}
#pragma warning disable 436
      public BaselineManager this[global::Integrity.BaselineManager key] { get { return(new BaselineManager(_Provider, _Path+ VmomiSupport.PropertyContainer.QK(key)));  }}
#pragma warning restore 436
      public VirtualInfrastructure.PropertyPath Length { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length")); } }
   }
   /// <summary>
   /// Top-level spec reached from BaselineInfo.Spec; its attribute member leads to the
   /// BaselineAttribute wrapper in this namespace.
   /// </summary>
   public class BaselineSpec : VmomiSupport.MetaTypes.Vmomi.DynamicData
   {
      private static System.Type MirroredType = typeof(global::Integrity.BaselineSpec);
      public BaselineSpec(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MirroredType; }
      public static BaselineSpec PropertyPath { get { return (new BaselineSpec(MirroredType, "")); } }
      public VirtualInfrastructure.PropertyPath Name { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name", typeof(System.String))); } }
      public VirtualInfrastructure.PropertyPath Description { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "description", typeof(System.String))); } }
      public VmomiSupport.MetaTypes.Integrity.BaselineAttribute Attribute { get { return(new VmomiSupport.MetaTypes.Integrity.BaselineAttribute(_Provider, _Path + _Resolver + "attribute")); } }
   }
   /// <summary>
   /// Pairs an Int32 key with a String status.
   /// </summary>
   public class BaselineComplianceStatus : VmomiSupport.MetaTypes.Vmomi.DynamicData
   {
      private static System.Type MirroredType = typeof(global::Integrity.BaselineComplianceStatus);
      public BaselineComplianceStatus(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MirroredType; }
      public static BaselineComplianceStatus PropertyPath { get { return (new BaselineComplianceStatus(MirroredType, "")); } }
      public VirtualInfrastructure.PropertyPath Key { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "key", typeof(System.Int32))); } }
      /// <summary>
      /// The trailing underscore exists only in the C# name and the path segment is status, while
      /// BaselineGroupComplianceStatus below uses Status without one.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Status_ { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "status", typeof(System.String))); } }
   }
   /// <summary>
   /// Array wrapper that selects BaselineComplianceStatus elements by their Key.
   /// </summary>
   public class BaselineComplianceStatusArray : VmomiSupport.PropertyContainer
   {
      public BaselineComplianceStatusArray(System.Type pt, string pp) : base(pt, pp) {}
      public BaselineComplianceStatus this[global::Integrity.BaselineComplianceStatus key] { get { return(new BaselineComplianceStatus(_Provider, _Path + VmomiSupport.PropertyContainer.QK(key.Key)));  }}
      public VirtualInfrastructure.PropertyPath Length { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length")); } }
   }
   /// <summary>
   /// Same members and types as BaselineComplianceStatus, but it mirrors the group compliance type.
   /// </summary>
   public class BaselineGroupComplianceStatus : VmomiSupport.MetaTypes.Vmomi.DynamicData
   {
      private static System.Type MirroredType = typeof(global::Integrity.BaselineGroupComplianceStatus);
      public BaselineGroupComplianceStatus(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MirroredType; }
      public static BaselineGroupComplianceStatus PropertyPath { get { return (new BaselineGroupComplianceStatus(MirroredType, "")); } }
      public VirtualInfrastructure.PropertyPath Key { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "key", typeof(System.Int32))); } }
      public VirtualInfrastructure.PropertyPath Status { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "status", typeof(System.String))); } }
   }
   /// <summary>
   /// Array wrapper over BaselineGroupComplianceStatus, keyed the same way through each element's
   /// Key.
   /// </summary>
   public class BaselineGroupComplianceStatusArray : VmomiSupport.PropertyContainer
   {
      public BaselineGroupComplianceStatusArray(System.Type pt, string pp) : base(pt, pp) {}
      public BaselineGroupComplianceStatus this[global::Integrity.BaselineGroupComplianceStatus key] { get { return(new BaselineGroupComplianceStatus(_Provider, _Path + VmomiSupport.PropertyContainer.QK(key.Key)));  }}
      public VirtualInfrastructure.PropertyPath Length { get { return (new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length")); } }
   }
}
