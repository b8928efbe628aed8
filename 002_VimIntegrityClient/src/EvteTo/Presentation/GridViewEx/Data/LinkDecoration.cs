/*
 * Lists three link decoration styles; None has the value zero and is therefore the default.
 */
namespace EvteTo.Presentation.GridViewEx.Data {
	public enum LinkDecoration {
		None,
		Underline,
		HoverUnderline
	}
}
