/*
 * Maps vSphere inventory entities and update-manager statuses to icons. The static constructor
 * uses reflection to fill a dictionary that maps each integer constant of TreeImages to the image
 * loaded from "inventory/" plus the constant's name. GetEntityImage resolves the entity,
 * classifies it through the inventory, reads its tree node and walks status, connection, power and
 * fault-tolerance checks to pick one of those constants. It then indexes the dictionary with it,
 * handing fault-tolerant VMs to two private helpers. The baseline and compliance methods map enum
 * values straight to ImageResources. The two compliance methods also pair the icon with the active
 * server's localized description of the status, in a TextWithImage.
 */
using System;
using Vmomi;
using VpxClientCommon.Util;
using Resources = VimIntegrityClient.Resources;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using Integrity;
using VmomiSupport;
using VpxClientCommon;
using EvteTo.Presentation.GridViewEx.Data;

namespace VimIntegrityClient.Common.Utils
{
   internal static class ImageUtils
   {
      /// <summary>
      /// Keyed by the integer value of each int field of TreeImages and filled once when the type
      /// initializes. GetEntityImage indexes it directly, so every index it can pick must be a key
      /// here, or the lookup throws KeyNotFoundException.
      /// </summary>
      static Dictionary<int, Image> sInventoryImages;

      ///<summary>Static constructor because there will always be an instance of this class</summary>
      static ImageUtils()
      {
         // The runtime runs a static constructor once, before any static member is first used, so
         // the dictionary is ready before any of the image methods can run.
         InitializeInventoryImages();
      }

      ///<summary>This function gets and adds to a dictionary an inventory image
      /// Note this image list gets the count of all inventory constants,
      /// do not call this function unless the client for which it is compiled has a single
      ///   value for each inventory constant</summary>
      private static void InitializeInventoryImages()
      {
         // Guards against rebuilding the dictionary; the static constructor is the only caller
         // shown.
         if (sInventoryImages == null)
         {
            Type resImages = typeof(TreeImages);
            // GetFields() with no arguments returns only public fields. The type check below then
            // keeps just the int-typed ones as image constants.
            FieldInfo[] imageFields = resImages.GetFields();
            sInventoryImages = new Dictionary<int, Image>();
            int resConst;
            string resName;
            foreach (FieldInfo field in imageFields)
            {
               // Fields of any other type are skipped and get no entry in the dictionary.
               if (field.FieldType == typeof(int))
               {
                  // Passing null to GetValue reads a static or const field without an instance.
                  resConst = (int)field.GetValue(null);
                  resName = "inventory/" + field.Name;
                  // Dictionary.Add throws ArgumentException on a duplicate key, which is why the
                  // summary warns about repeated constant values. For example, if two int fields
                  // of TreeImages held the same number, the second Add would throw inside the
                  // static constructor. Any later use of ImageUtils would then fail with
                  // TypeInitializationException.
                  sInventoryImages.Add(resConst, VpxClientCommon.Localization.Resource.GetImage(resName));
               }
            }
         }
      }

      public static Image GetBaselineImage(BaselineInfo baselineInfo)
      {
         // The target-type text is parsed case-insensitively. Null or empty text gives the first
         // member of TargetType, and text naming no member makes Enum.Parse throw
         // ArgumentException.
         SoftwareUpdateInfo.TargetType tt = EnumUtils.ConvertStringToEnum<SoftwareUpdateInfo.TargetType>(baselineInfo.Spec.Attribute.TargetType);
         switch (tt)
         {
            case SoftwareUpdateInfo.TargetType.HOST:
               return Resources.ImageResources.host_baseline;

            case SoftwareUpdateInfo.TargetType.VM:
               return Resources.ImageResources.vm_baseline;

            case SoftwareUpdateInfo.TargetType.VA:
               return Resources.ImageResources.va_baseline;

            // Any other target type falls back to the host baseline icon.
            default:
               return Resources.ImageResources.host_baseline;
         }
      }

      /// <summary>
      /// Only the Compliant, NotCompliant and Incompatible statuses get their own icons; every
      /// other status shows the unknown icon.
      /// </summary>
      public static Image GetBaselineComplianceIcon(BaselineComplianceStatus.Status status)
      {
         switch (status)
         {
            case BaselineComplianceStatus.Status.Compliant:
               return Resources.ImageResources.compliant_12x;

            case BaselineComplianceStatus.Status.NotCompliant:
               return Resources.ImageResources.non_compliant_12x;

            case BaselineComplianceStatus.Status.Incompatible:
               return Resources.ImageResources.warning;

            default:
               return Resources.ImageResources.unknown_12x;
         }
      }

