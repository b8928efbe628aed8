/*
 * Lists four text painter sizing modes; Content is zero and therefore the default value.
 */
namespace EvteTo.Presentation.GridViewEx.Painters
{
	public enum TextPainterSizingMode
	{
		Content,
		MinimumSize,
		MinimumSizeIfBiggerThanContent,
		EntireAvailableRectangle
	}
}
