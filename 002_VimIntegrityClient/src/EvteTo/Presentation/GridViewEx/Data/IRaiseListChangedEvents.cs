/*
 * Declares a single read-write flag that implementers expose to switch the raising of list-changed
 * events on or off.
 */
namespace EvteTo.Presentation.GridViewEx.Data {
	public interface IRaiseListChangedEvents {
		bool RaiseListChangedEventsEx { get;set;}
	}
}
