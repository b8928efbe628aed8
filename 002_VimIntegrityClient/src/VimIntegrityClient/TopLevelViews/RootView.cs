/*
 * Hosts the plugin's tab view as the contents of a toolbar view and keeps the shared toolbar group
 * in step with the selected tab. It passes the integrity server context down to the tab view and
 * keeps it for NavigateToLastComplianceView. That method reopens the remembered compliance view
 * when it belongs to the connected server and otherwise goes to the root inventory.
 * SetIntegrityServer must be called before navigating, because both branches read the stored
 * context.
 */
using System;
using System.Windows.Forms;

using EvteTo.VIClient.Plugins2;


using VimIntegrityClient.Common;

namespace VimIntegrityClient.TopLevelViews
{
   public class RootView : VimIntegrityClient.Controls.ToolbarView, IIntegrityServerDependent
   {
      private readonly TabView              mTabView;
      private Extension mRootViewExtension;
      private ManagedObjectReference mComplianceViewMO;
      private String mComplianceViewExtensionId;
      private IntegrityServerContext mIntegrityServerContext;

      #region Public Methods

      public Extension RootViewExtension
      {
         get
         {
            return mRootViewExtension;
         }
         set
         {
            mRootViewExtension = value;
         }
      }

      public ManagedObjectReference ComplianceViewMO
      {
         get
         {
            return mComplianceViewMO;
         }
         set
         {
            mComplianceViewMO = value;
         }
      }
      public string ComplianceViewExtensionId
      {
         get
         {
            return mComplianceViewExtensionId;
         }
         set
         {
            mComplianceViewExtensionId = value;
         }
      }

      public RootView()
      {
         // The tab view gets this root view, which it later hands to each shown tab through
         // IQuickLinkView.SetRootView.
         mTabView = new TabView(this);
         mTabView.Init(null, this, 0);
         Contents = mTabView;

         // Every tab switch raised by the tab view updates the toolbar group through the handler
         // below.
         mTabView.CurrentViewChanged += new TabView.CurrentViewChangedEventHandler(OnTabView_CurrentViewChanged);
      }
      #endregion

      #region Event Handlers

      private void OnTabView_CurrentViewChanged(TabView sender, EvteTo.CustomControls.ViewEx currentView)
      {
         //Sets the shared toolbar identification for the current selected tab.
         CurrentToolbarGroupIdentification = currentView;
      }
      #endregion

      #region Implementation of IIntegrityServerDependent

      public void NavigateToLastComplianceView()
      {
         // The remembered object is reused only when its ServerUuid matches the connected
         // server's, so a reference from another server is never navigated to.
         if (ComplianceViewMO != null && ComplianceViewMO.ServerUuid == mIntegrityServerContext.VCServerContext.ServerUuid)
         {
            Globals.ClientInventory.NavigateTo(ComplianceViewMO, ComplianceViewExtensionId);
         }
         else
         {
            //Default to Root Inventory
            VirtualInfrastructure.ManagedObject rootMo = this.mIntegrityServerContext.VCServerContext.VcService.Inventory.Root.ManagedObject;
            // The fallback keeps ComplianceViewExtensionId; only the target object changes to the
            // inventory root.
            ManagedObjectReference rootMoRef =  VimIntegrityClient.Common.Utils.ManagedObjectUtils.ToManagedObjectReference(rootMo);
            Globals.ClientInventory.NavigateTo(rootMoRef, ComplianceViewExtensionId);
         }
      }
      public void SetIntegrityServer(IntegrityServerContext context)
      {
         this.mIntegrityServerContext = context;
         // The context is stored here before it is forwarded, and the tab view ignores a null or
         // unchanged context.
         mTabView.SetIntegrityServer(context);
      }
      #endregion
   }
}
