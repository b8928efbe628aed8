/*
 * Exposes a remote baseline-management service as a client-side proxy, together with the data
 * types that its calls send and return. BaselineManager derives from ManagedObject and turns each
 * call into a remote invocation. It packs the arguments into an object array in parameter order,
 * passes that array and the operation's descriptor from MetaTypes to InvokeMethod (or
 * InvokePropertyGet for the baseline property), and casts the reply back to the declared return
 * type. Every operation has a blocking form and an [Async] form; the async form takes a return
 * handler and returns the invocation object instead of the result. Each nested class is a
 * DynamicData property bag, paired with a typed ArrayObject wrapper that is used wherever several
 * of them travel together.
 */
namespace Integrity {
   using PropertyContainer = VmomiSupport.PropertyContainer;
   using MetaTypes = VmomiSupport.MetaTypes;

   using System;
   using System.Xml.Serialization;
   using VirtualInfrastructure;

   /// <summary>
   /// Holds no fields of its own: each member builds its arguments and delegates to the base
   /// ManagedObject invocation helpers, so every remote call carries the managed object's own
   /// identity. The sync and async overloads of an operation name the same MetaTypes descriptor and
   /// build identical argument arrays. Because of this, a change to one overload's parameters has
   /// to be mirrored in the other. Privilege requirements are declared through attributes, either
   /// on the method or on a specific parameter, and are not checked in this class's code.
   /// </summary>
   [Serializable]
   [VmodlVersion("integrity.version.version1")]
   public class BaselineManager : global::VirtualInfrastructure.ManagedObject
   {
      /// <summary>
      /// Reads the "baseline" property through a property get rather than a method invocation.
      /// Because the property is marked [Optional], callers should expect the reply to be null.
      /// Casting null to the array type gives null without throwing.
      /// </summary>
      [PropertyAccessor("baseline")]
      [RequiresPrivilege("System.View")]
      [Optional]
      public Integrity.BaselineInfoArray GetBaseline() {
         // The MetaTypes path constant is cast to PropertyContainer and then to PropertyPath, the
         // type InvokePropertyGet takes. Both casts are explicit, so a constant of the wrong kind
         // fails here at run time, not at compile time.
         object ret = InvokePropertyGet((global::VirtualInfrastructure.PropertyPath)(PropertyContainer)MetaTypes.Integrity.BaselineManager.PropertyPath.Baseline);
         // If the reply is neither null nor a BaselineInfoArray, this cast throws
         // InvalidCastException.
         return (Integrity.BaselineInfoArray)ret;
      }

      /// <summary>
      /// Async counterpart of GetBaseline(): it uses the same property path, hands the handler h to
      /// InvokePropertyGet, and returns the PropertyInvocation without waiting for the value.
      /// </summary>
      [RequiresPrivilege("System.View")]
      [Optional]
      [AsyncAttribute]
      [PropertyAccessor("baseline")]
      public global::VirtualInfrastructure.PropertyInvocation GetBaseline(global::VirtualInfrastructure.PropertyInvocationReturnHandler h) {
         return InvokePropertyGet(h, (global::VirtualInfrastructure.PropertyPath)(PropertyContainer)MetaTypes.Integrity.BaselineManager.PropertyPath.Baseline);
      }

      /// <summary>
      /// Requires the ManageBaselines privilege, as do Set and Delete. It sends one BaselineSpec
      /// and returns the int that the remote side replies with.
      /// </summary>
      [RequiresPrivilege("VcIntegrity.Baseline.com.evteto.vcIntegrity.ManageBaselines")]
      public int Create(Integrity.BaselineSpec spec) {
         // Even a single argument is wrapped in an object array. The position of each element must
         // follow the method's parameter order, because the array is passed positionally.
         System.Object[] _args = {
            spec,
         };
         object ret = InvokeMethod(MetaTypes.Integrity.BaselineManager.Create, _args);
         // The cast unboxes the reply. A null reply throws NullReferenceException, and a boxed
         // value of any other type throws InvalidCastException. No id is returned in either case.
         return (int)ret;
      }

      /// <summary>
      /// Async Create: the handler goes first in the InvokeMethod call, and the caller gets the
      /// MethodInvocation back instead of the int. That int is only available to the handler.
      /// </summary>
      [Async]
      [RequiresPrivilege("VcIntegrity.Baseline.com.evteto.vcIntegrity.ManageBaselines")]
      public global::VirtualInfrastructure.MethodInvocation Create(Integrity.BaselineSpec spec, global::VirtualInfrastructure.MethodInvocationReturnHandler h) {
         System.Object[] _args = {
            spec,
         };
         return InvokeMethod(h, MetaTypes.Integrity.BaselineManager.Create, _args);
      }

      /// <summary>
      /// Sends the whole IntArray as one argument, not one call per id, and returns the
      /// BaselineInfoArray reply cast as-is. An empty or null id array is forwarded unchanged, so
      /// how it is handled depends on the remote side.
      /// </summary>
      [RequiresPrivilege("System.View")]
      public Integrity.BaselineInfoArray Get(global::VirtualInfrastructure.IntArray id) {
         System.Object[] _args = {
            id,
         };
         object ret = InvokeMethod(MetaTypes.Integrity.BaselineManager.Get, _args);
         return (Integrity.BaselineInfoArray)ret;
      }

      /// <summary>
      /// Async Get: same single-element argument array, with the reply handed to h.
      /// </summary>
      [Async]
      [RequiresPrivilege("System.View")]
      public global::VirtualInfrastructure.MethodInvocation Get(global::VirtualInfrastructure.IntArray id, global::VirtualInfrastructure.MethodInvocationReturnHandler h) {
         System.Object[] _args = {
            id,
         };
         return InvokeMethod(h, MetaTypes.Integrity.BaselineManager.Get, _args);
      }

      /// <summary>
      /// Sends the complete BaselineInfo object as the only argument. InvokeMethod's return value
      /// is discarded because the operation declares no result.
      /// </summary>
      [RequiresPrivilege("VcIntegrity.Baseline.com.evteto.vcIntegrity.ManageBaselines")]
      public void Set(Integrity.BaselineInfo baseline) {
         System.Object[] _args = {
            baseline,
         };
         InvokeMethod(MetaTypes.Integrity.BaselineManager.Set, _args);
      }

