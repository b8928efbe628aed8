using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

using VC = EvteTo.VIClient.Plugins2;
using VIM = VirtualInfrastructure;

using VimIntegrityClient.Resources;
using VimIntegrityClient.Common.Data;

namespace VimIntegrityClient.Common.Utils
{
    /// <summary>
    /// A collection of helper methods that are useful for relating to Managed Objects.
    /// In particular they can be used to retreive certain attributes from Managed
    /// Objects, as well as convert between Managd Objects from the SDK and Managed 
    /// objects from .Net
    /// </summary>
    public static class ManagedObjectUtils
    {        
        #region Member Variables

        // Can have as many id concatenation characters as you need, make it a const so it can be used in attributes
        public const string ID_CONCATENATE_CHAR = "_";
        #endregion

        #region Attribute Retrieval Methods

        /// <summary>
        /// Gets the managed entity name.
        /// </summary>
        /// <param name="mo">The mo.</param>
        /// <returns></returns>
        public static string GetManagedEntityName(VIM.ManagedObject mo)
        {
            // The object is re-resolved against the active vCenter service, so a reference that
            // came from another service still yields that service's entity; a non-entity, or one
            // the service does not hold, comes back null.
            Vmomi.ManagedEntity entity = GetManagedObjectFromService(mo, Globals.ActiveVcServer.VcService) as Vmomi.ManagedEntity;

            if (entity == null)
            {
                VpxDebug.Assert(false,
                                "Error: Trying to retrieve entity name for an object that is not a ManagedEntity");
                // In release builds the assert does nothing, so callers get an empty name rather
                // than an exception for a non-entity.
                return string.Empty;
            }

            string name;

            // The inventory root is matched by id and gets its displayable name from the root
            // helper instead of the inventory lookup.
            if (entity.Id == Globals.Inventory.Root.ManagedObject.Id)
            {
                name = VpxClientCommon.Util.Helper.GetRootDisplayableName(entity);
            }
            else
            {
                name = Globals.Inventory.GetName(entity);
            }
            
            // Helper fn above might fail in certain scenarios, get name from MOB.
            if (string.IsNullOrEmpty(name))
            {
                // This fallback runs when the inventory lookup gives null or empty; it asks the
                // entity itself for its name.
                name = entity.GetName();
            }


            return name;
        }

        /// <summary>
        /// Retrieves a managed object from a specific service
        /// </summary>
        /// <param name="mo">The mo.</param>
        /// <param name="service">The service.</param>
        /// <returns></returns>
        public static VIM.ManagedObject
            GetManagedObjectFromService(VIM.ManagedObject mo, VmomiSupport.Service service)
        {
            VC.ManagedObjectReference sdkMo =
                ToManagedObjectReference(mo);

            return ToManagedObject(sdkMo, service);
        }

        #endregion

        #region Type Conversion Methods

        /// <summary>
        /// Converts a VirtualInfrastructure type to a Vimplugin2.ManagedObjectReference type
        /// </summary>
        /// <param name="managedEntity">The managed entity.</param>
        /// <returns></returns>
        public static VC.ManagedObjectReference
            ToManagedObjectReference(VIM.ManagedObject managedEntity)
        {
            // Only id, WSDL type name and server UUID are carried over; these are the three parts
            // ToManagedObject needs to rebuild the lookup key.
            return new ManagedObjectReferenceImpl()
            {
                Id = managedEntity.Id,
                WsdlTypeName = managedEntity.WsdlTypeName,
                ServerUuid = managedEntity.ServerUuid
            };
        }

        /// <summary>
        /// Converts a Vimplugin2.ManagedObjectReference to a VirtualInfrastructure.ManagedObject
        /// </summary>
        /// <param name="mor">The mor.</param>
        /// <param name="service">The service.</param>
        /// <returns></returns>
        public static VIM.ManagedObject
            ToManagedObject(VC.ManagedObjectReference mor, VmomiSupport.Service service)
        {
            VpxDebug.Assert(service != null);
            // The lookup key combines server UUID, WSDL type name and id, so two objects with the
            // same id on different servers or of different types resolve to different entries.
            string guid = VIM.ManagedObject.ToGuid
                (mor.ServerUuid,
                  mor.WsdlTypeName,
                 mor.Id);

            // Note: The ManagedObjects collection throws when the guid
            // is not in the MOTable, hence the try/catch below.
            VIM.ManagedObject mo = null;

            // ManagedObjects[guid] throws for an unknown guid; the catch turns that into a debug
            // assert and a null return, so callers must handle null.
            try
            {
                mo =  service.ManagedObjects[guid];
            }
            catch
            {
                VpxDebug.Assert(mo != null,
                    "Managed object [" + mor.Id + "] cannot be found in service " + service);
            }

            return mo;
        }

        #endregion

        #region Miscellaneous Methods

