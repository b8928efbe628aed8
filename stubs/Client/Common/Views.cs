// Stand-in: the outside client framework's view classes (VpxClientCommon.ViewData and PropViewBase), called members
// only: a view bound to a managed object, and a tab container that creates its views on first show.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls;
using Microsoft.Win32;

namespace VpxClientCommon
{
   /// <summary>A view showing data of one managed object.</summary>
   public class ViewData : ViewEx
   {
      protected VirtualInfrastructure.ManagedObject mManagedObject;

      public VirtualInfrastructure.ManagedObject ManagedObject
      {
         get { return mManagedObject; }
      }
   }

   /// <summary>Tab container: a header label, a row of tab buttons and the view of the active tab. Views are created
   /// from their type the first time their tab is shown; OnShowView is raised each time a tab is shown.</summary>
   public class PropViewBase : ViewEx
   {
      private const string DisabledTabsKeyPath = @"Software\VpxClient\DisabledTabs";

      private class Tab
      {
         public string Name;
         public ViewID Id;
         public Type Type;
         public ButtonEx Button;
         public ViewEx View;
         public bool Disabled;
      }

      private readonly List<Tab> mTabs = new List<Tab>();
      private readonly Label mHeaderLabel;
      private readonly FlowLayoutPanel mTabStrip;
      private Tab mActive;

      public event ShowViewDelegate OnShowView;

      public PropViewBase()
      {
         mTabStrip = new FlowLayoutPanel();
         mTabStrip.Dock = DockStyle.Top;
         mTabStrip.AutoSize = true;
         mTabStrip.WrapContents = true;
         mTabStrip.Padding = new Padding(4, 4, 4, 0);

         mHeaderLabel = new Label();
         mHeaderLabel.Dock = DockStyle.Top;
         mHeaderLabel.AutoSize = false;
         mHeaderLabel.Height = 26;
         mHeaderLabel.TextAlign = ContentAlignment.MiddleLeft;
         mHeaderLabel.Font = new Font(Font.FontFamily, Font.Size + 2, FontStyle.Bold);
         mHeaderLabel.Visible = false;

         Controls.Add(mTabStrip);
         Controls.Add(mHeaderLabel);
      }

      public bool HasHeaderLabel
      {
         get { return mHeaderLabel.Visible; }
         set { mHeaderLabel.Visible = value; }
      }

      public Label HeaderLabel
      {
         get { return mHeaderLabel; }
      }

      /// <summary>Adds a tab that shows a view of the given type; a tab disabled before stays hidden.</summary>
      public ButtonEx AddTabButton(string name, ViewID viewId, Type viewType)
      {
         Tab tab = new Tab();
         tab.Name = name;
         tab.Id = viewId;
         tab.Type = viewType;
         tab.Disabled = TabDisabledInRegistry(name);

         ButtonEx button = new ButtonEx();
         button.Text = name;
         button.Name = "tab" + (int)viewId;
         button.AutoSize = true;
         button.TabStyleButton = true;
         button.NormalStateColor = SystemColors.Control;
         button.DownStateColor = SystemColors.Window;
         button.State = EvteTo.CustomControls.ButtonState.Normal;
         button.Visible = !tab.Disabled;
         button.Click += delegate { SetActiveView(tab.Id); };
         tab.Button = button;

         mTabs.Add(tab);
         mTabStrip.Controls.Add(button);
         return button;
      }

      /// <summary>Shows the tab's view, creating it the first time, and raises OnShowView.</summary>
      public void SetActiveView(ViewID viewId)
      {
         Tab tab = mTabs.Find(delegate(Tab t) { return t.Id == viewId; });
         if (tab == null || tab.Disabled)
         {
            return;
         }
         if (tab.View == null)
         {
            tab.View = (ViewEx)Activator.CreateInstance(tab.Type);
            tab.View.Dock = DockStyle.Fill;
            tab.View.Visible = false;
            Controls.Add(tab.View);
            tab.View.BringToFront();
         }
         if (mActive != null && mActive != tab && mActive.View != null)
         {
            mActive.View.Visible = false;
         }
         mActive = tab;
         foreach (Tab t in mTabs)
         {
            t.Button.State = t == tab ? EvteTo.CustomControls.ButtonState.Down : EvteTo.CustomControls.ButtonState.Normal;
         }
         tab.View.Visible = true;

         ShowViewDelegate h = OnShowView;
         if (h != null)
         {
            h(tab.View, (int)tab.Id);
         }
      }

      /// <summary>True when the user closed the tab with this name before.</summary>
      public bool TabDisabledInRegistry(string name)
      {
         try
         {
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(DisabledTabsKeyPath))
            {
               return k != null && "1".Equals(k.GetValue(name) as string);
            }
         }
         catch (Exception)
         {
            return false;
         }
      }

      /// <summary>Closes the tab of the view for good: hides it, remembers that, and shows the first other tab.</summary>
      public void DisableTab(Control view)
      {
         Tab tab = mTabs.Find(delegate(Tab t) { return t.View == view; });
         if (tab == null)
         {
            return;
         }
         tab.Disabled = true;
         tab.Button.Visible = false;
         tab.View.Visible = false;
         try
         {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(DisabledTabsKeyPath))
            {
               k.SetValue(tab.Name, "1");
            }
         }
         catch (Exception)
         {
            // Without a writable store the tab comes back next time.
         }
         if (mActive == tab)
         {
            mActive = null;
            Tab next = mTabs.Find(delegate(Tab t) { return !t.Disabled; });
            if (next != null)
            {
               SetActiveView(next.Id);
            }
         }
      }
   }
}
