// Stand-in: the host program's plug-in API (EvteTo.VIClient.Plugins2): the plug-in contract, the application object the
// host hands to the plug-in, extensions, server descriptions, inventory view styles and privilege checks.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace EvteTo.VIClient.Plugins2
{
   /// <summary>A plug-in the host loads: Load gets the application object, Unload is called when the host drops it.</summary>
   public interface Plugin
   {
      void Load(VIApp viApp);
      void Unload();
   }

   public delegate void VIAppEvent(object args);

   public delegate void ExtensionEvent(Extension sender);

   public delegate void UserSessionDelegate(ServerInfo sender, UserSessionEventType type);

   public enum UserSessionEventType
   {
      Invalid,
      Renewed
   }

   /// <summary>Reference to a management-server object: its id, its server's uuid and its wire type name.</summary>
   public interface ManagedObjectReference
   {
      string Id { get; }
      string ServerUuid { get; }
      string WsdlTypeName { get; }
   }

   /// <summary>A management server the host is logged in to.</summary>
   public interface ServerInfo
   {
      /// <summary>Absolute URL of the server's service.</summary>
      string ServiceUrl { get; }

      /// <summary>The server's service instance; its ServerUuid identifies the server.</summary>
      ManagedObjectReference ServiceInstance { get; }

      UserSession UserSession { get; }

      event UserSessionDelegate UserSessionEvent;
   }

   /// <summary>The host's login session on a server.</summary>
   public class UserSession
   {
      public UserSession(string userName, string key, string locale, System.Net.Cookie sessionCookie)
      {
         UserName = userName;
         Key = key;
         Locale = locale;
         SessionCookie = sessionCookie;
      }

      public string UserName { get; private set; }
      public string Key { get; private set; }
      public string Locale { get; private set; }
      public System.Net.Cookie SessionCookie { get; private set; }
   }

   /// <summary>Argument of VIApp.ServerAddRemoveEvent.</summary>
   public class ServerEventArgs : EventArgs
   {
      public ServerEventArgs(bool added, List<ServerInfo> serverList)
      {
         Added = added;
         ServerList = serverList;
      }

      public bool Added { get; private set; }
      public List<ServerInfo> ServerList { get; private set; }
   }

   /// <summary>Inventory view styles. The values are the ones the views test for.</summary>
   public enum InventoryStyles
   {
      HostsAndClusters = 1,
      HostsAndClustersAndVms = 2,
      VmsOnly = 3
   }

   /// <summary>The host's inventory panel: its current view style and navigation to an object's extension.</summary>
   public class Inventory
   {
      private InventoryStyles mViewStyle;

      public Inventory(InventoryStyles viewStyle)
      {
         mViewStyle = viewStyle;
      }

      /// <summary>Raised with this inventory as sender after the view style changed.</summary>
      public event EventHandler ViewStyleChanged;

      /// <summary>Raised by NavigateTo; the host selects the object and shows the extension.</summary>
      public event Action<ManagedObjectReference, string> NavigationRequested;

      public InventoryStyles ViewStyle
      {
         get { return mViewStyle; }
         set
         {
            if (mViewStyle == value)
            {
               return;
            }
            mViewStyle = value;
            EventHandler h = ViewStyleChanged;
            if (h != null)
            {
               h(this, EventArgs.Empty);
            }
         }
      }

      /// <summary>Selects the object in the inventory and shows the extension with the given id.</summary>
      public void NavigateTo(ManagedObjectReference mo, string extensionId)
      {
         Action<ManagedObjectReference, string> h = NavigationRequested;
         if (h != null)
         {
            h(mo, extensionId);
         }
      }
   }

   /// <summary>Shows an extension only in the listed inventory view styles.</summary>
   public class InventoryDisplayConstraint
   {
      private readonly List<InventoryStyles> mDisplayStyles = new List<InventoryStyles>();

      public List<InventoryStyles> DisplayStyles
      {
         get { return mDisplayStyles; }
      }

      public bool IsSatisfied(InventoryStyles style)
      {
         return mDisplayStyles.Contains(style);
      }
   }

   /// <summary>The object an extension is shown for: a ManagedObjectReference, or a list of them.</summary>
   public class ExtensionContext
   {
      public ExtensionContext(object obj)
      {
         Object = obj;
      }

      public object Object { get; private set; }
   }

   /// <summary>A view, menu item, toolbar button or task the plug-in registers at an extension point.</summary>
   public class Extension
   {
      private readonly List<object> mDisplayConstraints = new List<object>();

      public string Name { get; set; }
      public string Id { get; set; }
      public Image Image { get; set; }
      public Image SmallImage { get; set; }
      public object Content { get; set; }
      public List<KeyValuePair<string, object>> Customizations { get; set; }

      /// <summary>Set by the host before it raises ContextChanged.</summary>
      public ExtensionContext Context { get; set; }

      public event ExtensionEvent Activated;
      public event ExtensionEvent ContextChanged;

      public List<object> DisplayConstraints
      {
         get { return mDisplayConstraints; }
      }

      public T AddNewDisplayConstraint<T>() where T : new()
      {
         T constraint = new T();
         mDisplayConstraints.Add(constraint);
         return constraint;
      }

      /// <summary>True when every inventory constraint admits the style.</summary>
      public bool IsShownInStyle(InventoryStyles style)
      {
         foreach (object c in mDisplayConstraints)
         {
            InventoryDisplayConstraint ic = c as InventoryDisplayConstraint;
            if (ic != null && !ic.IsSatisfied(style))
            {
               return false;
            }
         }
         return true;
      }

      public void RaiseActivated()
      {
         ExtensionEvent h = Activated;
         if (h != null)
         {
            h(this);
         }
      }

      public void RaiseContextChanged()
      {
         ExtensionEvent h = ContextChanged;
         if (h != null)
         {
            h(this);
         }
      }
   }

   /// <summary>A privilege: its group, its category and its full name.</summary>
   public class PrivilegeId
   {
      public PrivilegeId(string group, string category, string name)
      {
         Group = group;
         Category = category;
         Name = name;
      }

      public string Group { get; private set; }
      public string Category { get; private set; }
      public string Name { get; private set; }

      public override bool Equals(object obj)
      {
         PrivilegeId other = obj as PrivilegeId;
         return other != null && other.Name == Name;
      }

      public override int GetHashCode()
      {
         return Name == null ? 0 : Name.GetHashCode();
      }

      public override string ToString()
      {
         return Name;
      }
   }

   /// <summary>Answers privilege questions through the check the host supplies.</summary>
   public class PermissionsManager
   {
      private readonly Func<ManagedObjectReference, PrivilegeId, bool> mIsGranted;

      public PermissionsManager(Func<ManagedObjectReference, PrivilegeId, bool> isGranted)
      {
         if (isGranted == null)
         {
            throw new ArgumentNullException("isGranted");
         }
         mIsGranted = isGranted;
      }

      /// <summary>The privilege with the given full name ("Group.Category.Action"); its group is the first part.</summary>
      public PrivilegeId GetPrivilegeId(string name)
      {
         if (String.IsNullOrEmpty(name))
         {
            throw new ArgumentException("A privilege name is required.", "name");
         }
         int dot = name.IndexOf('.');
         string group = dot > 0 ? name.Substring(0, dot) : name;
         return new PrivilegeId(group, group, name);
      }

      public bool IsPrivilegeGrantedOnEntity(ManagedObjectReference entity, PrivilegeId privilege)
      {
         return mIsGranted(entity, privilege);
      }
   }

   /// <summary>The application object the host gives the plug-in: servers, inventory, permissions and extension registry.</summary>
   public class VIApp
   {
      private readonly List<ServerInfo> mServerList;
      private readonly Inventory mInventory;
      private readonly PermissionsManager mPermissions;
      private readonly Dictionary<string, List<Extension>> mExtensions = new Dictionary<string, List<Extension>>();

      public VIApp(List<ServerInfo> serverList, Inventory inventory, PermissionsManager permissions)
      {
         mServerList = serverList ?? new List<ServerInfo>();
         mInventory = inventory;
         mPermissions = permissions;
      }

      public event VIAppEvent ServerAddRemoveEvent;

      /// <summary>Raised for the host after an extension was registered (extension point, extension).</summary>
      public event Action<string, Extension> ExtensionAdded;

      /// <summary>Raised for the host by Unload; null asks to unload the whole plug-in.</summary>
      public event Action<List<ServerInfo>> UnloadRequested;

      public List<ServerInfo> ServerList
      {
         get { return mServerList; }
      }

      public Inventory Inventory
      {
         get { return mInventory; }
      }

      public PermissionsManager Permissions
      {
         get { return mPermissions; }
      }

      public Extension NewExtension()
      {
         return new Extension();
      }

      public void AddExtension(string extensionPoint, Extension extension)
      {
         List<Extension> list;
         if (!mExtensions.TryGetValue(extensionPoint, out list))
         {
            list = new List<Extension>();
            mExtensions[extensionPoint] = list;
         }
         list.Add(extension);

         Action<string, Extension> h = ExtensionAdded;
         if (h != null)
         {
            h(extensionPoint, extension);
         }
      }

      /// <summary>The extensions registered at the point, in registration order.</summary>
      public List<Extension> GetExtensions(string extensionPoint)
      {
         List<Extension> list;
         return mExtensions.TryGetValue(extensionPoint, out list) ? new List<Extension>(list) : new List<Extension>();
      }

      /// <summary>Asks the host to unload the plug-in for the servers (null: for all of them).</summary>
      public void Unload(List<ServerInfo> servers)
      {
         Action<List<ServerInfo>> h = UnloadRequested;
         if (h != null)
         {
            h(servers);
         }
      }

      /// <summary>Called by the host when servers are added or removed.</summary>
      public void RaiseServerAddRemove(bool added, List<ServerInfo> servers)
      {
         if (added)
         {
            mServerList.AddRange(servers);
         }
         else
         {
            foreach (ServerInfo s in servers)
            {
               mServerList.Remove(s);
            }
         }
         VIAppEvent h = ServerAddRemoveEvent;
         if (h != null)
         {
            h(new ServerEventArgs(added, servers));
         }
      }
   }
}
