/*
 * Fetches a version value and a product name for a list of VMs or hosts in one property collector
 * request and stores them by entity id. The constructor picks VM or host property paths from the
 * target type. It then either creates a filter or, for an empty list, reports UpToDate at once.
 * When the filter's update arrives, OnHardwareVersions records each non-null value, removes the
 * filters tied to that callback and reports UpToDate, so the first update ends the load.
 */
using System.Collections.Generic;
using Integrity;
using Vmomi;
using static Vmomi.Core.PropertyCollector;
using VirtualInfrastructure;
using VmomiSupport;
using MetaTypes = VmomiSupport.MetaTypes;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using EvteTo.Presentation.DataLoaders;

namespace VimIntegrityClient.SyncCache
{
   public class ManagedEntityVersionLoader : BaseLoader
   {
      /// <summary>
      /// Entity id to the version value: the VM config version or the host product version.
      /// </summary>
      private readonly Dictionary<string, string> mEntitiesVersions;

      /// <summary>
      /// Entity id to the value read from the product-name path, stored through ToString.
      /// </summary>
      private readonly Dictionary<string, string> mProductNames;

      private readonly SoftwareUpdateInfo.TargetType mTargetType;

      private readonly IntegrityServerContext mServerContext;

      private readonly PropertyPath mVmHardwareVersionProperty;

      private readonly PropertyPath mVmProductNameProperty;

      private readonly PropertyPath mHostHardwareVersionProperty;

      private readonly PropertyPath mHostProductNameProperty;


      /// <summary>
      /// Key is id of the entity.
      /// </summary>
      public Dictionary<string, string> EntitiesVersions
      {
         get { return mEntitiesVersions; }
      }

      public Dictionary<string, string> ProductNames
      {
         get { return mProductNames; }
      }


      /// <summary>
      /// Constrcutor
      /// </summary>
      public ManagedEntityVersionLoader(IntegrityServerContext serverContext, IList<ManagedEntity> entities,
                                        SoftwareUpdateInfo.TargetType targetType)
      {
         mEntitiesVersions = new Dictionary<string, string>();
         mProductNames = new Dictionary<string, string>();
         mServerContext = serverContext;
         var properties = new List<PropertyPath>();

         mVmHardwareVersionProperty = MetaTypes.Vmomi.VirtualMachine.PropertyPath.Config.Version;
         // For VMs the product-name path is the whole Config property, not a sub-field, so the
         // stored name is whatever that object's ToString gives.
         mVmProductNameProperty = MetaTypes.Vmomi.VirtualMachine.PropertyPath.Config;
         mHostHardwareVersionProperty = MetaTypes.Vmomi.HostSystem.PropertyPath.Summary.Config.Product.Version;
         mHostProductNameProperty = MetaTypes.Vmomi.HostSystem.PropertyPath.Summary.Config.Product.Name;


         // CreateFilter repeats this VM/VA test to choose the object type of the property spec, so
         // the two tests must change together.
         if (targetType == SoftwareUpdateInfo.TargetType.VM ||
            targetType == SoftwareUpdateInfo.TargetType.VA)
         {
            properties.Add(mVmHardwareVersionProperty);
            properties.Add(mVmProductNameProperty);
         }
         else
         {
            properties.Add(mHostHardwareVersionProperty);
            properties.Add(mHostProductNameProperty);
         }
         mTargetType = targetType;
         // With no entities no filter is created and no callback will arrive, so the status has to
         // be set here.
         if (entities.Count > 0)
         {
            CreateFilter(entities, properties);
         }
         else
         {
            OnStatusChangedOrDataUpdated(LoaderStatus.UpToDate);
         }
      }

      /// <summary>
      /// Builds one filter with an object spec per entity and a single property spec, whose one
      /// type and path list apply to every entity in the filter.
      /// </summary>
      private void CreateFilter(IEnumerable<ManagedEntity> entities, List<PropertyPath> propertyPaths)
      {

         var fSpec = FilterSpec.NewInstance();
         foreach (var entity in entities)
         {
            var objSpec = ObjectSpec.NewInstance();
            objSpec.Obj = entity;
            fSpec.ObjectSet.Append(objSpec);
         }
         var pSpec = PropertySpec.NewInstance();
         // VM and tools targets query VirtualMachine; every other target type, routed to host paths
         // above, queries HostSystem.
         if (mTargetType != SoftwareUpdateInfo.TargetType.VM &&
            mTargetType != SoftwareUpdateInfo.TargetType.VA)
         {
            pSpec.Type = typeof(HostSystem);
         }
         else
            pSpec.Type = typeof(VirtualMachine);
         pSpec.PathSet = (VirtualInfrastructure.PropertyPathArray)propertyPaths.ToArray();
         fSpec.PropSet.Append(pSpec);

         // Results arrive in OnHardwareVersions. The same method is later passed to
         // RemoveAssociatedFilters to drop this filter.
         mServerContext.VCServerContext.VcService.UpdatesManager.CreateFilter(
            fSpec, false, OnHardwareVersions);
      }

      private void OnHardwareVersions(FilterUpdateArray fUpdates)
      {
         foreach (FilterUpdate fUpdate in fUpdates)
         {
            ObjectUpdateArray objUpdateArray = fUpdate.ObjectSet;
            foreach (ObjectUpdate objUpdate in objUpdateArray)
            {
               foreach (Change change in objUpdate.ChangeSet)
               {
                  if (IsChangeForWantedProperty(change))
                  {
                     if (change.Val != null)
                     {
                        // The update carries only an object reference. It is resolved through the
                        // VI service to get the entity id used as the dictionary key.
                        var entity =
                           (ManagedEntity) ManagedObjectUtils.GetManagedObjectFromService(objUpdate.Obj, mServerContext.VIService);
                        // Product-name paths go to ProductNames, and the two version paths go to
                        // EntitiesVersions.
                        if (change.Name == mVmProductNameProperty || change.Name == mHostProductNameProperty)
                        {
                           // Dictionary.Add throws if a value for this entity id has already been
                           // stored.
                           mProductNames.Add(entity.Id, change.Val.ToString());
                        }
                        else
                        {
                           mEntitiesVersions.Add(entity.Id, change.Val.ToString());
                        }
                     }
                  }
               }
            }
         }

         // Filters are removed after the first update, so later server changes are not tracked.
         // The status becomes UpToDate even if no values were recorded.
         mServerContext.VCServerContext.VcService.UpdatesManager.RemoveAssociatedFilters(OnHardwareVersions);
         OnStatusChangedOrDataUpdated(LoaderStatus.UpToDate);
      }


      /// <summary>
      /// Check if property name is the hardware version, the VM product name, the host version or the
      /// host product name
      /// </summary>
      private static bool IsChangeForWantedProperty(Change change)
      {
         // Accepts both the VM and the host paths, whatever mTargetType is.
         return change.Name == MetaTypes.Vmomi.VirtualMachine.PropertyPath.Config.Version ||
                change.Name == MetaTypes.Vmomi.VirtualMachine.PropertyPath.Config ||
                change.Name == MetaTypes.Vmomi.HostSystem.PropertyPath.Summary.Config.Product.Version ||
                change.Name == MetaTypes.Vmomi.HostSystem.PropertyPath.Summary.Config.Product.Name;
      }
   }
}
