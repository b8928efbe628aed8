/*
 * Declares a handler delegate and an event-args class carrying a property name with its old and
 * new values, all three set once in the constructor and then exposed read-only, so handlers cannot
 * alter what later handlers see.
 */
namespace VimIntegrityClient.Controls {
	public delegate void WizardControlPropertyChangedEventHandler(object sender, WizardControlPropertyChangedEventArgs args);
}

namespace VimIntegrityClient.Controls {
	/// <summary>
	/// Names the property of a WizardControl that changed, with its value before and after.
	/// </summary>
	public class WizardControlPropertyChangedEventArgs : System.EventArgs {
		private readonly string mPropertyName;
		private readonly object mOldValue;
		private readonly object mNewValue;

		/// <summary>
		/// No argument is checked here, so a null name or null values are stored and returned
		/// exactly as passed.
		/// </summary>
		public WizardControlPropertyChangedEventArgs(string propertyName, object oldValue, object newValue) {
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