      /// <summary>
      /// Picks the inventory tree icon for an entity. It first finds the entity's inventory type,
      /// then refines the icon from the tree node's overall status, connection state, power state
      /// or fault-tolerance role. A null node leaves the base icon for the type.
      /// </summary>
      public static Image GetEntityImage(ManagedEntity entity)
      {
         Image returnValue = null;
         // Stays 0 when the entity type matches no case below. The final lookup then uses key 0,
         // which succeeds only if some TreeImages int constant has that value.
         int imageIndex = 0;

         //NOTE:  If given a managedEntity and not a managedObject, there is no way to confirm that it is actually cached
         //       and thus a valid entity to use in the inventory.  We must get the correct managedEntity out of the inventory
         //       cache based on the reference.
         {
            // An entity whose Service is not a VcService is swapped for the object found by
            // turning it into a reference and resolving that against the matching VC service. The
            // inventory checks below then work with that instance.
            if (!(entity.Service is VcService))
            {
               VmomiSupport.Service service = Globals.GetVCService(entity.Service);
               EvteTo.VIClient.Plugins2.ManagedObjectReference mor = ManagedObjectUtils.ToManagedObjectReference(entity);
               entity = (ManagedEntity)(ManagedObjectUtils.ToManagedObject(mor, service));
            }
         }

         //do not try to find the type if we are in a "partial dataset scenario" (i.e. in the wizard we have 
         //object that are not cached inventory)
         VpxClientCommon.Util.Inventory.Types entityType;
         // Cached entities are classified from the inventory. Entities outside it, such as objects
         // shown only in a wizard, are classified from their own local information.
         if (Globals.Inventory.Contains(entity))
         {
            entityType = VpxClientCommon.Util.Inventory.GetType(entity);
         }
         else
         {
            entityType = VpxClientCommon.Util.Inventory.GetTypeUsingLocalInfo(entity);
         }
         //now we must determine what type of this is, in order to set the correct image (datacenter, VM, host, etc.)
         InventoryTreeNode node = Globals.Inventory.GetNode(entity);
         // The node may be null for entities that are not in the inventory tree. Most cases
         // therefore keep their base icon unless a node exists.
         switch (entityType)
         {
            // A single-host inventory shows a host icon here and otherwise a VM folder icon. The
            // vApp check runs after this, so a VirtualAppNode always ends up with the vApp icon.
            case VpxClientCommon.Util.Inventory.Types.DataCenterAndRootVMs:
               if (Globals.Inventory.IsSingleHost)
               {
                  imageIndex = TreeImages.Host;
               }
               else
               {
                  imageIndex = TreeImages.VirtualMachineFolder;
               }
               //check if the VirtualApp has different icon
               if(node is VmomiSupport.VirtualAppNode)
               {
                  imageIndex = TreeImages.VAppIcon;
               }
               break;
            case VpxClientCommon.Util.Inventory.Types.RootVMsFolder:
               imageIndex = TreeImages.Folder;
               //check if the VirtualApp has different icon
               if (node is VmomiSupport.VirtualAppNode)
               {
                  imageIndex = TreeImages.VAppIcon;
               }
               break;
            // A datacenter-type entity that is the root node of its service is shown as vCenter
            // itself; any other gets a folder icon.
            case VpxClientCommon.Util.Inventory.Types.DataCenter:
               //check to see if we are at the root, root is vCenter itself
               if (Helper.IsRootNode(entity.Service, entity))
               {
                  imageIndex = TreeImages.VirtualCenter;
               }
               else
               {
                  imageIndex = TreeImages.Folder;
               }
               break;
            case VpxClientCommon.Util.Inventory.Types.HostAndVmFolders:
            case VpxClientCommon.Util.Inventory.Types.NetworkFolder:
               imageIndex = TreeImages.Folder;
               break;
            // Red is checked before yellow, and any other status keeps the base icon. The resource
            // pool, datastore, network and distributed switch cases follow the same pattern.
            case VpxClientCommon.Util.Inventory.Types.Datacenter:
               imageIndex = TreeImages.Datacenter;
               if (node != null)
               {
                  if (node.OverallStatus == ManagedEntity.Status.red)
                  {
                     imageIndex = TreeImages.DatacenterRed;
                  }
                  else if (node.OverallStatus == ManagedEntity.Status.yellow)
                  {
                     imageIndex = TreeImages.DatacenterYellow;
                  }
               }
               break;
            // A red or yellow cluster status wins. Only when the cluster itself is neither does
            // the root resource pool's own rollup status decide, because the cluster's status does
            // not include its pool's.
            case VpxClientCommon.Util.Inventory.Types.ComputeResource:
               imageIndex = TreeImages.ComputeResource;
               if (node != null)
               {
                  if (node.OverallStatus == ManagedEntity.Status.red)
                  {
                     imageIndex = TreeImages.ComputeResourceRed;
                  }
                  else if (node.OverallStatus == ManagedEntity.Status.yellow)
                  {
                     imageIndex = TreeImages.ComputeResourceYellow;
                  }
                  else
                  {
                     // see if the root resource pool of this cluster has a different status
                     // than the cluster.
                     // The rollup status on the cluster is not aware of the status of its RP.
                     // This test just compares the two rollup statuses.
                     ResourcePoolNode rootRPNode = ((ClusterNode)node).RootResourcePool;

                     // A cluster with no root resource pool node keeps the plain compute resource
                     // icon.
                     if (rootRPNode == null)
                     {
                        imageIndex = TreeImages.ComputeResource;
                     }
                     else if (rootRPNode.OverallStatus == ManagedEntity.Status.red)
                     {
                        imageIndex = TreeImages.ComputeResourceRed;
                     }
                     else if (rootRPNode.OverallStatus == ManagedEntity.Status.yellow)
                     {
                        imageIndex = TreeImages.ComputeResourceYellow;
                     }
                     else
                     {
                        imageIndex = TreeImages.ComputeResource;
                     }
                  }
               }
               break;
            // The node is treated as a compute resource wrapping one host and a root resource
            // pool. Both the host node and the pool node may be null.
            case VpxClientCommon.Util.Inventory.Types.HostSystemAndRootRP:
               imageIndex = TreeImages.Host;
               if (node != null)
               {
                  ComputeResourceNode comReg = (ComputeResourceNode)node;
                  HostSystemNode hostNode = comReg.HostSystemNode;
                  ResourcePoolNode resourcePool = comReg.RootResourcePool;
                  // With no host node, the plain host icon is kept only for a single-host
                  // inventory whose SingleHost is null. Every other missing host is shown red.
                  if (hostNode == null)
                  {
                     if (Globals.Inventory.IsSingleHost && (Globals.Inventory.SingleHost == null))
                     {
                        //We are in the context of standalone host in the inventory workspace where currently the user has no permissions.
                        //The node is null and the if statement prevents the exception "Object reference not set to an instance of an object."
                        imageIndex = TreeImages.Host;
                     }
                     else
                     {
                        imageIndex = TreeImages.HostRed;
                     }
                  }
                  else if (hostNode.ConnectionState == HostSystem.ConnectionState.@connected
                           || hostNode.ConnectionState == HostSystem.ConnectionState.notResponding)
                  {
                     // For connected or not-responding hosts the checks go in this order:
                     // maintenance mode (connected only), standby, red, then yellow. For example,
                     // a connected host that is not in maintenance or standby, with a green node,
                     // a yellow host node and a red pool, gets HostRed, because red is tested
                     // across all three before yellow.
                     imageIndex = TreeImages.Host;
                     if (hostNode.ConnectionState == HostSystem.ConnectionState.@connected
                         && hostNode.InMaintenanceMode)
                     {
                        imageIndex = TreeImages.HostMaintenanceMode;
                     }
                     else if (hostNode.PowerState == HostSystem.PowerState.standBy)
                     {
                        imageIndex = TreeImages.HostStandBy;
                     }
                     else if ((node.OverallStatus == ManagedEntity.Status.red)
                              || (hostNode.OverallStatus == ManagedEntity.Status.red)
                              || (resourcePool != null && resourcePool.OverallStatus == ManagedEntity.Status.red))
                     {
                        imageIndex = TreeImages.HostRed;
                     }
                     else if ((node.OverallStatus == ManagedEntity.Status.yellow)
                              || (hostNode.OverallStatus == ManagedEntity.Status.yellow)
                              || (resourcePool != null && resourcePool.OverallStatus == ManagedEntity.Status.yellow))
                     {
                        imageIndex = TreeImages.HostYellow;
                     }
                  }
                  else
                  {
                     // Any other connection state, such as disconnected, gets the disconnected
                     // icon whatever the status.
                     imageIndex = TreeImages.HostDisconnected;
                  }
               }
               break;
            case VpxClientCommon.Util.Inventory.Types.ResourcePool:
               imageIndex = TreeImages.ResourcePool;
               if (node != null)
               {
                  if (node.OverallStatus == ManagedEntity.Status.red)
                  {
                     imageIndex = TreeImages.ResourcePoolRed;
                  }
                  else if (node.OverallStatus == ManagedEntity.Status.yellow)
                  {
                     imageIndex = TreeImages.ResourcePoolYellow;
                  }
               }
               break;
            case VpxClientCommon.Util.Inventory.Types.VirtualApp:
               // A running vApp gets the running icon; otherwise the plain vApp icon is kept.
               imageIndex = TreeImages.VAppIcon;
               if (node != null)
               {
                  VmomiSupport.VirtualAppNode vapp = node as VmomiSupport.VirtualAppNode;
                  if (vapp.IsVAppRunning)
                  {
                     imageIndex = TreeImages.VAppRunningIcon;
                  }
                  else
                  {
                     imageIndex = TreeImages.VAppIcon;
                  }
               }
               break;
            // Follows the same order as the host-with-root-pool case, but only the host node's own
            // overall status is consulted for red and yellow.
            case VpxClientCommon.Util.Inventory.Types.Host:
               imageIndex = TreeImages.Host;
               if (node != null)
               {
                  HostSystemNode hostNode = (HostSystemNode)node;
                  if (hostNode.ConnectionState == HostSystem.ConnectionState.@connected
                        || hostNode.ConnectionState == HostSystem.ConnectionState.notResponding)
                  {
                     imageIndex = TreeImages.Host;
                     if (hostNode.ConnectionState == HostSystem.ConnectionState.@connected
                         && hostNode.InMaintenanceMode)
                     {
                        imageIndex = TreeImages.HostMaintenanceMode;
                     }
                     else if (hostNode.PowerState == HostSystem.PowerState.standBy)
                     {
                        imageIndex = TreeImages.HostStandBy;
                     }
                     else if (node.OverallStatus == ManagedEntity.Status.red)
                     {
                        imageIndex = TreeImages.HostRed;
                     }
                     else if (node.OverallStatus == ManagedEntity.Status.yellow)
                     {
                        imageIndex = TreeImages.HostYellow;
                     }
                  }
                  else
                  {
                     imageIndex = TreeImages.HostDisconnected;
                  }
               }
               break;
            case VpxClientCommon.Util.Inventory.Types.Template:
               imageIndex = TreeImages.VirtualMachineTemplate;
               break;
            case VpxClientCommon.Util.Inventory.Types.VirtualMachine:
               imageIndex = TreeImages.VirtualMachine;
               if (node != null)
               {
                  // VirtualMachine
                  VmomiSupport.VirtualMachineNode vmNode = (VmomiSupport.VirtualMachineNode)node;
                  // A VM with no fault-tolerance info, or whose role VmHelper.IsFtVm does not
                  // count as FT, takes the ordinary path. There the order is pending question,
                  // template, red, yellow, powered on, then suspended. A VM matching none of
                  // these, such as a powered-off one, keeps the plain VM icon.
                  if (vmNode.FaultToleranceInfo == null ||
                      !VmHelper.IsFtVm(vmNode.FaultToleranceInfo.Role))
                  {
                     Vmomi.VirtualMachine vm = (Vmomi.VirtualMachine)node.ManagedObject;
                     if (vmNode.Question != null)
                     {
                        imageIndex = TreeImages.VirtualMachineStuck;
                     }
                     else if (node.ManagedObject.Service.Inventory.IsVirtualMachineTemplate(vm) == true)
                     {
                        imageIndex = TreeImages.VirtualMachineTemplate;
                     }
                     else if (node.OverallStatus == ManagedEntity.Status.red)
                     {
                        imageIndex = TreeImages.VirtualMachineRed;
                     }
                     else if (node.OverallStatus == ManagedEntity.Status.yellow)
                     {
                        imageIndex = TreeImages.VirtualMachineYellow;
                     }
                     else if (((VmomiSupport.VirtualMachineNode)node).PowerState == VirtualMachine.PowerState.poweredOn)
                     {
                        imageIndex = TreeImages.VirtualMachineOn;
                     }
                     else if (((VmomiSupport.VirtualMachineNode)node).PowerState == VirtualMachine.PowerState.suspended)
                     {
                        imageIndex = TreeImages.VirtualMachineSuspended;
                     }
                  }
                  else
                  {
                     // A fault-tolerant VM's icon comes from its FT state and role.
                     imageIndex = GetAppearanceIfVMNodeFTConfigured(vmNode);
                  }
               }
               break;
            case VpxClientCommon.Util.Inventory.Types.Datastore:
               imageIndex = TreeImages.Datastore;
               if (node != null)
               {
                  if (node.OverallStatus == ManagedEntity.Status.red)
                  {
                     imageIndex = TreeImages.DatastoreRed;
                  }
                  else if (node.OverallStatus == ManagedEntity.Status.yellow)
                  {
                     imageIndex = TreeImages.DatastoreYellow;
                  }
               }
               break;

            case VpxClientCommon.Util.Inventory.Types.Network:
               imageIndex = TreeImages.Network;
               if (node != null)
               {
                  if (node.OverallStatus == ManagedEntity.Status.red)
                  {
                     imageIndex = TreeImages.NetworkRed;
                  }
                  else if (node.OverallStatus == ManagedEntity.Status.yellow)
                  {
                     imageIndex = TreeImages.NetworkYellow;
                  }
               }
               break;
            case VpxClientCommon.Util.Inventory.Types.DistributedVirtualSwitch:
               imageIndex = TreeImages.DistributedVirtualSwitch;
               if (node != null)
               {
                  if (node.OverallStatus == ManagedEntity.Status.red)
                  {
                     imageIndex = TreeImages.DistributedVirtualSwitchRed;
                  }
                  else if (node.OverallStatus == ManagedEntity.Status.yellow)
                  {
                     imageIndex = TreeImages.DistributedVirtualSwitchYellow;
                  }
               }
               break;
         }
         // Throws KeyNotFoundException if the chosen index has no entry in the dictionary built at
         // initialization.
         returnValue = sInventoryImages[imageIndex];
         return returnValue;
      }

