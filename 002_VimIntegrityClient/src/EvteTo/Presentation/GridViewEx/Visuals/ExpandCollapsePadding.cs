/*
 * Lists two expand/collapse padding modes; ButtonVisible is zero and therefore the default value.
 */
namespace EvteTo.Presentation.GridViewEx.Visuals {
	public enum ExpandCollapsePadding {
		ButtonVisible,
		Always
	}
}
