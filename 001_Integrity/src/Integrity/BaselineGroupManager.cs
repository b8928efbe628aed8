/*
 * Client-side proxy for a remote baseline group manager, together with the data types its calls
 * exchange. Each operation packs its arguments into an object array in parameter order and passes
 * it to InvokeMethod or InvokePropertyGet, along with a descriptor from
 * IntegrityMetaTypes.BaselineGroupManager. The blocking form casts the reply to the declared type;
 * the overload taking a handler returns the MethodInvocation or PropertyInvocation instead. Nested
 * classes cover a group's spec, its stored info (the spec plus key, update time and version
 * number), and entity-to-group and group-to-entity result rows. Each of these has a typed array
 * wrapper.
 */
using System;
using System.Collections.Generic;
using Vmomi;
using VirtualInfrastructure;
using IntegrityMetaTypes = VmomiSupport.MetaTypes.Integrity;

namespace Integrity
{
   [Serializable]
   [VmodlVersion("integrity.version.version1")]
   public class BaselineGroupManager: ManagedObject
   {
      /// <summary>
      /// Protected internal: only code in this assembly or a subclass can create a manager
      /// directly.
      /// </summary>
      protected internal BaselineGroupManager()
      {
      }

      /// <summary>
      /// Reads the baselinegroup property through its property path. The reply is cast, so a null
      /// reply comes back as null and a reply of another type throws InvalidCastException.
      /// </summary>
      [Optional]      [RequiresPrivilege("System.View")]      [PropertyAccessor("baselinegroup")]
      public BaselineGroupManager.BaselineGroupInfoArray GetBaselinegroup()
      {
         object ret = InvokePropertyGet(IntegrityMetaTypes.BaselineGroupManager.PropertyPath.Baselinegroup);
         return (BaselineGroupManager.BaselineGroupInfoArray) ret;
      }

      /// <summary>
      /// Handler form of the property read; returns the PropertyInvocation that InvokePropertyGet
      /// hands back instead of a cast result.
      /// </summary>
      [Optional]      [RequiresPrivilege("System.View")]      [Async]      [PropertyAccessor("baselinegroup")]
      public PropertyInvocation GetBaselinegroup(PropertyInvocationReturnHandler h)
      {
         return InvokePropertyGet(h, IntegrityMetaTypes.BaselineGroupManager.PropertyPath.Baselinegroup);
      }

      /// <summary>
      /// Sends the IntArray of ids as the single argument and casts the reply to
      /// BaselineGroupInfoArray.
      /// </summary>
      [RequiresPrivilege("System.View")]
      public BaselineGroupManager.BaselineGroupInfoArray Get(IntArray id)
      {
         object[] obj = new object[1] { id };
         object ret = InvokeMethod(IntegrityMetaTypes.BaselineGroupManager.Get, obj);
         return (BaselineGroupManager.BaselineGroupInfoArray) ret;
      }

      /// <summary>
      /// Builds the same one-element argument array as the blocking Get, so both forms send the
      /// same payload; the result goes through h.
      /// </summary>
      [Async]      [RequiresPrivilege("System.View")]
      public MethodInvocation Get(IntArray id, MethodInvocationReturnHandler h)
      {
         object[] obj = new object[1] { id };
         return InvokeMethod(h, IntegrityMetaTypes.BaselineGroupManager.Get, obj);
      }

      /// <summary>
      /// Sends the spec and unboxes the reply to int. A null reply throws NullReferenceException,
      /// and a boxed value of another type throws InvalidCastException, because (int) applied to an
      /// object is an unbox.
      /// </summary>
      [RequiresPrivilege("VcIntegrity.Baseline.com.evteto.vcIntegrity.ManageBaselines")]
      public int Create(BaselineGroupManager.BaselineGroupSpec spec)
      {
         object[] obj = new object[1] { spec };
         object ret = InvokeMethod(IntegrityMetaTypes.BaselineGroupManager.Create, obj);
         return (int) ret;
      }

      /// <summary>
      /// Handler form of Create; no unboxing happens in this method, only the MethodInvocation is
      /// returned.
      /// </summary>
      [Async]      [RequiresPrivilege("VcIntegrity.Baseline.com.evteto.vcIntegrity.ManageBaselines")]
      public MethodInvocation Create(BaselineGroupManager.BaselineGroupSpec spec, MethodInvocationReturnHandler h)
      {
         object[] obj = new object[1] { spec };
         return InvokeMethod(h, IntegrityMetaTypes.BaselineGroupManager.Create, obj);
      }