      /// <summary>
      /// Async Set: the MethodInvocation returned here is the caller's only handle on completion,
      /// since the sync form returns nothing.
      /// </summary>
      [Async]
      [RequiresPrivilege("VcIntegrity.Baseline.com.evteto.vcIntegrity.ManageBaselines")]
      public global::VirtualInfrastructure.MethodInvocation Set(Integrity.BaselineInfo baseline, global::VirtualInfrastructure.MethodInvocationReturnHandler h) {
         System.Object[] _args = {
            baseline,
         };
         return InvokeMethod(h, MetaTypes.Integrity.BaselineManager.Set, _args);
      }

      /// <summary>
      /// The int id is boxed into the argument array. Nothing in this method checks its range, so a
      /// negative or unknown id reaches the remote side as given.
      /// </summary>
      [RequiresPrivilege("VcIntegrity.Baseline.com.evteto.vcIntegrity.ManageBaselines")]
      public void Delete(int id) {
         System.Object[] _args = {
            id,
         };
         InvokeMethod(MetaTypes.Integrity.BaselineManager.Delete, _args);
      }

      /// <summary>
      /// Async Delete: the same boxed id is passed, and completion is reported through h.
      /// </summary>
      [Async]
      [RequiresPrivilege("VcIntegrity.Baseline.com.evteto.vcIntegrity.ManageBaselines")]
      public global::VirtualInfrastructure.MethodInvocation Delete(int id, global::VirtualInfrastructure.MethodInvocationReturnHandler h) {
         System.Object[] _args = {
            id,
         };
         return InvokeMethod(h, MetaTypes.Integrity.BaselineManager.Delete, _args);
      }

      /// <summary>
      /// This method has no method-level privilege attribute. The AssignBaselines privilege is
      /// attached to the entity parameter instead, so the requirement is declared against the
      /// entity argument. The array order (entity first, then the baseline ids) must match the
      /// parameter order.
      /// </summary>
      public void AssignToEntity([RequiresPrivilege("VcIntegrity.Baseline.com.evteto.vcIntegrity.AssignBaselines")] global::Vmomi.ManagedEntity entity, global::VirtualInfrastructure.IntArray baseline) {
         System.Object[] _args = {
            entity,
            baseline,
         };
         InvokeMethod(MetaTypes.Integrity.BaselineManager.AssignToEntity, _args);
      }

      /// <summary>
      /// Async AssignToEntity: it keeps the same parameter-level privilege attribute and argument
      /// order as the blocking form.
      /// </summary>
      [Async]
      public global::VirtualInfrastructure.MethodInvocation AssignToEntity([RequiresPrivilege("VcIntegrity.Baseline.com.evteto.vcIntegrity.AssignBaselines")] global::Vmomi.ManagedEntity entity, global::VirtualInfrastructure.IntArray baseline, global::VirtualInfrastructure.MethodInvocationReturnHandler h) {
         System.Object[] _args = {
            entity,
            baseline,
         };
         return InvokeMethod(h, MetaTypes.Integrity.BaselineManager.AssignToEntity, _args);
      }

      /// <summary>
      /// Mirror of AssignToEntity. It takes the same two arguments in the same order and attaches
      /// the same privilege to the entity parameter, but invokes the RemoveFromEntity descriptor.
      /// </summary>
      public void RemoveFromEntity([RequiresPrivilege("VcIntegrity.Baseline.com.evteto.vcIntegrity.AssignBaselines")] global::Vmomi.ManagedEntity entity, global::VirtualInfrastructure.IntArray baseline) {
         System.Object[] _args = {
            entity,
            baseline,
         };
         InvokeMethod(MetaTypes.Integrity.BaselineManager.RemoveFromEntity, _args);
      }

      /// <summary>
      /// Async RemoveFromEntity; except for the handler, the arguments are identical to the
      /// blocking form.
      /// </summary>
      [Async]
      public global::VirtualInfrastructure.MethodInvocation RemoveFromEntity([RequiresPrivilege("VcIntegrity.Baseline.com.evteto.vcIntegrity.AssignBaselines")] global::Vmomi.ManagedEntity entity, global::VirtualInfrastructure.IntArray baseline, global::VirtualInfrastructure.MethodInvocationReturnHandler h) {
         System.Object[] _args = {
            entity,
            baseline,
         };
         return InvokeMethod(h, MetaTypes.Integrity.BaselineManager.RemoveFromEntity, _args);
      }

      /// <summary>
      /// The System.Read privilege is attached to the entity parameter, not to the method.
      /// searchCriteria is a BaselinesSearchSpec whose three nullable flags can each be left null.
      /// The result groups baseline ids by entity: one TargetBaselineGroup pairs an entity with an
      /// optional IntArray of ids.
      /// </summary>
      public Integrity.BaselineManager.TargetBaselineGroupArray QueryForEntity([RequiresPrivilege("System.Read")] global::Vmomi.ManagedEntity entity, Integrity.BaselineManager.BaselinesSearchSpec searchCriteria) {
         System.Object[] _args = {
            entity,
            searchCriteria,
         };
         object ret = InvokeMethod(MetaTypes.Integrity.BaselineManager.QueryForEntity, _args);
         return (Integrity.BaselineManager.TargetBaselineGroupArray)ret;
      }

      /// <summary>
      /// Async QueryForEntity: entity, then searchCriteria, then the handler.
      /// </summary>
      [Async]
      public global::VirtualInfrastructure.MethodInvocation QueryForEntity([RequiresPrivilege("System.Read")] global::Vmomi.ManagedEntity entity, Integrity.BaselineManager.BaselinesSearchSpec searchCriteria, global::VirtualInfrastructure.MethodInvocationReturnHandler h) {
         System.Object[] _args = {
            entity,
            searchCriteria,
         };
         return InvokeMethod(h, MetaTypes.Integrity.BaselineManager.QueryForEntity, _args);
      }

      /// <summary>
      /// Goes in the reverse direction from QueryForEntity: it takes baseline ids and returns
      /// AssignedEntityGroup items, each pairing one baseline int with an optional array of
      /// entities.
      /// </summary>
      [RequiresPrivilege("System.View")]
      public Integrity.BaselineManager.AssignedEntityGroupArray QueryAssignedEntity(global::VirtualInfrastructure.IntArray baseline) {
         System.Object[] _args = {
            baseline,
         };
         object ret = InvokeMethod(MetaTypes.Integrity.BaselineManager.QueryAssignedEntity, _args);
         return (Integrity.BaselineManager.AssignedEntityGroupArray)ret;
      }

