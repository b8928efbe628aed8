/*
 * Lists four upload options numbered 1 to 4, so the default value zero matches none of them.
 */
namespace VimIntegrityClient.Baseline.Data {
	public enum UpgradeUploadOption : int {
		UploadBoth = 1,
		UploadESXUpgrade = 2,
		UploadESXiUpgrade = 3,
		UploadNone = 4
	}
}