      /// <summary>
      /// Chooses an icon index from the VM's fault-tolerance state. It uses the role to tell
      /// primary from secondary and uses EntityHelper to choose the SVA variants. Several states
      /// defer to DetermineImageIndexIfVMNodeFT for the status-based choice.
      /// </summary>
      static private int GetAppearanceIfVMNodeFTConfigured(VirtualMachineNode vmNode)
      {
         int image = 0;

         bool isPrimaryVM = VmHelper.IsPrimaryVm(vmNode.FaultToleranceInfo.Role);
         bool isSvaVm = EntityHelper.IsSvaEntity(vmNode.Entity);
         switch (vmNode.FaultToleranceState)
         {
            case VirtualMachine.FaultToleranceState.needSecondary:
            case VirtualMachine.FaultToleranceState.starting:
               // While a secondary is needed or starting, a secondary VM shows the
               // restart-secondary icon. A primary goes through the status-based choice.
               if (!isPrimaryVM)
               {
                  image = isSvaVm ? TreeImages.VirtualMachineRestartSecondaryFTSVA : TreeImages.VirtualMachineRestartSecondaryFT;
               }
               else
               {
                  image = DetermineImageIndexIfVMNodeFT(vmNode, isPrimaryVM, isSvaVm);
               }
               break;
            case VirtualMachine.FaultToleranceState.enabled:
            case VirtualMachine.FaultToleranceState.running:
               image = DetermineImageIndexIfVMNodeFT(vmNode, isPrimaryVM, isSvaVm);
               break;
            case VirtualMachine.FaultToleranceState.disabled:
               // When FT is disabled, a secondary shows the plain secondary icon; a primary again
               // goes through the status-based choice.
               if (!isPrimaryVM)
               {
                  image = isSvaVm ? TreeImages.VirtualMachineSecondaryFTSVA : TreeImages.VirtualMachineSecondaryFT;
               }
               else
               {
                  image = DetermineImageIndexIfVMNodeFT(vmNode, isPrimaryVM, isSvaVm);
               }
               break;
            // notConfigured leaves the index at 0, and GetEntityImage then looks up key 0.
            case VirtualMachine.FaultToleranceState.notConfigured:
               break;
            default:
               // Unexpected states trip a debug assertion and also return 0.
               VpxDebug.Assert(false, "Unexpected Fault Tolerance State");
               break;
         }
         return image;
      }