        /// <summary>
        /// Gets host managed entities based on the context object.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="service">The service.</param>
        /// <returns></returns>
        public static Vmomi.ManagedEntityArray
            GetManagedEntities(object context, VmomiSupport.Service service)
        {
            Vmomi.ManagedEntityArray entities = new Vmomi.ManagedEntityArray();

            if (context is IList)
            {
                IList items = (IList)context;

                // Every element is cast to ManagedObjectReference, so a list with any other
                // element type throws an InvalidCastException here.
                foreach (VC.ManagedObjectReference item in items)
                {
                    // ToManagedObject can return null for an unknown reference; that null is
                    // passed on to the mapping and appended.
                    Vmomi.ManagedEntity entity = (Vmomi.ManagedEntity)ToManagedObject(item, service);

                    // Standalone compute resources are replaced by their host, so the result holds
                    // hosts where the selection held such resources.
                    entities.Append(MapComputeResourceToHostSystem(entity));
                }
            }
            else if (context is VC.ManagedObjectReference)
            {
                VC.ManagedObjectReference item = (VC.ManagedObjectReference)context;
                Vmomi.ManagedEntity entity = (Vmomi.ManagedEntity)ToManagedObject(item, service);

                entities.Append(MapComputeResourceToHostSystem(entity));
            }

            // A context that is neither a list nor a single reference, including null, yields an
            // empty array.
            return entities;
        }

        /// <summary>
        /// Checks to see if two ManagedObjects are references to the same actual
        /// object
        /// </summary>
        /// <param name="mo1">The mo1.</param>
        /// <param name="mo2">The mo2.</param>
        /// <param name="service">The service.</param>
        /// <returns></returns>
        public static bool 
            ManagedObjectEquals(VIM.ManagedObject mo1, VIM.ManagedObject mo2, VmomiSupport.Service service)
        {
            // Cannot compare nulls.
            if (mo1 == null || mo2 == null)
            {
                return false;
            }

            VIM.ManagedObject mo1ret = mo1;
            VIM.ManagedObject mo2ret = mo2;

            // If the current service for the mo is not the specified service, then we need
            // to retrieve it from the specified service.
            if (mo1.Service != service)
            {
                mo1ret = GetManagedObjectFromService(mo1, service);
            }

            // Same for the second MO
            if (mo2.Service != service)
            {
                mo2ret = GetManagedObjectFromService(mo2, service);
            }

            // A reference that cannot be found in the target service makes the objects count as
            // unequal instead of raising.
            return mo1ret != null && mo2ret != null && mo1ret.Guid == mo2ret.Guid;
        } //EOF ManagedObjectEquals


        /// <summary>
        /// This method checks if the given managed object entity is connected
        /// in vcenter. The entity should be of type Vmomi.ManagedEntity
        /// This method will return false if the entity is a virtual machine or
        /// a host and is not connected. For all other types of entities, this
        /// method will return true
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static bool
            IsEntityConnected(Vmomi.ManagedEntity entity)
        {
            Vmomi.ManagedEntity mo = (Vmomi.ManagedEntity)GetManagedObjectFromService
                (entity, Globals.ActiveVcServer.VcService);

            VmomiSupport.InventoryTreeNode node = Globals.ActiveVcServer.VcService.Inventory.GetNode(mo);

            // A host in standby counts as connected even though its connection state is not
            // connected.
            return IsInventoryNodeConnected(node) || IsHostNodeInStandbyMode(node);
        }

        private static bool IsInventoryNodeConnected(VmomiSupport.InventoryTreeNode node)
        {
            // Entities other than virtual machines and hosts default to connected.
            bool isConnected = true;
            
            // For virtual machines and host, their connection state
            // is extracted from their node in the inventory tree.
            if (node is VmomiSupport.VirtualMachineNode)
            {
                VmomiSupport.VirtualMachineNode vmNode = (VmomiSupport.VirtualMachineNode)node;
                isConnected = (vmNode.ConnectionState == Vmomi.VirtualMachine.ConnectionState.connected);
            }
            else if (node is VmomiSupport.HostSystemNode)
            {
                VmomiSupport.HostSystemNode hostNode = (VmomiSupport.HostSystemNode)node;
                isConnected = (hostNode.ConnectionState == Vmomi.HostSystem.ConnectionState.connected);
            }

            return isConnected;
        }

        private static bool IsHostNodeInStandbyMode(VmomiSupport.InventoryTreeNode node)
        {
            bool standByMode = false;

            if (node is VmomiSupport.HostSystemNode)
            {
                VmomiSupport.HostSystemNode hostNode = (VmomiSupport.HostSystemNode)node;
                standByMode = (hostNode.PowerState == Vmomi.HostSystem.PowerState.standBy);
            }

            return standByMode;
        }

