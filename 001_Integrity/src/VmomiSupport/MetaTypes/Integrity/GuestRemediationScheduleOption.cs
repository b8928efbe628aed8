/*
 * Builds typed property paths over the Integrity guest-remediation schedule option type. Power
 * operations for offline, online and suspended guests are each paired with a time, alongside a
 * suspended-guest flag, scheduled-task text and a tools-upgrade flag. PropertyPath starts an empty
 * root, and every getter returns a new terminal path made of the parent path, _Resolver and the
 * wire name, with the value's CLR type recorded.
 */
namespace VmomiSupport.MetaTypes.Integrity
{
   public class GuestRemediationScheduleOption : VmomiSupport.MetaTypes.Vmomi.DynamicData
   {
      public GuestRemediationScheduleOption(System.Type pt, string pp) : base(pt, pp)
      {
      }
      
      
      protected override System.Type GetMyType()
      {
         return MirroredType;
      }
      
      new
      public static GuestRemediationScheduleOption PropertyPath
      {
         get
         {
            return new GuestRemediationScheduleOption(MirroredType, "");
         }
      }
      
      /// <summary>
      /// The power operation is recorded as string, and its paired time is a separate
      /// Nullable&lt;DateTime&gt; path; the same pattern repeats for online and suspended guests.
      /// </summary>
      public VirtualInfrastructure.PropertyPath PowerOpOffline
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "powerOpOffline", typeof(string));
         }
      }
      
      public VirtualInfrastructure.PropertyPath PowerOpOfflineTime
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "powerOpOfflineTime", typeof(System.Nullable<System.DateTime>));
         }
      }
      
      public VirtualInfrastructure.PropertyPath PowerOpOnline
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "powerOpOnline", typeof(string));
         }
      }
      
      public VirtualInfrastructure.PropertyPath PowerOpOnlineTime
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "powerOpOnlineTime", typeof(System.Nullable<System.DateTime>));
         }
      }
      
      /// <summary>
      /// A plain bool, unlike UpgradeToolsOnNextReboot below, which is recorded as
      /// Nullable&lt;bool&gt;.
      /// </summary>
      public VirtualInfrastructure.PropertyPath IncludeSuspendedVM
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "includeSuspendedVM", typeof(bool));
         }
      }
      
      /// <summary>
      /// This power operation and its time sit beside the IncludeSuspendedVM flag above, each as
      /// its own independent terminal path.
      /// </summary>
      public VirtualInfrastructure.PropertyPath PowerOpSuspended
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "powerOpSuspended", typeof(string));
         }
      }
      
      public VirtualInfrastructure.PropertyPath PowerOpSuspendedTime
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "powerOpSuspendedTime", typeof(System.Nullable<System.DateTime>));
         }
      }
      
      /// <summary>
      /// The task name and description are plain strings; HostRemediationScheduleOption exposes the
      /// same two wire names.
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
      /// Recorded as Nullable&lt;bool&gt;, so a value read here may be absent rather than false.
      /// </summary>
      public VirtualInfrastructure.PropertyPath UpgradeToolsOnNextReboot
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "upgradeToolsOnNextReboot", typeof(System.Nullable<bool>));
         }
      }
      
      static private System.Type MirroredType = typeof(global::Integrity.GuestRemediationScheduleOption);
   }
}
