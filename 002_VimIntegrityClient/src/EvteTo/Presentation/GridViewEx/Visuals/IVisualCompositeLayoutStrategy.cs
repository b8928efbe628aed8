namespace EvteTo.Presentation.GridViewEx.Visuals {
	/// <summary>
	/// Defines a method for laying out composite visual that contain more that one subvisual
	/// </summary>
	public interface IVisualCompositeLayoutStrategy {
		/// <summary>
		/// Checks whether the strategy is capable of layout the specified visual
		/// </summary>
		/// <param name="composite">
		/// The visual which should be layout
		/// </param>
		/// <returns>
		/// True if the visual can be layout otherwise false
		/// </returns>
		bool CanLayout(VisualComposite composite);

		/// <summary>
		/// Starts the layout process on the specified visual
		/// </summary>
		/// <param name="composite">
		/// The visual that should be layout
		/// </param>
		/// <param name="context">
		/// The context containing any additional data needed by the visual
		/// </param>
		void Layout(VisualComposite composite, PaintContext context);
	}
}
