/*
 * Reuses the update config loader, with the same property owner and Config accessor, but reads the
 * integrity instance's new notification config property instead of the new update config.
 */
using Integrity;
using VirtualInfrastructure;
using VmomiSupport;
using MetaTypes = VmomiSupport.MetaTypes;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Data;


namespace VimIntegrityClient.SyncCache
{
   public class IntegrityNotificationConfigLoader : IntegrityUpdateConfigLoader
   {
      public IntegrityNotificationConfigLoader(IntegrityServerContext serverContext)
         : base(serverContext)
      {
      }

      protected override PropertyPath PropertyPath
      {
         get { return MetaTypes.Integrity.VcIntegrity.PropertyPath.NewNotificationConfig; }
      }
   }
}