      /// <summary>
      /// Async QueryAssignedEntity; the reply reaches h as an AssignedEntityGroupArray.
      /// </summary>
      [Async]
      [RequiresPrivilege("System.View")]
      public global::VirtualInfrastructure.MethodInvocation QueryAssignedEntity(global::VirtualInfrastructure.IntArray baseline, global::VirtualInfrastructure.MethodInvocationReturnHandler h) {
         System.Object[] _args = {
            baseline,
         };
         return InvokeMethod(h, MetaTypes.Integrity.BaselineManager.QueryAssignedEntity, _args);
      }

      /// <summary>
      /// Takes no input and returns TargetMissingPatchGroup items, each pairing one update id with
      /// an optional array of entities.
      /// </summary>
      [RequiresPrivilege("System.View")]
      public Integrity.BaselineManager.TargetMissingPatchGroupArray QueryMissingPatchInformation() {
         // With no parameters, the call still passes an empty array rather than null, so it has
         // the same shape as every other InvokeMethod call in this class.
         System.Object[] _args = {
         };
         object ret = InvokeMethod(MetaTypes.Integrity.BaselineManager.QueryMissingPatchInformation, _args);
         return (Integrity.BaselineManager.TargetMissingPatchGroupArray)ret;
      }

      /// <summary>
      /// Async form of the parameterless query, again with an empty argument array.
      /// </summary>
      [Async]
      [RequiresPrivilege("System.View")]
      public global::VirtualInfrastructure.MethodInvocation QueryMissingPatchInformation(global::VirtualInfrastructure.MethodInvocationReturnHandler h) {
         System.Object[] _args = {
         };
         return InvokeMethod(h, MetaTypes.Integrity.BaselineManager.QueryMissingPatchInformation, _args);
      }

      /// <summary>
      /// Maps update ids to baselines. Each UpdateBaselinesGroup in the reply carries one update
      /// int and an optional IntArray of baseline ids.
      /// </summary>
      [RequiresPrivilege("System.View")]
      public Integrity.BaselineManager.UpdateBaselinesGroupArray QueryBaselinesForUpdate(global::VirtualInfrastructure.IntArray update) {
         System.Object[] _args = {
            update,
         };
         object ret = InvokeMethod(MetaTypes.Integrity.BaselineManager.QueryBaselinesForUpdate, _args);
         return (Integrity.BaselineManager.UpdateBaselinesGroupArray)ret;
      }

      /// <summary>
      /// Async QueryBaselinesForUpdate.
      /// </summary>
      [Async]
      [RequiresPrivilege("System.View")]
      public global::VirtualInfrastructure.MethodInvocation QueryBaselinesForUpdate(global::VirtualInfrastructure.IntArray update, global::VirtualInfrastructure.MethodInvocationReturnHandler h) {
         System.Object[] _args = {
            update,
         };
         return InvokeMethod(h, MetaTypes.Integrity.BaselineManager.QueryBaselinesForUpdate, _args);
      }

      /// <summary>
      /// Inverse of QueryBaselinesForUpdate: for the given baseline ids, each UpdateGroup in the
      /// reply holds one BaselineId and an optional IntArray of update ids.
      /// </summary>
      [RequiresPrivilege("System.View")]
      public Integrity.BaselineManager.UpdateGroupArray QueryUpdates(global::VirtualInfrastructure.IntArray baseline) {
         System.Object[] _args = {
            baseline,
         };
         object ret = InvokeMethod(MetaTypes.Integrity.BaselineManager.QueryUpdates, _args);
         return (Integrity.BaselineManager.UpdateGroupArray)ret;
      }

      /// <summary>
      /// Async QueryUpdates.
      /// </summary>
      [RequiresPrivilege("System.View")]
      [Async]
      public global::VirtualInfrastructure.MethodInvocation QueryUpdates(global::VirtualInfrastructure.IntArray baseline, global::VirtualInfrastructure.MethodInvocationReturnHandler h) {
         System.Object[] _args = {
            baseline,
         };
         return InvokeMethod(h, MetaTypes.Integrity.BaselineManager.QueryUpdates, _args);
      }

      /// <summary>
      /// Takes an array of entities and a single baseline id, in that order. It returns one
      /// VmHWScanResult per reported item; each result compares a vm's hardware version with the
      /// baseline's.
      /// </summary>
      [RequiresPrivilege("System.View")]
      public Integrity.BaselineManager.VmHWScanResultArray QueryVMHWScanResult(global::Vmomi.ManagedEntityArray entities, int baseline) {
         System.Object[] _args = {
            entities,
            baseline,
         };
         object ret = InvokeMethod(MetaTypes.Integrity.BaselineManager.QueryVMHWScanResult, _args);
         return (Integrity.BaselineManager.VmHWScanResultArray)ret;
      }

      /// <summary>
      /// Async QueryVMHWScanResult: entities, baseline, then handler.
      /// </summary>
      [RequiresPrivilege("System.View")]
      [Async]
      public global::VirtualInfrastructure.MethodInvocation QueryVMHWScanResult(global::Vmomi.ManagedEntityArray entities, int baseline, global::VirtualInfrastructure.MethodInvocationReturnHandler h) {
         System.Object[] _args = {
            entities,
            baseline,
         };
         return InvokeMethod(h, MetaTypes.Integrity.BaselineManager.QueryVMHWScanResult, _args);
      }

      /// <summary>
      /// Sends only the entity array. The reply holds VmToolsStatus items that pair a vm with an
      /// optional status string.
      /// </summary>
      [RequiresPrivilege("System.View")]
      public Integrity.BaselineManager.VmToolsStatusArray QueryVMToolsStatus(global::Vmomi.ManagedEntityArray entities) {
         System.Object[] _args = {
            entities,
         };
         object ret = InvokeMethod(MetaTypes.Integrity.BaselineManager.QueryVMToolsStatus, _args);
         return (Integrity.BaselineManager.VmToolsStatusArray)ret;
      }

      /// <summary>
      /// Async QueryVMToolsStatus.
      /// </summary>
      [Async]
      [RequiresPrivilege("System.View")]
      public global::VirtualInfrastructure.MethodInvocation QueryVMToolsStatus(global::Vmomi.ManagedEntityArray entities, global::VirtualInfrastructure.MethodInvocationReturnHandler h) {
         System.Object[] _args = {
            entities,
         };
         return InvokeMethod(h, MetaTypes.Integrity.BaselineManager.QueryVMToolsStatus, _args);
      }

