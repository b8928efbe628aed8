/*
 * Combines a baseline retriever with the host-upgrades and upgrade-release loaders into one
 * composite loader and exposes the retriever's baseline caches. The nested InternalBaselineLoader
 * overrides the add, remove, update and reset hooks of its base retriever. Each hook files a
 * BaselineInfo into a dictionary for its kind (patch, extension, upgrade or VA upgrade) and also
 * into AllBaselines, all keyed by Key, and then calls the base version. The outer properties
 * return those same dictionary instances, so callers see later changes. GetBaselineByName searches
 * AllBaselines by spec name.
 */
using System;
using System.Collections.Generic;

using Integrity;
using Va = Integrity.Va;

namespace VimIntegrityClient.SyncCache
{
   public class BaselineInfoLoader
      :EvteTo.Presentation.DataLoaders.CompositeLoader
   {
      #region Private Variables

      /// <summary>
      /// Created in the constructor and never reassigned, so the properties below always read the
      /// same dictionaries.
      /// </summary>
      private InternalBaselineLoader mBaselineLoader;

      #endregion

      #region Public Properties

      public Dictionary<int, UpdateBaselineInfo> PatchBaselines
      {
         get
         {
            return mBaselineLoader.PatchBaselines;
         }
      }

      public Dictionary<int, UpdateBaselineInfo> ExtensionBaselines
      {
         get
         {
            return mBaselineLoader.ExtensionBaselines;
         }
      }

      public Dictionary<int, UpgradeBaselineInfo> UpgradeBaselines
      {
         get
         {
            return mBaselineLoader.UpgradeBaselines;
         }
      }

      public Dictionary<int, Va.UpgradeBaselineInfo> VAUpgradeBaselines
      {
          get
          {
              return mBaselineLoader.VAUpgradeBaselines;
          }
      }

      public Dictionary<int, BaselineInfo> AllBaselines
      {
         get
         {
            return mBaselineLoader.AllBaselines;
         }
      }
      /// <summary>
      /// Gives callers the inner retriever itself rather than only its dictionaries.
      /// </summary>
      public InternalBaselineLoader RawBaselineLoader
      {
         get
         {
            return mBaselineLoader;
         }
      }
      #endregion

      #region Constructor

      public BaselineInfoLoader(Common.IntegrityServerContext serverContext, HostUpgradesLoader hostUpgradesLoader, UpgradeReleaseLoader upgradeReleaseLoader)
      {
         mBaselineLoader = new InternalBaselineLoader(serverContext);

         // The loaders passed in must be the same instances that the server context holds.
         Common.VpxDebug.Assert(serverContext.UpgradeReleaseLoader == upgradeReleaseLoader && serverContext.UpgradesLoader == hostUpgradesLoader);

         // Adds the three child loaders to the composite: the baseline retriever, the host
         // upgrades loader and the upgrade release loader.
         Add(mBaselineLoader);
         Add(hostUpgradesLoader);
         Add(upgradeReleaseLoader);
      }
      #endregion

      #region Public Functions

      /// <summary>
      /// Compares spec names with the current culture, ignoring case, unlike the ordinal comparison
      /// used for group names. Returns the first match in AllBaselines enumeration order, or null.
      /// </summary>
      public BaselineInfo GetBaselineByName(String baselineName)
      {
         Common.VpxDebug.Assert(LoaderStatus == EvteTo.Presentation.DataLoaders.LoaderStatus.UpToDate);

         foreach (BaselineInfo baseline in AllBaselines.Values)
         {
            if (String.Equals(baseline.Spec.Name, baselineName, StringComparison.CurrentCultureIgnoreCase))
            {
               return baseline;
            }
         }

         return null;
      }

      #region internal classes

      public class InternalBaselineLoader
         : Common.Data.IntegritySinglePropertyRetriever<BaselineInfo>
      {
         /// <summary>
         /// Each of the four kind dictionaries holds a subset of AllBaselines under the same keys.
         /// </summary>
         internal readonly Dictionary<int, UpdateBaselineInfo> PatchBaselines;
         internal readonly Dictionary<int, UpgradeBaselineInfo> UpgradeBaselines;
         internal readonly Dictionary<int, Va.UpgradeBaselineInfo> VAUpgradeBaselines;
         internal readonly Dictionary<int, UpdateBaselineInfo> ExtensionBaselines;

         internal readonly Dictionary<int, BaselineInfo> AllBaselines;

         private readonly VirtualInfrastructure.ManagedObject mPropertyOwner;

         public InternalBaselineLoader(Common.IntegrityServerContext serverContext)
            : base(serverContext)
         {
            PatchBaselines = new Dictionary<int, UpdateBaselineInfo>();
            UpgradeBaselines = new Dictionary<int, UpgradeBaselineInfo>();
            VAUpgradeBaselines = new Dictionary<int, Va.UpgradeBaselineInfo>();
            AllBaselines = new Dictionary<int, BaselineInfo>();
            ExtensionBaselines = new Dictionary<int, UpdateBaselineInfo>();

            mPropertyOwner = serverContext.BaselineManager;
         }

         protected override VirtualInfrastructure.ManagedObject PropertyOwner
         {
            get
            {
               return mPropertyOwner;
            }
         }

         protected override VirtualInfrastructure.PropertyPath PropertyPath
         {
            get
            {
               return VmomiSupport.MetaTypes.Integrity.BaselineManager.PropertyPath.Baseline;
            }
         }

         protected override void AddItem(BaselineInfo bi)
         {
            // Only the first matching type test files the item. A BaselineInfo that matches none
            // of the three types is stored only in AllBaselines.
            if (bi is UpgradeBaselineInfo)
            {
                 UpgradeBaselines.Add(bi.Key, (UpgradeBaselineInfo)bi);
            }
            else if (bi is UpdateBaselineInfo)
            {
               // Compares the spec's attribute type string with the string form of the Extension
               // enum value. Any other value, including another baseline type, files the item as a
               // patch baseline.
               if (bi.Spec.Attribute.Type == Common.Utils.EnumUtils.ConvertEnumToString(BaselineAttribute.BaselineType.Extension))
               {
                  ExtensionBaselines.Add(bi.Key, (UpdateBaselineInfo)bi);
               }
               else
               {
                  PatchBaselines.Add(bi.Key, (UpdateBaselineInfo)bi);
               }
            }
            else if (bi is Va.UpgradeBaselineInfo)
            {
                VAUpgradeBaselines.Add(bi.Key, (Va.UpgradeBaselineInfo)bi);
            }

            // Every item goes into AllBaselines whichever branch ran. Add throws ArgumentException
            // if the key is already present.
            AllBaselines.Add(bi.Key, bi);

            base.AddItem(bi);
         }

         protected override void RemoveItem(BaselineInfo bi)
         {
            if (bi is UpgradeBaselineInfo)
            {
               UpgradeBaselines.Remove(bi.Key);
            }
            else if (bi is UpdateBaselineInfo)
            {
               // The attribute type is not read again here. The key is removed from whichever of
               // the two update dictionaries holds it.
               if (PatchBaselines.ContainsKey(bi.Key))
               {
                  PatchBaselines.Remove(bi.Key);
               }
               if (ExtensionBaselines.ContainsKey(bi.Key))
               {
                  ExtensionBaselines.Remove(bi.Key);
               }
            }
            else if (bi is Va.UpgradeBaselineInfo)
            {
               VAUpgradeBaselines.Remove(bi.Key);
            }

				AllBaselines.Remove(bi.Key);

            base.RemoveItem(bi);
         }

         protected override void UpdateItem(BaselineInfo oldValue, BaselineInfo newValue)
         {
            // The target dictionary is chosen from oldValue's runtime type and attribute, and
            // newValue is cast to that type. For example, if oldValue is an UpgradeBaselineInfo,
            // newValue must also be one or the cast throws InvalidCastException.
            if (oldValue is UpgradeBaselineInfo)
            {
               UpgradeBaselines[oldValue.Key] = (UpgradeBaselineInfo)newValue;
            }
            else if (oldValue is UpdateBaselineInfo)
            {
               if (oldValue.Spec.Attribute.Type == Common.Utils.EnumUtils.ConvertEnumToString(BaselineAttribute.BaselineType.Extension))
               {
                  ExtensionBaselines[oldValue.Key] = (UpdateBaselineInfo)newValue;
               }
               else
               {
                  PatchBaselines[oldValue.Key] = (UpdateBaselineInfo)newValue;
               }
            }
            else if (oldValue is Va.UpgradeBaselineInfo)
            {
               VAUpgradeBaselines[oldValue.Key] = (Va.UpgradeBaselineInfo)newValue;
            }

            // Stored under oldValue's Key. The indexer adds the entry if the key is missing.
            AllBaselines[oldValue.Key] = newValue;

            base.UpdateItem(oldValue, newValue);
         }

         protected override void ResetCollection()
         {
            // Empties all five dictionaries before the base reset, so no subset keeps entries that
            // AllBaselines has dropped.
            PatchBaselines.Clear();
            ExtensionBaselines.Clear();
            UpgradeBaselines.Clear();
            VAUpgradeBaselines.Clear();
            AllBaselines.Clear();
            base.ResetCollection();
         }
      }
      #endregion

      #endregion
   }
}
