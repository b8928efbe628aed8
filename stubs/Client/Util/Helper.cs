// Stand-in: the outside client framework's helper functions (VpxClientCommon.Util.Helper, VmHelper, EntityHelper),
// called members only: inventory root checks, entity and event text, and fault-tolerance roles.
using System;
using System.Text;
using System.Text.RegularExpressions;
using Vmomi;
using Vmomi.Event;

namespace VpxClientCommon.Util
{
   public static class Helper
   {
      /// <summary>True when the entity is the root of the service's inventory.</summary>
      public static bool IsRootNode(VmomiSupport.Service service, ManagedEntity entity)
      {
         if (service == null || entity == null || service.Inventory == null || service.Inventory.Root == null)
         {
            return false;
         }
         VirtualInfrastructure.ManagedObject root = service.Inventory.Root.ManagedObject;
         return root.Id == entity.Id && root.WsdlTypeName == entity.WsdlTypeName;
      }

      /// <summary>Name shown for the inventory root: the name of the server it belongs to.</summary>
      public static string GetRootDisplayableName(ManagedEntity entity)
      {
         if (entity != null && entity.Service != null && !String.IsNullOrEmpty(entity.Service.InstanceName))
         {
            return entity.Service.InstanceName;
         }
         return entity == null ? string.Empty : entity.GetName();
      }

      /// <summary>The entity name for an event: the given name, or the event's VM name when that is empty.</summary>
      public static string ExtractEntityName(string name, Event evt)
      {
         if (!String.IsNullOrEmpty(name))
         {
            return name;
         }
         if (evt != null && evt.Vm != null && !String.IsNullOrEmpty(evt.Vm.Name))
         {
            return evt.Vm.Name;
         }
         return name ?? string.Empty;
      }

      /// <summary>Undoes the escapes entity names carry for '/', '\' and '%'.</summary>
      public static string UnescapeSpecialCharacters(string name)
      {
         if (String.IsNullOrEmpty(name))
         {
            return name;
         }
         return Regex.Replace(name, "%(2f|5c|25)", delegate(Match m)
         {
            switch (m.Groups[1].Value.ToLowerInvariant())
            {
               case "2f": return "/";
               case "5c": return "\\";
               default: return "%";
            }
         }, RegexOptions.IgnoreCase);
      }

      /// <summary>Replaces every line break in the text with the character.</summary>
      public static void ReplaceNewLine(ref string text, char replacement)
      {
         if (text == null)
         {
            return;
         }
         text = text.Replace("\r\n", replacement.ToString()).Replace('\n', replacement).Replace('\r', replacement);
      }

      /// <summary>Description of the event's type: its key is the type name, its category comes from the event (a failed
      /// task is an error), and its format is the server's formatted message.</summary>
      public static EventDescription.EventDetail GetEventDescription(Event evt)
      {
         if (evt == null)
         {
            return null;
         }
         EventDescription.EventDetail detail = new EventDescription.EventDetail();
         string key = evt.GetType().Name;
         if (evt is ExtendedEvent && !String.IsNullOrEmpty(((ExtendedEvent)evt).EventTypeId))
         {
            key = ((ExtendedEvent)evt).EventTypeId;
         }
         else if (evt is EventEx && !String.IsNullOrEmpty(((EventEx)evt).EventTypeId))
         {
            key = ((EventEx)evt).EventTypeId;
         }
         detail.Key = key;
         detail.Description = SplitWords(evt.GetType().Name);
         TaskEvent taskEvent = evt as TaskEvent;
         bool failed = taskEvent != null && taskEvent.Info != null && taskEvent.Info.State_ == TaskInfo.State.error;
         detail.Category = failed ? EventDescription.EventCategory.error.ToString() : EventDescription.EventCategory.info.ToString();
         detail.FullFormat = evt.FullFormattedMessage;
         return detail;
      }

      /// <summary>Fills the {placeholders} of an event format with the event's values ({vm.name}, {host.name},
      /// {computeResource.name}, {datacenter.name}, {net.name}, {dvs.name}, {userName}, {createdTime}).</summary>
      public static string FormatEventDescription(Event evt, string format)
      {
         if (format == null || evt == null)
         {
            return format;
         }
         return Regex.Replace(format, @"\{([A-Za-z.]+)\}", delegate(Match m)
         {
            string value = Placeholder(evt, m.Groups[1].Value);
            return value ?? m.Value;
         });
      }

      /// <summary>Label of a task type ("Integrity.UpdateManager.Scan" gives "Scan").</summary>
      public static string GetTaskMetaDataLabel(string descriptionId)
      {
         if (String.IsNullOrEmpty(descriptionId))
         {
            return string.Empty;
         }
         int dot = descriptionId.LastIndexOf('.');
         return SplitWords(dot < 0 ? descriptionId : descriptionId.Substring(dot + 1));
      }

      private static string Placeholder(Event evt, string name)
      {
         switch (name.ToLowerInvariant())
         {
            case "vm.name": return evt.Vm == null ? null : evt.Vm.Name;
            case "host.name": return evt.Host == null ? null : evt.Host.Name;
            case "computeresource.name": return evt.ComputeResource == null ? null : evt.ComputeResource.Name;
            case "datacenter.name": return evt.Datacenter == null ? null : evt.Datacenter.Name;
            case "net.name": return evt.Net == null ? null : evt.Net.Name;
            case "dvs.name": return evt.Dvs == null ? null : evt.Dvs.Name;
            case "username": return evt.UserName;
            case "createdtime": return evt.CreatedTime.ToString();
            default: return null;
         }
      }

      private static string SplitWords(string name)
      {
         StringBuilder sb = new StringBuilder();
         for (int i = 0; i < name.Length; i++)
         {
            if (i > 0 && Char.IsUpper(name[i]) && !Char.IsUpper(name[i - 1]))
            {
               sb.Append(' ');
            }
            sb.Append(name[i]);
         }
         return sb.ToString();
      }
   }

   /// <summary>Fault-tolerance roles: 0 is not fault tolerant, 1 the primary VM, higher numbers secondaries.</summary>
   public static class VmHelper
   {
      public static bool IsFtVm(int role)
      {
         return role > 0;
      }

      public static bool IsPrimaryVm(int role)
      {
         return role == 1;
      }
   }

   public static class EntityHelper
   {
      /// <summary>True for a service appliance: a VM that belongs to a vApp in the inventory.</summary>
      public static bool IsSvaEntity(ManagedEntity entity)
      {
         if (!(entity is VirtualMachine) || entity.Service == null || entity.Service.Inventory == null)
         {
            return false;
         }
         return entity.Service.Inventory.Topology.ParentOf(entity) is VirtualApp;
      }
   }
}