      /// <summary>
      /// The string key is forwarded unchanged. The reply reuses BaselineInfoArray, the same type
      /// that Get and GetBaseline return.
      /// </summary>
      [RequiresPrivilege("System.View")]
      public Integrity.BaselineInfoArray QueryBaselinesForUpgradeRelease(string releaseKey) {
         System.Object[] _args = {
            releaseKey,
         };
         object ret = InvokeMethod(MetaTypes.Integrity.BaselineManager.QueryBaselinesForUpgradeRelease, _args);
         return (Integrity.BaselineInfoArray)ret;
      }

      /// <summary>
      /// Async QueryBaselinesForUpgradeRelease.
      /// </summary>
      [RequiresPrivilege("System.View")]
      [Async]
      public global::VirtualInfrastructure.MethodInvocation QueryBaselinesForUpgradeRelease(string releaseKey, global::VirtualInfrastructure.MethodInvocationReturnHandler h) {
         System.Object[] _args = {
            releaseKey,
         };
         return InvokeMethod(h, MetaTypes.Integrity.BaselineManager.QueryBaselinesForUpgradeRelease, _args);
      }

      /// <summary>
      /// Takes an entity array and one baseline id. The reply holds a BaselineEntityUpdateInfo per
      /// item, with the entity, the baseline id, an applicability flag and an optional IntArray of
      /// update ids.
      /// </summary>
      [RequiresPrivilege("System.View")]
      public Integrity.BaselineManager.BaselineEntityUpdateInfoArray QueryUpdatesForEntityBaseline(global::Vmomi.ManagedEntityArray entities, int baseline) {
         System.Object[] _args = {
            entities,
            baseline,
         };
         object ret = InvokeMethod(MetaTypes.Integrity.BaselineManager.QueryUpdatesForEntityBaseline, _args);
         return (Integrity.BaselineManager.BaselineEntityUpdateInfoArray)ret;
      }

      /// <summary>
      /// Async QueryUpdatesForEntityBaseline: same two arguments in the same order, with the
      /// handler appended last.
      /// </summary>
      [Async]
      [RequiresPrivilege("System.View")]
      public global::VirtualInfrastructure.MethodInvocation QueryUpdatesForEntityBaseline(global::Vmomi.ManagedEntityArray entities, int baseline, global::VirtualInfrastructure.MethodInvocationReturnHandler h) {
         System.Object[] _args = {
            entities,
            baseline,
         };
         return InvokeMethod(h, MetaTypes.Integrity.BaselineManager.QueryUpdatesForEntityBaseline, _args);
      }

      /// <summary>
      /// Protected internal: code outside this assembly cannot create a BaselineManager directly
      /// unless it subclasses it. Instances are obtained through whatever in the assembly
      /// constructs them.
      /// </summary>
      protected internal BaselineManager() {
      }
      /// <summary>
      /// Filter for QueryForEntity. Each flag is a nullable bool, so null (not set) is a separate
      /// state from an explicit false.
      /// </summary>
      [VmodlVersion("integrity.version.version1")]
      [Serializable]
      public class BaselinesSearchSpec : global::Vmomi.DynamicData
      {
         /// <summary>
         /// Creates a new instance of BaselineManager.BaselinesSearchSpec
         /// </summary>
         public static new Integrity.BaselineManager.BaselinesSearchSpec NewInstance() {
            // Creates the object through DataObject.New with the concrete type rather than calling
            // the constructor, then casts the result back. The static 'new' hides the NewInstance
            // inherited from DynamicData so that callers get the derived type.
            return (Integrity.BaselineManager.BaselinesSearchSpec)VirtualInfrastructure.DataObject.New(typeof(Integrity.BaselineManager.BaselinesSearchSpec));
         }

         /// <summary>
         /// All three flags start as null, which marks them as unset. They stay null until a setter
         /// assigns true or false.
         /// </summary>
         protected System.Nullable<System.Boolean> mInheritFromParent = default(System.Nullable<System.Boolean>);
         protected System.Nullable<System.Boolean> mIncludeChild = default(System.Nullable<System.Boolean>);
         protected System.Nullable<System.Boolean> mIncludeBaselineGroup = default(System.Nullable<System.Boolean>);

         /// <summary>
         /// FilteredAs gives the camelCase member name that goes with this property. The getter and
         /// setter store the value with no validation.
         /// </summary>
         [FilteredAs("inheritFromParent")]
         [Optional]
         public System.Nullable<System.Boolean> InheritFromParent {
            get {
               return this.mInheritFromParent;
            }
            set {
               this.mInheritFromParent = value;
            }
         }

         /// <summary>
         /// Same nullable pattern as InheritFromParent: null means the flag was not given.
         /// </summary>
         [Optional]
         [FilteredAs("includeChild")]
         public System.Nullable<System.Boolean> IncludeChild {
            get {
               return this.mIncludeChild;
            }
            set {
               this.mIncludeChild = value;
            }
         }

         /// <summary>
         /// Third optional flag, again null until set.
         /// </summary>
         [FilteredAs("includeBaselineGroup")]
         [Optional]
         public System.Nullable<System.Boolean> IncludeBaselineGroup {
            get {
               return this.mIncludeBaselineGroup;
            }
            set {
               this.mIncludeBaselineGroup = value;
            }
         }

         /// <summary>
         /// A plain constructor leaves all three flags at their null initial values.
         /// </summary>
         public BaselinesSearchSpec(
         ) {
         }
      }

      /// <summary>
      /// Typed wrapper over ArrayObject that restricts elements to BaselinesSearchSpec at compile
      /// time while storage stays in the base class. Every other ...Array class in this file
      /// follows the same shape.
      /// </summary>
      [Serializable]
      public class BaselinesSearchSpecArray : VirtualInfrastructure.ArrayObject
       {
         public BaselinesSearchSpecArray() {
         }
         /// <summary>
         /// Passes the initial capacity to the base; the element count still starts at whatever the
         /// base sets.
         /// </summary>
         public BaselinesSearchSpecArray(int capacity) : base(capacity) {
         }
         /// <summary>
         /// Builds the wrapper from an existing array of specs by passing it to the base
         /// constructor.
         /// </summary>
         public BaselinesSearchSpecArray(Integrity.BaselineManager.BaselinesSearchSpec[] c) : base(c) {
         }
         /// <summary>
         /// Lets a plain BaselinesSearchSpec[] be used where the wrapper is expected. Each
         /// conversion creates a new wrapper through the array constructor.
         /// </summary>
         public static implicit operator Integrity.BaselineManager.BaselinesSearchSpecArray(Integrity.BaselineManager.BaselinesSearchSpec[] rhs) {
            return new Integrity.BaselineManager.BaselinesSearchSpecArray(rhs);
         }

