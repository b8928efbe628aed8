/*
 * Declares a generic delegate that turns one TFrom value into a TTo value.
 */
namespace EvteTo.Presentation.GridViewEx.Painters {
	public delegate TTo TypeConverter<TFrom, TTo>(TFrom tFrom);
}
