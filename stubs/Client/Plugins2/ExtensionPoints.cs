// Stand-in: the host's extension point names (EvteTo.VIClient.Plugins2.ExtensionPoints). The names hold no "_": the
// plug-in builds extension ids as "<point>_<name>" and cuts the point off at the first "_".
namespace EvteTo.VIClient.Plugins2
{
   /// <summary>
   /// Groups the extension point names into nested classes by area: views, menus, toolbars and
   /// scheduled tasks. Each value is the dotted path of the classes below ExtensionPoints followed
   /// by the constant's name, as in "Views.Inventory.Host". The exception is MULTI_VC_AWARE, whose
   /// value spells its name "MultiVcAware".
   /// </summary>
   public static class ExtensionPoints
   {
      public static class Views
      {
         public static class Home
         {
            public const string Applications = "Views.Home.Applications";

            public static class Customization
            {
               /// <summary>Key of a home view customization: false keeps the view to one server at a time.</summary>
               public const string MULTI_VC_AWARE = "Views.Home.Customization.MultiVcAware";
            }
         }

         public static class Inventory
         {
            public const string RootFolder = "Views.Inventory.RootFolder";
            public const string Datacenter = "Views.Inventory.Datacenter";
            public const string DatacenterFolder = "Views.Inventory.DatacenterFolder";
            public const string Cluster = "Views.Inventory.Cluster";
            public const string Host = "Views.Inventory.Host";
            public const string HostFolder = "Views.Inventory.HostFolder";
            public const string VirtualMachine = "Views.Inventory.VirtualMachine";
            public const string VirtualMachineFolder = "Views.Inventory.VirtualMachineFolder";
            public const string Template = "Views.Inventory.Template";
            public const string VirtualApp = "Views.Inventory.VirtualApp";
         }
      }

      public static class Menus
      {
         public static class Inventory
         {
            public const string Datacenter = "Menus.Inventory.Datacenter";
            public const string DatacenterFolder = "Menus.Inventory.DatacenterFolder";
            public const string Cluster = "Menus.Inventory.Cluster";
            public const string Host = "Menus.Inventory.Host";
            public const string HostFolder = "Menus.Inventory.HostFolder";
            public const string VirtualMachine = "Menus.Inventory.VirtualMachine";
            public const string VirtualMachineFolder = "Menus.Inventory.VirtualMachineFolder";
            public const string Template = "Menus.Inventory.Template";
            public const string VirtualApp = "Menus.Inventory.VirtualApp";
         }

         public static class Main
         {
            public const string Help = "Menus.Main.Help";
         }
      }

      public static class Toolbars
      {
         public const string Datacenter = "Toolbars.Datacenter";
         public const string DatacenterFolder = "Toolbars.DatacenterFolder";
         public const string Cluster = "Toolbars.Cluster";
         public const string Host = "Toolbars.Host";
         public const string HostFolder = "Toolbars.HostFolder";
         public const string VirtualMachine = "Toolbars.VirtualMachine";
         public const string VirtualMachineFolder = "Toolbars.VirtualMachineFolder";
         public const string Template = "Toolbars.Template";
         public const string VirtualApp = "Toolbars.VirtualApp";
      }

      public static class ScheduledTask
      {
         public const string NewTask = "ScheduledTask.NewTask";
         public const string EditTask = "ScheduledTask.EditTask";
      }
   }
}
