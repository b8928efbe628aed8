using System.ComponentModel;

namespace EvteTo.Presentation.GridViewEx.Data {
	/// <summary>
	/// Arguments of PropertyChangedEventHandlerEx: the name of the property that changed.
	/// </summary>
	public class PropertyChangedEventArgsEx : PropertyChangedEventArgs {
		public PropertyChangedEventArgsEx(string propertyName)
			: base(propertyName) {
		}
	}
}
