/*
 * Lists two meter shapes, plain or with curved corners; Rectangle is zero and therefore the
 * default.
 */
namespace EvteTo.Presentation.GridViewEx.Painters
{
	public enum MeterShape
	{
		Rectangle,
		RectangleWithCurvedCorners
	}
}
