/*
 * Declares members a view implements to be initialized with an extension point, an extension ID
 * and a RootView, to reload its data for all entities or one ManagedEntity, and to react to
 * inventory style and entity status changes.
 */
namespace VimIntegrityClient.EntityComplianceStatus {
	public interface IManagedEntityView {
		void ReloadDataForEntity(Vmomi.ManagedEntity me);
		void ReloadData();
		void Initialize(string extensionPoint, string extensionID, VimIntegrityClient.TopLevelViews.RootView rootView);
		void OnInventoryViewStyleChanged(EvteTo.VIClient.Plugins2.InventoryStyles newStyle);
		void OnInventorySelectedEntityStatusChanged(string managedObjectId);
	}
}
