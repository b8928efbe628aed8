/*
 * Declares a single method through which implementers are handed a RootView.
 */
using VimIntegrityClient.TopLevelViews;

namespace VimIntegrityClient.Common {
	public interface IQuickLinkView {
		void SetRootView(RootView view);
	}
}