      /// <summary>
      /// Takes a BaselineGroupInfo rather than a spec, so the object sent carries Key and
      /// VersionNumber along with every spec field.
      /// </summary>
      [RequiresPrivilege("VcIntegrity.Baseline.com.evteto.vcIntegrity.ManageBaselines")]
      public void Set(BaselineGroupManager.BaselineGroupInfo info)
      {
         object[] obj = new object[1] { info };
         InvokeMethod(IntegrityMetaTypes.BaselineGroupManager.Set, obj);
      }

      /// <summary>
      /// Handler form of Set, sending the same single-element argument array.
      /// </summary>
      [RequiresPrivilege("VcIntegrity.Baseline.com.evteto.vcIntegrity.ManageBaselines")]      [Async]
      public MethodInvocation Set(BaselineGroupManager.BaselineGroupInfo info, MethodInvocationReturnHandler h)
      {
         object[] obj = new object[1] { info };
         return InvokeMethod(h, IntegrityMetaTypes.BaselineGroupManager.Set, obj);
      }

      /// <summary>
      /// Takes one int id, unlike Get, which takes an IntArray of ids; the int is boxed into the
      /// argument array.
      /// </summary>
      [RequiresPrivilege("VcIntegrity.Baseline.com.evteto.vcIntegrity.ManageBaselines")]
      public void Delete(int id)
      {
         object[] obj = new object[1] { id };
         InvokeMethod(IntegrityMetaTypes.BaselineGroupManager.Delete, obj);
      }

      /// <summary>
      /// Handler form of Delete, boxing the id the same way.
      /// </summary>
      [RequiresPrivilege("VcIntegrity.Baseline.com.evteto.vcIntegrity.ManageBaselines")]      [Async]
      public MethodInvocation Delete(int id, MethodInvocationReturnHandler h)
      {
         object[] obj = new object[1] { id };
         return InvokeMethod(h, IntegrityMetaTypes.BaselineGroupManager.Delete, obj);
      }

      /// <summary>
      /// Sends entity then group ids, in that order. The privilege requirement is attached to the
      /// entity parameter rather than to the method.
      /// </summary>
      public void AssignToEntity([RequiresPrivilege("VcIntegrity.Baseline.com.evteto.vcIntegrity.AssignBaselines")] ManagedEntity entity, IntArray group)
      {
         object[] obj = new object[2] { entity, group };
         InvokeMethod(IntegrityMetaTypes.BaselineGroupManager.AssignToEntity, obj);
      }

      /// <summary>
      /// Handler form of AssignToEntity, with the same argument order and the same privilege
      /// marking on entity.
      /// </summary>
      [Async]
      public MethodInvocation AssignToEntity([RequiresPrivilege("VcIntegrity.Baseline.com.evteto.vcIntegrity.AssignBaselines")] ManagedEntity entity, IntArray group, MethodInvocationReturnHandler h)
      {
         object[] obj = new object[2] { entity, group };
         return InvokeMethod(h, IntegrityMetaTypes.BaselineGroupManager.AssignToEntity, obj);
      }

      /// <summary>
      /// Same argument layout as AssignToEntity: entity first, then the IntArray of group ids, with
      /// the privilege marked on entity.
      /// </summary>
      public void RemoveFromEntity([RequiresPrivilege("VcIntegrity.Baseline.com.evteto.vcIntegrity.AssignBaselines")] ManagedEntity entity, IntArray group)
      {
         object[] obj = new object[2] { entity, group };
         InvokeMethod(IntegrityMetaTypes.BaselineGroupManager.RemoveFromEntity, obj);
      }

      /// <summary>
      /// Handler form of RemoveFromEntity, sending the same two-element array.
      /// </summary>
      [Async]
      public MethodInvocation RemoveFromEntity([RequiresPrivilege("VcIntegrity.Baseline.com.evteto.vcIntegrity.AssignBaselines")] ManagedEntity entity, IntArray group, MethodInvocationReturnHandler h)
      {
         object[] obj = new object[2] { entity, group };
         return InvokeMethod(h, IntegrityMetaTypes.BaselineGroupManager.RemoveFromEntity, obj);
      }