         /// <summary>
         /// Read-only typed indexer that hides the base indexer and casts the element returned by
         /// GetElement. There is no setter, so elements are changed only through Append, Insert and
         /// Remove.
         /// </summary>
         public new Integrity.BaselineManager.BaselinesSearchSpec this[int index] {
            get {
               return (Integrity.BaselineManager.BaselinesSearchSpec)GetElement(index);
            }
         }

         /// <summary>
         /// Typed forwarders: Append, Insert and Remove accept only BaselinesSearchSpec and
         /// delegate to the base methods.
         /// </summary>
         public void Append(Integrity.BaselineManager.BaselinesSearchSpec item) {
            base.Append(item);
         }

         public void Insert(int index, Integrity.BaselineManager.BaselinesSearchSpec val) {
            base.Insert(index, val);
         }

         public void Remove(Integrity.BaselineManager.BaselinesSearchSpec item) {
            base.Remove(item);
         }
      }
      /// <summary>
      /// One result row of QueryForEntity. Entity has no [Optional] mark, while BaselineId does, so
      /// a row can name an entity with no baseline ids.
      /// </summary>
      [VmodlVersion("integrity.version.version1")]
      [Serializable]
      public class TargetBaselineGroup : global::Vmomi.DynamicData
      {
         /// <summary>
         /// Creates a new instance of BaselineManager.TargetBaselineGroup
         /// </summary>
         public static new Integrity.BaselineManager.TargetBaselineGroup NewInstance() {
            // Created through DataObject.New, like every nested data type here.
            return (Integrity.BaselineManager.TargetBaselineGroup)VirtualInfrastructure.DataObject.New(typeof(Integrity.BaselineManager.TargetBaselineGroup));
         }


         /// <summary>
         /// Both reference fields are null until assigned; nothing enforces that Entity gets set.
         /// </summary>
         protected global::Vmomi.ManagedEntity mEntity;
         protected global::VirtualInfrastructure.IntArray mBaselineId;

         [FilteredAs("entity")]
         public global::Vmomi.ManagedEntity Entity {
            get {
               return this.mEntity;
            }
            set {
               this.mEntity = value;
            }
         }

         [Optional]
         [FilteredAs("baselineId")]
         public global::VirtualInfrastructure.IntArray BaselineId {
            get {
               return this.mBaselineId;
            }
            set {
               this.mBaselineId = value;
            }
         }

         public TargetBaselineGroup(
         ) {
         }
      }

      /// <summary>
      /// BaselinesSearchSpecArray pattern, for TargetBaselineGroup elements; this is
      /// QueryForEntity's return type.
      /// </summary>
      [Serializable]
      public class TargetBaselineGroupArray : VirtualInfrastructure.ArrayObject
       {
         public TargetBaselineGroupArray() {
         }
         public TargetBaselineGroupArray(int capacity) : base(capacity) {
         }
         public TargetBaselineGroupArray(Integrity.BaselineManager.TargetBaselineGroup[] c) : base(c) {
         }
         /// <summary>
         /// Implicit conversion from TargetBaselineGroup[], which creates a new wrapper on each
         /// use.
         /// </summary>
         public static implicit operator Integrity.BaselineManager.TargetBaselineGroupArray(Integrity.BaselineManager.TargetBaselineGroup[] rhs) {
            return new Integrity.BaselineManager.TargetBaselineGroupArray(rhs);
         }

         /// <summary>
         /// Get-only typed indexer; a stored element of another type would make this cast throw.
         /// </summary>
         public new Integrity.BaselineManager.TargetBaselineGroup this[int index] {
            get {
               return (Integrity.BaselineManager.TargetBaselineGroup)GetElement(index);
            }
         }

         public void Append(Integrity.BaselineManager.TargetBaselineGroup item) {
            base.Append(item);
         }

         public void Insert(int index, Integrity.BaselineManager.TargetBaselineGroup val) {
            base.Insert(index, val);
         }

         public void Remove(Integrity.BaselineManager.TargetBaselineGroup item) {
            base.Remove(item);
         }
      }
      /// <summary>
      /// One result row of QueryAssignedEntity: a single baseline int plus an optional array of
      /// entities.
      /// </summary>
      [VmodlVersion("integrity.version.version1")]
      [Serializable]
      public class AssignedEntityGroup : global::Vmomi.DynamicData
      {
         /// <summary>
         /// Creates a new instance of BaselineManager.AssignedEntityGroup
         /// </summary>
         public static new Integrity.BaselineManager.AssignedEntityGroup NewInstance() {
            return (Integrity.BaselineManager.AssignedEntityGroup)VirtualInfrastructure.DataObject.New(typeof(Integrity.BaselineManager.AssignedEntityGroup));
         }

         /// <summary>
         /// Starts at -1 rather than the int default 0, so a default-constructed group reports
         /// Baseline == -1 until a value is assigned.
         /// </summary>
         protected int mBaseline = -1;
         /// <summary>
         /// Optional entity array, null until set.
         /// </summary>
         protected global::Vmomi.ManagedEntityArray mEntity;

         [FilteredAs("baseline")]
         public int Baseline {
            get {
               return this.mBaseline;
            }
            set {
               this.mBaseline = value;
            }
         }

         [Optional]
         [FilteredAs("entity")]
         public global::Vmomi.ManagedEntityArray Entity {
            get {
               return this.mEntity;
            }
            set {
               this.mEntity = value;
            }
         }

         public AssignedEntityGroup(
         ) {
         }
      }

      /// <summary>
      /// Typed array wrapper for AssignedEntityGroup, returned by QueryAssignedEntity.
      /// </summary>
      [Serializable]
      public class AssignedEntityGroupArray : VirtualInfrastructure.ArrayObject
       {
         public AssignedEntityGroupArray() {
         }
         public AssignedEntityGroupArray(int capacity) : base(capacity) {
         }
         public AssignedEntityGroupArray(Integrity.BaselineManager.AssignedEntityGroup[] c) : base(c) {
         }
         /// <summary>
         /// Implicit conversion from AssignedEntityGroup[].
         /// </summary>
         public static implicit operator Integrity.BaselineManager.AssignedEntityGroupArray(Integrity.BaselineManager.AssignedEntityGroup[] rhs) {
            return new Integrity.BaselineManager.AssignedEntityGroupArray(rhs);
         }

         /// <summary>
         /// Typed read-only indexer over the base storage.
         /// </summary>
         public new Integrity.BaselineManager.AssignedEntityGroup this[int index] {
            get {
               return (Integrity.BaselineManager.AssignedEntityGroup)GetElement(index);
            }
         }