      /// <summary>
      /// Checks in order: pending question, red, yellow, powered on, suspended, powered off, then
      /// anything else. Each branch picks the SVA variant when isSvaVm is true. The question and
      /// suspended branches use primary icons whatever the role. For example, a non-SVA secondary
      /// with a green status that is powered on gets VirtualMachineOnSecondaryFT.
      /// </summary>
      static private int DetermineImageIndexIfVMNodeFT(VirtualMachineNode vmNode, bool isPrimaryVM, bool isSvaVm)
      {
         // Primary icon used as the starting value.
         int image = isSvaVm ? TreeImages.VirtualMachinePrimaryFTSVA : TreeImages.VirtualMachinePrimaryFT;
         if (vmNode.Question != null)
         {
            image = isSvaVm ? TreeImages.VirtualMachineStuckPrimaryFTSVA : TreeImages.VirtualMachineStuckPrimaryFT;
         }
         else if (vmNode.OverallStatus == ManagedEntity.Status.red)
         {
            if (isPrimaryVM)
            {
               image = isSvaVm ? TreeImages.VirtualMachineRedPrimaryFTSVA : TreeImages.VirtualMachineRedPrimaryFT;
            }
            else
            {
               image = isSvaVm ? TreeImages.VirtualMachineRedSecondaryFTSVA : TreeImages.VirtualMachineRedSecondaryFT;
            }
         }
         else if (vmNode.OverallStatus == ManagedEntity.Status.yellow)
         {
            if (isPrimaryVM)
            {
               image = isSvaVm ? TreeImages.VirtualMachineYellowPrimaryFTSVA : TreeImages.VirtualMachineYellowPrimaryFT;         
            }
            else
            {
               image = isSvaVm ? TreeImages.VirtualMachineYellowSecondaryFTSVA : TreeImages.VirtualMachineYellowSecondaryFT;
            }
         }
         else if (vmNode.PowerState == VirtualMachine.PowerState.poweredOn)
         {
            if (isPrimaryVM)
            {
               image = isSvaVm ? TreeImages.VirtualMachineOnPrimaryFTSVA : TreeImages.VirtualMachineOnPrimaryFT;
            }
            else
            {
               image = isSvaVm ? TreeImages.VirtualMachineOnSecondaryFTSVA : TreeImages.VirtualMachineOnSecondaryFT;
            }
         }
         else if (vmNode.PowerState == VirtualMachine.PowerState.suspended)
         {
            image = isSvaVm ? TreeImages.VirtualMachineSuspendedPrimaryFTSVA : TreeImages.VirtualMachineSuspendedPrimaryFT;
         }
         else if (vmNode.PowerState == VirtualMachine.PowerState.poweredOff)
         {
            if (isPrimaryVM)
            {
               image = isSvaVm ? TreeImages.VirtualMachinePrimaryFTSVA : TreeImages.VirtualMachinePrimaryFT;
            }
            else
            {
               image = isSvaVm ? TreeImages.VirtualMachineSecondaryFTSVA : TreeImages.VirtualMachineSecondaryFT;
            }
         }
         else
         {
            if (isPrimaryVM)
            {
               image = isSvaVm ? TreeImages.VirtualMachinePrimaryFTSVA : TreeImages.VirtualMachinePrimaryFT;
            }
            else
            {
               image = isSvaVm ? TreeImages.VirtualMachineSecondaryFTSVA : TreeImages.VirtualMachineSecondaryFT;
            }
         }
         return image;
      }

