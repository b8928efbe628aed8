/*
 * Lists three mouse states; Normal is zero and therefore the default value.
 */
namespace EvteTo.Presentation.GridViewEx.Visuals {
	public enum MouseState {
		Normal,
		Hot,
		Pressed
	}
}
