/*
 * Turns one server event into display values for an event grid: description, category type with
 * icon, target name, user, time and task label. The constructor first resolves the event's detail
 * through Helper.GetEventDescription, then computes the name, type and description once. Task and
 * User build a new TextWithImage on each read. The target is taken from the first match in a fixed
 * chain of event kinds and event arguments, with the parent task event from taskEventDictionary as
 * the last fallback. The description uses an extended event's own message, or else a format string
 * from the detail filled in by Helper.FormatEventDescription.
 */
using System.Collections;
using System.Drawing;
using VmomiSupport;
using Vmomi;
using Vmomi.Event;
using EvteTo.Presentation.GridViewEx.Data;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VpxClientCommon.Util;

namespace VimIntegrityClient.Events {
   public class EventDataPO {
      private readonly Vmomi.Event.Event mEvent;
      private readonly Vmomi.Event.EventDescription.EventDetail mEventDetail;
      private readonly string mTaskDescription;

      private TextWithImage mDescription;
      private TextWithImage mName;
      private TextWithImage mType;

      public Vmomi.Event.Event Event {
         get {
            return mEvent;
         }
      }

      public TextWithImage Description {
         get {
            return mDescription;
         }
      }

      public TextWithImage Type {
         get {
            return mType;
         }
      }

      public System.DateTime Time {
         get {
            return mEvent.CreatedTime;
         }
      }

      public TextWithImage Task {
         get {
            return new TextWithImage(mTaskDescription, null);
         }
      }

      public TextWithImage Target {
         get {
            return mName;
         }
      }

      public TextWithImage User {
         get {
            return new TextWithImage(mEvent.UserName, null);
         }
      }

      /// <summary>
      /// taskDescription is stored unchanged for the Task column. taskEventDictionary maps chain
      /// ids to task events, and InitName only reads it when no other branch matched.
      /// </summary>
      public EventDataPO(Vmomi.Event.Event evt, string taskDescription, IDictionary taskEventDictionary) {
         mEvent = evt;
         mEventDetail = Helper.GetEventDescription(mEvent);
         mTaskDescription = taskDescription;

         // mEventDetail has to be set before InitType and InitDescription run, because both read
         // it.
         InitName(taskEventDictionary);
         InitType();
         InitDescription();
      }

      #region Initialization Methods

      private void InitDescription() {
         mDescription = new TextWithImage(FormatEventDescription(mEvent, mEventDetail), VimIntegrityClient.Resources.ImageResources.events);
      }

      /// <summary>
      /// The branch order sets priority: a task, extended or scheduled task event is named after
      /// its own entity before any event argument is checked. Among the arguments, the switch comes
      /// first, then network, VM, host, compute resource and datacenter, so an event with both a VM
      /// and a host is shown under the VM. The first three branches set only the entity, and their
      /// name comes from the inventory lookup below.
      /// </summary>
      private void InitName(IDictionary taskEventDictionary) {
         string name = string.Empty;
         ManagedEntity mo = null;

         if (mEvent is Vmomi.Event.TaskEvent) {
            Vmomi.Event.TaskEvent t = mEvent as Vmomi.Event.TaskEvent;
            mo = t.Info.Entity;
         }
         else if (mEvent is ExtendedEvent && (mEvent as ExtendedEvent).ManagedObject is ManagedEntity) {
            mo = (mEvent as ExtendedEvent).ManagedObject as ManagedEntity;
         }
         else if (mEvent is ScheduledTaskEvent) {
            mo = (mEvent as ScheduledTaskEvent).Entity.Entity;
         }
         else if(mEvent is EventEx && ((EventEx)mEvent).ObjectType == typeof(StoragePod)){
            var evtex = mEvent as EventEx;
            // EventEx identifies its object only by type and id, so the StoragePod is fetched from
            // the active server's object cache, and the event's own ObjectName is kept.
            mo = Globals.ActiveVcServer.VcService.ManagedObjects.GetObject<StoragePod>(evtex.ObjectId);
            name = evtex.ObjectName;
         }
         else if (mEvent.Dvs != null && mEvent.Dvs.Dvs != null) {
            mo = mEvent.Dvs.Dvs;
            name = mEvent.Dvs.Name;
         }
         else if (mEvent.Net != null && mEvent.Net.Network != null) {
            mo = mEvent.Net.Network;
            name = mEvent.Net.Name;
         }
         else if (mEvent.Vm != null && mEvent.Vm.Vm != null) {
            mo = mEvent.Vm.Vm;
            name = mEvent.Vm.Name;
         }
         else if (mEvent.Host != null && mEvent.Host.Host != null) {
            mo = mEvent.Host.Host;
            name = mEvent.Host.Name;
         }
         else if (mEvent.ComputeResource != null && mEvent.ComputeResource.ComputeResource != null) {
            mo = mEvent.ComputeResource.ComputeResource;
            name = mEvent.ComputeResource.Name;
         }
         else if (mEvent.Datacenter != null && mEvent.Datacenter.Datacenter != null) {
            mo = mEvent.Datacenter.Datacenter;
            name = mEvent.Datacenter.Name;
         }
         else if (taskEventDictionary.Contains(mEvent.ChainId)) {
            // Get the parent task event.
            Vmomi.Event.TaskEvent t = (Vmomi.Event.TaskEvent)taskEventDictionary[mEvent.ChainId];
            // ChainId ties a follow-up event to the task event that began its chain.
            // EventDataProvider.AddItem fills this map with the first task event seen for each
            // chain.
            mo = t.Info.Entity;
            name = t.Info.EntityName;
         }

         // Either we didn't find the name, or it was empty -> try our best to get the name.
         if (string.IsNullOrEmpty(name) && mo != null && Globals.Inventory.Topology.Exists(mo)) {
            // The lookup only runs for entities still in the inventory topology, so an entity that
            // has since been removed keeps an empty name.
            name = ManagedObjectUtils.GetManagedEntityName(mo);
         }
         
         if(mo is Vmomi.VirtualMachine) {
            // This applies to every VM target, including names taken from the event arguments: the
            // name is passed with the event to ExtractEntityName, then unescaped.
            name = VpxClientCommon.Util.Helper.UnescapeSpecialCharacters(VpxClientCommon.Util.Helper.ExtractEntityName(name, mEvent));
         }

         mName = new TextWithImage(name, null);
      }

