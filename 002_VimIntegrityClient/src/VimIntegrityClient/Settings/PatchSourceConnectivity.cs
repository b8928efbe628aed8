namespace VimIntegrityClient.Settings {
	/// <summary>
	/// Validating is the zero value, so an unset connectivity field reports validation in progress.
	/// </summary>
	public enum PatchSourceConnectivity {
		/// <summary>
		/// Used for the state where the connectivity is being validated.
		/// </summary>
		Validating,

		/// <summary>
		/// Used for the state where an error occured while trying to validate.
		/// </summary>
		ErrorValidating,

		/// <summary>
		/// Used for the state where the url is a valid patch source.
		/// </summary>
		Connected,

		/// <summary>
		/// Used for the state where the url is not a valid patch source.
		/// </summary>
		NotConnected
	}
}