      /// <summary>
      /// Sends entity and both flags as a three-element array. The bools are told apart only by
      /// position, so swapping the two flag arguments at a call site still compiles but changes the
      /// request.
      /// </summary>
      public BaselineGroupManager.TargetBaselineGroupArray QueryForEntity([RequiresPrivilege("System.Read")] ManagedEntity entity, bool inheritFromParent, bool assignedToChild)
      {
         object[] obj = new object[3] { entity, inheritFromParent, assignedToChild };
         object ret = InvokeMethod(IntegrityMetaTypes.BaselineGroupManager.QueryForEntity, obj);
         return (BaselineGroupManager.TargetBaselineGroupArray) ret;
      }

      /// <summary>
      /// Handler form of QueryForEntity, with the same positional three-element array.
      /// </summary>
      [Async]
      public MethodInvocation QueryForEntity([RequiresPrivilege("System.Read")] ManagedEntity entity, bool inheritFromParent, bool assignedToChild, MethodInvocationReturnHandler h)
      {
         object[] obj = new object[3] { entity, inheritFromParent, assignedToChild };
         return InvokeMethod(h, IntegrityMetaTypes.BaselineGroupManager.QueryForEntity, obj);
      }

      /// <summary>
      /// Sends the group ids and casts the reply to AssignedEntityGroupArray, whose elements each
      /// pair one group number with an array of entities.
      /// </summary>
      [RequiresPrivilege("System.View")]
      public BaselineGroupManager.AssignedEntityGroupArray QueryAssignedEntity(IntArray group)
      {
         object[] obj = new object[1] { group };
         object ret = InvokeMethod(IntegrityMetaTypes.BaselineGroupManager.QueryAssignedEntity, obj);
         return (BaselineGroupManager.AssignedEntityGroupArray) ret;
      }

      /// <summary>
      /// Handler form of QueryAssignedEntity, sending the same one-element array.
      /// </summary>
      [RequiresPrivilege("System.View")]      [Async]
      public MethodInvocation QueryAssignedEntity(IntArray group, MethodInvocationReturnHandler h)
      {
         object[] obj = new object[1] { group };
         return InvokeMethod(h, IntegrityMetaTypes.BaselineGroupManager.QueryAssignedEntity, obj);
      }

      /// <summary>
      /// Input shape for Create. Name and target type are required strings that start empty;
      /// description and the baseline list are optional and start null.
      /// </summary>
      [Serializable]
      [VmodlVersion("integrity.version.version1")]
      public class BaselineGroupSpec: DynamicData
      {
         /// <summary>
         /// Built through DataObject.New; the cast throws InvalidCastException if the factory
         /// returns another type.
         /// </summary>
         public static BaselineGroupManager.BaselineGroupSpec NewInstance()
         {
            return (BaselineGroupManager.BaselineGroupSpec) DataObject.New(typeof (BaselineGroupManager.BaselineGroupSpec));
         }

         [Optional]
         [FilteredAs("description")]
         public string Description { 
            get {
               return mDescription;
            }

            set {
               mDescription = value;
            }

         }

         [FilteredAs("name")]
         public string Name { 
            get {
               return mName;
            }

            set {
               mName = value;
            }

         }

         [FilteredAs("targetType")]
         public string TargetType { 
            get {
               return mTargetType;
            }

            set {
               mTargetType = value;
            }

         }

         /// <summary>
         /// The setter stores the caller's IntArray reference without copying it, so later changes
         /// to that array show through this property.
         /// </summary>
         [Optional]         [FilteredAs("baseline")]
         public IntArray Baseline { 
            get {
               return mBaseline;
            }

            set {
               mBaseline = value;
            }

         }

         protected string mDescription;
         protected IntArray mBaseline;
         protected string mName = "";
         protected string mTargetType = "";
      }

      /// <summary>
      /// Typed list of specs. Like the other wrappers, its indexer casts on read, and its Append,
      /// Insert and Remove hide the untyped ArrayObject members.
      /// </summary>
      [Serializable]
      public class BaselineGroupSpecArray: ArrayObject
      {
         public BaselineGroupSpecArray()
         {
         }

         public BaselineGroupSpecArray(int capacity): base(capacity)
         {
         }

         public BaselineGroupSpecArray(BaselineGroupManager.BaselineGroupSpec[] c): base(c)
         {
         }

