// Stand-in: the outside client framework's inventory tree image numbers (VpxClientCommon.TreeImages), the ones the
// callers name. Each number is unique; its field name is the image's resource name ("inventory/" + name). Folder is 0,
// the image of an entity no rule picks another for.
namespace VpxClientCommon
{
   public static class TreeImages
   {
      public const int Folder = 0;
      public const int ComputeResource = 1;
      public const int ComputeResourceRed = 2;
      public const int ComputeResourceYellow = 3;
      public const int Datacenter = 4;
      public const int DatacenterRed = 5;
      public const int DatacenterYellow = 6;
      public const int Datastore = 7;
      public const int DatastoreRed = 8;
      public const int DatastoreYellow = 9;
      public const int DistributedVirtualSwitch = 10;
      public const int DistributedVirtualSwitchRed = 11;
      public const int DistributedVirtualSwitchYellow = 12;
      public const int Host = 13;
      public const int HostDisconnected = 14;
      public const int HostMaintenanceMode = 15;
      public const int HostRed = 16;
      public const int HostStandBy = 17;
      public const int HostYellow = 18;
      public const int Network = 19;
      public const int NetworkRed = 20;
      public const int NetworkYellow = 21;
      public const int ResourcePool = 22;
      public const int ResourcePoolRed = 23;
      public const int ResourcePoolYellow = 24;
      public const int VAppIcon = 25;
      public const int VAppRunningIcon = 26;
      public const int VirtualCenter = 27;
      public const int VirtualMachine = 28;
      public const int VirtualMachineFolder = 29;
      public const int VirtualMachineOn = 30;
      public const int VirtualMachineOnPrimaryFT = 31;
      public const int VirtualMachineOnPrimaryFTSVA = 32;
      public const int VirtualMachineOnSecondaryFT = 33;
      public const int VirtualMachineOnSecondaryFTSVA = 34;
      public const int VirtualMachinePrimaryFT = 35;
      public const int VirtualMachinePrimaryFTSVA = 36;
      public const int VirtualMachineRed = 37;
      public const int VirtualMachineRedPrimaryFT = 38;
      public const int VirtualMachineRedPrimaryFTSVA = 39;
      public const int VirtualMachineRedSecondaryFT = 40;
      public const int VirtualMachineRedSecondaryFTSVA = 41;
      public const int VirtualMachineRestartSecondaryFT = 42;
      public const int VirtualMachineRestartSecondaryFTSVA = 43;
      public const int VirtualMachineSecondaryFT = 44;
      public const int VirtualMachineSecondaryFTSVA = 45;
      public const int VirtualMachineStuck = 46;
      public const int VirtualMachineStuckPrimaryFT = 47;
      public const int VirtualMachineStuckPrimaryFTSVA = 48;
      public const int VirtualMachineSuspended = 49;
      public const int VirtualMachineSuspendedPrimaryFT = 50;
      public const int VirtualMachineSuspendedPrimaryFTSVA = 51;
      public const int VirtualMachineTemplate = 52;
      public const int VirtualMachineYellow = 53;
      public const int VirtualMachineYellowPrimaryFT = 54;
      public const int VirtualMachineYellowPrimaryFTSVA = 55;
      public const int VirtualMachineYellowSecondaryFT = 56;
      public const int VirtualMachineYellowSecondaryFTSVA = 57;
   }
}
