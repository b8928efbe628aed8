using System;
using System.Reflection;
using Vmomi;
using VirtualInfrastructure;

namespace Integrity {
   /////////////////////////////////////////////////////////////////
   /// DVSManager
   /// 
   /// Manages update tasks for the vSphere Distributed Switch (DVS) in vCenter Server. 
   /// An update task can be one of the following:
   /// - Scan: Produces compliance status for DVS as a whole but does not produce 
   ///   compliance status for individual uplink port groups.
   /// - Stage: Puts updates into staging.
   /// - Remediate: Patches the DVS and the uplink port groups.
   /// 
   /// The concerned DVS and the uplink port groups must be configured with the 
   /// default uplink port group policies.
   ///
   /////////////////////////////////////////////////////////////////

   /// <summary>
   /// This managed object is used to perform update tasks on the DVS. 
   /// </summary>
   [System.Serializable()]
   [VmodlVersionAttribute("integrity.version.version1")]
   public class DVSManager
         : VirtualInfrastructure.ManagedObject
   {

      /// <summary>
      /// Values of an update's compliance state. Status fields on the data objects are plain
      /// strings, so this enum is never assigned to them directly; conversion between the two is
      /// left to the caller.
      /// </summary>
      public enum UpdateStatus
      {
         /// <summary>
         /// The update is currently missing from inventory.
         /// </summary>
         Missing,

         /// <summary>
         /// The update is currently installed.
         /// </summary>
         Installed,

         /// <summary>
         /// The update is not applicable.
         /// </summary>
         NotApplicable,

         /// <summary>
         /// The update state cannot be determined.
         /// </summary>
         Unknown,

         /// <summary>
         /// Downloaded to the software management server cache, but has not 
         /// been installed.
         /// </summary>
         Staged,

         /// <summary>
         /// A conflicting update has already been installed.
         /// </summary>
         Conflict,

         /// <summary>
         /// Undocumented member; it is the last value, so appending a new member after it keeps the
         /// existing positions stable.
         /// </summary>
         ObsoletedByHost,
      };

      /// <summary>
      /// Options common to all update tasks. 
      /// </summary>
      [System.Serializable()]
      [VmodlVersionAttribute("integrity.version.version1")]
      public class Option
            : Vmomi.DynamicData
      {
         /// <summary>
         /// Instances are built through DynamicData.New rather than a constructor so the runtime
         /// can set up the dynamic-property bookkeeping; each subclass hides this with its own
         /// "new" version returning the derived type.
         /// </summary>
         public static Option NewInstance()
         {
            return (Option) Vmomi.DynamicData.New(typeof(Option));
         }

         /// <summary>
         /// The FilteredAs name is the wire property name; renaming the C# property is harmless,
         /// changing this string breaks serialization.
         /// </summary>
         [FilteredAs("feedURL")]
         public string FeedURL { get { return this.mFeedURL; } set { this.mFeedURL = value; }}
         /// <summary>
         /// Starts as an empty string, not null, so an option built with no feed still carries a
         /// value for this required field.
         /// </summary>
         protected string mFeedURL = "";
      }


      /// <summary>
      /// Typed wrapper over ArrayObject. Elements are stored untyped, so the indexer casts on every
      /// read and throws InvalidCastException if a foreign object was put in through the base
      /// class.
      /// </summary>
      [System.Serializable()]
      public class OptionArray
            : VirtualInfrastructure.ArrayObject
      {
         public OptionArray() { }
         public OptionArray(int capacity) : base(capacity) { }
         public OptionArray(Option[] c) : base(c) { }
         /// <summary>
         /// Lets a plain Option[] be passed wherever an OptionArray is expected.
         /// </summary>
         public static implicit operator OptionArray(Option[] rhs)
         {
            return new OptionArray(rhs);
         }
         /// <summary>
         /// Read-only indexer; elements are replaced through Insert and Remove, not by assignment.
         /// </summary>
         public Option this[int index]
         {
            get { return (Option) GetElement(index); }
         }
         public void Append(Option item)
         {
            base.Append(item);
         }
         public void Insert(int index, Option val)
         {
            base.Insert(index, val);
         }
         public void Remove(Option item)
         {
            base.Remove(item);
         }
      }


      /////////////////////////////////////////////////////////////////
      /// ScanOption
      /// 
      /// Scan-specific options.
      /// 
      /////////////////////////////////////////////////////////////////
      /// <summary>
      /// Scan-specific options.
      /// </summary>
      [System.Serializable()]
      [VmodlVersionAttribute("integrity.version.version1")]
      public class ScanOption
            : Option
      {

         /// <summary>
         /// "new" hides Option.NewInstance; calling it through an Option reference would still
         /// create a plain Option, not a ScanOption.
         /// </summary>
         public static new ScanOption NewInstance()
         {
            return (ScanOption) Vmomi.DynamicData.New(typeof(ScanOption));
         }

      }

      /// <summary>
      /// Same typed-wrapper pattern as OptionArray, specialised to ScanOption.
      /// </summary>
      [System.Serializable()]
      public class ScanOptionArray
            : VirtualInfrastructure.ArrayObject
      {
         public ScanOptionArray() { }
         public ScanOptionArray(int capacity) : base(capacity) { }
         public ScanOptionArray(ScanOption[] c) : base(c) { }
         public static implicit operator ScanOptionArray(ScanOption[] rhs)
         {
            return new ScanOptionArray(rhs);
         }
         public ScanOption this[int index]
         {
            get { return (ScanOption) GetElement(index); }
         }
         public void Append(ScanOption item)
         {
            base.Append(item);
         }
         public void Insert(int index, ScanOption val)
         {
            base.Insert(index, val);
         }
         public void Remove(ScanOption item)
         {
            base.Remove(item);
         }
      }


      /////////////////////////////////////////////////////////////////
      /// ScanSpec
      /// 
      /////////////////////////////////////////////////////////////////
      /// <summary>
      /// A scan task gives compliance status of updates specified in 
      /// ScanSpec.softwareUpdateUniqueId on DVS.
      /// </summary>
      [System.Serializable()]
      [VmodlVersionAttribute("integrity.version.version1")]
      public class ScanSpec
            : Vmomi.DynamicData
      {

         /// <summary>
         /// Use this factory rather than new so the dynamic-data state is initialised.
         /// </summary>
         public static ScanSpec NewInstance()
         {
            return (ScanSpec) Vmomi.DynamicData.New(typeof(ScanSpec));
         }

         /// <summary>
         /// Has no Optional attribute, so the list of update identifiers is a required field of the
         /// request.
         /// </summary>
         [FilteredAs("softwareUpdateUniqueId")]
         public StringArray SoftwareUpdateUniqueId { get { return this.mSoftwareUpdateUniqueId; } set { this.mSoftwareUpdateUniqueId = value; }}
         protected StringArray mSoftwareUpdateUniqueId;

         /// <summary>
         /// Optional: the scan may be sent without any scan-specific options.
         /// </summary>
         [Optional]
         [FilteredAs("option")]
         public ScanOption Option { get { return this.mOption; } set { this.mOption = value; }}
         protected ScanOption mOption;
      }


      [System.Serializable()]
      public class ScanSpecArray
            : VirtualInfrastructure.ArrayObject
      {
         public ScanSpecArray() { }
         public ScanSpecArray(int capacity) : base(capacity) { }
         public ScanSpecArray(ScanSpec[] c) : base(c) { }
         public static implicit operator ScanSpecArray(ScanSpec[] rhs)
         {
            return new ScanSpecArray(rhs);
         }
         public ScanSpec this[int index]
         {
            get { return (ScanSpec) GetElement(index); }
         }
         public void Append(ScanSpec item)
         {
            base.Append(item);
         }
         public void Insert(int index, ScanSpec val)
         {
            base.Insert(index, val);
         }
         public void Remove(ScanSpec item)
         {
            base.Remove(item);
         }
      }

      /////////////////////////////////////////////////////////////////
      /// StagingOption
      /// 
      /// Staging-specific options.
      /// 
      /////////////////////////////////////////////////////////////////
      /// <summary>
      /// Staging-specific options.
      /// </summary>
      [System.Serializable()]
      [VmodlVersionAttribute("integrity.version.version1")]
      public class StagingOption
            : Option
      {

         /// <summary>
         /// Hides Option.NewInstance so the result is typed as StagingOption.
         /// </summary>
         public static new StagingOption NewInstance()
         {
            return (StagingOption) Vmomi.DynamicData.New(typeof(StagingOption));
         }

      }

      /// <summary>
      /// Typed wrapper over ArrayObject for StagingOption elements.
      /// </summary>
      [System.Serializable()]
      public class StagingOptionArray
            : VirtualInfrastructure.ArrayObject
      {
         public StagingOptionArray() { }
         public StagingOptionArray(int capacity) : base(capacity) { }
         public StagingOptionArray(StagingOption[] c) : base(c) { }
         public static implicit operator StagingOptionArray(StagingOption[] rhs)
         {
            return new StagingOptionArray(rhs);
         }
         public StagingOption this[int index]
         {
            get { return (StagingOption) GetElement(index); }
         }
         public void Append(StagingOption item)
         {
            base.Append(item);
         }
         public void Insert(int index, StagingOption val)
         {
            base.Insert(index, val);
         }
         public void Remove(StagingOption item)
         {
            base.Remove(item);
         }
      }


      /////////////////////////////////////////////////////////////////
      /// StagingSpec
      /// 
      /////////////////////////////////////////////////////////////////
      /// <summary>
      /// A staging task puts specified update metadata and updates in 
      /// StagingSpec.softwareUpdateUniqueId to patch store for DVS.
      /// </summary>
      [System.Serializable()]
      [VmodlVersionAttribute("integrity.version.version1")]
      public class StagingSpec
            : Vmomi.DynamicData
      {

         /// <summary>
         /// Factory for a staging request; fill in SoftwareUpdateUniqueId before sending.
         /// </summary>
         public static StagingSpec NewInstance()
         {
            return (StagingSpec) Vmomi.DynamicData.New(typeof(StagingSpec));
         }

         /// <summary>
         /// Required list of the updates to stage.
         /// </summary>
         [FilteredAs("softwareUpdateUniqueId")]
         public StringArray SoftwareUpdateUniqueId { get { return this.mSoftwareUpdateUniqueId; } set { this.mSoftwareUpdateUniqueId = value; }}
         protected StringArray mSoftwareUpdateUniqueId;

         /// <summary>
         /// Optional, as on ScanSpec; attribute order has no effect.
         /// </summary>
         [FilteredAs("option")]
         [Optional]
         public StagingOption Option { get { return this.mOption; } set { this.mOption = value; }}
         protected StagingOption mOption;
      }


      [System.Serializable()]
      public class StagingSpecArray
            : VirtualInfrastructure.ArrayObject
      {
         public StagingSpecArray() { }
         public StagingSpecArray(int capacity) : base(capacity) { }
         public StagingSpecArray(StagingSpec[] c) : base(c) { }
         public static implicit operator StagingSpecArray(StagingSpec[] rhs)
         {
            return new StagingSpecArray(rhs);
         }
         public StagingSpec this[int index]
         {
            get { return (StagingSpec) GetElement(index); }
         }
         public void Append(StagingSpec item)
         {
            base.Append(item);
         }
         public void Insert(int index, StagingSpec val)
         {
            base.Insert(index, val);
         }
         public void Remove(StagingSpec item)
         {
            base.Remove(item);
         }
      }

      /////////////////////////////////////////////////////////////////
      /// RemediateOption
      /// 
      /// Remediation-specific options.
      /// 
      /////////////////////////////////////////////////////////////////
      /// <summary>
      /// Remediation-specific options.
      /// </summary>
      [System.Serializable()]
      [VmodlVersionAttribute("integrity.version.version1")]
      public class RemediateOption
            : Option
      {

         /// <summary>
         /// Hides Option.NewInstance so the result is typed as RemediateOption.
         /// </summary>
         public static new RemediateOption NewInstance()
         {
            return (RemediateOption) Vmomi.DynamicData.New(typeof(RemediateOption));
         }

      }

      /// <summary>
      /// Typed wrapper over ArrayObject for RemediateOption elements.
      /// </summary>
      [System.Serializable()]
      public class RemediateOptionArray
            : VirtualInfrastructure.ArrayObject
      {
         public RemediateOptionArray() { }
         public RemediateOptionArray(int capacity) : base(capacity) { }
         public RemediateOptionArray(RemediateOption[] c) : base(c) { }
         public static implicit operator RemediateOptionArray(RemediateOption[] rhs)
         {
            return new RemediateOptionArray(rhs);
         }
         public RemediateOption this[int index]
         {
            get { return (RemediateOption) GetElement(index); }
         }
         public void Append(RemediateOption item)
         {
            base.Append(item);
         }
         public void Insert(int index, RemediateOption val)
         {
            base.Insert(index, val);
         }
         public void Remove(RemediateOption item)
         {
            base.Remove(item);
         }
      }


      /////////////////////////////////////////////////////////////////
      /// RemediationSpec
      /// 
      /////////////////////////////////////////////////////////////////
      /// <summary>
      /// A remediation task applies updates in RemediationSpec.softwareUpdateUniqueId 
      /// to DVS. 
      /// </summary>
      [System.Serializable()]
      [VmodlVersionAttribute("integrity.version.version1")]
      public class RemediationSpec
            : Vmomi.DynamicData
      {

         /// <summary>
         /// Factory for a remediation request.
         /// </summary>
         public static RemediationSpec NewInstance()
         {
            return (RemediationSpec) Vmomi.DynamicData.New(typeof(RemediationSpec));
         }

         /// <summary>
         /// Required list of the updates to apply.
         /// </summary>
         [FilteredAs("softwareUpdateUniqueId")]
         public StringArray SoftwareUpdateUniqueId { get { return this.mSoftwareUpdateUniqueId; } set { this.mSoftwareUpdateUniqueId = value; }}
         protected StringArray mSoftwareUpdateUniqueId;

         /// <summary>
         /// Unlike ScanSpec and StagingSpec, this option has no Optional attribute, so a
         /// remediation request is expected to carry a RemediateOption.
         /// </summary>
         [FilteredAs("option")]
         public RemediateOption Option { get { return this.mOption; } set { this.mOption = value; }}
         protected RemediateOption mOption;
      }


      /// <summary>
      /// Typed wrapper over ArrayObject for RemediationSpec elements.
      /// </summary>
      [System.Serializable()]
      public class RemediationSpecArray
            : VirtualInfrastructure.ArrayObject
      {
         public RemediationSpecArray() { }
         public RemediationSpecArray(int capacity) : base(capacity) { }
         public RemediationSpecArray(RemediationSpec[] c) : base(c) { }
         public static implicit operator RemediationSpecArray(RemediationSpec[] rhs)
         {
            return new RemediationSpecArray(rhs);
         }
         public RemediationSpec this[int index]
         {
            get { return (RemediationSpec) GetElement(index); }
         }
         public void Append(RemediationSpec item)
         {
            base.Append(item);
         }
         public void Insert(int index, RemediationSpec val)
         {
            base.Insert(index, val);
         }
         public void Remove(RemediationSpec item)
         {
            base.Remove(item);
         }
      }


      /// <summary>
      /// Holds enum values, which are boxed when stored in the untyped base array and unboxed by
      /// the indexer cast.
      /// </summary>
      [System.Serializable()]
      public class UpdateStatusArray
            : VirtualInfrastructure.ArrayObject
      {
         public UpdateStatusArray() { }
         public UpdateStatusArray(int capacity) : base(capacity) { }
         public UpdateStatusArray(UpdateStatus[] c) : base(c) { }
         public static implicit operator UpdateStatusArray(UpdateStatus[] rhs)
         {
            return new UpdateStatusArray(rhs);
         }
         public UpdateStatus this[int index]
         {
            get { return (UpdateStatus) GetElement(index); }
         }
         public void Append(UpdateStatus item)
         {
            base.Append(item);
         }
         public void Insert(int index, UpdateStatus val)
         {
            base.Insert(index, val);
         }
         public void Remove(UpdateStatus item)
         {
            base.Remove(item);
         }
      }


      /// <summary>
      /// Outcome of an operation on one update. UpdateComplianceStatus.Result is a string, not this
      /// enum.
      /// </summary>
      public enum Result
      {
         /// <summary>
         /// The remediation succeeded.
         /// </summary>
         Success,

         /// <summary>
         /// The remediation failed.
         /// </summary>
         Fail,
      };

      /// <summary>
      /// Typed wrapper over ArrayObject for Result values.
      /// </summary>
      [System.Serializable()]
      public class ResultArray
            : VirtualInfrastructure.ArrayObject
      {
         public ResultArray() { }
         public ResultArray(int capacity) : base(capacity) { }
         public ResultArray(Result[] c) : base(c) { }
         public static implicit operator ResultArray(Result[] rhs)
         {
            return new ResultArray(rhs);
         }
         public Result this[int index]
         {
            get { return (Result) GetElement(index); }
         }
         public void Append(Result item)
         {
            base.Append(item);
         }
         public void Insert(int index, Result val)
         {
            base.Insert(index, val);
         }
         public void Remove(Result item)
         {
            base.Remove(item);
         }
      }


      /////////////////////////////////////////////////////////////////
      /// UpdateComplianceStatus
      /// 
      /////////////////////////////////////////////////////////////////
      /// <summary>
      /// Compliance status of a software update.
      /// </summary>
      [System.Serializable()]
      [VmodlVersionAttribute("integrity.version.version1")]
      public class UpdateComplianceStatus
            : Vmomi.DynamicData
      {

         /// <summary>
         /// Factory for a per-update compliance record, normally filled in from server replies.
         /// </summary>
         public static UpdateComplianceStatus NewInstance()
         {
            return (UpdateComplianceStatus) Vmomi.DynamicData.New(typeof(UpdateComplianceStatus));
         }

         /// <summary>
         /// Unique identifier for this update within the software management server. 
         /// </summary>

         [FilteredAs("softwareUpdateUniqueId")]
         public string SoftwareUpdateUniqueId { get { return this.mSoftwareUpdateUniqueId; } set { this.mSoftwareUpdateUniqueId = value; }}
         /// <summary>
         /// Required identifier; defaults to an empty string rather than null.
         /// </summary>
         protected string mSoftwareUpdateUniqueId = "";

         /// <summary>
         /// Status of update from a compliance perspective. 
         /// </summary>

         [FilteredAs("status")]
         public string Status { get { return this.mStatus; } set { this.mStatus = value; }}
         /// <summary>
         /// Required and stored as a string, so it is not checked against UpdateStatus on the
         /// client.
         /// </summary>
         protected string mStatus = "";

         /// <summary>
         /// Process result of an update operation. 
         /// </summary>

         [FilteredAs("result")]
         public string Result { get { return this.mResult; } set { this.mResult = value; }}
         /// <summary>
         /// Required and stored as a string, so it is not checked against the Result enum on the
         /// client.
         /// </summary>
         protected string mResult = "";

         /// <summary>
         /// This property is set if result is "fail".
         /// </summary>
         [Optional]
         [FilteredAs("fault")]
         public VirtualInfrastructure.MethodFault Fault { get { return this.mFault; } set { this.mFault = value; }}
         /// <summary>
         /// Optional; expected to be null unless the result reports a failure.
         /// </summary>
         protected VirtualInfrastructure.MethodFault mFault;

         /// <summary>
         /// Unique identifier of the update that replaces this one, if any.
         /// </summary>

         [FilteredAs("replacementUpdateUniqueId")]
         [Optional]
         public string ReplacementUpdateUniqueId { get { return this.mReplacementUpdateUniqueId; } set { this.mReplacementUpdateUniqueId = value; }}
         /// <summary>
         /// Optional and, unlike the required strings, left null by default when there is no
         /// replacement.
         /// </summary>
         protected string mReplacementUpdateUniqueId;
      }


      /// <summary>
      /// Typed wrapper over ArrayObject for UpdateComplianceStatus elements.
      /// </summary>
      [System.Serializable()]
      public class UpdateComplianceStatusArray
            : VirtualInfrastructure.ArrayObject
      {
         public UpdateComplianceStatusArray() { }
         public UpdateComplianceStatusArray(int capacity) : base(capacity) { }
         public UpdateComplianceStatusArray(UpdateComplianceStatus[] c) : base(c) { }
         public static implicit operator UpdateComplianceStatusArray(UpdateComplianceStatus[] rhs)
         {
            return new UpdateComplianceStatusArray(rhs);
         }
         public UpdateComplianceStatus this[int index]
         {
            get { return (UpdateComplianceStatus) GetElement(index); }
         }
         public void Append(UpdateComplianceStatus item)
         {
            base.Append(item);
         }
         public void Insert(int index, UpdateComplianceStatus val)
         {
            base.Insert(index, val);
         }
         public void Remove(UpdateComplianceStatus item)
         {
            base.Remove(item);
         }
      }

      /////////////////////////////////////////////////////////////////
      /// UpdateComplianceStatusGroup
      /// 
      /////////////////////////////////////////////////////////////////
      /// <summary>
      /// A data structure that pairs a contained entity with a list of 
      /// associated product update statuses.
      /// </summary>
      [System.Serializable()]
      [VmodlVersionAttribute("integrity.version.version1")]
      public class UpdateComplianceStatusGroup
            : Vmomi.DynamicData
      {

         /// <summary>
         /// Factory for one entity's group of update statuses.
         /// </summary>
         public static UpdateComplianceStatusGroup NewInstance()
         {
            return (UpdateComplianceStatusGroup) Vmomi.DynamicData.New(typeof(UpdateComplianceStatusGroup));
         }

         /// <summary>
         /// Contained entity.
         /// </summary>

         [FilteredAs("entity")]
         public ManagedEntity Entity { get { return this.mEntity; } set { this.mEntity = value; }}
         /// <summary>
         /// Required: every group names the entity it describes.
         /// </summary>
         protected ManagedEntity mEntity;

         /// <summary>
         /// Software update status information. This may not exist for every entity, 
         /// for instance in the case that a state can't be determined.
         /// </summary>
         [Optional]
         [FilteredAs("status")]
         public UpdateComplianceStatusArray Status { get { return this.mStatus; } set { this.mStatus = value; }}
         /// <summary>
         /// Optional and null by default: a group may come back with no statuses, so check for null
         /// before iterating.
         /// </summary>
         protected UpdateComplianceStatusArray mStatus;
      }


      /// <summary>
      /// Typed wrapper over ArrayObject; this is the return type of GetUpdateComplianceStatus.
      /// </summary>
      [System.Serializable()]
      public class UpdateComplianceStatusGroupArray
            : VirtualInfrastructure.ArrayObject
      {
         public UpdateComplianceStatusGroupArray() { }
         public UpdateComplianceStatusGroupArray(int capacity) : base(capacity) { }
         public UpdateComplianceStatusGroupArray(UpdateComplianceStatusGroup[] c) : base(c) { }
         public static implicit operator UpdateComplianceStatusGroupArray(UpdateComplianceStatusGroup[] rhs)
         {
            return new UpdateComplianceStatusGroupArray(rhs);
         }
         public UpdateComplianceStatusGroup this[int index]
         {
            get { return (UpdateComplianceStatusGroup) GetElement(index); }
         }
         public void Append(UpdateComplianceStatusGroup item)
         {
            base.Append(item);
         }
         public void Insert(int index, UpdateComplianceStatusGroup val)
         {
            base.Insert(index, val);
         }
         public void Remove(UpdateComplianceStatusGroup item)
         {
            base.Remove(item);
         }
      }


      /////////////////////////////////////////////////////////////////
      /// UpdateComplianceStatusSpec
      /// 
      /////////////////////////////////////////////////////////////////
      /// <summary>
      /// Properties of the compliance status request. 
      ///
      /// The compliance statuses of patches specified by softwareUpdateUniqueId can 
      /// be queried. Alternatively, the compliance statuses of patches associated with 
      /// a given operation (scan, stage, or remediate) can be queried in a single call.
      /// </summary>
      [System.Serializable()]
      [VmodlVersionAttribute("integrity.version.version1")]
      public class UpdateComplianceStatusSpec
            : Vmomi.DynamicData
      {

         /// <summary>
         /// Factory for a status query.
         /// </summary>
         public static UpdateComplianceStatusSpec NewInstance()
         {
            return (UpdateComplianceStatusSpec) Vmomi.DynamicData.New(typeof(UpdateComplianceStatusSpec));
         }

         /// <summary>
         /// A list of operation identifiers. Statuses for the requested 
         /// operations will be returned in addition to any update unique identifiers.
         /// </summary>

         [FilteredAs("operationId")]
         public StringArray OperationId { get { return this.mOperationId; } set { this.mOperationId = value; }}
         /// <summary>
         /// Neither list is marked Optional, so both are required fields of the query; results for
         /// operations are added to those for update identifiers.
         /// </summary>
         protected StringArray mOperationId;

         /// <summary>
         /// A list of update unique identifiers.
         /// </summary>

         [FilteredAs("softwareUpdateUniqueId")]
         public StringArray SoftwareUpdateUniqueId { get { return this.mSoftwareUpdateUniqueId; } set { this.mSoftwareUpdateUniqueId = value; }}
         /// <summary>
         /// Statuses for these identifiers are returned alongside those for OperationId.
         /// </summary>
         protected StringArray mSoftwareUpdateUniqueId;
      }


      /// <summary>
      /// Typed wrapper over ArrayObject for UpdateComplianceStatusSpec elements.
      /// </summary>
      [System.Serializable()]
      public class UpdateComplianceStatusSpecArray
            : VirtualInfrastructure.ArrayObject
      {
         public UpdateComplianceStatusSpecArray() { }
         public UpdateComplianceStatusSpecArray(int capacity) : base(capacity) { }
         public UpdateComplianceStatusSpecArray(UpdateComplianceStatusSpec[] c) : base(c) { }
         public static implicit operator UpdateComplianceStatusSpecArray(UpdateComplianceStatusSpec[] rhs)
         {
            return new UpdateComplianceStatusSpecArray(rhs);
         }
         public UpdateComplianceStatusSpec this[int index]
         {
            get { return (UpdateComplianceStatusSpec) GetElement(index); }
         }
         public void Append(UpdateComplianceStatusSpec item)
         {
            base.Append(item);
         }
         public void Insert(int index, UpdateComplianceStatusSpec val)
         {
            base.Insert(index, val);
         }
         public void Remove(UpdateComplianceStatusSpec item)
         {
            base.Remove(item);
         }
      }


      /// <summary>
      /// Performs a scan task that produces compliance status for the DVS 
      /// as specified in ScanSpec.softwareUpdateUniqueId. Scan does not 
      /// produce compliance status for individual uplink port groups.
      /// </summary>
      /// <param name="entity">
      /// The DVS.
      /// </param>
      /// <param name="spec">
      /// Scan specification.
      /// </param>
      /// <returns>
      /// A task produces compliance status for the DVS.
      /// </returns>
      public Task Scan(
            [RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.Scan")]
            ManagedEntityArray entity,
            ScanSpec spec)
      {
         // Argument order must match the parameter order of the method's metadata entry, because
         // arguments are sent by position.
         object[] requestArgs = new object[] {
            entity,
            spec,
         };
         // Blocks until the server replies. The returned Task tracks the scan; the scan itself
         // runs on the server.
         object returnValue = InvokeMethod(VmomiSupport.MetaTypes.Integrity.DVSManager.Scan, requestArgs);
         // A direct cast, so a reply of any other type throws InvalidCastException.
         return (Task) returnValue;
      }

      // Asynchronous method invocation
      [Async]
      public MethodInvocation Scan(
            [RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.Scan")]
            ManagedEntityArray entity,
            ScanSpec spec,
            MethodInvocationReturnHandler h)
      {
         // Same positional argument order as the blocking overload.
         object[] requestArgs = new object[] {
            entity,
            spec,
         };
         // Returns at once; the handler receives the result, so the caller must not cast this
         // return value to Task.
         return InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.DVSManager.Scan, requestArgs);
      }

      /// <summary>
      /// Performs a staging task based on information specified in StagingSpec.
      /// </summary>
      /// <param name="entity">
      /// The DVS.
      /// </param>
      /// <param name="spec">
      /// Staging specification.
      /// </param>
      /// <returns>
      /// A task puts update metadata and updates into staging into patch store for the DVS.
      /// </returns>
      public Task Stage(
            [RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.Remediate")]
            ManagedEntityArray entity,
            StagingSpec spec)
      {
         // Positional arguments for the Stage call. Note that staging requires the Remediate
         // privilege, not a staging one.
         object[] requestArgs = new object[] {
            entity,
            spec,
         };
         // Blocks until the server returns the Task that tracks staging.
         object returnValue = InvokeMethod(VmomiSupport.MetaTypes.Integrity.DVSManager.Stage, requestArgs);
         return (Task) returnValue;
      }

      // Asynchronous method invocation
      [Async]
      public MethodInvocation Stage(
            [RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.Remediate")]
            ManagedEntityArray entity,
            StagingSpec spec,
            MethodInvocationReturnHandler h)
      {
         // Same argument layout as the blocking Stage overload.
         object[] requestArgs = new object[] {
            entity,
            spec,
         };
         // Non-blocking; the outcome is delivered to the handler.
         return InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.DVSManager.Stage, requestArgs);
      }

      /// <summary>
      /// Performs a remediation task according to information specified in 
      /// RemediationSpec.softwareUpdateUniqueId.
      /// </summary>
      /// <param name="entity">
      /// The DVS to be remediated.
      /// </param>
      /// <param name="spec">
      /// Properties of the remediation task.
      /// </param>
      /// <returns>
      /// A task applies updates to DVS and the uplink port groups.
      /// </returns>
      public Task Remediate(
            [RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.Remediate")]
            ManagedEntityArray entity,
            RemediationSpec spec)
      {
         // Positional arguments for the Remediate call.
         object[] requestArgs = new object[] {
            entity,
            spec,
         };
         // Blocks until the server returns the Task that tracks remediation.
         object returnValue = InvokeMethod(VmomiSupport.MetaTypes.Integrity.DVSManager.Remediate, requestArgs);
         return (Task) returnValue;
      }

      // Asynchronous method invocation
      [Async]
      public MethodInvocation Remediate(
            [RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.Remediate")]
            ManagedEntityArray entity,
            RemediationSpec spec,
            MethodInvocationReturnHandler h)
      {
         // Same argument layout as the blocking Remediate overload.
         object[] requestArgs = new object[] {
            entity,
            spec,
         };
         // Non-blocking; the outcome is delivered to the handler.
         return InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.DVSManager.Remediate, requestArgs);
      }

      /// <summary>
      /// Retrieves the compliance status for the specified list 
      /// of software updates on the DVS.
      /// </summary>
      /// <param name="entity">
      /// The DVS.
      /// </param>
      /// <param name="spec">
      /// Properties of compliance status request.
      /// </param>
      /// <returns>
      /// Update compliance status group of the DVS.
      /// </returns>
      public UpdateComplianceStatusGroupArray GetUpdateComplianceStatus(
            [RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.ViewStatus")]
            ManagedEntityArray entity,
            UpdateComplianceStatusSpec spec)
      {
         // Positional arguments for the status query; only the ViewStatus privilege is needed.
         object[] requestArgs = new object[] {
            entity,
            spec,
         };
         // A direct call with no Task: the statuses come back in the reply itself.
         object returnValue = InvokeMethod(VmomiSupport.MetaTypes.Integrity.DVSManager.GetUpdateComplianceStatus, requestArgs);
         // Holds one group per entity; a group's Status may be null.
         return (UpdateComplianceStatusGroupArray) returnValue;
      }

      // Asynchronous method invocation
      [Async]
      public MethodInvocation GetUpdateComplianceStatus(
            [RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.ViewStatus")]
            ManagedEntityArray entity,
            UpdateComplianceStatusSpec spec,
            MethodInvocationReturnHandler h)
      {
         // Same argument layout as the blocking overload.
         object[] requestArgs = new object[] {
            entity,
            spec,
         };
         // Non-blocking; the handler receives the group array.
         return InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.DVSManager.GetUpdateComplianceStatus, requestArgs);
      }

      // VI SDK constructor
      protected internal DVSManager() {}
   }
}
