/*
 * Retrieves the Integrity server's Config property as a ConfigSpec through the
 * IntegritySinglePropertyRetriever base. This class only supplies the managed object to read,
 * which is the context's IntegrityInstance captured once in the constructor, and the property
 * path.
 */
using System;
using VimIntegrityClient.SyncCache;
using VimIntegrityClient.Common.Data;
using Integrity;
using VmomiSupport;
using VirtualInfrastructure;

namespace VimIntegrityClient.SyncCache
{
   /// <summary>
   /// Gets the entire configSpec for Integrity
   /// </summary>
   public class IntegrityConfigSpecLoader : IntegritySinglePropertyRetriever<ConfigSpec>
   {
      readonly ManagedObject mPropertyOwner;

      public IntegrityConfigSpecLoader( Common.IntegrityServerContext serverContext )
         : base( serverContext )
      {
         mPropertyOwner = serverContext.IntegrityInstance;
      }

      public ConfigSpec ConfigSpec
      {
         get
         {
            // Returns null while the retrieved list is empty. Only the first entry is used, and an
            // entry of another type also yields null through the as cast.
            if ( 0 < GetList().Count )
            {
               return GetList()[ 0 ] as ConfigSpec;
            }
            else
            {
               return null;
            }
         }
      }

      protected override ManagedObject PropertyOwner
      {
         get
         {
            return mPropertyOwner;
         }
      }

      protected override PropertyPath PropertyPath
      {
         get
         {
            return ( PropertyPath ) VmomiSupport.MetaTypes.Integrity.VcIntegrity.PropertyPath.Config;
         }
      }
   }
}
