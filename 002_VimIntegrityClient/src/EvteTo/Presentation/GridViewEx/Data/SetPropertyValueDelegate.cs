namespace EvteTo.Presentation.GridViewEx.Data {
	/// <summary>
	/// Used to set the value of a property which it knows how to handle
	/// </summary>
	/// <param name="instance">
	/// The object that exposes the property using which the value of this delegate can be set
	/// </param>
	/// <param name="value">
	/// The value which should be set
	/// </param>
	public delegate void SetPropertyValueDelegate(object instance, object value);
}