         public void Append(Integrity.BaselineManager.AssignedEntityGroup item) {
            base.Append(item);
         }

         public void Insert(int index, Integrity.BaselineManager.AssignedEntityGroup val) {
            base.Insert(index, val);
         }

         public void Remove(Integrity.BaselineManager.AssignedEntityGroup item) {
            base.Remove(item);
         }
      }
      /// <summary>
      /// One result row of QueryMissingPatchInformation: one update id and an optional array of
      /// entities.
      /// </summary>
      [VmodlVersion("integrity.version.version1")]
      [Serializable]
      public class TargetMissingPatchGroup : global::Vmomi.DynamicData
      {
         /// <summary>
         /// Creates a new instance of BaselineManager.TargetMissingPatchGroup
         /// </summary>
         public static new Integrity.BaselineManager.TargetMissingPatchGroup NewInstance() {
            return (Integrity.BaselineManager.TargetMissingPatchGroup)VirtualInfrastructure.DataObject.New(typeof(Integrity.BaselineManager.TargetMissingPatchGroup));
         }

         /// <summary>
         /// Starts at -1, so a default-constructed row reads UpdateId == -1 rather than 0 before it
         /// is filled in.
         /// </summary>
         protected int mUpdateId = -1;
         /// <summary>
         /// Null until assigned; the member is marked [Optional].
         /// </summary>
         protected global::Vmomi.ManagedEntityArray mEntities;

         [FilteredAs("updateId")]
         public int UpdateId {
            get {
               return this.mUpdateId;
            }
            set {
               this.mUpdateId = value;
            }
         }

         [Optional]
         [FilteredAs("entities")]
         public global::Vmomi.ManagedEntityArray Entities {
            get {
               return this.mEntities;
            }
            set {
               this.mEntities = value;
            }
         }

         public TargetMissingPatchGroup(
         ) {
         }
      }

      /// <summary>
      /// Typed wrapper for TargetMissingPatchGroup, returned by the parameterless query.
      /// </summary>
      [Serializable]
      public class TargetMissingPatchGroupArray : VirtualInfrastructure.ArrayObject
       {
         public TargetMissingPatchGroupArray() {
         }
         public TargetMissingPatchGroupArray(int capacity) : base(capacity) {
         }
         public TargetMissingPatchGroupArray(Integrity.BaselineManager.TargetMissingPatchGroup[] c) : base(c) {
         }
         /// <summary>
         /// Implicit conversion from TargetMissingPatchGroup[].
         /// </summary>
         public static implicit operator Integrity.BaselineManager.TargetMissingPatchGroupArray(Integrity.BaselineManager.TargetMissingPatchGroup[] rhs) {
            return new Integrity.BaselineManager.TargetMissingPatchGroupArray(rhs);
         }

         public new Integrity.BaselineManager.TargetMissingPatchGroup this[int index] {
            get {
               return (Integrity.BaselineManager.TargetMissingPatchGroup)GetElement(index);
            }
         }

         public void Append(Integrity.BaselineManager.TargetMissingPatchGroup item) {
            base.Append(item);
         }

         public void Insert(int index, Integrity.BaselineManager.TargetMissingPatchGroup val) {
            base.Insert(index, val);
         }

         public void Remove(Integrity.BaselineManager.TargetMissingPatchGroup item) {
            base.Remove(item);
         }
      }
      /// <summary>
      /// One result row of QueryBaselinesForUpdate: one update int and an optional IntArray of
      /// baseline ids.
      /// </summary>
      [VmodlVersion("integrity.version.version1")]
      [Serializable]
      public class UpdateBaselinesGroup : global::Vmomi.DynamicData
      {
         /// <summary>
         /// Creates a new instance of BaselineManager.UpdateBaselinesGroup
         /// </summary>
         public static new Integrity.BaselineManager.UpdateBaselinesGroup NewInstance() {
            return (Integrity.BaselineManager.UpdateBaselinesGroup)VirtualInfrastructure.DataObject.New(typeof(Integrity.BaselineManager.UpdateBaselinesGroup));
         }

         /// <summary>
         /// Starts at -1 rather than 0.
         /// </summary>
         protected int mUpdate = -1;
         /// <summary>
         /// Optional IntArray, null until set.
         /// </summary>
         protected global::VirtualInfrastructure.IntArray mBaseline;

         [FilteredAs("update")]
         public int Update {
            get {
               return this.mUpdate;
            }
            set {
               this.mUpdate = value;
            }
         }

         [Optional]
         [FilteredAs("baseline")]
         public global::VirtualInfrastructure.IntArray Baseline {
            get {
               return this.mBaseline;
            }
            set {
               this.mBaseline = value;
            }
         }

         public UpdateBaselinesGroup(
         ) {
         }
      }

      /// <summary>
      /// Typed wrapper for UpdateBaselinesGroup.
      /// </summary>
      [Serializable]
      public class UpdateBaselinesGroupArray : VirtualInfrastructure.ArrayObject
       {
         public UpdateBaselinesGroupArray() {
         }
         public UpdateBaselinesGroupArray(int capacity) : base(capacity) {
         }
         public UpdateBaselinesGroupArray(Integrity.BaselineManager.UpdateBaselinesGroup[] c) : base(c) {
         }
         /// <summary>
         /// Implicit conversion from UpdateBaselinesGroup[].
         /// </summary>
         public static implicit operator Integrity.BaselineManager.UpdateBaselinesGroupArray(Integrity.BaselineManager.UpdateBaselinesGroup[] rhs) {
            return new Integrity.BaselineManager.UpdateBaselinesGroupArray(rhs);
         }

         public new Integrity.BaselineManager.UpdateBaselinesGroup this[int index] {
            get {
               return (Integrity.BaselineManager.UpdateBaselinesGroup)GetElement(index);
            }
         }

         public void Append(Integrity.BaselineManager.UpdateBaselinesGroup item) {
            base.Append(item);
         }

         public void Insert(int index, Integrity.BaselineManager.UpdateBaselinesGroup val) {
            base.Insert(index, val);
         }

