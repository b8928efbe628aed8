/*
 * Builds typed property paths over the Integrity host-remediation schedule option type. It covers
 * the update time, evacuation and retry settings, the failure and pre-remediation power actions,
 * scheduled-task text, cluster feature toggles and parallel-remediation limits. PropertyPath
 * starts an empty root, and every getter returns a new terminal path made of the parent path,
 * _Resolver and the wire name. The CLR type recorded for each value is mostly nullable, so reads
 * may come back without a value.
 */
namespace VmomiSupport.MetaTypes.Integrity
{
   public class HostRemediationScheduleOption : VmomiSupport.MetaTypes.Vmomi.DynamicData
   {
      public HostRemediationScheduleOption(System.Type pt, string pp) : base(pt, pp)
      {
      }
      
      
      protected override System.Type GetMyType()
      {
         return MirroredType;
      }
      
      new
      public static HostRemediationScheduleOption PropertyPath
      {
         get
         {
            return new HostRemediationScheduleOption(MirroredType, "");
         }
      }
      
      /// <summary>
      /// Recorded as Nullable&lt;DateTime&gt;, so a value read here may be absent.
      /// </summary>
      public VirtualInfrastructure.PropertyPath UpdateHostTime
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "updateHostTime", typeof(System.Nullable<System.DateTime>));
         }
      }
      
      /// <summary>
      /// EvacuationTimeout, RetryDelay, NumberOfRetries and MaxHostsForParallelRemediationInCluster
      /// are all recorded as Nullable&lt;int&gt;; no unit or range is given here.
      /// </summary>
      public VirtualInfrastructure.PropertyPath EvacuationTimeout
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "evacuationTimeout", typeof(System.Nullable<int>));
         }
      }
      
      /// <summary>
      /// The C# member ends in an underscore, but the wire segment is "failureAction" without it;
      /// the value is carried as a string.
      /// </summary>
      public VirtualInfrastructure.PropertyPath FailureAction_
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "failureAction", typeof(string));
         }
      }
      
      /// <summary>
      /// Same pattern as FailureAction_: a trailing underscore on the member,
      /// "preRemediationPowerAction" on the wire, and a string value.
      /// </summary>
      public VirtualInfrastructure.PropertyPath PreRemediationPowerAction_
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "preRemediationPowerAction", typeof(string));
         }
      }
      
      public VirtualInfrastructure.PropertyPath RetryDelay
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "retryDelay", typeof(System.Nullable<int>));
         }
      }
      
      public VirtualInfrastructure.PropertyPath NumberOfRetries
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "numberOfRetries", typeof(System.Nullable<int>));
         }
      }
      
      /// <summary>
      /// Same wire names as the guest schedule option's task name and description, each built as
      /// its own path here.
      /// </summary>
      public VirtualInfrastructure.PropertyPath ScheduledTaskName
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "scheduledTaskName", typeof(string));
         }
      }
      
      public VirtualInfrastructure.PropertyPath ScheduledTaskDescription
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "scheduledTaskDescription", typeof(string));
         }
      }
      
      /// <summary>
      /// From here on the switches are Nullable&lt;bool&gt;, so each can be unset as well as true
      /// or false.
      /// </summary>
      public VirtualInfrastructure.PropertyPath DisconnectRemovableDevices
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "disconnectRemovableDevices", typeof(System.Nullable<bool>));
         }
      }
      
      public VirtualInfrastructure.PropertyPath DisableDpm
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "disableDpm", typeof(System.Nullable<bool>));
         }
      }
      
      public VirtualInfrastructure.PropertyPath DisableHac
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "disableHac", typeof(System.Nullable<bool>));
         }
      }
      
      public VirtualInfrastructure.PropertyPath DisableFt
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "disableFt", typeof(System.Nullable<bool>));
         }
      }
      
      public VirtualInfrastructure.PropertyPath ConcurrentRemediationInCluster
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "concurrentRemediationInCluster", typeof(System.Nullable<bool>));
         }
      }
      
      public VirtualInfrastructure.PropertyPath AllowStatelessRemediation
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "allowStatelessRemediation", typeof(System.Nullable<bool>));
         }
      }
      
      public VirtualInfrastructure.PropertyPath EvacuateOfflineVMs
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "evacuateOfflineVMs", typeof(System.Nullable<bool>));
         }
      }
      
      /// <summary>
      /// The one integer limit among the cluster settings, recorded as Nullable&lt;int&gt; under
      /// "maxHostsForParallelRemediationInCluster".
      /// </summary>
      public VirtualInfrastructure.PropertyPath MaxHostsForParallelRemediationInCluster
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "maxHostsForParallelRemediationInCluster", typeof(System.Nullable<int>));
         }
      }
      
      /// <summary>
      /// The mirrored Integrity type that GetMyType returns, which code working through the base
      /// class sees as the real data type this path points into.
      /// </summary>
      static private System.Type MirroredType = typeof(global::Integrity.HostRemediationScheduleOption);
   }
}
