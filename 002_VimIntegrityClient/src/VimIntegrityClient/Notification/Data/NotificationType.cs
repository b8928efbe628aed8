/*
 * Lists three notification levels; Information is zero and therefore the default value.
 */
namespace VimIntegrityClient.Notification.Data {
	public enum NotificationType {
		Information,
		Warning,
		Alert
	}
}