      /// <summary>
      /// Without a detail or a category, the type cell shows empty text and no icon.
      /// </summary>
      private void InitType() {
         Image icon = null;
         string desc = string.Empty;

         // Get the type from the event description table if possible.
         if (mEventDetail != null && mEventDetail.Category != null) {
            icon = GetImageForCategory(mEventDetail);
            desc = mEventDetail.Category;
         }

         mType = new TextWithImage(desc, icon);
      }

      /// <summary>
      /// Load the event's description.
      /// </summary>
      /// <param name="e">The event that to operate on</param>
      /// <param name="ed">The associated EventdDetail object for the event.</param>
      private string FormatEventDescription(Vmomi.Event.Event e, Vmomi.Event.EventDescription.EventDetail ed) {
         string format = "";

         // Extended events and EventEx events already carry a message formatted by the server, so
         // the detail's formats are skipped. A null message gives an empty string.
         if (e is ExtendedEvent || e is EventEx) {
            if (e.FullFormattedMessage != null) {
               format = e.FullFormattedMessage;
            }

            if (format.Length > 0) {
               Helper.ReplaceNewLine(ref format, ' ');
            }

            return format;
         }

         // To determine whether compute resource is a VC.
         if ((e.ComputeResource != null) && (e.ComputeResource.ComputeResource != null) &&
             e.ComputeResource.ComputeResource.Suid == Globals.ActiveVcServer.ServiceInstanceContent.RootFolder.Suid) {
            // When the Suid matches, the compute resource format is tried first. If that is empty,
            // the host format follows, then the VM format.
            format = GetFormatOnComputeResource(ed);
         }

         // If the compute resource path was not taken, or gave nothing, the detail's FullFormat is
         // used.
         if ((format == null || format.Length == 0) && ed != null) {
            // Dereferences ed, so it is only taken when a detail was found.
            format = ed.FullFormat;
         }

         if (format != null && format.Length > 0) {
            // The event's argument values are filled into the format string, but only when it is
            // non-empty.
            format = Helper.FormatEventDescription(e, format);
         }

         if (format == null) {
            format = "";
         }

         if (format.Length > 0) {
            // Line breaks become spaces, passed by ref, so the grid shows the description on a
            // single line.
            Helper.ReplaceNewLine(ref format, ' ');
         }

         return format;
      }

      private string GetFormatOnComputeResource(Vmomi.Event.EventDescription.EventDetail ed) {
         // Returns null or empty only when the compute resource, host and VM formats are all
         // empty.
         string format = ed.FormatOnComputeResource;

         if (format == null || format.Length == 0) {
            // For events that do not occur on compute resource
            format = ed.FormatOnHost;

            if (format == null || format.Length == 0) {
               format = ed.FormatOnVm;
            }
         }

         return format;
      }

      /// <summary>
      /// Retrieves the image associated with the event's EventCategory.  Defaults to Error.
      /// </summary>
      /// <param name="eventDetail">The EventDetail whose category will be inspected.</param>
      private Image GetImageForCategory(Vmomi.Event.EventDescription.EventDetail eventDetail) {
         if (eventDetail == null) {
            return null;
         }

         // A category string the server descriptions don't know maps to error, so it gets the
         // error icon just like an explicit error.
         Vmomi.Event.EventDescription.EventCategory eventCategory = GetEventCategory(eventDetail);

         switch (eventCategory) {
            case Vmomi.Event.EventDescription.EventCategory.info:
               return VimIntegrityClient.Resources.ImageResources.events_info;
            case Vmomi.Event.EventDescription.EventCategory.warning:
               return VimIntegrityClient.Resources.ImageResources.events_warning;
            default:
               // Default to error
               return VimIntegrityClient.Resources.ImageResources.events_error;
         }
      }

      /// <summary>
      /// Resolves the category string through the active server's entity descriptions, and a lookup
      /// with no value becomes error. Being static, it can classify a detail without creating an
      /// EventDataPO.
      /// </summary>
      public static Vmomi.Event.EventDescription.EventCategory GetEventCategory(Vmomi.Event.EventDescription.EventDetail eventDetail) {
         VcService vcService = (VcService)Globals.ActiveVcServer.VcService;
         Vmomi.Event.EventDescription.EventCategory? result = vcService.EntityDescriptions.GetEventCategory(eventDetail.Category);
         if (!result.HasValue) {
            // Default to this value
            result = Vmomi.Event.EventDescription.EventCategory.error;
         }

         return result.Value;
      }
      #endregion
   }
}