        /// <summary>
        /// Maps the compute resource to host system by returning the first host.
        /// </summary>
        /// <param name="mo">The managed object.</param>
        /// <returns></returns>
        public static Vmomi.ManagedEntity 
            MapComputeResourceToHostSystem(Vmomi.ManagedEntity mo)
        {
            // Clusters are left alone; only a standalone compute resource is mapped to a host.
            if (mo is Vmomi.ComputeResource && !(mo is Vmomi.ClusterComputeResource))
            {
                try
                {
                    Vmomi.HostSystemArray hosts = (mo as Vmomi.ComputeResource).GetHost();
                    // The first host is returned; an empty host array throws here and ends in the
                    // catch below.
                    return hosts[0];
                }
                catch (Exception ex)
                {
                    Log.Trace(ex, "Failed to map compute resource " + mo.Suid + " to host system");
                    // A mapping failure is logged and shown to the user, and the compute resource
                    // itself is returned so callers can still go on.
                    VpxClientCommon.Util.DialogBox.ShowException(ex, StringResources.Common_Util_Error);
                    return mo;
                }   
            }

            return mo;
        }

        /// <summary>
        /// Returns the type of entity. This method identifies
        /// folders, VirtualApps, Compute Resources and returns
        /// the appropriate string for the type.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static string
            GetEntityType(Vmomi.ManagedEntity entity)
        {
            // Types not listed here, including a standalone compute resource, give an empty
            // string.
            string entityType = "";
            if (entity is Vmomi.Folder)
            {
                entityType = StringResources.EntityType_Folder;
            }
            else if (entity is Vmomi.Datacenter)
            {
                entityType = StringResources.EntityType_Datacenter;
            }
            else if (entity is Vmomi.ClusterComputeResource)
            {
                // Only clusters get the compute resource label; a standalone compute resource
                // falls through.
                entityType = StringResources.EntityType_ComputeResource;
            }
            else if (entity is Vmomi.HostSystem)
            {
                entityType = StringResources.EntityType_Host;
            }
            else if (entity is Vmomi.VirtualApp)
            {
                entityType = StringResources.EntityType_VApp;
            }
            else if (entity is Vmomi.VirtualMachine)
            {                   
                // The appliance check runs before the template check, so an appliance that is also
                // a template is labelled an appliance.
                if (VUMUtils.IsVirtualAppliance(entity))
                {
                    //Virtual Applaince
                    entityType = StringResources.EntityType_VirtualAppliance;
                }
                else if (IsManagedEntityTemplate(entity))
                {
                    entityType = StringResources.EntityType_Template;
                }
                else
                {
                    //Virtual Machine
                    entityType = StringResources.EntityType_VirtualMachine;
                }
            }

            return entityType;
        }

        /// <summary>
        /// Gets true if this managed entity represents a template otherwise 
        /// returns false
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static bool
            IsManagedEntityTemplate(Vmomi.ManagedEntity entity)
        {
            if (entity is Vmomi.VirtualMachine)
            {
                VC.ManagedObjectReference mo =
                    ToManagedObjectReference(entity);

                // The VM is re-resolved from the active vCenter service before its config is read.
                Vmomi.VirtualMachine vm = (Vmomi.VirtualMachine)
                            ToManagedObject(mo, Globals.ActiveVcServer.VcService);

                Vmomi.Vm.ConfigInfo vmConfig = (vm != null) ? vm.GetConfig() : null;
                // A null config is treated as not being a template.
                if (vmConfig != null)
                {
                    return vmConfig.Template;
                }
            }

            return false;
        }

        

        #region paint scan button with plugin on Host Summary page

            /// <summary>
            /// Extension Id used for the Virtual Update Main Tab
            /// </summary>
            /// <remarks>
            /// tabExtension_com.evteto.vcIntegrity.Compliance
            /// </remarks>
            /// <param name="extensionPoint"></param>
            /// <param name="viewId"></param>
            /// <returns></returns>
            public static string GetExtensionId(string extensionPoint, string viewId)
            {
                // The result is the extension point, the concatenation character, then the view
                // id; for example "A" and "B" give "A_B".
                return extensionPoint + ManagedObjectUtils.ID_CONCATENATE_CHAR + viewId;
            }


            /// <summary>
            /// Provides extension Id based on entity type
            /// </summary>
            /// <param name="entity"></param>
            /// <param name="viewId"></param>
            /// <returns></returns>
            public static string GetExtensionId(Vmomi.ManagedEntity entity, string viewId)
            {
                // An entity that is neither host nor VM gets an empty extension point, so the id
                // starts with the concatenation character.
                string extensionPoint = "";
                if (entity is Vmomi.HostSystem)
                {
                    extensionPoint = VC.ExtensionPoints.Views.Inventory.Host;
                }
                else if (entity is Vmomi.VirtualMachine)
                {
                    extensionPoint = VC.ExtensionPoints.Views.Inventory.VirtualMachine;
                }

                return GetExtensionId(extensionPoint, viewId);
            }

        #endregion

        #endregion
    }
}
