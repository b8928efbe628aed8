/*
 * Lists two schedule types; Notification is zero and therefore the default value.
 */
namespace VimIntegrityClient.Patches.SchedulePatchDownloadWizard {
	public enum ScheduleType {
		Notification, PatchDownload
	}
}
