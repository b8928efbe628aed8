/*
 * Builds typed property paths over the Integrity guest-remediation rollback option type: whether
 * to snapshot, whether to take a memory dump, how long to keep the snapshot, and the snapshot's
 * name and description. PropertyPath starts an empty root, and each getter returns a new terminal
 * path made of the parent path, _Resolver and the wire name.
 */
namespace VmomiSupport.MetaTypes.Integrity
{
   public class GuestRemediationRollbackOption : VmomiSupport.MetaTypes.Vmomi.DynamicData
   {
      public GuestRemediationRollbackOption(System.Type pt, string pp) : base(pt, pp)
      {
      }
      
      
      protected override System.Type GetMyType()
      {
         return MirroredType;
      }
      
      new
      public static GuestRemediationRollbackOption PropertyPath
      {
         get
         {
            return new GuestRemediationRollbackOption(MirroredType, "");
         }
      }
      
      /// <summary>
      /// Recorded as plain bool, while HoursToKeepSnapshot below is Nullable&lt;int&gt;, so only
      /// the hours value may be absent.
      /// </summary>
      public VirtualInfrastructure.PropertyPath CreateSnapshot
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "createSnapshot", typeof(bool));
         }
      }
      
      public VirtualInfrastructure.PropertyPath TakeMemoryDump
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "takeMemoryDump", typeof(bool));
         }
      }
      
      public VirtualInfrastructure.PropertyPath HoursToKeepSnapshot
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "hoursToKeepSnapshot", typeof(System.Nullable<int>));
         }
      }
      
      /// <summary>
      /// Name and description are free strings carried as terminal paths.
      /// </summary>
      public VirtualInfrastructure.PropertyPath SnapshotName
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "snapshotName", typeof(string));
         }
      }
      
      public VirtualInfrastructure.PropertyPath SnapshotDesc
      {
         get
         {
            return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "snapshotDesc", typeof(string));
         }
      }
      
      static private System.Type MirroredType = typeof(global::Integrity.GuestRemediationRollbackOption);
   }
}