      /// <summary>
      /// Pairs the server's localized description of an update status with an icon for the
      /// remediation view.
      /// </summary>
      public static TextWithImage GetRemediationEntityComplianceIcon(ComplianceStatusManager.UpdateStatus updateStatus)
      {
         string updateDisplayString = Globals.ActiveVumServer.EnumDescriptions.PatchComplianceStatus.Val(updateStatus);
         switch (updateStatus)
         {
            case ComplianceStatusManager.UpdateStatus.Installed:
               return new TextWithImage(updateDisplayString, Resources.ImageResources.compliant_12x);

            case ComplianceStatusManager.UpdateStatus.Missing:
            case ComplianceStatusManager.UpdateStatus.NewModule:
               return new TextWithImage(updateDisplayString, Resources.ImageResources.non_compliant_12x);

            case ComplianceStatusManager.UpdateStatus.Staged:
               return new TextWithImage(updateDisplayString, Resources.ImageResources.staged_update);

            case ComplianceStatusManager.UpdateStatus.Unknown:
               return new TextWithImage(updateDisplayString, Resources.ImageResources.unknown_12x);

            case ComplianceStatusManager.UpdateStatus.Conflict:
               // A conflict is shown as text only, with a "-- " prefix and no image.
               updateDisplayString = "-- " + updateDisplayString;
               return new TextWithImage(updateDisplayString, null);

            case ComplianceStatusManager.UpdateStatus.InstalledRecalled:
            case ComplianceStatusManager.UpdateStatus.MissingRecalled:
               return new TextWithImage(updateDisplayString, Resources.ImageResources.warning);

            default:
               // Any status not listed above, such as NotApplicable, is shown with the description
               // of Unknown rather than its own, plus the unknown icon.
               updateDisplayString = Globals.ActiveVumServer.EnumDescriptions.PatchComplianceStatus.Val(ComplianceStatusManager.UpdateStatus.Unknown);
               return new TextWithImage(updateDisplayString, Resources.ImageResources.unknown_12x);
         }

      }