         /// <summary>
         /// Wraps a BaselineGroupSpec[] so it can be passed where this list type is expected.
         /// </summary>
         public static implicit operator BaselineGroupManager.BaselineGroupSpecArray(BaselineGroupManager.BaselineGroupSpec[] rhs)
         {
            return (new BaselineGroupManager.BaselineGroupSpecArray(rhs));
         }

         public new BaselineGroupManager.BaselineGroupSpec this[int index] { 
            get {
               return (BaselineGroupManager.BaselineGroupSpec) GetElement(index);

            }

         }

         public new void Append(BaselineGroupManager.BaselineGroupSpec item)
         {
            base.Append(item);
         }

         public new void Insert(int index, BaselineGroupManager.BaselineGroupSpec val)
         {
            base.Insert(index, val);
         }

         public new void Remove(BaselineGroupManager.BaselineGroupSpec item)
         {
            base.Remove(item);
         }
      }

      /// <summary>
      /// Stored form of a group: inherits every spec property and adds Key, LastUpdateTime and
      /// VersionNumber. Set takes this type, while Create takes the plain spec.
      /// </summary>
      [Serializable]
      [VmodlVersion("integrity.version.version1")]
      public class BaselineGroupInfo: BaselineGroupManager.BaselineGroupSpec
      {
         /// <summary>
         /// Hides the base NewInstance with new, so BaselineGroupInfo.NewInstance() builds an info
         /// while BaselineGroupSpec.NewInstance() still builds a spec.
         /// </summary>
         public static new BaselineGroupManager.BaselineGroupInfo NewInstance()
         {
            return (BaselineGroupManager.BaselineGroupInfo) DataObject.New(typeof (BaselineGroupManager.BaselineGroupInfo));
         }

         [FilteredAs("key")]
         public int Key { 
            get {
               return mKey;
            }

            set {
               mKey = value;
            }

         }

         [Optional]         [FilteredAs("lastUpdateTime")]
         public DateTime? LastUpdateTime { 
            get {
               return mLastUpdateTime;
            }

            set {
               mLastUpdateTime = value;
            }

         }

         [FilteredAs("versionNumber")]
         public int VersionNumber { 
            get {
               return mVersionNumber;
            }

            set {
               mVersionNumber = value;
            }

         }

         /// <summary>
         /// Key and VersionNumber start at -1 rather than 0, and LastUpdateTime starts null, so a
         /// freshly built info can be told apart from one whose numbers were set to 0.
         /// </summary>
         protected int mKey = -1;
         protected DateTime? mLastUpdateTime = default(DateTime?);
         protected int mVersionNumber = -1;
      }

      /// <summary>
      /// Typed list of infos; both Get and the baselinegroup property read cast their replies to
      /// this type.
      /// </summary>
      [Serializable]
      public class BaselineGroupInfoArray: ArrayObject
      {
         public BaselineGroupInfoArray()
         {
         }

         public BaselineGroupInfoArray(int capacity): base(capacity)
         {
         }

         public BaselineGroupInfoArray(BaselineGroupManager.BaselineGroupInfo[] c): base(c)
         {
         }

         /// <summary>
         /// Wraps a BaselineGroupInfo[] implicitly in a new list.
         /// </summary>
         public static implicit operator BaselineGroupManager.BaselineGroupInfoArray(BaselineGroupManager.BaselineGroupInfo[] rhs)
         {
            return (new BaselineGroupManager.BaselineGroupInfoArray(rhs));
         }

         public new BaselineGroupManager.BaselineGroupInfo this[int index] { 
            get {
               return (BaselineGroupManager.BaselineGroupInfo) GetElement(index);

            }

         }

         public new void Append(BaselineGroupManager.BaselineGroupInfo item)
         {
            base.Append(item);
         }

         public new void Insert(int index, BaselineGroupManager.BaselineGroupInfo val)
         {
            base.Insert(index, val);
         }

         public new void Remove(BaselineGroupManager.BaselineGroupInfo item)
         {
            base.Remove(item);
         }
      }

      /// <summary>
      /// Result row of QueryForEntity: one entity with an optional list of group ids. Entity has no
      /// initializer, so it starts null even though it is not marked Optional.
      /// </summary>
      [Serializable]
      [VmodlVersion("integrity.version.version1")]
      public class TargetBaselineGroup: DynamicData
      {
         public static BaselineGroupManager.TargetBaselineGroup NewInstance()
         {
            return (BaselineGroupManager.TargetBaselineGroup) DataObject.New(typeof (BaselineGroupManager.TargetBaselineGroup));
         }