         public void Remove(Integrity.BaselineManager.UpdateBaselinesGroup item) {
            base.Remove(item);
         }
      }
      /// <summary>
      /// One result row of QueryUpdates: one baseline id and an optional IntArray of update ids.
      /// This is the reverse of UpdateBaselinesGroup.
      /// </summary>
      [VmodlVersion("integrity.version.version1")]
      [Serializable]
      public class UpdateGroup : global::Vmomi.DynamicData
      {
         /// <summary>
         /// Creates a new instance of BaselineManager.UpdateGroup
         /// </summary>
         public static new Integrity.BaselineManager.UpdateGroup NewInstance() {
            return (Integrity.BaselineManager.UpdateGroup)VirtualInfrastructure.DataObject.New(typeof(Integrity.BaselineManager.UpdateGroup));
         }

         /// <summary>
         /// Starts at -1, matching the other single-id fields in this file.
         /// </summary>
         protected int mBaselineId = -1;
         /// <summary>
         /// Optional IntArray of update ids, null until set.
         /// </summary>
         protected global::VirtualInfrastructure.IntArray mUpdateId;

         [FilteredAs("baselineId")]
         public int BaselineId {
            get {
               return this.mBaselineId;
            }
            set {
               this.mBaselineId = value;
            }
         }

         [FilteredAs("updateId")]
         [Optional]
         public global::VirtualInfrastructure.IntArray UpdateId {
            get {
               return this.mUpdateId;
            }
            set {
               this.mUpdateId = value;
            }
         }

         public UpdateGroup(
         ) {
         }
      }

      /// <summary>
      /// Typed wrapper for UpdateGroup, returned by QueryUpdates.
      /// </summary>
      [Serializable]
      public class UpdateGroupArray : VirtualInfrastructure.ArrayObject
       {
         public UpdateGroupArray() {
         }
         public UpdateGroupArray(int capacity) : base(capacity) {
         }
         public UpdateGroupArray(Integrity.BaselineManager.UpdateGroup[] c) : base(c) {
         }
         /// <summary>
         /// Implicit conversion from UpdateGroup[].
         /// </summary>
         public static implicit operator Integrity.BaselineManager.UpdateGroupArray(Integrity.BaselineManager.UpdateGroup[] rhs) {
            return new Integrity.BaselineManager.UpdateGroupArray(rhs);
         }

         public new Integrity.BaselineManager.UpdateGroup this[int index] {
            get {
               return (Integrity.BaselineManager.UpdateGroup)GetElement(index);
            }
         }

         public void Append(Integrity.BaselineManager.UpdateGroup item) {
            base.Append(item);
         }

         public void Insert(int index, Integrity.BaselineManager.UpdateGroup val) {
            base.Insert(index, val);
         }

         public void Remove(Integrity.BaselineManager.UpdateGroup item) {
            base.Remove(item);
         }
      }
      /// <summary>
      /// One result row of QueryVMHWScanResult. It holds the baseline id, the vm, the vm's hardware
      /// version, the baseline's hardware version and optional details; only Details is marked
      /// [Optional].
      /// </summary>
      [VmodlVersion("integrity.version.version1")]
      [Serializable]
      public class VmHWScanResult : global::Vmomi.DynamicData
      {
         /// <summary>
         /// Creates a new instance of BaselineManager.VmHWScanResult
         /// </summary>
         public static new Integrity.BaselineManager.VmHWScanResult NewInstance() {
            // Created through DataObject.New, as elsewhere in the file.
            return (Integrity.BaselineManager.VmHWScanResult)VirtualInfrastructure.DataObject.New(typeof(Integrity.BaselineManager.VmHWScanResult));
         }

         /// <summary>
         /// Baseline, VmHWVersion and BaselineHWVersion all start at -1. For example, a
         /// default-constructed result with only Vm assigned reads Baseline -1, VmHWVersion -1 and
         /// BaselineHWVersion -1.
         /// </summary>
         protected int mBaseline = -1;
         /// <summary>
         /// Null until assigned.
         /// </summary>
         protected global::Vmomi.ManagedEntity mVm;
         protected int mVmHWVersion = -1;
         protected int mBaselineHWVersion = -1;
         /// <summary>
         /// Optional message, null unless set.
         /// </summary>
         protected global::Vmomi.LocalizableMessage mDetails;

         [FilteredAs("baseline")]
         public int Baseline {
            get {
               return this.mBaseline;
            }
            set {
               this.mBaseline = value;
            }
         }

         [FilteredAs("vm")]
         public global::Vmomi.ManagedEntity Vm {
            get {
               return this.mVm;
            }
            set {
               this.mVm = value;
            }
         }

         /// <summary>
         /// Plain int storage; no check ties it to BaselineHWVersion or limits its range.
         /// </summary>
         [FilteredAs("vmHWVersion")]
         public int VmHWVersion {
            get {
               return this.mVmHWVersion;
            }
            set {
               this.mVmHWVersion = value;
            }
         }

         [FilteredAs("baselineHWVersion")]
         public int BaselineHWVersion {
            get {
               return this.mBaselineHWVersion;
            }
            set {
               this.mBaselineHWVersion = value;
            }
         }

         [FilteredAs("details")]
         [Optional]
         public global::Vmomi.LocalizableMessage Details {
            get {
               return this.mDetails;
            }
            set {
               this.mDetails = value;
            }
         }

         public VmHWScanResult(
         ) {
         }
      }

      /// <summary>
      /// Typed wrapper for VmHWScanResult, returned by QueryVMHWScanResult.
      /// </summary>
      [Serializable]
      public class VmHWScanResultArray : VirtualInfrastructure.ArrayObject
       {
         public VmHWScanResultArray() {
         }
         public VmHWScanResultArray(int capacity) : base(capacity) {
         }
         public VmHWScanResultArray(Integrity.BaselineManager.VmHWScanResult[] c) : base(c) {
         }
         /// <summary>
         /// Implicit conversion from VmHWScanResult[].
         /// </summary>
         public static implicit operator Integrity.BaselineManager.VmHWScanResultArray(Integrity.BaselineManager.VmHWScanResult[] rhs) {
            return new Integrity.BaselineManager.VmHWScanResultArray(rhs);
         }

         public new Integrity.BaselineManager.VmHWScanResult this[int index] {
            get {
               return (Integrity.BaselineManager.VmHWScanResult)GetElement(index);
            }
         }

         public void Append(Integrity.BaselineManager.VmHWScanResult item) {
            base.Append(item);
         }

         public void Insert(int index, Integrity.BaselineManager.VmHWScanResult val) {
            base.Insert(index, val);
         }

