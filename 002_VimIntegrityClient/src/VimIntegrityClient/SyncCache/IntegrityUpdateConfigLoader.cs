/*
 * Retrieves the integrity instance's new update config property and exposes the first retrieved
 * item as Config. A subclass can override only PropertyPath to read another config of the same
 * type from the same owner.
 */
using Integrity;
using VirtualInfrastructure;
using VmomiSupport;
using MetaTypes = VmomiSupport.MetaTypes;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Data;

namespace VimIntegrityClient.SyncCache
{
   public class IntegrityUpdateConfigLoader : IntegritySinglePropertyRetriever<NewUpdateConfigSpec>
   {
      private readonly ManagedObject mPropertyOwner;

      public IntegrityUpdateConfigLoader(IntegrityServerContext serverContext)
         : base(serverContext)
      {
         mPropertyOwner = serverContext.IntegrityInstance;
      }

      /// <summary>
      /// Only the first found config options will be returned. Root folder or global level.
      /// </summary>
      public NewUpdateConfigSpec Config
      {
         get
         {
            // Returns null while nothing has been loaded. The as-cast also gives null if the first
            // entry is not a NewUpdateConfigSpec.
            if (GetList().Count > 0)
            {
               return GetList()[0] as NewUpdateConfigSpec;
            }
            return null;
         }
      }

      protected override ManagedObject PropertyOwner
      {
         get { return mPropertyOwner; }
      }

      protected override PropertyPath PropertyPath
      {
         get { return MetaTypes.Integrity.VcIntegrity.PropertyPath.NewUpdateConfig; }
      }
   }
}
