namespace VimIntegrityClient.Controls {
	/// <summary>
	/// Takes the wizard-specific args, not the ComponentModel PropertyChangingEventArgs.
	/// </summary>
	public delegate void WizardControlPropertyChangingEventHandler(object sender, WizardControlPropertyChangingEventArgs args);
}
