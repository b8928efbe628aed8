namespace VimIntegrityClient.Controls {
	/// <summary>
	/// Takes the wizard-specific args, not the ComponentModel PropertyChangedEventArgs.
	/// </summary>
	public delegate void WizardControlPropertyChangedEventHandler(object sender, WizardControlPropertyChangedEventArgs args);
}
