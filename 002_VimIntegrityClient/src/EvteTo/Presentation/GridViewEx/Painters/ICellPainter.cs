/*
 * Declares a painter that draws a TState into an area of a Graphics, returning a Rectangle, and
 * reports its preferred minimal Size.
 */
using System.Drawing;

namespace EvteTo.Presentation.GridViewEx.Painters {
	public interface ICellPainter<TState> {
		Rectangle Paint(Graphics graphics, Rectangle availableArea, TState state);
		Size GetPreferredMinimalSize(Graphics graphics, TState state, Size internalAreaSize);
	}
}
