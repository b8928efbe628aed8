namespace VimIntegrityClient.Controls {
	/// <summary>
	/// Takes the wizard-specific args, not the ComponentModel PropertyChangingEventArgs.
	/// </summary>
	public delegate void WizardControlPropertyChangingEventHandler(object sender, WizardControlPropertyChangingEventArgs args);
}

namespace VimIntegrityClient.Controls {
	/// <summary>
	/// Names the property of a WizardControl about to change; setting Cancel keeps the old value.
	/// </summary>
	public class WizardControlPropertyChangingEventArgs : System.ComponentModel.CancelEventArgs {
		private readonly string mPropertyName;
		private readonly object mOldValue;
		private readonly object mNewValue;

		public WizardControlPropertyChangingEventArgs(string propertyName, object oldValue, object newValue) {
			mPropertyName = propertyName;
			mOldValue = oldValue;
			mNewValue = newValue;
		}

		public string PropertyName {
			get { return mPropertyName; }
		}

		public object OldValue {
			get { return mOldValue; }
		}

		public object NewValue {
			get { return mNewValue; }
		}
	}
}