      /// <summary>
      /// Handles more statuses than the remediation variant. Any status not listed keeps its own
      /// description and a null icon instead of falling back to Unknown.
      /// </summary>
      public static TextWithImage GetUpdateComplianceIcon(ComplianceStatusManager.UpdateStatus status,
         BaselineAttribute.BaselineType baselineType)
      {
         Image icon = null;
         string display = Globals.ActiveVumServer.EnumDescriptions.PatchComplianceStatus.Val(status);

         switch (status)
         {
            case ComplianceStatusManager.UpdateStatus.Installed:
            // These statuses count as compliant here even though they are not literally installed.
            case ComplianceStatusManager.UpdateStatus.NotApplicable:
            case ComplianceStatusManager.UpdateStatus.ObsoletedByHost:
            case ComplianceStatusManager.UpdateStatus.NotApplicableRecalled:
               icon = Resources.ImageResources.compliant_12x;
               break;

            case ComplianceStatusManager.UpdateStatus.Missing:
            case ComplianceStatusManager.UpdateStatus.NewModule:
            case ComplianceStatusManager.UpdateStatus.MissingPackage:
               icon = Resources.ImageResources.non_compliant_12x;
               break;

            case ComplianceStatusManager.UpdateStatus.Staged:
               icon = Resources.ImageResources.staged_update;
               break;

            case ComplianceStatusManager.UpdateStatus.Unknown:
               icon = Resources.ImageResources.unknown_12x;
               break;

            case ComplianceStatusManager.UpdateStatus.InstalledRecalled:
            case ComplianceStatusManager.UpdateStatus.MissingRecalled:
            case ComplianceStatusManager.UpdateStatus.NewModuleRecalled:
            case ComplianceStatusManager.UpdateStatus.PrerequisiteRecalled:
            case ComplianceStatusManager.UpdateStatus.PrerequisiteRecalledInstalled:
            // Recalled, prerequisite, unsupported-upgrade and incompatibility statuses all share
            // the warning icon.
            case ComplianceStatusManager.UpdateStatus.UnsupportedUpgrade:
            case ComplianceStatusManager.UpdateStatus.IncompatibleSoftwareConfig:
            case ComplianceStatusManager.UpdateStatus.IncompatibleHardware:
               icon = Resources.ImageResources.warning;
               break;

            case ComplianceStatusManager.UpdateStatus.Conflict:
            case ComplianceStatusManager.UpdateStatus.ConflictingNewModule:
               // Conflict statuses are shown as "-- " plus the description, with the icon left
               // null.
               display = "-- " + display;
               break;

            case ComplianceStatusManager.UpdateStatus.NotInstallable:
               // NotInstallable gets the non-compliant icon only for upgrade baselines. For other
               // baselines it is shown like an error, with "--" and no icon.
               if (baselineType == BaselineAttribute.BaselineType.Upgrade)
               {
                  icon = Resources.ImageResources.non_compliant_12x;
               }
               else
               {
                  display = "-- " + display;
               }
               break;
         }

         // The icon is null for the conflict cases, for NotInstallable outside upgrade baselines,
         // and for any unlisted status.
         return new TextWithImage(display, icon);
      }

   }
}
