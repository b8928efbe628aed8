/*
 * Declares the handler signature for events that pass a sender with PropertyChangedEventArgsEx.
 */
namespace EvteTo.Presentation.GridViewEx.Data {
	public delegate void PropertyChangedEventHandlerEx(object sender, PropertyChangedEventArgsEx e);
}
