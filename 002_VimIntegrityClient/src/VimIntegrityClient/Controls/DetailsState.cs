/*
 * Lists three details states; NoDetails is zero and therefore the default value.
 */
namespace VimIntegrityClient.Controls {
	public enum DetailsState {
		NoDetails,
		Expanded,
		Collapsed
	}
}
