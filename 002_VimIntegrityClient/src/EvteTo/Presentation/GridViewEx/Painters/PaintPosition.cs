/*
 * Lists four paint positions, one per side; Left is zero and therefore the default value.
 */
namespace EvteTo.Presentation.GridViewEx.Painters {
	public enum PaintPosition {
		Left,
		Right,
		Top,
		Bottom
	}
}
