using System.ComponentModel;

namespace EvteTo.Presentation.GridViewEx.Data {
	/// <summary>
	/// Arguments of PropertyChangingEventHandlerEx: the property about to change and its new value.
	/// A handler sets Cancel to keep the old value.
	/// </summary>
	public class PropertyChangingEventArgsEx : CancelEventArgs {
		private readonly string mPropertyName;
		private readonly object mNewValue;

		public PropertyChangingEventArgsEx(string propertyName, object newValue) {
			mPropertyName = propertyName;
			mNewValue = newValue;
		}

		public string PropertyName {
			get { return mPropertyName; }
		}

		public object NewValue {
			get { return mNewValue; }
		}
	}
}