         [Optional]         [FilteredAs("groupId")]
         public IntArray GroupId { 
            get {
               return mGroupId;
            }

            set {
               mGroupId = value;
            }

         }

         [FilteredAs("entity")]
         public ManagedEntity Entity { 
            get {
               return mEntity;
            }

            set {
               mEntity = value;
            }

         }

         protected IntArray mGroupId;
         protected ManagedEntity mEntity;
      }

      /// <summary>
      /// Typed list of TargetBaselineGroup rows; QueryForEntity casts its reply to this type.
      /// </summary>
      [Serializable]
      public class TargetBaselineGroupArray: ArrayObject
      {
         public TargetBaselineGroupArray()
         {
         }

         public TargetBaselineGroupArray(int capacity): base(capacity)
         {
         }

         public TargetBaselineGroupArray(BaselineGroupManager.TargetBaselineGroup[] c): base(c)
         {
         }

         public static implicit operator BaselineGroupManager.TargetBaselineGroupArray(BaselineGroupManager.TargetBaselineGroup[] rhs)
         {
            return (new BaselineGroupManager.TargetBaselineGroupArray(rhs));
         }

         public new BaselineGroupManager.TargetBaselineGroup this[int index] { 
            get {
               return (BaselineGroupManager.TargetBaselineGroup) GetElement(index);

            }

         }

         public new void Append(BaselineGroupManager.TargetBaselineGroup item)
         {
            base.Append(item);
         }

         public new void Insert(int index, BaselineGroupManager.TargetBaselineGroup val)
         {
            base.Insert(index, val);
         }

         public new void Remove(BaselineGroupManager.TargetBaselineGroup item)
         {
            base.Remove(item);
         }
      }

      /// <summary>
      /// Result row of QueryAssignedEntity: one group number, starting at -1, with an optional
      /// entity array that starts null.
      /// </summary>
      [Serializable]
      [VmodlVersion("integrity.version.version1")]
      public class AssignedEntityGroup: DynamicData
      {
         public static BaselineGroupManager.AssignedEntityGroup NewInstance()
         {
            return (BaselineGroupManager.AssignedEntityGroup) DataObject.New(typeof (BaselineGroupManager.AssignedEntityGroup));
         }

         [FilteredAs("group")]
         public int Group { 
            get {
               return mGroup;
            }

            set {
               mGroup = value;
            }

         }

         [Optional]         [FilteredAs("entity")]
         public ManagedEntityArray Entity { 
            get {
               return mEntity;
            }

            set {
               mEntity = value;
            }

         }

         protected ManagedEntityArray mEntity;
         protected int mGroup = -1;
      }

      /// <summary>
      /// Typed list of AssignedEntityGroup rows; QueryAssignedEntity casts its reply to this type.
      /// </summary>
      [Serializable]
      public class AssignedEntityGroupArray: ArrayObject
      {
         public AssignedEntityGroupArray()
         {
         }

         public AssignedEntityGroupArray(int capacity): base(capacity)
         {
         }

         public AssignedEntityGroupArray(BaselineGroupManager.AssignedEntityGroup[] c): base(c)
         {
         }

         public static implicit operator BaselineGroupManager.AssignedEntityGroupArray(BaselineGroupManager.AssignedEntityGroup[] rhs)
         {
            return (new BaselineGroupManager.AssignedEntityGroupArray(rhs));
         }

         /// <summary>
         /// Casts the stored element. An element of another type, added through an ArrayObject
         /// reference, throws InvalidCastException here on read rather than when it was added.
         /// </summary>
         public new BaselineGroupManager.AssignedEntityGroup this[int index] { 
            get {
               return (BaselineGroupManager.AssignedEntityGroup) GetElement(index);

            }

         }

         public new void Append(BaselineGroupManager.AssignedEntityGroup item)
         {
            base.Append(item);
         }

         public new void Insert(int index, BaselineGroupManager.AssignedEntityGroup val)
         {
            base.Insert(index, val);
         }

         public new void Remove(BaselineGroupManager.AssignedEntityGroup item)
         {
            base.Remove(item);
         }
      }
   }
}
