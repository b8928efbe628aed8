/*
 * Declares the handler signature for events that pass a sender with PropertyChangingEventArgsEx.
 */
namespace EvteTo.Presentation.GridViewEx.Data {
	public delegate void PropertyChangingEventHandlerEx(object sender, PropertyChangingEventArgsEx e);
}
