/*
 * Keeps a dictionary of tools-upgrade-policy objects for virtual machines, indexed by ID, next to
 * the base retriever's collection. The constructor registers with the integrity server context and
 * declares two property descriptors. It then creates a container view over every virtual machine
 * under the inventory root folder and starts loading. The overridden add, update, remove and reset
 * hooks copy each change into mToolsPolicies. Dispose, also reached when the server context is
 * disposed, does its work only once and empties the dictionary.
 */
using System;
using System.Collections.Generic;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using EvteTo.Presentation.DataLoaders;
using static Vmomi.Core.PropertyCollector;
using Vmomi.View;
using EvteTo.Presentation.GridViewEx;
using VimIntegrityClient.EntityComplianceStatus.Data;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Data;

namespace VimIntegrityClient.SyncCache {
   /// <summary>
   /// Fetches and caches the required data for Virtual Machines in the VC instance.
   /// </summary>
   public class VMPropertiesLoader : MultiplePropertyRetriever<ToolsUpgradePolicyDataObject>, IIntegrityServerDependentLoader, IDisposable {

      protected IntegrityServerContext mServerContext;
      protected bool mIsDisposed = false;

      /// <summary>
      /// Returned as-is by ToolsPolicies, so callers see later additions and removals.
      /// </summary>
      private readonly Dictionary<string, ToolsUpgradePolicyDataObject> mToolsPolicies;
      private readonly ManagedObject mPropertyOwner;
      private readonly DAOPropertyDescriptor<ToolsUpgradePolicyDataObject>[] mPropDescriptors;

      #region constructor
      public VMPropertiesLoader(IntegrityServerContext integrityServerContext) : base(integrityServerContext.VCServerContext.VcService) {
         mServerContext = integrityServerContext;
         // Registration lets the context call OnServerContextDisposed later.
         mServerContext.RegisterDependentLoader(this);
         
         mToolsPolicies = new Dictionary<string, ToolsUpgradePolicyDataObject>();

         mPropDescriptors =
            new[] { 
               new DAOPropertyDescriptor<ToolsUpgradePolicyDataObject>("ToolsPolicy", VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PropertyPath.Config.Tools.ToolsUpgradePolicy), 
               new DAOPropertyDescriptor<ToolsUpgradePolicyDataObject>("VM", VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PropertyPath.Summary.Vm)
            };

         Vmomi.ManagedEntity root = integrityServerContext.VCServerContext.VcService.Inventory.RootFolder;
         Vmomi.View.ViewManager manager = integrityServerContext.VCServerContext.VcService.ServiceInstanceContent.ViewManager;
         // The recursive flag set to true also takes in virtual machines inside nested folders;
         // this view is the single property owner.
         mPropertyOwner = manager.CreateContainerView(root, (TypeArray)new[] { typeof(Vmomi.VirtualMachine) }, true);

         // Called only after mPropDescriptors and mPropertyOwner are assigned, because
         // PropertyDescriptors and PropertyOwners return them.
         LoadData();
      }
      #endregion

      protected override ManagedObject[] PropertyOwners {
         get { return new ManagedObject[] { mPropertyOwner }; }
      }

      protected override DAOPropertyDescriptor<ToolsUpgradePolicyDataObject>[] PropertyDescriptors {
         get { return mPropDescriptors; }
      }

      protected override TraversalSpec TraversalSpec {
         get {
            // Built fresh on each read, and the base sets its Type to the container view's runtime
            // type. It walks from the view to its virtual machines and then through Runtime.Host.
            TraversalSpec containerTraverseSpec = TraversalSpec.NewInstance();
            containerTraverseSpec.Path = VmomiSupport.MetaTypes.Vmomi.View.ContainerView.PropertyPath.View;

            TraversalSpec hostTraverseSpec = PropertyCollectorOps.ToTraversalSpec(VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PropertyPath.Runtime.Host);
            containerTraverseSpec.SelectSet.Append(hostTraverseSpec);

            return containerTraverseSpec;
         }
      }

      protected override void AddItem(ToolsUpgradePolicyDataObject item) {
         base.AddItem(item);
         // Adding an ID that already exists replaces the entry instead of throwing.
         if(mToolsPolicies.ContainsKey(item.ID)) {
            mToolsPolicies[item.ID] = item;
         }
         else {
            mToolsPolicies.Add(item.ID, item);
         }
      }

      protected override void UpdateItem(ToolsUpgradePolicyDataObject oldValue, ToolsUpgradePolicyDataObject newValue) {
         base.UpdateItem(oldValue, newValue);
         // An update for an ID that is not in the dictionary does not add it.
         if(mToolsPolicies.ContainsKey(oldValue.ID)) {
            mToolsPolicies[oldValue.ID] = newValue;
         }
      }

      protected override void RemoveItem(ToolsUpgradePolicyDataObject item) {
         base.RemoveItem(item);
         if(mToolsPolicies.ContainsKey(item.ID)) {
            mToolsPolicies.Remove(item.ID);
         }
      }

      /// <summary>
      /// Clears the dictionary together with the base collection so the two stay in step.
      /// </summary>
      protected override void ResetCollection() {
         base.ResetCollection();
         mToolsPolicies.Clear();
      }
      public Dictionary<string, ToolsUpgradePolicyDataObject> ToolsPolicies {
         get {
            return mToolsPolicies;
         }
      }

      #region IIntegrityServerDependentLoader Members

      public IntegrityServerContext ServerContext {
         get {
            return mServerContext;
         }
      }

      public bool IsDisposed {
         get {
            return mIsDisposed;
         }
      }

      public void OnServerContextDisposed() {
         Dispose();
      }

      /// <summary>
      /// The mIsDisposed guard turns repeated calls into no-ops. After disposal, ServerContext
      /// returns null.
      /// </summary>
      public override void Dispose() {
         if(mIsDisposed) {
            return;
         }
         base.Dispose();
         mToolsPolicies.Clear();
         mIsDisposed = true;
         mServerContext = null;
      }

      #endregion

   }
}
