/*
 * Displays a fixed HTML page in an embedded control. On load it points mHtmlView at a page inside
 * a resource DLL and logs any navigation failure instead of letting it escape. Entity reloads only
 * record the entity, and the other view callbacks do nothing.
 */
using System;
using Vmomi;
using EvteTo.VIClient.Plugins2;
using VpxClientCommon;
using VimIntegrityClient.TopLevelViews;
using VimIntegrityClient.Controls;
using VimIntegrityClient.Common;

namespace VimIntegrityClient.EntityComplianceStatus
{
   internal partial class VmPhysicalView : ViewData, IManagedEntityView
   {
      public VmPhysicalView()
      {
        InitializeComponent();
      }

      public void Initialize(string viewType, string viewID, RootView rootView)
      {
      }

      public void ReloadDataForEntity(ManagedEntity me) {
         mManagedObject = me;
      }

      public void ReloadData() {
      }

     protected override void OnLoad(System.EventArgs e)
     {
        LoadHtml();
     }

     private void LoadHtml()
     {
        try
        {
           mHtmlView.NavigateToURL(sResDllURL + VmPhysicalView.sHtmlFile);
        }
        catch (Exception ex)
        {
           Log.Trace(ex, "An exception occurred whilst trying to navigate to html file " + VmPhysicalView.sHtmlFile);
        }
     }


      public void OnInventoryViewStyleChanged(InventoryStyles newStyle)
      {
      }

      public void OnInventorySelectedEntityStatusChanged(string managedObjectId) {
      }

   }
}