         public void Remove(Integrity.BaselineManager.VmHWScanResult item) {
            base.Remove(item);
         }
      }
      /// <summary>
      /// One result row of QueryVMToolsStatus: a vm plus an optional status string.
      /// </summary>
      [VmodlVersion("integrity.version.version1")]
      [Serializable]
      public class VmToolsStatus : global::Vmomi.DynamicData
      {
         /// <summary>
         /// Creates a new instance of BaselineManager.VmToolsStatus
         /// </summary>
         public static new Integrity.BaselineManager.VmToolsStatus NewInstance() {
            return (Integrity.BaselineManager.VmToolsStatus)VirtualInfrastructure.DataObject.New(typeof(Integrity.BaselineManager.VmToolsStatus));
         }

         protected global::Vmomi.ManagedEntity mVm;
         /// <summary>
         /// The status is kept as a free-form string, not an enum, so any value the remote side
         /// returns is stored unchanged. Null means absent.
         /// </summary>
         protected string mToolsStatus;

         [FilteredAs("vm")]
         public global::Vmomi.ManagedEntity Vm {
            get {
               return this.mVm;
            }
            set {
               this.mVm = value;
            }
         }

         /// <summary>
         /// Getter and setter store the string with no validation.
         /// </summary>
         [Optional]
         [FilteredAs("toolsStatus")]
         public string ToolsStatus {
            get {
               return this.mToolsStatus;
            }
            set {
               this.mToolsStatus = value;
            }
         }

         public VmToolsStatus(
         ) {
         }
      }

      /// <summary>
      /// Typed wrapper for VmToolsStatus, returned by QueryVMToolsStatus.
      /// </summary>
      [Serializable]
      public class VmToolsStatusArray : VirtualInfrastructure.ArrayObject
       {
         public VmToolsStatusArray() {
         }
         public VmToolsStatusArray(int capacity) : base(capacity) {
         }
         public VmToolsStatusArray(Integrity.BaselineManager.VmToolsStatus[] c) : base(c) {
         }
         /// <summary>
         /// Implicit conversion from VmToolsStatus[].
         /// </summary>
         public static implicit operator Integrity.BaselineManager.VmToolsStatusArray(Integrity.BaselineManager.VmToolsStatus[] rhs) {
            return new Integrity.BaselineManager.VmToolsStatusArray(rhs);
         }

         public new Integrity.BaselineManager.VmToolsStatus this[int index] {
            get {
               return (Integrity.BaselineManager.VmToolsStatus)GetElement(index);
            }
         }

         public void Append(Integrity.BaselineManager.VmToolsStatus item) {
            base.Append(item);
         }

         public void Insert(int index, Integrity.BaselineManager.VmToolsStatus val) {
            base.Insert(index, val);
         }

         public void Remove(Integrity.BaselineManager.VmToolsStatus item) {
            base.Remove(item);
         }
      }
      /// <summary>
      /// One result row of QueryUpdatesForEntityBaseline. Entity, BaselineId and BaselineApplicable
      /// carry no [Optional] mark; Update does.
      /// </summary>
      [VmodlVersion("integrity.version.version1")]
      [Serializable]
      public class BaselineEntityUpdateInfo : global::Vmomi.DynamicData
      {
         /// <summary>
         /// Creates a new instance of BaselineManager.BaselineEntityUpdateInfo
         /// </summary>
         public static new Integrity.BaselineManager.BaselineEntityUpdateInfo NewInstance() {
            return (Integrity.BaselineManager.BaselineEntityUpdateInfo)VirtualInfrastructure.DataObject.New(typeof(Integrity.BaselineManager.BaselineEntityUpdateInfo));
         }

         /// <summary>
         /// Null until assigned.
         /// </summary>
         protected global::Vmomi.ManagedEntity mEntity;
         /// <summary>
         /// Starts at -1 like the other id fields.
         /// </summary>
         protected int mBaselineId = -1;
         /// <summary>
         /// A non-nullable bool that defaults to false, so "never set" and "explicitly false" look
         /// the same on this object.
         /// </summary>
         protected bool mBaselineApplicable = false;
         /// <summary>
         /// Optional IntArray of update ids, null unless set.
         /// </summary>
         protected global::VirtualInfrastructure.IntArray mUpdate;

         [FilteredAs("entity")]
         public global::Vmomi.ManagedEntity Entity {
            get {
               return this.mEntity;
            }
            set {
               this.mEntity = value;
            }
         }

         [FilteredAs("baselineId")]
         public int BaselineId {
            get {
               return this.mBaselineId;
            }
            set {
               this.mBaselineId = value;
            }
         }

         [FilteredAs("baselineApplicable")]
         public bool BaselineApplicable {
            get {
               return this.mBaselineApplicable;
            }
            set {
               this.mBaselineApplicable = value;
            }
         }

         [Optional]
         [FilteredAs("update")]
         public global::VirtualInfrastructure.IntArray Update {
            get {
               return this.mUpdate;
            }
            set {
               this.mUpdate = value;
            }
         }

         public BaselineEntityUpdateInfo(
         ) {
         }
      }

      /// <summary>
      /// Typed wrapper for BaselineEntityUpdateInfo, returned by QueryUpdatesForEntityBaseline.
      /// </summary>
      [Serializable]
      public class BaselineEntityUpdateInfoArray : VirtualInfrastructure.ArrayObject
       {
         public BaselineEntityUpdateInfoArray() {
         }
         public BaselineEntityUpdateInfoArray(int capacity) : base(capacity) {
         }
         public BaselineEntityUpdateInfoArray(Integrity.BaselineManager.BaselineEntityUpdateInfo[] c) : base(c) {
         }
         /// <summary>
         /// Implicit conversion from BaselineEntityUpdateInfo[], which creates a new wrapper on
         /// each use.
         /// </summary>
         public static implicit operator Integrity.BaselineManager.BaselineEntityUpdateInfoArray(Integrity.BaselineManager.BaselineEntityUpdateInfo[] rhs) {
            return new Integrity.BaselineManager.BaselineEntityUpdateInfoArray(rhs);
         }

         /// <summary>
         /// Get-only typed indexer; elements change only through Append, Insert and Remove.
         /// </summary>
         public new Integrity.BaselineManager.BaselineEntityUpdateInfo this[int index] {
            get {
               return (Integrity.BaselineManager.BaselineEntityUpdateInfo)GetElement(index);
            }
         }

         public void Append(Integrity.BaselineManager.BaselineEntityUpdateInfo item) {
            base.Append(item);
         }

         public void Insert(int index, Integrity.BaselineManager.BaselineEntityUpdateInfo val) {
            base.Insert(index, val);
         }

         public void Remove(Integrity.BaselineManager.BaselineEntityUpdateInfo item) {
            base.Remove(item);
         }
      }
   }
}
